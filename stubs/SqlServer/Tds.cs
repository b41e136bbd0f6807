// Stand-in for SQL Server: TDS 7.4 wire encoding (result tokens, type info, values) and the
// decoding of what the client sends (RPC parameters, bulk load rows).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A SQL Server column type: name, length (chars or bytes, -1 = max), precision, scale.</summary>
    class SqlType
    {
        public string Name; public int Len; public byte Prec, Scale; public bool Identity;

        public SqlType(string name, int len = 0, byte prec = 0, byte scale = 0) { Name = name; Len = len; Prec = prec; Scale = scale; }

        public static SqlType Parse(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            s = s.Replace("[", "").Replace("]", "").Replace("\"", "").Trim().ToLowerInvariant();
            string args = null;
            int p = s.IndexOf('(');
            if (p >= 0) { int q = s.IndexOf(')', p); args = s.Substring(p + 1, (q < 0 ? s.Length : q) - p - 1); s = s.Substring(0, p); }
            var name = s.Trim();
            if (name.EndsWith(" identity")) name = name.Substring(0, name.Length - 9).Trim();
            var a = args == null ? new string[0] : args.Split(',');
            int n0 = a.Length > 0 ? (a[0].Trim() == "max" ? -1 : (int.TryParse(a[0].Trim(), out var v) ? v : 0)) : 0;
            int n1 = a.Length > 1 && int.TryParse(a[1].Trim(), out var w) ? w : 0;
            switch (name)
            {
                case "integer": case "int": return new SqlType("int");
                case "tinyint": case "smallint": case "bigint": case "bit": case "real": case "datetime": case "smalldatetime":
                case "uniqueidentifier": case "date": return new SqlType(name);
                case "float": case "double": case "double precision": return new SqlType(a.Length > 0 && n0 > 0 && n0 <= 24 ? "real" : "float");
                case "decimal": case "numeric": case "dec": return new SqlType("decimal", 0, (byte)(n0 > 0 ? n0 : 18), (byte)n1);
                // money and smallmoney map to decimal with scale 4, unlike SQL Server, which keeps
                // them as distinct money types.
                case "money": return new SqlType("decimal", 0, 19, 4);
                case "smallmoney": return new SqlType("decimal", 0, 10, 4);
                case "datetime2": case "time": case "datetimeoffset": return new SqlType(name, 0, 0, (byte)(a.Length > 0 ? n0 : 7));
                // char and varchar become nvarchar. A missing length gives 4000, where SQL Server
                // gives 1 in a declaration, and a length above 4000 becomes max.
                case "char": case "varchar": case "nchar": case "nvarchar": return new SqlType("nvarchar", n0 == 0 ? 4000 : n0 > 4000 ? -1 : n0);
                case "text": case "ntext": case "xml": case "sql_variant": return new SqlType("nvarchar", -1);
                case "sysname": return new SqlType("nvarchar", 128);
                // binary maps to varbinary, so values are not padded to the declared length as SQL
                // Server pads fixed-length binary.
                case "binary": case "varbinary": return new SqlType("varbinary", n0 == 0 ? 8000 : n0);
                case "image": case "blob": return new SqlType("varbinary", -1);
                case "timestamp": case "rowversion": return new SqlType("varbinary", 8);
                case "boolean": return new SqlType("bit");
            }
            return null;
        }

        public bool IsText => Name == "nvarchar";
        public override string ToString()
        {
            if (Name == "nvarchar" || Name == "varbinary") return Name + "(" + (Len < 0 ? "max" : Len.ToString()) + ")";
            if (Name == "decimal") return "decimal(" + Prec + "," + Scale + ")";
            if (Name == "datetime2" || Name == "time") return Name + "(" + Scale + ")";
            return Name;
        }
        /// <summary>A type name SQLite accepts in CREATE TABLE or CAST and whose affinity fits.</summary>
        public string SqliteDecl() => Len < 0 ? Name + "(-1)" : ToString();
        public string SqliteCast()
        {
            switch (Name)
            {
                case "nvarchar": case "datetime": case "smalldatetime": case "datetime2": case "date": case "time": case "uniqueidentifier": return "TEXT";
                case "varbinary": return "BLOB";
                case "float": case "real": case "decimal": return "REAL";
                default: return "INTEGER";
            }
        }
    }

    /// <summary>Builds a TDS response: tokens into a buffer, then sent as packets.</summary>
    class TdsWriter
    {
        public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };
        public MemoryStream Buf = new MemoryStream();

        public void B(int b) => Buf.WriteByte((byte)b);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) => Buf.Write(b, 0, b.Length);
        public void BVarchar(string s) { s = s ?? ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s = s ?? ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body has a 2-byte length prefix.</summary>
        public void Token(int type, Action<TdsWriter> body)
        {
            var t = new TdsWriter(); body(t);
            B(type); U16((int)t.Buf.Length); t.Buf.WriteTo(Buf);
        }

        public void EnvChange(int type, string nv, string ov) => Token(0xE3, t => { t.B(type); t.BVarchar(nv); t.BVarchar(ov); });
        public void EnvChangeBytes(int type, byte[] nv, byte[] ov) => Token(0xE3, t => { t.B(type); t.B(nv.Length); t.Bytes(nv); t.B(ov.Length); t.Bytes(ov); });

        public void Done(int token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

        public void Error(int number, int cls, string msg, bool info = false) => Token(info ? 0xAB : 0xAA, t =>
        {
            // The state, server name, procedure name and line number are fixed here, while SQL
            // Server fills them in from the actual error.
            t.I32(number); t.B(1); t.B(cls); t.UsVarchar(msg); t.BVarchar("SQLSTANDIN"); t.BVarchar(""); t.I32(1);
        });

        public void ColMetadata(IList<string> names, IList<SqlType> types)
        {
            B(0x81); U16(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                // Every column is flagged nullable whatever the table declares, while SQL Server
                // reports each column's real nullability.
                I32(0); U16(0x0009 | (types[i].Identity ? 0x10 : 0));
                TypeInfo(types[i]);
                BVarchar(names[i]);
            }
        }

        public void TypeInfo(SqlType t)
        {
            switch (t.Name)
            {
                case "bit": B(0x68); B(1); break;
                case "tinyint": B(0x26); B(1); break;
                case "smallint": B(0x26); B(2); break;
                case "int": B(0x26); B(4); break;
                case "bigint": B(0x26); B(8); break;
                case "real": B(0x6D); B(4); break;
                case "float": B(0x6D); B(8); break;
                // Every decimal is described and sent in the 17-byte form whatever its precision,
                // whereas SQL Server picks 5, 9, 13 or 17 bytes by precision.
                case "decimal": B(0x6A); B(17); B(t.Prec); B(t.Scale); break;
                // smalldatetime goes out as an 8-byte datetime carrying seconds and fractions,
                // where SQL Server sends its 4-byte form rounded to the minute.
                case "datetime": case "smalldatetime": B(0x6F); B(8); break;
                case "datetime2": B(0x2A); B(t.Scale); break;
                case "time": B(0x29); B(t.Scale); break;
                case "date": B(0x28); break;
                case "uniqueidentifier": B(0x24); B(16); break;
                case "varbinary": B(0xA5); U16(t.Len < 0 ? 0xFFFF : t.Len); break;
                default: B(0xE7); U16(t.Len < 0 ? 0xFFFF : t.Len * 2); Bytes(Collation); break;
            }
        }

        public void Value(SqlType t, object v)
        {
            if (v is DBNull) v = null;
            switch (t.Name)
            {
                case "bit": if (v == null) B(0); else { B(1); B(Conv.ToLong(v) != 0 ? 1 : 0); } return;
                case "tinyint": case "smallint": case "int": case "bigint":
                    {
                        int n = t.Name == "tinyint" ? 1 : t.Name == "smallint" ? 2 : t.Name == "int" ? 4 : 8;
                        if (v == null) { B(0); return; }
                        long l = Conv.ToLong(v); B(n);
                        for (int i = 0; i < n; i++) B((int)(l >> (8 * i)));
                        return;
                    }
                case "real": if (v == null) B(0); else { B(4); Bytes(BitConverter.GetBytes((float)Conv.ToDouble(v))); } return;
                case "float": if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes(Conv.ToDouble(v))); } return;
                case "decimal":
                    {
                        if (v == null) { B(0); return; }
                        decimal d = Math.Round(Conv.ToDecimal(v), t.Scale);
                        var mag = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, t.Scale)));
                        B(17); B(d < 0 ? 0 : 1);
                        var raw = mag.ToByteArray(); var b16 = new byte[16];
                        Array.Copy(raw, b16, Math.Min(16, raw.Length)); Bytes(b16);
                        return;
                    }
                case "datetime": case "smalldatetime":
                    {
                        if (v == null) { B(0); return; }
                        var dt = Conv.ToDateTime(v);
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        B(8); I32(days); I32((int)ticks); return;
                    }
                case "datetime2": case "date": case "time":
                    {
                        if (v == null) { B(0); return; }
                        var dt = Conv.ToDateTime(v);
                        int tlen = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                        B((t.Name == "date" ? 0 : tlen) + (t.Name == "time" ? 0 : 3));
                        if (t.Name != "date")
                        {
                            long tt = dt.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                            for (int i = 0; i < tlen; i++) B((int)(tt >> (8 * i)));
                        }
                        if (t.Name != "time") { int days = (int)(dt.Date - DateTime.MinValue).TotalDays; B(days); B(days >> 8); B(days >> 16); }
                        return;
                    }
                case "uniqueidentifier": if (v == null) B(0); else { B(16); Bytes(Conv.ToGuid(v).ToByteArray()); } return;
                case "varbinary": Var(t, v == null ? null : Conv.ToBytes(v)); return;
                default: Var(t, v == null ? null : Encoding.Unicode.GetBytes(Conv.ToText(v))); return;
            }
        }

        void Var(SqlType t, byte[] b)
        {
            if (t.Len >= 0) { if (b == null) U16(0xFFFF); else { U16(b.Length); Bytes(b); } return; }
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }
    }

    /// <summary>Reads a client message: RPC parameters and bulk load rows.</summary>
    class TdsReader
    {
        public byte[] D; public int P;
        public TdsReader(byte[] d, int p = 0) { D = d; P = p; }
        public bool End => P >= D.Length;
        public int B() => D[P++];
        public int U16() { int v = D[P] | D[P + 1] << 8; P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(D, P, b, 0, n); P += n; return b; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
        public string BVarchar() => Ucs2(B());
        public void SkipAllHeaders() { P += BitConverter.ToInt32(D, P); }

        /// <summary>TYPE_INFO as sent by the client; Len is the byte length (0xFFFF = PLP), or 4-byte for text/image.</summary>
        public class TI { public int Tds, Len; public byte Prec, Scale; public string TypeName; }

        public TI TypeInfo()
        {
            var t = new TI { Tds = B() };
            switch (t.Tds)
            {
                case 0x30: t.Len = -1; break; case 0x32: t.Len = -1; break; case 0x34: t.Len = -2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = -4; break;
                case 0x7F: case 0x3E: case 0x3D: case 0x3C: t.Len = -8; break;
                case 0x1F: t.Len = 0; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = B(); break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F: t.Len = B(); t.Prec = (byte)B(); t.Scale = (byte)B(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = (byte)B(); break;
                case 0xA5: case 0xAD: t.Len = U16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = U16(); P += 5; break;
                case 0x22: t.Len = I32(); break;
                case 0x23: case 0x63: t.Len = I32(); P += 5; break;
                case 0xF1: if (B() != 0) { BVarchar(); BVarchar(); U16Str(); } t.Len = 0xFFFF; break;
                case 0xF3: t.TypeName = BVarchar() + "." + BVarchar() + "." + BVarchar(); break;
                default: throw new NotSupportedException("TDS type 0x" + t.Tds.ToString("X2"));
            }
            return t;
        }
        string U16Str() => Ucs2(U16());

        byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n = I32(); n != 0; n = I32()) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        public object Value(TI t)
        {
            int n;
            switch (t.Tds)
            {
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xF1:
                    {
                        byte[] b;
                        if (t.Len == 0xFFFF) b = Plp(); else { n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                        if (b == null) return null;
                        if (t.Tds == 0xA5 || t.Tds == 0xAD) return b;
                        // Non-Unicode text is decoded with one fixed code page, ignoring the
                        // collation bytes the client sent with the type, which SQL Server would
                        // use.
                        return t.Tds == 0xA7 || t.Tds == 0xAF ? Encoding.GetEncoding(1254).GetString(b) : Encoding.Unicode.GetString(b);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        n = I32(); if (n == -1) return null;
                        var b = Bytes(n);
                        return t.Tds == 0x22 ? (object)b : t.Tds == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1254).GetString(b);
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        n = B(); if (n == 0) return null;
                        int end = P + n; long ticks = 0; int days = 0;
                        if (t.Tds != 0x28)
                        {
                            int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                            for (int i = 0; i < tl; i++) ticks |= (long)B() << (8 * i);
                            ticks *= (long)Math.Pow(10, 7 - t.Scale);
                        }
                        if (t.Tds != 0x29) days = B() | B() << 8 | B() << 16;
                        // For datetimeoffset the trailing offset bytes are skipped, so the result
                        // is the UTC date and time with the offset dropped, unlike SQL Server,
                        // which keeps the offset.
                        P = end;
                        return new DateTime(DateTime.MinValue.Ticks + days * TimeSpan.TicksPerDay + ticks);
                    }
                case 0xF3: return Tvp();
            }
            n = t.Len < 0 ? -t.Len : B();
            if (n == 0) return null;
            switch (t.Tds)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26: case 0x68:
                    { long v = 0; for (int i = 0; i < n; i++) v |= (long)B() << (8 * i); if (n == 2) v = (short)v; if (n == 4) v = (int)v; return t.Tds == 0x68 || t.Tds == 0x32 ? (object)(v != 0) : v; }
                case 0x3B: case 0x3E: case 0x6D: { double d = n == 4 ? BitConverter.ToSingle(D, P) : BitConverter.ToDouble(D, P); P += n; return d; }
                case 0x6F: case 0x3D: case 0x3A:
                    {
                        if (n == 4) { int dd = U16(), mm = U16(); return new DateTime(1900, 1, 1).AddDays(dd).AddMinutes(mm); }
                        int days = I32(); long tk = (uint)I32();
                        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(tk * 10000000.0 / 300));
                    }
                case 0x3C: case 0x7A: case 0x6E:
                    { long m = n == 4 ? I32() : ((long)I32() << 32) | (uint)I32(); return m / 10000m; }
                case 0x24: return new Guid(Bytes(16));
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        int sign = B(); var mag = new BigInteger(Bytes(n - 1).Concat0());
                        decimal d = (decimal)mag / (decimal)Math.Pow(10, t.Scale);
                        return sign == 0 ? -d : d;
                    }
            }
            throw new NotSupportedException("TDS value of type 0x" + t.Tds.ToString("X2"));
        }

        /// <summary>A table-valued parameter: list of rows of values.</summary>
        List<object[]> Tvp()
        {
            int cols = U16(); var tis = new List<TI>();
            if (cols == 0xFFFF) cols = 0;
            for (int i = 0; i < cols; i++) { I32(); U16(); tis.Add(TypeInfo()); BVarchar(); }
            while (B() != 0) { } // optional metadata tokens end with TVP_END_TOKEN
            var rows = new List<object[]>();
            while (B() == 0x01) { var r = new object[cols]; for (int i = 0; i < cols; i++) r[i] = Value(tis[i]); rows.Add(r); }
            return rows;
        }
    }

    static class Conv
    {
        public static byte[] Concat0(this byte[] b) { var r = new byte[b.Length + 1]; Array.Copy(b, r, b.Length); return r; }
        public static long ToLong(object v)
        {
            switch (v)
            {
                case bool b: return b ? 1 : 0;
                case string s: return s.Length == 0 ? 0 : s.Contains(".") || s.Contains("E") ? (long)double.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : long.Parse(s);
                case double d: return (long)d;
                case float f: return (long)f;
                case decimal m: return (long)m;
                case DateTime dt: return dt.Ticks;
            }
            return Convert.ToInt64(v);
        }
        public static double ToDouble(object v) => v is string s ? double.Parse(s, System.Globalization.CultureInfo.InvariantCulture) : v is bool b ? (b ? 1 : 0) : Convert.ToDouble(v);
        public static decimal ToDecimal(object v) => v is string s ? decimal.Parse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture) : v is double d ? (decimal)d : v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v);
        public static Guid ToGuid(object v) => v is Guid g ? g : v is byte[] b ? new Guid(b) : Guid.Parse(v.ToString());
        public static byte[] ToBytes(object v) => v is byte[] b ? b : v is Guid g ? g.ToByteArray() : Encoding.UTF8.GetBytes(ToText(v));
        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is string s) return DateTime.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
            return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        }
        public static string ToText(object v)
        {
            switch (v)
            {
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
                case double d: return d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case byte[] bb: return Encoding.UTF8.GetString(bb);
            }
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>The form a value is stored in SQLite: long, double, string, byte[] or null.</summary>
        public static object ToStore(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return v;
                case bool b: return b ? 1L : 0L;
                case byte _: case sbyte _: case short _: case ushort _: case int _: case uint _: case long _: return Convert.ToInt64(v);
                // decimal is stored as double, so values with more than about 15 to 17 significant
                // digits lose precision, unlike SQL Server's exact decimal.
                case float _: case double _: case decimal _: return Convert.ToDouble(v);
                case Guid g: return g.ToString();
                // Dates are stored as text to the millisecond, so datetime2 and time fractions
                // finer than that are cut off, where SQL Server keeps them down to 100 ns.
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff");
                case string _: case byte[] _: return v;
            }
            return v.ToString();
        }
    }
}
