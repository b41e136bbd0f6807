// Stand-in for SQL Server: DDL (databases, tables, indexes, views, functions, procedures, table
// types) and EXEC (sp_executesql, sp_rename, the bulk copy's collation query, own procedures).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    partial class Exec
    {
        /// <summary>The last part of a (multi-part) name starting at st[i]; end is the index after it.</summary>
        static string NameAt(List<Tok> st, int i, out int end)
        {
            string n = null;
            while (i < st.Count && (st[i].IsName || st[i].IsOp(".")))
            {
                if (st[i].IsName) { if (n != null && !st[i - 1].IsOp(".")) break; n = st[i].S; }
                i++;
            }
            end = i;
            return n;
        }

        static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

        void Ddl(TdsWriter w, List<Tok> st)
        {
            var verb = st[0].S.ToUpperInvariant();
            int i = 1;
            if (st[i].Is("OR") && st[i + 1].Is("ALTER")) { verb = "ALTER"; i += 2; }
            if (verb == "TRUNCATE")
            {
                string t = NameAt(st, 2, out _);
                NonQuery("DELETE FROM " + Q(t));
                if (Scalar(Lexer.Lex("SELECT COUNT(*) FROM sqlite_master WHERE name = 'sqlite_sequence'")) is long n && n > 0) Run(Conn, "DELETE FROM sqlite_sequence WHERE name = @a0", t);
                return;
            }
            while (st[i].IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED")) i++;
            string what = st[i].S.ToUpperInvariant(); if (what == "PROC") what = "PROCEDURE";
            bool unique = st.Take(i).Any(x => x.Is("UNIQUE"));
            if (what == "DATABASE") { Database(w, verb, st, i + 1); return; }
            // SQL Server lets a user with permission create objects in master, but this stub
            // refuses every CREATE, ALTER or DROP of tables, views, indexes and routines there.
            if (IsMaster(Db)) throw new SqlErr(262, "CREATE/ALTER/DROP of objects is not allowed in the master database of the stand-in.");
            int e;
            switch (verb + " " + what)
            {
                case "CREATE TABLE": CreateTable(st, i + 1); break;
                case "ALTER TABLE": AlterTable(st, i + 1); break;
                case "DROP TABLE":
                    foreach (var a in Lexer.Args(st, st[i + 1].Is("IF") ? i + 3 : i + 1, st.Count))
                    {
                        string t = NameAt(a, 0, out _);
                        NonQuery("DROP TABLE " + (st[i + 1].Is("IF") ? "IF EXISTS " : "") + Q(t));
                        Run(Conn, "DELETE FROM __ss_cols WHERE tbl = @a0", t);
                    }
                    break;
                case "CREATE INDEX":
                    {
                        string n = NameAt(st, i + 1, out e); string t = NameAt(st, e + 1, out e);
                        int c = Lexer.Close(st, e);
                        var cols = Lexer.Args(st, e + 1, c).Select(a => Q(a[0].S));
                        string where = "";
                        int wi = st.FindIndex(c, x => x.Is("WHERE"));
                        if (wi > 0) { int we = st.FindIndex(wi, x => x.IsAny("WITH", "ON")); where = " WHERE " + tr.Tr(st, wi + 1, we < 0 ? st.Count : we); }
                        // SQL Server raises an error when an index of that name already exists on
                        // the table, but here IF NOT EXISTS makes a repeated CREATE INDEX do
                        // nothing.
                        NonQuery("CREATE " + (unique ? "UNIQUE " : "") + "INDEX IF NOT EXISTS " + Q(t + "__" + n) + " ON " + Q(t) + " (" + string.Join(",", cols) + ")" + where);
                        break;
                    }
                case "DROP INDEX":
                    foreach (var a in Lexer.Args(st, i + 1, st.Count))
                    {
                        var parts = a.Where(x => x.IsName && !x.Is("ON") && !x.Is("dbo")).Select(x => x.S).ToList();
                        string n = a.Any(x => x.Is("ON")) ? parts[0] + "" : parts.Last(), t = a.Any(x => x.Is("ON")) ? parts.Last() : parts[parts.Count - 2];
                        // Every index drop here uses IF EXISTS, so a missing index gives no error,
                        // unlike in SQL Server.
                        NonQuery("DROP INDEX IF EXISTS " + Q(t + "__" + n));
                    }
                    break;
                case "CREATE VIEW": case "ALTER VIEW":
                    {
                        string n = NameAt(st, i + 1, out e);
                        int asIx = st.FindIndex(e, x => x.Is("AS"));
                        if (verb == "ALTER") NonQuery("DROP VIEW IF EXISTS " + Q(n));
                        NonQuery("CREATE VIEW " + Q(n) + " AS " + tr.Tr(st, asIx + 1, st.Count));
                        break;
                    }
                // Only the last token is used, so only one view is dropped and a missing view
                // gives no error. SQL Server drops each listed view and raises an error for a
                // missing one unless IF EXISTS is given.
                case "DROP VIEW": NonQuery("DROP VIEW IF EXISTS " + Q(st.Last().S)); break;
                case "CREATE FUNCTION": case "ALTER FUNCTION": case "CREATE PROCEDURE": case "ALTER PROCEDURE": case "CREATE TYPE":
                    {
                        string n = NameAt(st, i + 1, out e);
                        string type = what == "TYPE" ? "TT" : what == "PROCEDURE" ? "P" : "FN";
                        var def = Lexer.TSql(st.Skip(i));
                        if (type == "FN")
                        {
                            var f = ParseFunc(st.Skip(i).ToList());
                            if (f == null) { type = "IF"; Log("UNSUPPORTED table-valued function " + n + " stored, not callable"); }
                            else tr.Inline(f, f.Params.Select(p => new List<Tok> { new Tok(K.Id, "NULL") }).ToList()); // fails here if the body is beyond the stand-in
                        }
                        if (verb == "CREATE" && Meta.Objects.ContainsKey(n)) throw new SqlErr(2714, "There is already an object named '" + n + "' in the database.");
                        Run(Conn, "INSERT OR REPLACE INTO __ss_objects(name, type, def, created) VALUES (@a0, @a1, @a2, @a3)", n, type, def, DateTime.Now);
                        break;
                    }
                case "DROP FUNCTION": case "DROP PROCEDURE": case "DROP TYPE":
                    // A missing function, procedure or type is passed over silently here, while
                    // SQL Server raises an error unless IF EXISTS is given.
                    Run(Conn, "DELETE FROM __ss_objects WHERE name = @a0", NameAt(st, st[i + 1].Is("IF") ? i + 3 : i + 1, out _)); break;
                case "CREATE SCHEMA": case "CREATE STATISTICS": case "DROP STATISTICS": Log("ignored: " + Lexer.TSql(st)); break;
                default: throw new UnsupportedException(verb + " " + what);
            }
            Invalidate();
        }

        void Database(TdsWriter w, string verb, List<Tok> st, int i)
        {
            string n = st[i].S;
            // ALTER DATABASE changes nothing in this stub, whereas SQL Server applies the given
            // options.
            if (verb == "ALTER") return;
            if (verb == "CREATE")
            {
                if (Exists(n)) throw new SqlErr(1801, "Database '" + n + "' already exists. Choose a different database name.");
                var c = new SqliteConnection("Data Source=" + Path.Combine(Dir, n + ".sqlite") + ";Version=3;Journal Mode=Wal;");
                c.Open(); c.Dispose();
                Log("created database " + n);
                return;
            }
            var f = DbFile(n) ?? throw new SqlErr(3701, "Cannot drop the database '" + n + "', because it does not exist or you do not have permission.");
            if (conns.TryGetValue(n, out var cn)) { cn.Dispose(); conns.Remove(n); }
            SqliteConnection.ClearAllPools();
            foreach (var x in new[] { f, f + "-wal", f + "-shm" }) if (File.Exists(x)) File.Delete(x);
            lock (metas) metas.Remove(n);
            Gen(n, 1);
            Log("dropped database " + n);
        }

        /// <summary>Creates the database named as the script file and runs the script's batches (split at GO lines) in it.</summary>
        public static void Install(string script)
        {
            string db = Path.GetFileNameWithoutExtension(script);
            if (Exists(db)) return;
            using (var c = new SqliteConnection("Data Source=" + Path.Combine(Dir, db + ".sqlite") + ";Version=3;Journal Mode=Wal;")) c.Open();
            var ex = new Exec(db); var w = new TdsWriter();
            foreach (var batch in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                ex.Batch(w, batch, null, null, false);
            ex.Close();
            Log("created database " + db + " from " + script);
        }

        static readonly string[] ColStop = { "NOT", "NULL", "IDENTITY", "DEFAULT", "CONSTRAINT", "PRIMARY", "UNIQUE", "COLLATE", "REFERENCES", "CHECK", "ROWGUIDCOL", "SPARSE", "FOREIGN", "FILESTREAM" };

        class ColDef { public string Name; public SqlType Type; public bool NotNull, Ident, Pk, Unique, NewId; public List<Tok> Default; }

        ColDef ParseCol(List<Tok> d)
        {
            var c = new ColDef { Name = d[0].S };
            int j = 1; while (j < d.Count && !d[j].IsAny(ColStop)) j++;
            c.Type = SqlType.Parse(Lexer.TSql(d.Skip(1).Take(j - 1)));
            if (c.Type == null) throw new UnsupportedException("column type " + Lexer.TSql(d.Skip(1).Take(j - 1)));
            for (; j < d.Count; j++)
            {
                if (d[j].Is("NOT") && j + 1 < d.Count && d[j + 1].Is("NULL")) { c.NotNull = true; j++; }
                else if (d[j].Is("IDENTITY")) { c.Ident = true; if (j + 1 < d.Count && d[j + 1].IsOp("(")) j = Lexer.Close(d, j + 1); }
                else if (d[j].Is("DEFAULT"))
                {
                    int k = j + 1, end = d[k].IsOp("(") ? Lexer.Close(d, k) + 1 : k + 1;
                    if (d[k].IsOp("-")) end = k + 2;
                    c.Default = d.GetRange(k, end - k); j = end - 1;
                    if (c.Default.Any(x => x.IsAny("NEWID", "NEWSEQUENTIALID"))) { c.NewId = true; c.Default = null; }
                }
                else if (d[j].Is("PRIMARY")) c.Pk = true;
                else if (d[j].Is("UNIQUE")) c.Unique = true;
                else if (d[j].IsAny("COLLATE", "CONSTRAINT")) j++;
                else if (d[j].IsAny("REFERENCES", "CHECK")) break;
            }
            c.Type.Identity = c.Ident;
            return c;
        }

        string ColSql(ColDef c, bool forAdd)
        {
            var s = Q(c.Name) + " " + c.Type.SqliteDecl();
            // NOT NULL is dropped in two cases where SQL Server would keep it: a NEWID column,
            // which the insert trigger fills only after the row exists, and a column added by
            // ALTER TABLE without a default.
            if (c.NotNull && !c.NewId && !(forAdd && c.Default == null)) s += " NOT NULL";
            if (c.Default != null)
            {
                string dv = tr.Tr(c.Default);
                if (c.Type.Name.StartsWith("date") || c.Type.Name == "smalldatetime") dv = "strftime('%Y-%m-%d %H:%M:%f'," + dv + ")";
                s += " DEFAULT (" + dv + ")";
            }
            if (c.Type.IsText || c.Type.Name == "uniqueidentifier") s += " COLLATE NOCASE";
            return s;
        }

        void CreateTable(List<Tok> st, int i)
        {
            string t = NameAt(st, i, out int e);
            int close = Lexer.Close(st, e);
            var cols = new List<ColDef>(); var pk = new List<string>(); var uniques = new List<List<string>>();
            foreach (var d0 in Lexer.Args(st, e + 1, close))
            {
                var d = d0;
                if (d[0].Is("CONSTRAINT")) d = d.Skip(2).ToList();
                if (d[0].IsAny("PRIMARY", "UNIQUE"))
                {
                    int o = d.FindIndex(x => x.IsOp("("));
                    var names = Lexer.Args(d, o + 1, Lexer.Close(d, o)).Select(a => a[0].S).ToList();
                    if (d[0].Is("PRIMARY")) pk = names; else uniques.Add(names);
                    continue;
                }
                // Foreign keys, CHECK constraints and inline indexes are dropped, so none of the
                // checks or indexes SQL Server would build from them exist here.
                if (d[0].IsAny("FOREIGN", "CHECK", "INDEX")) continue;
                if (d.Count > 1 && d[1].Is("AS")) throw new UnsupportedException("computed column " + d[0].S);
                var c = ParseCol(d); cols.Add(c);
                if (c.Pk) pk = new List<string> { c.Name };
                if (c.Unique) uniques.Add(new List<string> { c.Name });
            }
            var ident = cols.FirstOrDefault(c => c.Ident);
            var defs = new List<string>();
            foreach (var c in cols)
                defs.Add(c == ident ? Q(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT" : ColSql(c, false));
            if (ident != null && pk.Count > 0 && !(pk.Count == 1 && pk[0].Equals(ident.Name, StringComparison.OrdinalIgnoreCase))) uniques.Add(pk);
            else if (ident == null && pk.Count > 0) defs.Add("PRIMARY KEY (" + string.Join(",", pk.Select(Q)) + ")");
            foreach (var u in uniques) defs.Add("UNIQUE (" + string.Join(",", u.Select(Q)) + ")");
            NonQuery("CREATE TABLE " + Q(t) + " (" + string.Join(", ", defs) + ")");
            foreach (var c in cols.Where(c => c.NewId)) // SQLite takes no random default

                NonQuery("CREATE TRIGGER " + Q(t + "__" + c.Name + "_newid") + " AFTER INSERT ON " + Q(t) + " WHEN NEW." + Q(c.Name) + " IS NULL BEGIN UPDATE " + Q(t) + " SET " + Q(c.Name) + " = " + tr.Tr(Lexer.Lex("NEWID()")) + " WHERE rowid = NEW.rowid; END");
            Run(Conn, "DELETE FROM __ss_cols WHERE tbl = @a0", t);
            for (int k = 0; k < cols.Count; k++) Run(Conn, "INSERT INTO __ss_cols VALUES (@a0, @a1, @a2, @a3, @a4)", t, cols[k].Name, k + 1, cols[k].Type.ToString(), cols[k].Ident);
        }

        void AlterTable(List<Tok> st, int i)
        {
            string t = NameAt(st, i, out int e);
            if (st[e].Is("WITH")) e += 2;
            if (st[e].Is("ADD"))
            {
                foreach (var d in Lexer.Args(st, e + 1, st.Count))
                {
                    // Constraints added by ALTER TABLE are only logged, while SQL Server adds and
                    // enforces them.
                    if (d[0].IsAny("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "DEFAULT")) { Log("ignored constraint: " + Lexer.TSql(d)); continue; }
                    var c = ParseCol(d);
                    NonQuery("ALTER TABLE " + Q(t) + " ADD COLUMN " + ColSql(c, true));
                    int ord = Convert.ToInt32(Scalar(Lexer.Lex("SELECT COUNT(*) FROM __ss_cols WHERE tbl = N'" + t.Replace("'", "''") + "'"))) + 1;
                    Run(Conn, "INSERT INTO __ss_cols VALUES (@a0, @a1, @a2, @a3, @a4)", t, c.Name, ord, c.Type.ToString(), c.Ident);
                }
            }
            else if (st[e].Is("DROP") && st[e + 1].Is("COLUMN"))
                foreach (var a in Lexer.Args(st, e + 2, st.Count))
                {
                    NonQuery("ALTER TABLE " + Q(t) + " DROP COLUMN " + Q(a.Last().S));
                    Run(Conn, "DELETE FROM __ss_cols WHERE tbl = @a0 AND col = @a1", t, a.Last().S);
                }
            else if (st[e].Is("ALTER") && st[e + 1].Is("COLUMN"))
            {
                var c = ParseCol(st.Skip(e + 2).ToList());
                Run(Conn, "UPDATE __ss_cols SET type = @a2 WHERE tbl = @a0 AND col = @a1", t, c.Name, c.Type.ToString());
                Log("ALTER COLUMN " + t + "." + c.Name + ": catalog type changed, SQLite column kept");
            }
            else Log("ignored: " + Lexer.TSql(st));
        }

        /// <summary>Reads CREATE FUNCTION name (@p type, ...) RETURNS type AS [BEGIN] body [END].
        /// Null for a table-valued function.</summary>
        Func ParseFunc(List<Tok> st)
        {
            int i = st.FindIndex(x => x.Is("FUNCTION"));
            var f = new Func { Name = NameAt(st, i + 1, out int e) };
            int close = Lexer.Close(st, e);
            foreach (var a in Lexer.Args(st, e + 1, close)) if (a.Count > 0) f.Params.Add(a[0].S);
            int r = close + 1; // RETURNS
            int asIx = r + 1; while (asIx < st.Count && !st[asIx].IsAny("AS", "WITH")) asIx++;
            if (st[r + 1].Is("TABLE")) return null;
            f.Ret = SqlType.Parse(Lexer.TSql(st.Skip(r + 1).Take(asIx - r - 1)));
            while (asIx < st.Count && !st[asIx].Is("AS")) asIx++;
            var body = st.Skip(asIx + 1).ToList();
            if (body.Count > 1 && body[0].Is("BEGIN") && body.Last().Is("END")) body = body.GetRange(1, body.Count - 2);
            f.Body = body;
            return f;
        }

        // ---------- EXEC ----------

        void ExecStmt(TdsWriter w, List<Tok> st)
        {
            int i = 1;
            // The return code is never stored in the variable here, unlike in SQL Server, which
            // sets it from the procedure's RETURN.
            if (st[i].K == K.Var && st[i + 1].IsOp("=")) i += 2; // EXEC @rc = proc
            if (st[i].IsOp("("))
            {
                // EXECUTE('dynamic sql' + ...)
                var text = Scalar(Wrap("SELECT", st.Skip(i), "")) as string;
                RunNested(w, text, null);
                return;
            }
            string name = NameAt(st, i, out int e);
            var args = Lexer.Args(st, e, st.Count).Where(a => a.Count > 0).ToList();
            object Val(List<Tok> a) => Scalar(Wrap("SELECT", a, ""));
            switch (name.ToLowerInvariant())
            {
                case "sp_executesql":
                    {
                        var prm = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int k = 2; k < args.Count; k++) { var a = args[k]; if (a.Count > 2 && a[1].IsOp("=")) prm[a[0].S] = Val(a.Skip(2).ToList()); }
                        RunNested(w, Val(args[0]) as string, prm);
                        return;
                    }
                case "sp_rename":
                    {
                        var vals = args.Select(a => Convert.ToString(Val(a.Count > 2 && a[1].IsOp("=") ? a.Skip(2).ToList() : a))).ToList();
                        var from = vals[0].Split('.').Select(x => x.Trim('[', ']')).ToList(); string to = vals[1].Trim('[', ']');
                        string kind = vals.Count > 2 ? vals[2].ToUpperInvariant() : "OBJECT";
                        if (kind == "COLUMN")
                        {
                            string t = from[from.Count - 2], c = from.Last();
                            NonQuery("ALTER TABLE " + Q(t) + " RENAME COLUMN " + Q(c) + " TO " + Q(to));
                            Run(Conn, "UPDATE __ss_cols SET col = @a2 WHERE tbl = @a0 AND col = @a1", t, c, to);
                        }
                        else if (kind == "INDEX") Log("ignored index rename " + vals[0]);
                        else
                        {
                            NonQuery("ALTER TABLE " + Q(from.Last()) + " RENAME TO " + Q(to));
                            Run(Conn, "UPDATE __ss_cols SET tbl = @a1 WHERE tbl = @a0", from.Last(), to);
                        }
                        Invalidate(); Done(w, 0, 0, 0);
                        return;
                    }
                case "sp_tablecollations_100": case "sp_tablecollations_90":
                    {
                        string t = (Val(args[0]) as string).Split('.').Last().Trim('[', ']');
                        var names = new List<string> { "colid", "name", "tds_collation", "collation_name" };
                        var types = new List<SqlType> { new SqlType("int"), new SqlType("nvarchar", 128), new SqlType("varbinary", 5), new SqlType("nvarchar", 128) };
                        var rows = new List<object[]>();
                        using (var cmd = new SqliteCommand("PRAGMA table_info(" + Q(t) + ")", Conn))
                        using (var r = cmd.ExecuteReader()) while (r.Read()) rows.Add(new object[] { Convert.ToInt32(r.GetValue(0)) + 1, r.GetString(1), null, null });
                        w.ColMetadata(names, types);
                        foreach (var row in rows) { w.B(0xD1); for (int k = 0; k < 4; k++) w.Value(types[k], row[k]); }
                        Done(w, 0x10, 0xC1, rows.Count);
                        return;
                    }
            }
            var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var proc = ProcParams(name);
            for (int k = 0; k < args.Count; k++)
            {
                var a = args[k].Where(x => !x.IsAny("OUTPUT", "OUT")).ToList();
                if (a.Count > 2 && a[0].K == K.Var && a[1].IsOp("=")) prms[a[0].S] = Val(a.Skip(2).ToList());
                else if (k < proc.Count) prms[proc[k]] = Val(a);
            }
            Proc(w, name, prms);
        }

        void RunNested(TdsWriter w, string sql, Dictionary<string, object> prm)
        {
            var saved = vars;
            vars = new Dictionary<string, object>(prm ?? new Dictionary<string, object>(), StringComparer.OrdinalIgnoreCase);
            try { var s = Lexer.Split(Lexer.Lex(sql ?? "")); RunList(w, s, 0, s.Count); }
            finally { vars = saved; stop = false; }
        }

        List<Tok> ProcDef(string name)
        {
            using (var cmd = new SqliteCommand("SELECT def FROM __ss_objects WHERE name = @a AND type = 'P'", Conn))
            {
                cmd.Parameters.Add(new SqliteParameter("@a", name));
                var def = cmd.ExecuteScalar() as string;
                if (def == null) throw new SqlErr(2812, "Could not find stored procedure '" + name + "'.");
                return Lexer.Lex(def);
            }
        }

        List<string> ProcParams(string name)
        {
            var d = ProcDef(name); NameAt(d, 1, out int e);
            int asIx = d.FindIndex(e, x => x.Is("AS"));
            int a = e, b = asIx; if (d[a].IsOp("(")) { b = Lexer.Close(d, a); a++; }
            return Lexer.Args(d, a, b).Where(x => x.Count > 0 && x[0].K == K.Var).Select(x => x[0].S).ToList();
        }

        /// <summary>Runs an own stored procedure: its parameters become variables of its body.</summary>
        public void Proc(TdsWriter w, string name, Dictionary<string, object> prm)
        {
            var d = ProcDef(name); NameAt(d, 1, out int e);
            int asIx = d.FindIndex(e, x => x.Is("AS"));
            int a = e, b = asIx; if (d[a].IsOp("(")) { b = Lexer.Close(d, a); a++; }
            // The caller's variables come back unchanged afterwards, so OUTPUT parameters never
            // pass a value back, unlike in SQL Server.
            var saved = vars;
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in Lexer.Args(d, a, b).Where(x => x.Count > 0 && x[0].K == K.Var))
            {
                int eq = p.FindIndex(x => x.IsOp("="));
                var ty = SqlType.Parse(Lexer.TSql(p.Skip(1).Take((eq < 0 ? p.Count : eq) - 1).Where(x => !x.IsAny("OUTPUT", "OUT", "READONLY"))));
                // A parameter with no value and no default becomes null here, whereas SQL Server
                // refuses the call because the parameter was not supplied.
                object v = prm.TryGetValue(p[0].S, out var pv) ? pv : eq >= 0 ? Scalar(Wrap("SELECT", p.Skip(eq + 1), "")) : null;
                if (v is List<object[]> tvp) v = TvpTable(p.Skip(1).Where(x => x.IsName && !x.Is("READONLY") && !x.Is("dbo")).Last().S, p[0].S, tvp);
                vars[p[0].S] = v; if (ty != null) varTypes[p[0].S] = ty;
            }
            try
            {
                var body = Lexer.Split(d.Skip(asIx + 1).ToList());
                RunList(w, body, 0, body.Count);
            }
            finally { vars = saved; stop = false; }
        }

        /// <summary>A table-valued parameter becomes a temp table; the parameter's name then stands for it.</summary>
        string TvpTable(string type, string param, List<object[]> rows)
        {
            using (var cmd = new SqliteCommand("SELECT def FROM __ss_objects WHERE name = @a AND type = 'TT'", Conn))
            {
                cmd.Parameters.Add(new SqliteParameter("@a", type));
                var def = Lexer.Lex(cmd.ExecuteScalar() as string ?? throw new SqlErr(2715, "Column, parameter, or variable: cannot find data type " + type + "."));
                int o = def.FindIndex(x => x.IsOp("("));
                var cols = Lexer.Args(def, o + 1, Lexer.Close(def, o)).Where(x => x.Count > 0 && !x[0].IsAny("PRIMARY", "UNIQUE", "INDEX")).Select(x => x[0].S).ToList();
                string tn = "tvp_" + param.TrimStart('@');
                Run(Conn, "DROP TABLE IF EXISTS temp." + Q(tn));
                Run(Conn, "CREATE TEMP TABLE " + Q(tn) + " (" + string.Join(",", cols.Select(c => Q(c) + " COLLATE NOCASE")) + ")");
                foreach (var r in rows) Run(Conn, "INSERT INTO temp." + Q(tn) + " VALUES (" + string.Join(",", r.Select((x, k) => "@a" + k)) + ")", r);
                return tn;
            }
        }
    }
}
