// Stand-in for SQL Server: a T-SQL tokenizer and the token-level rewrites that turn the T-SQL this
// program sends into SQLite, plus the inference of SQL Server result types for computed columns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Lexer.Lex turns T-SQL text into tokens, and Split cuts a batch into statements without
    /// needing semicolons. Translator.Tr then rewrites one statement token by token into SQLite
    /// text. Along the way it hands built-in calls to Function, inlines catalog functions through
    /// Inline, and routes conversions through Cast. AliasTypes and InferExpr work out the SQL
    /// Server type of select-list items from literals, function names, parameters and the catalog's
    /// column types.
    /// </summary>
    enum K { Id, QId, Str, Num, Hex, Var, Op }

    class Tok
    {
        public K K; public string S;
        public Tok(K k, string s) { K = k; S = s; }
        public bool Is(string kw) => K == K.Id && string.Equals(S, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] kws) => K == K.Id && kws.Any(k => string.Equals(S, k, StringComparison.OrdinalIgnoreCase));
        public bool IsOp(string o) => K == K.Op && S == o;
        public bool IsName => K == K.Id || K == K.QId;
        public override string ToString()
        {
            switch (K)
            {
                case K.QId: return "\"" + S.Replace("\"", "\"\"") + "\"";
                case K.Str: return "'" + S.Replace("'", "''") + "'";
                case K.Hex: return "X'" + S + "'";
                default: return S;
            }
        }
        /// <summary>T-SQL text of the token (for storing definitions and error messages).</summary>
        public string TSql() => K == K.QId ? "[" + S.Replace("]", "]]") + "]" : K == K.Str ? "N'" + S.Replace("'", "''") + "'" : K == K.Hex ? "0x" + S : S;
    }

    /// <summary>What the translator needs to know about the current database.</summary>
    interface ICatalog
    {
        SqlType ColumnType(string column);               // declared type of a column of any table, by name
        Func Function(string name);                      // a scalar function created with CREATE FUNCTION
        string DbName { get; }
        int TranCount { get; }
        object DbId(string name);
    }

    class Func { public string Name; public SqlType Ret; public List<string> Params = new List<string>(); public List<Tok> Body; }

    class UnsupportedException : Exception { public UnsupportedException(string m) : base(m) { } }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok(c == '\'' ? K.Str : K.QId, sb.ToString())); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(K.Hex, s.Substring(st, i - st))); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    var w = s.Substring(st, i - st);
                    r.Add(new Tok(c == '@' ? K.Var : K.Id, w)); continue;
                }
                if (i + 1 < n && new[] { "<=", ">=", "<>", "!=", "!<", "!>", "||", "+=", "-=" }.Contains(s.Substring(i, 2))) { r.Add(new Tok(K.Op, s.Substring(i, 2))); i += 2; continue; }
                r.Add(new Tok(K.Op, c.ToString())); i++;
            }
            return r;
        }

        public static string TSql(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.TSql()));

        /// <summary>Index of the ")" matching the "(" at i.</summary>
        public static int Close(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")") && --d == 0) return j; }
            return t.Count - 1;
        }

        /// <summary>Splits [a,b) at top-level commas.</summary>
        public static List<List<Tok>> Args(List<Tok> t, int a, int b)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int j = a; j < b; j++)
            {
                if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
                if (d == 0 && t[j].IsOp(",")) { r.Add(cur); cur = new List<Tok>(); } else cur.Add(t[j]);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        static readonly string[] Starters = { "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "TRUNCATE", "EXEC", "EXECUTE", "USE", "DECLARE", "IF", "ELSE", "BEGIN", "END", "COMMIT", "ROLLBACK", "SELECT", "SET", "PRINT", "RETURN", "MERGE", "WITH", "SAVE", "RAISERROR", "THROW", "WHILE" };

        /// <summary>Splits a batch into statements (T-SQL needs no ';' between them).</summary>
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0, caseDepth = 0;
            void Flush() { if (cur.Count > 0) r.Add(cur); cur = new List<Tok>(); }
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (cur.Count > 0 && (cur[0].IsAny("CREATE", "ALTER") && cur.Count > 1 && cur.Skip(1).Take(3).Any(x => x.IsAny("FUNCTION", "PROCEDURE", "PROC", "VIEW", "TRIGGER")))) { cur.Add(k); continue; }
                if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
                if (k.Is("CASE")) caseDepth++;
                if (d == 0 && k.IsOp(";")) { Flush(); continue; }
                if (d == 0 && k.K == K.Id && Starters.Any(k.Is) && cur.Count > 0 && StartsHere(cur, t, i, caseDepth))
                    Flush();
                if (k.Is("END") && caseDepth > 0) caseDepth--;
                cur.Add(k);
            }
            Flush();
            return r;
        }

        static bool StartsHere(List<Tok> cur, List<Tok> t, int i, int caseDepth)
        {
            var k = t[i]; var prev = cur[cur.Count - 1]; var first = cur[0];
            if (k.IsAny("END", "ELSE")) return caseDepth == 0;
            if (prev.Is("ON") && k.IsAny("DELETE", "UPDATE")) return false;
            if (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "NOT", "EXISTS")) return false;
            if (k.Is("SELECT")) return !(first.Is("INSERT") && !cur.Any(x => x.Is("VALUES")));
            if (k.Is("SET")) return !(first.Is("UPDATE") && !cur.Skip(1).Any(x => x.Is("SET")));
            if (k.Is("WITH")) return t.Count > i + 2 && t[i + 1].IsName && (t[i + 2].Is("AS") || t[i + 2].IsOp("("));
            if (first.Is("ALTER") && k.IsAny("DROP", "SET") && (cur.Count < 3 || cur[cur.Count - 2].IsOp(".") || cur[cur.Count - 2].IsAny("TABLE", "DATABASE"))) return false;
            if (first.Is("CREATE") && k.Is("SET")) return false;
            return true;
        }
    }

    /// <summary>Turns one T-SQL statement (or expression) into SQLite text.</summary>
    class Translator
    {
        readonly ICatalog cat;
        public Translator(ICatalog c) { cat = c; }

        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["year"] = "%Y", ["yy"] = "%Y", ["yyyy"] = "%Y", ["month"] = "%m", ["mm"] = "%m", ["m"] = "%m", ["day"] = "%d", ["dd"] = "%d", ["d"] = "%d",
            ["hour"] = "%H", ["hh"] = "%H", ["minute"] = "%M", ["mi"] = "%M", ["n"] = "%M", ["second"] = "%S", ["ss"] = "%S", ["s"] = "%S",
            ["dayofyear"] = "%j", ["dy"] = "%j", ["y"] = "%j", ["weekday"] = "%w", ["dw"] = "%w", ["week"] = "%W", ["wk"] = "%W", ["ww"] = "%W",
        };
        const string Fmt = "'%Y-%m-%d %H:%M:%f'";

        public string Tr(List<Tok> t) => Tr(t, 0, t.Count);

        public string Tr(List<Tok> t, int a, int b)
        {
            var o = new List<string>();
            string limit = null, offset = null;
            bool lastText = false;
            for (int i = a; i < b; i++)
            {
                var k = t[i];
                Tok Nx(int n = 1) => i + n < b ? t[i + n] : null;
                bool textAtom = false;
                if (k.IsOp("("))
                {
                    int c = Math.Min(Lexer.Close(t, i), b - 1);
                    string inner = Tr(t, i + 1, c);
                    o.Add("(" + inner + ")"); textAtom = innerText; i = c;
                }
                else if (k.K == K.Str) { o.Add(k.ToString()); textAtom = true; }
                else if (k.K == K.Var)
                {
                    string v = k.S.ToUpperInvariant();
                    // @@ROWCOUNT maps to SQLite changes(), which counts only rows changed by
                    // INSERT, UPDATE or DELETE; SQL Server also sets it after a SELECT to the
                    // number of rows returned. @@VERSION, @@SPID and @@SERVERNAME are fixed values
                    // here, and @@ERROR is always 0, whereas SQL Server holds the error number of
                    // the last statement.
                    if (v == "@@ROWCOUNT") o.Add("changes()");
                    else if (v == "@@IDENTITY") o.Add("last_insert_rowid()");
                    else if (v == "@@TRANCOUNT") o.Add(cat.TranCount.ToString());
                    else if (v == "@@VERSION") o.Add("'Microsoft SQL Server 2012 (SQLite stand-in)'");
                    else if (v == "@@SPID") o.Add("51");
                    else if (v == "@@ERROR") o.Add("0");
                    else if (v == "@@SERVERNAME") o.Add("'SQLSTANDIN'");
                    else o.Add(k.S);
                }
                else if (k.IsOp("+"))
                {
                    var n = Nx();
                    bool nextText = n != null && (n.K == K.Str || (n.IsName && IsTextRef(t, i + 1, b)) || (n.IsAny("LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "CONVERT", "CAST") && IsTextExpr(t, i + 1, b)));
                    o.Add(lastText || nextText ? "||" : "+");
                    textAtom = lastText || nextText; lastText = textAtom; continue;
                }
                else if (k.IsName)
                {
                    // multi-part names
                    var parts = new List<Tok> { k }; int j = i;
                    while (j + 2 < b && t[j + 1].IsOp(".") && (t[j + 2].IsName || t[j + 2].IsOp("*") || t[j + 2].IsOp("."))) { if (t[j + 2].IsOp(".")) { j++; continue; } parts.Add(t[j + 2]); j += 2; }
                    if (parts.Count > 1 || k.K == K.QId)
                    {
                        i = j;
                        var names = parts.Select(p => p.S).ToList();
                        string sch = names.Count >= 2 ? names[names.Count - 2] : null;
                        if (sch != null && (sch.Equals("sys", StringComparison.OrdinalIgnoreCase) || sch.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
                        { o.Add("\"" + sch.ToLowerInvariant() + "_" + names.Last().ToLowerInvariant() + "\""); continue; }
                        if (sch != null && (sch.Equals("dbo", StringComparison.OrdinalIgnoreCase) || names.Count >= 3)) names = new List<string> { names.Last() };
                        if (i + 1 < b && t[i + 1].IsOp("(") && names.Count == 1)
                        {
                            var f = cat.Function(names[0]);
                            if (f != null) { int c = Lexer.Close(t, i + 1); o.Add(Inline(f, Lexer.Args(t, i + 2, c))); i = c; continue; }
                        }
                        o.Add(string.Join(".", names.Select(x => x == "*" ? x : "\"" + x.Replace("\"", "\"\"") + "\"")));
                        textAtom = IsTextCol(names.Last());
                    }
                    else if (Nx() != null && Nx().IsOp("(") && Function(t, ref i, b, o, out textAtom)) { }
                    else if (k.Is("SELECT"))
                    {
                        o.Add("SELECT");
                        if (Nx() != null && Nx().IsAny("DISTINCT", "ALL")) { o.Add(Nx().S); i++; }
                        if (Nx() != null && Nx().Is("TOP"))
                        {
                            i++;
                            if (Nx().IsOp("(")) { int c = Lexer.Close(t, i + 1); limit = Tr(t, i + 2, c); i = c; }
                            else { limit = Nx().S; i++; }
                            // PERCENT drops the limit, so TOP n PERCENT returns every row rather
                            // than that share of the rows; WITH TIES is skipped, so tied rows
                            // beyond the limit are not added as SQL Server would add them.
                            if (Nx() != null && Nx().Is("PERCENT")) { limit = null; i++; }
                            if (Nx() != null && Nx().Is("WITH") && Nx(2) != null && Nx(2).Is("TIES")) i += 2;
                        }
                    }
                    else if (k.Is("OFFSET") && offset == null && o.Count > 0)
                    {
                        int j2 = i + 1; while (j2 < b && !t[j2].IsAny("ROWS", "ROW")) j2++;
                        offset = Tr(t, i + 1, j2); i = j2;
                        if (Nx() != null && Nx().Is("FETCH")) { int j3 = i + 3; int j4 = j3; while (j4 < b && !t[j4].IsAny("ROWS", "ROW")) j4++; limit = Tr(t, j3, j4); i = j4 + 1; }
                    }
                    else if (k.IsAny("UNION", "EXCEPT", "INTERSECT") && (limit != null || offset != null)) { AddLimit(o, ref limit, ref offset); o.Add(k.S); }
                    else if (k.Is("INSERT") && Nx() != null && !Nx().Is("INTO")) o.Add("INSERT INTO");
                    else if (k.Is("DELETE") && Nx() != null && !Nx().Is("FROM")) o.Add("DELETE FROM");
                    else if (k.Is("WITH") && Nx() != null && Nx().IsOp("(") && Nx(2) != null && Nx(2).IsAny("NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "READPAST", "XLOCK", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "SERIALIZABLE", "INDEX", "NOEXPAND", "REPEATABLEREAD"))
                        i = Lexer.Close(t, i + 1);
                    else if (k.Is("COLLATE")) { i++; o.Add("COLLATE NOCASE"); }
                    else if (k.IsAny("CROSS", "OUTER") && Nx() != null && Nx().Is("APPLY")) throw new UnsupportedException(k.S + " APPLY");
                    else if (k.IsAny("GETDATE", "CURRENT_TIMESTAMP")) o.Add("strftime(" + Fmt + ",'now','localtime')");
                    else if (k.Is("NULL")) o.Add("NULL");
                    else { o.Add(k.S); textAtom = IsTextCol(k.S) && !IsKeyword(k.S); }
                }
                else if (k.K == K.Num) o.Add(k.S.StartsWith(".") ? "0" + k.S : k.S.EndsWith(".") ? k.S + "0" : k.S);
                else o.Add(k.ToString());
                lastText = textAtom;
            }
            AddLimit(o, ref limit, ref offset);
            innerText = lastText;
            return string.Join(" ", o);
        }
        bool innerText;

        static void AddLimit(List<string> o, ref string limit, ref string offset)
        {
            if (limit != null || offset != null) o.Add("LIMIT " + (limit ?? "-1") + (offset != null ? " OFFSET " + offset : ""));
            limit = offset = null;
        }

        static bool IsKeyword(string s) => new[] { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "LEFT", "INNER", "OUTER", "CASE", "WHEN", "THEN", "ELSE", "END", "IS", "IN", "LIKE", "ORDER", "BY", "GROUP", "HAVING", "DESC", "ASC" }.Contains(s.ToUpperInvariant());
        bool IsTextCol(string name) { var ty = cat.ColumnType(name); return ty != null && ty.IsText; }
        bool IsTextRef(List<Tok> t, int i, int b)
        {
            int j = i; while (j + 2 < b && t[j + 1].IsOp(".") && t[j + 2].IsName) j += 2;
            return IsTextCol(t[j].S);
        }
        bool IsTextExpr(List<Tok> t, int i, int b)
        {
            if (t[i].IsAny("CONVERT", "CAST")) { var ty = InferExpr(t.GetRange(i, Math.Min(Lexer.Close(t, i + 1), b - 1) - i + 1), null); return ty != null && ty.IsText; }
            return true;
        }

        string A(List<Tok> x) => Tr(x, 0, x.Count);

        /// <summary>Translates a known function call at t[i] (name followed by "(").</summary>
        bool Function(List<Tok> t, ref int i, int b, List<string> o, out bool text)
        {
            text = false;
            string name = t[i].S.ToUpperInvariant();
            int c = Lexer.Close(t, i + 1);
            var args = Lexer.Args(t, i + 2, c);
            string r;
            switch (name)
            {
                case "ISNULL": r = "ifnull(" + A(args[0]) + "," + A(args[1]) + ")"; break;
                case "LEN": r = "length(rtrim(" + A(args[0]) + ",' '))"; break;
                case "DATALENGTH": r = "length(CAST(" + A(args[0]) + " AS BLOB))"; break;
                case "CHARINDEX":
                    r = args.Count > 2 ? "(CASE WHEN instr(substr(" + A(args[1]) + "," + A(args[2]) + ")," + A(args[0]) + ")=0 THEN 0 ELSE instr(substr(" + A(args[1]) + "," + A(args[2]) + ")," + A(args[0]) + ")+" + A(args[2]) + "-1 END)"
                        : "instr(" + A(args[1]) + "," + A(args[0]) + ")"; break;
                case "SUBSTRING": r = "substr(" + A(args[0]) + "," + A(args[1]) + "," + A(args[2]) + ")"; text = true; break;
                case "LEFT": r = "substr(" + A(args[0]) + ",1," + A(args[1]) + ")"; text = true; break;
                case "RIGHT": r = "substr(" + A(args[0]) + ",-(" + A(args[1]) + "))"; text = true; break;
                case "LTRIM": case "RTRIM": case "UPPER": case "LOWER": case "REPLACE": r = name.ToLowerInvariant() + "(" + string.Join(",", args.Select(A)) + ")"; text = true; break;
                case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "SYSUTCDATETIME": case "CURRENT_TIMESTAMP":
                    r = "strftime(" + Fmt + ",'now'" + (name.Contains("UTC") ? "" : ",'localtime'") + ")"; break;
                case "NEWID": r = "lower(hex(randomblob(4))||'-'||hex(randomblob(2))||'-4'||substr(hex(randomblob(2)),2)||'-a'||substr(hex(randomblob(2)),2)||'-'||hex(randomblob(6)))"; break;
                case "SCOPE_IDENTITY": r = "last_insert_rowid()"; break;
                case "YEAR": case "MONTH": case "DAY": r = "CAST(strftime('" + DateParts[name] + "'," + A(args[0]) + ") AS INTEGER)"; break;
                case "DATEPART":
                    {
                        string p = args[0][0].S.ToLowerInvariant();
                        if (p == "millisecond" || p == "ms") r = "(CAST(strftime('%f'," + A(args[1]) + ")*1000 AS INTEGER)%1000)";
                        else if (!DateParts.ContainsKey(p)) throw new UnsupportedException("DATEPART " + p);
                        else r = "(CAST(strftime('" + DateParts[p] + "'," + A(args[1]) + ") AS INTEGER)" + (DateParts[p] == "%w" ? "+1" : "") + ")";
                        break;
                    }
                case "DATEADD":
                    {
                        string p = args[0][0].S.ToLowerInvariant(), n = A(args[1]), unit;
                        switch (p)
                        {
                            case "year": case "yy": case "yyyy": unit = "years"; break;
                            // SQLite's months modifier lets an overflowing day roll into the
                            // following month, so the 31st plus one month lands in March, while
                            // SQL Server's DATEADD clamps to the target month's last day.
                            case "month": case "mm": case "m": unit = "months"; break;
                            case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": case "weekday": case "dw": unit = "days"; break;
                            case "week": case "wk": case "ww": unit = "days"; n = "(" + n + ")*7"; break;
                            case "hour": case "hh": unit = "hours"; break;
                            case "minute": case "mi": case "n": unit = "minutes"; break;
                            case "second": case "ss": case "s": unit = "seconds"; break;
                            case "millisecond": case "ms": unit = "seconds"; n = "(" + n + ")/1000.0"; break;
                            default: throw new UnsupportedException("DATEADD " + p);
                        }
                        r = "strftime(" + Fmt + "," + A(args[2]) + ",(" + n + ")||' " + unit + "')"; break;
                    }
                case "DATEDIFF":
                    {
                        string p = args[0][0].S.ToLowerInvariant(), x = A(args[1]), y = A(args[2]);
                        switch (p)
                        {
                            case "year": case "yy": case "yyyy": r = "(CAST(strftime('%Y'," + y + ") AS INTEGER)-CAST(strftime('%Y'," + x + ") AS INTEGER))"; break;
                            case "month": case "mm": case "m": r = "((CAST(strftime('%Y'," + y + ") AS INTEGER)*12+CAST(strftime('%m'," + y + ") AS INTEGER))-(CAST(strftime('%Y'," + x + ") AS INTEGER)*12+CAST(strftime('%m'," + x + ") AS INTEGER)))"; break;
                            case "day": case "dd": case "d": r = "CAST(julianday(date(" + y + "))-julianday(date(" + x + ")) AS INTEGER)"; break;
                            case "hour": case "hh": r = "CAST(round((julianday(strftime('%Y-%m-%d %H:00'," + y + "))-julianday(strftime('%Y-%m-%d %H:00'," + x + ")))*24) AS INTEGER)"; break;
                            case "minute": case "mi": case "n": r = "CAST(round((julianday(strftime('%Y-%m-%d %H:%M'," + y + "))-julianday(strftime('%Y-%m-%d %H:%M'," + x + ")))*1440) AS INTEGER)"; break;
                            case "second": case "ss": case "s": r = "CAST(round((julianday(strftime('%Y-%m-%d %H:%M:%S'," + y + "))-julianday(strftime('%Y-%m-%d %H:%M:%S'," + x + ")))*86400) AS INTEGER)"; break;
                            default: throw new UnsupportedException("DATEDIFF " + p);
                        }
                        break;
                    }
                case "CAST":
                    {
                        int asIx = args[0].FindLastIndex(x => x.Is("AS"));
                        var ty = SqlType.Parse(Lexer.TSql(args[0].Skip(asIx + 1)));
                        if (ty == null) throw new UnsupportedException("CAST type " + Lexer.TSql(args[0].Skip(asIx + 1)));
                        r = Cast(Tr(args[0], 0, asIx), ty, null); text = ty.IsText; break;
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        var ty = SqlType.Parse(Lexer.TSql(args[0]));
                        if (ty == null) throw new UnsupportedException("CONVERT type " + Lexer.TSql(args[0]));
                        r = Cast(A(args[1]), ty, args.Count > 2 ? args[2][0].S : null); text = ty.IsText; break;
                    }
                case "COALESCE": case "ABS": case "ROUND": case "MAX": case "MIN": case "SUM": case "AVG": case "COUNT": case "NULLIF": case "IFNULL": case "SIGN":
                    r = name + "(" + string.Join(",", args.Select(A)) + ")"; break;
                case "COUNT_BIG": r = "COUNT(" + string.Join(",", args.Select(A)) + ")"; break;
                case "CEILING": r = "(CAST(" + A(args[0]) + " AS INTEGER)+(" + A(args[0]) + ">CAST(" + A(args[0]) + " AS INTEGER)))"; break;
                case "FLOOR": r = "(CAST(" + A(args[0]) + " AS INTEGER)-(" + A(args[0]) + "<CAST(" + A(args[0]) + " AS INTEGER)))"; break;
                case "POWER": r = "pow(" + A(args[0]) + "," + A(args[1]) + ")"; break;
                case "SQUARE": r = "((" + A(args[0]) + ")*(" + A(args[0]) + "))"; break;
                case "CONCAT": r = "(" + string.Join("||", args.Select(x => "ifnull(" + A(x) + ",'')")) + ")"; text = true; break;
                case "IIF": r = "(CASE WHEN " + A(args[0]) + " THEN " + A(args[1]) + " ELSE " + A(args[2]) + " END)"; break;
                case "SERVERPROPERTY":
                    {
                        string p = args[0][0].S.ToUpperInvariant();
                        // These are fixed answers, whereas SQL Server reports its own edition,
                        // version and collation; an unknown property gives NULL in both.
                        r = p == "ENGINEEDITION" ? "3" : p == "PRODUCTVERSION" ? "'11.0.2100.60'" : p == "EDITION" ? "'Express Edition'" : p == "COLLATION" ? "'Turkish_CI_AS'" : "NULL"; break;
                    }
                case "DB_NAME": r = "'" + cat.DbName + "'"; break;
                case "DB_ID": { var id = cat.DbId(args.Count > 0 ? args[0][0].S : cat.DbName); r = id == null ? "NULL" : id.ToString(); break; }
                case "OBJECT_ID": r = "(SELECT object_id FROM sys_objects WHERE name = " + "'" + args[0][0].S.Split('.').Last().Trim('[', ']').Replace("'", "''") + "')"; break;
                case "COL_NAME": r = "(SELECT name FROM sys_columns WHERE object_id = " + A(args[0]) + " AND column_id = " + A(args[1]) + ")"; break;
                // SCHEMA_NAME ignores any argument, and USER_NAME and SUSER_SNAME ignore theirs,
                // so all three return 'dbo'; SQL Server returns the actual schema or user name.
                case "SCHEMA_NAME": r = "'dbo'"; break;
                case "USER_NAME": case "SUSER_SNAME": r = "'dbo'"; break;
                // The result can hold no more spaces than this literal contains, while SQL
                // Server's SPACE returns up to 8000.
                case "SPACE": r = "substr('                                                                                ',1," + A(args[0]) + ")"; text = true; break;
                // STR here is a plain text cast that ignores any length and decimal arguments; SQL
                // Server right-justifies the number to a width of 10 by default and rounds it to
                // the given decimals.
                case "STR": r = "CAST(" + A(args[0]) + " AS TEXT)"; text = true; break;
                default:
                    if (cat.Function(t[i].S) != null) throw new SqlErr(195, "'" + t[i].S + "' is not a recognized built-in function name.", 15);
                    if (new[] { "EXISTS", "IN", "VALUES", "AS", "ON", "AND", "OR", "NOT", "WHERE", "FROM", "JOIN", "SELECT", "THEN", "WHEN", "ELSE", "KEY", "INTO", "UNIQUE", "TABLE", "OVER", "CHECK", "DEFAULT" }.Contains(name) || t[i].K == K.QId) return false;
                    return false;
            }
            o.Add(r); i = c;
            return true;
        }

        static string Cast(string x, SqlType ty, string style)
        {
            switch (ty.Name)
            {
                case "datetime": case "smalldatetime": case "datetime2":
                    return "strftime(" + Fmt + "," + (style == "102" || style == "104" ? "replace(" + x + ",'.','-')" : x) + ")";
                case "date": return "strftime('%Y-%m-%d 00:00:00.000'," + x + ")";
                case "nvarchar":
                    if (style != null)
                        switch (style)
                        {
                            case "102": return "strftime('%Y.%m.%d'," + x + ")";
                            case "104": return "strftime('%d.%m.%Y'," + x + ")";
                            case "103": return "strftime('%d/%m/%Y'," + x + ")";
                            case "112": return "strftime('%Y%m%d'," + x + ")";
                            case "108": return "strftime('%H:%M:%S'," + x + ")";
                            case "120": case "20": return "strftime('%Y-%m-%d %H:%M:%S'," + x + ")";
                            case "121": case "126": case "21": return "strftime('%Y-%m-%d %H:%M:%f'," + x + ")";
                        }
                    return ty.Len > 0 ? "substr(CAST(" + x + " AS TEXT),1," + ty.Len + ")" : "CAST(" + x + " AS TEXT)";
                // Decimals become floating-point REAL values rounded to the scale, with no
                // precision check; SQL Server keeps exact values and raises an arithmetic overflow
                // when the precision is exceeded.
                case "decimal": return "round(CAST(" + x + " AS REAL)," + ty.Scale + ")";
                case "bit": return "(CASE WHEN " + x + " IS NULL THEN NULL WHEN CAST(" + x + " AS REAL)<>0 THEN 1 ELSE 0 END)";
            }
            return "CAST(" + x + " AS " + ty.SqliteCast() + ")";
        }

        /// <summary>A scalar function call inlined: the body's RETURN expression with parameters and
        /// variables (DECLARE / SET / SELECT @v = ...) replaced by their expressions.</summary>
        public string Inline(Func f, List<List<Tok>> args)
        {
            var env = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < f.Params.Count; i++) env[f.Params[i]] = Paren(i < args.Count ? args[i] : new List<Tok> { new Tok(K.Id, "NULL") });
            List<Tok> ret = null;
            foreach (var st in Lexer.Split(f.Body))
            {
                var s = Subst(st, env);
                if (s[0].IsAny("BEGIN", "END")) continue;
                if (s[0].Is("RETURN")) { ret = s.Skip(1).ToList(); break; }
                if (s[0].Is("DECLARE"))
                {
                    foreach (var d in Lexer.Args(s, 1, s.Count))
                    {
                        int eq = d.FindIndex(x => x.IsOp("="));
                        env[d[0].S] = eq < 0 ? new List<Tok> { new Tok(K.Id, "NULL") } : Paren(d.Skip(eq + 1).ToList());
                    }
                    continue;
                }
                if (s[0].Is("SET") && s.Count > 2 && s[1].K == K.Var) { env[s[1].S] = Paren(s.Skip(3).ToList()); continue; }
                if (s[0].Is("SELECT") && s.Count > 2 && st[1].K == K.Var && s[2].IsOp("="))
                {
                    int from = s.FindIndex(x => x.Is("FROM"));
                    var rest = from < 0 ? new List<Tok>() : s.Skip(from).ToList();
                    foreach (var item in Lexer.Args(s, 1, from < 0 ? s.Count : from))
                    {
                        var q = new List<Tok> { new Tok(K.Id, "SELECT") }; q.AddRange(item.Skip(2)); q.AddRange(rest);
                        var prev = env.TryGetValue(st[1 + 0].S, out var pv) ? pv : null;
                        var sub = Paren(q);
                        env[item[0].S] = item[0].S == st[1].S && prev != null && !(prev.Count == 3 && prev[1].Is("NULL")) ? Call("COALESCE", sub, prev) : sub;
                    }
                    continue;
                }
                // Only DECLARE, SET, SELECT @v = and RETURN statements are accepted in a function
                // body; control flow such as IF or WHILE, which SQL Server allows, throws here.
                throw new UnsupportedException("statement in function " + f.Name + ": " + Lexer.TSql(st));
            }
            if (ret == null) throw new UnsupportedException("function " + f.Name + " without RETURN");
            var e = new List<Tok> { new Tok(K.Id, "CAST"), new Tok(K.Op, "(") };
            e.AddRange(Paren(ret)); e.Add(new Tok(K.Id, "AS")); e.AddRange(Lexer.Lex(f.Ret.ToString())); e.Add(new Tok(K.Op, ")"));
            return Tr(e);
        }

        static List<Tok> Paren(List<Tok> x) { var r = new List<Tok> { new Tok(K.Op, "(") }; r.AddRange(x); r.Add(new Tok(K.Op, ")")); return r; }
        static List<Tok> Call(string f, List<Tok> a, List<Tok> b) { var r = new List<Tok> { new Tok(K.Id, f), new Tok(K.Op, "(") }; r.AddRange(a); r.Add(new Tok(K.Op, ",")); r.AddRange(b); r.Add(new Tok(K.Op, ")")); return r; }
        static List<Tok> Subst(List<Tok> s, Dictionary<string, List<Tok>> env)
        {
            var r = new List<Tok>();
            for (int i = 0; i < s.Count; i++)
            {
                bool target = (i == 1 && s[0].IsAny("SET", "DECLARE")) || (i > 0 && s[0].Is("SELECT") && i + 1 < s.Count && s[i + 1].IsOp("=") && (s[i - 1].Is("SELECT") || s[i - 1].IsOp(",")));
                if (s[i].K == K.Var && !target && env.TryGetValue(s[i].S, out var v)) r.AddRange(v); else r.Add(s[i]);
            }
            return r;
        }

        // ---- result type inference ----

        /// <summary>Types of the items of the outermost select list, by position and by alias.</summary>
        public Dictionary<string, SqlType> AliasTypes(List<Tok> t, Dictionary<string, SqlType> prm, out List<SqlType> positional)
        {
            var items = new List<(string alias, List<Tok> expr, int depth)>();
            int d = 0; positional = null;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1, dd = 0, start = j;
                if (j < t.Count && t[j].IsAny("DISTINCT", "ALL")) start = ++j;
                if (j < t.Count && t[j].Is("TOP")) { j++; if (t[j].IsOp("(")) j = Lexer.Close(t, j); j++; start = j; }
                var list = new List<(string, List<Tok>, int)>();
                for (; j <= t.Count; j++)
                {
                    bool end = j == t.Count || (dd == 0 && (t[j].IsAny("FROM", "WHERE", "UNION", "GROUP", "ORDER", "INTO", "HAVING") || t[j].IsOp(")") || t[j].IsOp(";")));
                    if (end || (dd == 0 && t[j].IsOp(",")))
                    {
                        var e = t.GetRange(start, j - start); string alias = null;
                        if (e.Count >= 2 && e[e.Count - 2].Is("AS")) { alias = e.Last().S; e = e.GetRange(0, e.Count - 2); }
                        else if (e.Count >= 2 && e[1].IsOp("=") && e[0].IsName) { alias = e[0].S; e = e.Skip(2).ToList(); }
                        else if (e.Count >= 2 && e.Last().IsName && !e[e.Count - 2].IsOp(".")) { alias = e.Last().S; e = e.GetRange(0, e.Count - 1); }
                        else if (e.Count >= 1 && e.Last().IsName) alias = e.Last().S;
                        list.Add((alias, e, d));
                        start = j + 1;
                        if (end) break;
                    }
                    else if (t[j].IsOp("(")) dd++; else if (t[j].IsOp(")")) dd--;
                }
                if (positional == null) positional = new List<SqlType>(list.Select(x => (SqlType)null));
                items.AddRange(list);
            }
            var map = new Dictionary<string, List<List<Tok>>>(StringComparer.OrdinalIgnoreCase);
            foreach (var it in items) if (it.alias != null) { if (!map.ContainsKey(it.alias)) map[it.alias] = new List<List<Tok>>(); map[it.alias].Add(it.expr); }
            var res = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            Func<string, SqlType> byName = null; var busy = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            byName = n =>
            {
                if (res.TryGetValue(n, out var ty)) return ty;
                if (map.TryGetValue(n, out var exprs) && busy.Add(n))
                {
                    foreach (var e in exprs)
                    {
                        bool self = e.Count >= 1 && e.Last().S.Equals(n, StringComparison.OrdinalIgnoreCase) && e.All(x => x.IsName || x.IsOp("."));
                        if (self) continue;
                        ty = InferExpr(e, byName, prm); if (ty != null) break;
                    }
                    busy.Remove(n);
                }
                return ty ?? cat.ColumnType(n);
            };
            int outer = 0;
            if (positional != null)
                foreach (var it in items.Take(positional.Count)) positional[outer++] = it.alias != null ? byName(it.alias) : InferExpr(it.expr, byName, prm);
            foreach (var k in map.Keys.ToList()) res[k] = byName(k);
            return res;
        }

        public SqlType InferExpr(List<Tok> e, Func<string, SqlType> byName, Dictionary<string, SqlType> prm = null)
        {
            if (e.Count == 0) return null;
            while (e.Count > 2 && e[0].IsOp("(") && Lexer.Close(e, 0) == e.Count - 1) e = e.GetRange(1, e.Count - 2);
            var f = e[0];
            if (f.Is("SELECT")) { AliasTypes(e, prm, out var pos); return pos != null && pos.Count > 0 ? pos[0] : null; }
            if (f.Is("CASE"))
            {
                for (int i = 0; i < e.Count; i++) if (e[i].IsAny("THEN", "ELSE"))
                    {
                        int j = i + 1, d = 0; while (j < e.Count && !(d == 0 && e[j].IsAny("WHEN", "ELSE", "END"))) { if (e[j].IsOp("(") || e[j].Is("CASE")) d++; if (e[j].IsOp(")") || e[j].Is("END")) d--; j++; }
                        var ty = InferExpr(e.GetRange(i + 1, j - i - 1), byName, prm); if (ty != null) return ty;
                    }
                return null;
            }
            // Every string literal is typed nvarchar, since the lexer drops the N prefix; SQL
            // Server types a literal without N as varchar.
            if (f.K == K.Str) return new SqlType("nvarchar", Math.Max(1, f.S.Length));
            // Decimal literals get a fixed precision of 18 with the scale from their digits; SQL
            // Server uses the literal's own precision, so 1.5 is decimal(2,1) there but
            // decimal(18,1) here.
            if (f.K == K.Num && e.Count == 1) return f.S.Contains(".") ? new SqlType("decimal", 0, 18, (byte)(f.S.Length - f.S.IndexOf('.') - 1)) : new SqlType(long.Parse(f.S) > int.MaxValue ? "bigint" : "int");
            if (f.K == K.Var) { if (f.S.StartsWith("@@")) return new SqlType("int"); return prm != null && prm.TryGetValue(f.S, out var pt) ? pt : null; }
            if (f.IsName && e.Count > 1 && e[1].IsOp("("))
            {
                int c = Lexer.Close(e, 1); var args = Lexer.Args(e, 2, c);
                switch (f.S.ToUpperInvariant())
                {
                    case "CAST": { int a = args[0].FindLastIndex(x => x.Is("AS")); return SqlType.Parse(Lexer.TSql(args[0].Skip(a + 1))); }
                    case "CONVERT": case "TRY_CONVERT": return SqlType.Parse(Lexer.TSql(args[0]));
                    case "COUNT": case "LEN": case "CHARINDEX": case "DATEPART": case "DATEDIFF": case "YEAR": case "MONTH": case "DAY": case "DATALENGTH": return new SqlType("int");
                    case "COUNT_BIG": return new SqlType("bigint");
                    case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "CURRENT_TIMESTAMP": return new SqlType("datetime");
                    case "NEWID": return new SqlType("uniqueidentifier");
                    case "DATEADD": return InferExpr(args[2], byName, prm);
                    case "SERVERPROPERTY": return args[0][0].S.Equals("EngineEdition", StringComparison.OrdinalIgnoreCase) ? new SqlType("int") : new SqlType("nvarchar", 128);
                    case "DB_ID": case "OBJECT_ID": return new SqlType("int");
                    case "DB_NAME": return new SqlType("nvarchar", 128);
                    // SUM returns the argument's own type apart from the small integer types; SQL
                    // Server widens SUM of decimal(p,s) to decimal(38,s).
                    case "SUM": { var ty = InferExpr(args[0], byName, prm); return ty != null && (ty.Name == "tinyint" || ty.Name == "smallint" || ty.Name == "bit") ? new SqlType("int") : ty; }
                    case "AVG": case "MAX": case "MIN": case "ISNULL": case "ABS": case "ROUND": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE": case "CEILING": case "FLOOR": case "NULLIF":
                        return InferExpr(args[0], byName, prm);
                    case "COALESCE": foreach (var a in args) { var ty = InferExpr(a, byName, prm); if (ty != null) return ty; } return null;
                    case "IIF": return InferExpr(args[1], byName, prm) ?? InferExpr(args[2], byName, prm);
                    case "CONCAT": return new SqlType("nvarchar", -1);
                }
                var fn = cat.Function(f.S);
                if (fn != null) return fn.Ret;
            }
            if (f.IsName)
            {
                int j = 0; while (j + 2 < e.Count && e[j + 1].IsOp(".") && e[j + 2].IsName) j += 2;
                var fun = j + 1 < e.Count && e[j + 1].IsOp("(") ? cat.Function(e[j].S) : null;
                if (fun != null) return fun.Ret;
                if (j == e.Count - 1) return byName != null ? byName(e[j].S) : cat.ColumnType(e[j].S);
                // arithmetic or concatenation: the first operand that has a type
                var t0 = InferExpr(e.GetRange(0, j + 1), byName, prm);
                if (t0 != null) return t0;
            }
            return null;
        }
    }
}
