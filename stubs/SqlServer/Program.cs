// Stand-in for SQL Server: listens on 127.0.0.1:<port> and serves each client connection over
// TDS (prelogin without encryption, login7, SQL batches, RPC, transaction manager requests,
// bulk load). Start: mono SqlServer.exe <port> <dataDir> [<Database>.sql ...]; each script given
// creates its database (named as the file) when the data dir does not hold it yet.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            Exec.Dir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
            Directory.CreateDirectory(Exec.Dir);
            foreach (var script in args.Skip(2)) Exec.Install(script);
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            Exec.Log("SQL Server stand-in listening on 127.0.0.1:" + port + ", databases in " + Exec.Dir);
            while (true)
            {
                var c = l.AcceptTcpClient();
                new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
            }
        }
    }

    class Session
    {
        static int nextSpid = 51;
        readonly TcpClient client; Stream s; Exec ex; readonly int spid = Interlocked.Increment(ref nextSpid);
        int packetId;

        public Session(TcpClient c) { client = c; }

        public void Run()
        {
            try
            {
                s = client.GetStream();
                while (true)
                {
                    var msg = Read(out int type, out int status);
                    if (msg == null) break;
                    var w = new TdsWriter();
                    try { Handle(type, status, msg, w); }
                    catch (Exception e)
                    {
                        Exec.Log("ERROR in request type " + type + ": " + e);
                        // Any failure is reported as error 50000, severity 16, with the exception
                        // text, instead of the specific error number SQL Server would send.
                        w = new TdsWriter(); w.Error(50000, 16, e.Message); w.Done(0xFD, 2, 0, 0);
                    }
                    Send(w);
                }
            }
            catch (IOException) { }
            catch (Exception e) { Exec.Log("session ended: " + e); }
            finally { ex?.Close(); client.Close(); }
        }

        byte[] Read(out int type, out int status)
        {
            type = status = 0;
            var ms = new MemoryStream(); var h = new byte[8]; bool first = true;
            while (true)
            {
                if (!Fill(h, 8)) return null;
                int len = h[2] << 8 | h[3];
                var body = new byte[len - 8];
                if (!Fill(body, body.Length)) return null;
                if (first) { type = h[0]; status = h[1]; first = false; }
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) return false; o += r; }
            return true;
        }

        void Send(TdsWriter w)
        {
            // Packets are cut at a fixed 4096 bytes, and the login reports that size whatever
            // packet size the client asks for, while SQL Server honours the requested size.
            var data = w.Buf.ToArray(); int o = 0; const int max = 4096 - 8;
            do
            {
                int n = Math.Min(max, data.Length - o);
                var p = new byte[n + 8];
                p[0] = 4; p[1] = (byte)(o + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = (byte)(++packetId); p[7] = 0;
                Array.Copy(data, o, p, 8, n);
                s.Write(p, 0, p.Length);
                o += n;
            } while (o < data.Length);
        }

        void Handle(int type, int status, byte[] msg, TdsWriter w)
        {
            if ((status & 0x18) != 0 && ex != null) ex.Reset((status & 0x10) != 0);
            switch (type)
            {
                case 0x12: Prelogin(w); break;
                case 0x10: Login(msg, w); break;
                case 0x01:
                    {
                        var r = new TdsReader(msg); r.SkipAllHeaders();
                        ex.Batch(w, Encoding.Unicode.GetString(msg, r.P, msg.Length - r.P), null, null, false);
                        break;
                    }
                case 0x03: Rpc(msg, w); break;
                case 0x0E: Tm(msg, w); break;
                case 0x07: Bulk(msg, w); break;
                case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                default: throw new NotSupportedException("TDS message type " + type);
            }
        }

        void Prelogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var data = new byte[][] { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int off = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++) { w.B(i); w.B(off >> 8); w.B(off); w.B(data[i].Length >> 8); w.B(data[i].Length); off += data[i].Length; }
            w.B(0xFF);
            foreach (var d in data) w.Bytes(d);
        }

        void Login(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            string Str(int at) { r.P = at; int ib = r.U16(), cch = r.U16(); r.P = ib; return r.Ucs2(cch); }
            // No password or authentication is checked: any user name logs in as long as the
            // database exists, unlike SQL Server.
            string db = Str(68), user = Str(40);
            // An empty database name means master here, where SQL Server would use the login's
            // default database.
            if (string.IsNullOrEmpty(db)) db = "master";
            if (!Exec.Exists(db))
            {
                w.Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                w.Error(18456, 14, "Login failed for user '" + user + "'.");
                w.Done(0xFD, 2, 0, 0);
                return;
            }
            ex = new Exec(db);
            w.EnvChange(1, db, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, "4096", "4096");
            // The login acknowledgement reports a fixed TDS version and server version, without
            // matching them to what the client requested.
            w.Token(0xAD, t =>
            {
                t.B(1); t.B(0x74); t.B(0); t.B(0); t.B(4);
                t.BVarchar("Microsoft SQL Server"); t.B(11); t.B(0); t.B(0x08); t.B(0x34);
            });
            w.Done(0xFD, 0, 0, 0);
        }

        static SqlType TypeOf(TdsReader.TI t)
        {
            switch (t.Tds)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                    int n = t.Len < 0 ? -t.Len : t.Len; return new SqlType(n == 1 ? "tinyint" : n == 2 ? "smallint" : n == 4 ? "int" : "bigint");
                case 0x68: case 0x32: return new SqlType("bit");
                case 0x6D: case 0x3B: case 0x3E: return new SqlType(Math.Abs(t.Len) == 4 ? "real" : "float");
                case 0x6F: case 0x3D: case 0x3A: return new SqlType("datetime");
                case 0x2A: return new SqlType("datetime2", 0, 0, t.Scale);
                case 0x28: return new SqlType("date");
                case 0x24: return new SqlType("uniqueidentifier");
                case 0x6A: case 0x6C: return new SqlType("decimal", 0, t.Prec, t.Scale);
                case 0x6E: case 0x3C: return new SqlType("decimal", 0, 19, 4);
                case 0xA5: case 0xAD: case 0x22: return new SqlType("varbinary", t.Len == 0xFFFF || t.Tds == 0x22 ? -1 : t.Len);
                default: return new SqlType("nvarchar", t.Len == 0xFFFF || t.Len > 8000 ? -1 : Math.Max(1, t.Len / 2));
            }
        }

        void Rpc(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg); r.SkipAllHeaders();
            while (!r.End)
            {
                int nl = r.U16(); string name = nl == 0xFFFF ? "#" + r.U16() : r.Ucs2(nl);
                r.U16(); // option flags
                var vals = new List<object>(); var names = new List<string>(); var types = new List<SqlType>();
                while (!r.End && r.D[r.P] != 0x80 && r.D[r.P] != 0xFF)
                {
                    string pn = r.BVarchar(); r.B();
                    var ti = r.TypeInfo();
                    names.Add(pn); vals.Add(r.Value(ti)); types.Add(TypeOf(ti));
                }
                if (name == "#10" || name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase); var pt = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < vals.Count; i++) { prm[names[i]] = vals[i]; pt[names[i]] = types[i]; }
                    ex.Batch(w, vals[0] as string ?? "", prm, pt, true);
                }
                else
                {
                    var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < vals.Count; i++) prm[names[i]] = vals[i];
                    ex.RpcProc(w, name, prm);
                }
                if (!r.End) r.B();
            }
        }

        void Tm(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg); r.SkipAllHeaders();
            int req = r.U16();
            try
            {
                switch (req)
                {
                    // Any isolation level or transaction name sent with a begin request is not
                    // read.
                    case 5: ex.Begin(w); break;
                    case 7: ex.Commit(w); r.BVarchar(); if (!r.End && (r.B() & 1) != 0) ex.Begin(w); break;
                    // The transaction name is read after the rollback and not passed on, unlike
                    // SQL Server, which can roll back to a named savepoint.
                    case 8: ex.Rollback(w, null); r.BVarchar(); if (!r.End && (r.B() & 1) != 0) ex.Begin(w); break;
                    // A save-transaction request succeeds without creating a savepoint, unlike SQL
                    // Server.
                    case 9: break;
                    default: throw new NotSupportedException("transaction manager request " + req);
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlErr e) { w.Error(e.Number, e.Class, e.Message); w.Done(0xFD, 2, 0, 0); }
        }

        void Bulk(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            var cols = new List<string>(); var tis = new List<TdsReader.TI>(); var rows = new List<object[]>();
            try
            {
                while (!r.End)
                {
                    int tok = r.B();
                    if (tok == 0x81)
                    {
                        int n = r.U16();
                        for (int i = 0; i < n; i++) { r.I32(); r.U16(); var ti = r.TypeInfo(); if (ti.Tds == 0x22 || ti.Tds == 0x23 || ti.Tds == 0x63) { int parts = r.B(); for (int k = 0; k < parts; k++) r.Ucs2(r.U16()); } tis.Add(ti); cols.Add(r.BVarchar()); }
                    }
                    else if (tok == 0xD1) { var row = new object[tis.Count]; for (int i = 0; i < row.Length; i++) row[i] = r.Value(tis[i]); rows.Add(row); }
                    else break; // DONE
                }
                int count = ex.BulkInsert(cols, rows);
                w.Done(0xFD, 0x10, 0, count);
            }
            catch (Exception e) { ex.BulkError(w, e); }
        }
    }
}
