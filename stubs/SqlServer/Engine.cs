// Stand-in for SQL Server: runs the statements of one client session against SQLite files
// (one file per database in the data dir), keeps a small catalog of SQL Server column types,
// functions, procedures and table types, and answers with SQL Server typed result sets.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class SqlErr : Exception
    {
        public int Number, Class;
        public SqlErr(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
    }

    /// <summary>Column types, functions and procedures of one database, shared by sessions, dropped on DDL.</summary>
    class DbMeta
    {
        public Dictionary<string, SqlType> Cols = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Func> Funcs = new Dictionary<string, Func>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Objects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    partial class Exec : ICatalog
    {
        public static string Dir;
        static readonly Dictionary<string, DbMeta> metas = new Dictionary<string, DbMeta>(StringComparer.OrdinalIgnoreCase);
        static long txCounter;

        public string Db, LoginDb;
        readonly Dictionary<string, SqliteConnection> conns = new Dictionary<string, SqliteConnection>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, int> connGen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, int> gens = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        static int Gen(string db, int add = 0) { lock (gens) { gens.TryGetValue(db, out int g); return gens[db] = g + add; } }
        int tranCount; SqliteConnection txConn; byte[] txId = new byte[8];
        bool fmtOnly; int doneTok = 0xFD;
        Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, SqlType> varTypes = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        public string BulkTable;
        readonly Translator tr;

        public Exec(string db) { tr = new Translator(this); LoginDb = Db = string.IsNullOrEmpty(db) ? "master" : db; }

        // ---------- databases and connections ----------

        public static string DbFile(string name)
        {
            if (!Directory.Exists(Dir)) return null;
            return Directory.GetFiles(Dir, "*.sqlite").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }
        public static bool Exists(string name) => IsMaster(name) || DbFile(name) != null;
        static bool IsMaster(string name) => new[] { "master", "tempdb", "model", "msdb" }.Contains(name.ToLowerInvariant());
        static List<string> Databases() => Directory.CreateDirectory(Dir).GetFiles("*.sqlite").Select(f => f.FullName).Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
        public object DbId(string name)
        {
            // Database ids are positions: the four system databases get 1 to 4, and the others get
            // 5 onward in name order. An id therefore shifts when a database with an earlier name
            // is added or dropped, whereas SQL Server keeps a database_id for the life of the
            // database.
            var sys = new[] { "master", "tempdb", "model", "msdb" }; int i = Array.IndexOf(sys, name.ToLowerInvariant());
            if (i >= 0) return i + 1;
            int j = Databases().FindIndex(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
            return j < 0 ? null : (object)(j + 5);
        }
        public string DbName => Db;
        public int TranCount => tranCount;

        SqliteConnection Conn => Open(Db);

        SqliteConnection Open(string db)
        {
            if (conns.TryGetValue(db, out var c))
            {
                if (Gen(db) == connGen[db]) return c;
                c.Dispose(); conns.Remove(db); // the database was dropped since
            }
            bool master = IsMaster(db);
            // The system databases master, tempdb, model and msdb each open as a private in-memory
            // SQLite database per session, so anything created there is gone when the session
            // closes and no other session sees it, unlike SQL Server, where they are shared,
            // persistent databases.
            string file = master ? ":memory:" : DbFile(db) ?? throw new SqlErr(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            c = new SqliteConnection("Data Source=" + file + ";Version=3;" + (master ? "" : "Journal Mode=Wal;"));
            c.Open();
            object Pragma(string p) { using (var cmd = new SqliteCommand(p, c)) return cmd.ExecuteScalar(); }
            if (!master)
            {
                Pragma("PRAGMA busy_timeout=20000"); Pragma("PRAGMA synchronous=NORMAL");
                if (!"wal".Equals(Pragma("PRAGMA journal_mode") as string, StringComparison.OrdinalIgnoreCase)) Pragma("PRAGMA journal_mode=WAL");
                if (Convert.ToInt64(Pragma("SELECT COUNT(*) FROM sqlite_master WHERE name = '__ss_objects'")) == 0)
                    Run(c, @"CREATE TABLE IF NOT EXISTS __ss_cols(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, ord INTEGER, type TEXT, ident INTEGER);
CREATE TABLE IF NOT EXISTS __ss_objects(name TEXT COLLATE NOCASE PRIMARY KEY, type TEXT, def TEXT, created TEXT);");
            }
            // Some catalog views here differ from SQL Server. sys_foreign_keys and
            // sys_default_constraints always return no rows. sys_columns reports every column as
            // not nullable, while information_schema_columns reports every column as nullable.
            // Table create and modify dates are fixed. SQL Server reports the real constraints,
            // nullability and dates.
            Run(c, master ? "CREATE TABLE sys_databases(name TEXT COLLATE NOCASE, database_id INTEGER, create_date TEXT, collation_name TEXT, state INTEGER)" : @"
CREATE TEMP VIEW sys_tables AS SELECT name, rowid AS object_id, 1 AS schema_id, 'U' AS type, 'USER_TABLE' AS type_desc, 0 AS is_ms_shipped, '2000-01-01 00:00:00.000' AS create_date, '2000-01-01 00:00:00.000' AS modify_date FROM main.sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite%' AND substr(name,1,5) <> '__ss_';
CREATE TEMP VIEW sys_views AS SELECT name, rowid AS object_id, 1 AS schema_id, 'V' AS type, 'VIEW' AS type_desc FROM main.sqlite_master WHERE type='view';
CREATE TEMP VIEW sys_procedures AS SELECT name, 100000+rowid AS object_id, 1 AS schema_id, 'P' AS type, 'SQL_STORED_PROCEDURE' AS type_desc FROM __ss_objects WHERE type='P';
CREATE TEMP VIEW sys_types AS SELECT name, 256+rowid AS user_type_id, 256+rowid AS system_type_id, 1 AS schema_id, 1 AS is_user_defined, 1 AS is_table_type FROM __ss_objects WHERE type='TT';
CREATE TEMP VIEW sys_table_types AS SELECT * FROM sys_types;
CREATE TEMP VIEW sys_objects AS SELECT name, object_id, schema_id, type, type_desc FROM sys_tables UNION ALL SELECT name, object_id, schema_id, type, type_desc FROM sys_views
  UNION ALL SELECT name, 100000+rowid, 1, type, CASE type WHEN 'FN' THEN 'SQL_SCALAR_FUNCTION' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'IF' THEN 'SQL_INLINE_TABLE_VALUED_FUNCTION' ELSE 'TYPE_TABLE' END FROM __ss_objects WHERE type <> 'TT';
CREATE TEMP VIEW sys_all_objects AS SELECT * FROM sys_objects;
CREATE TEMP VIEW sys_columns AS SELECT c.col AS name, t.object_id AS object_id, c.ord AS column_id, c.type AS type_name, 0 AS is_nullable, c.ident AS is_identity FROM __ss_cols c JOIN sys_tables t ON t.name = c.tbl;
CREATE TEMP VIEW sys_default_constraints AS SELECT NULL AS name, NULL AS object_id, NULL AS parent_object_id, NULL AS parent_column_id WHERE 0;
CREATE TEMP VIEW sys_foreign_keys AS SELECT NULL AS name, NULL AS object_id, NULL AS parent_object_id, NULL AS referenced_object_id WHERE 0;
CREATE TEMP VIEW sys_indexes AS SELECT name, (SELECT rowid FROM main.sqlite_master m WHERE m.name = s.tbl_name) AS object_id FROM main.sqlite_master s WHERE type='index';
CREATE TEMP VIEW sys_schemas AS SELECT 'dbo' AS name, 1 AS schema_id;
CREATE TEMP VIEW information_schema_tables AS SELECT '" + db.Replace("'", "''") + @"' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
  FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND substr(name,1,5) <> '__ss_';
CREATE TEMP VIEW information_schema_columns AS SELECT 'dbo' AS TABLE_SCHEMA, tbl AS TABLE_NAME, col AS COLUMN_NAME, ord AS ORDINAL_POSITION, type AS DATA_TYPE, 'YES' AS IS_NULLABLE FROM __ss_cols;
CREATE TEMP VIEW information_schema_routines AS SELECT 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE FROM __ss_objects WHERE type IN ('P','FN','IF');");
            conns[db] = c; connGen[db] = Gen(db);
            return c;
        }

        static void Run(SqliteConnection c, string sql, params object[] args)
        {
            using (var cmd = new SqliteCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@a" + i, Conv.ToStore(args[i])));
                cmd.ExecuteNonQuery();
            }
        }

        DbMeta Meta
        {
            get
            {
                lock (metas)
                {
                    if (metas.TryGetValue(Db, out var m)) return m;
                    m = new DbMeta();
                    if (!IsMaster(Db))
                    {
                        using (var cmd = new SqliteCommand("SELECT col, type, ident FROM __ss_cols ORDER BY rowid", Conn))
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                                if (!m.Cols.ContainsKey(r.GetString(0))) { var t = SqlType.Parse(r.GetString(1)); t.Identity = Convert.ToInt64(r.GetValue(2)) != 0; m.Cols[r.GetString(0)] = t; }
                        using (var cmd = new SqliteCommand("SELECT name, type, def FROM __ss_objects", Conn))
                        using (var r = cmd.ExecuteReader())
                            while (r.Read())
                            {
                                m.Objects[r.GetString(0)] = r.GetString(1);
                                if (r.GetString(1) == "FN") try { m.Funcs[r.GetString(0)] = ParseFunc(Lexer.Lex(r.GetString(2))); } catch (Exception e) { Log("cannot read function " + r.GetString(0) + ": " + e.Message); }
                            }
                    }
                    return metas[Db] = m;
                }
            }
        }
        void Invalidate() { lock (metas) metas.Remove(Db); }

        public SqlType ColumnType(string column) => Meta.Cols.TryGetValue(column, out var t) ? t : null;
        public Func Function(string name) => Meta.Funcs.TryGetValue(name, out var f) ? f : null;

        public static void Log(string s) { lock (metas) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s); }

        // ---------- batches ----------

        /// <summary>Runs a batch (or the statement of an sp_executesql RPC) and writes its results.</summary>
        public void Batch(TdsWriter w, string sql, Dictionary<string, object> prm, Dictionary<string, SqlType> ptypes, bool rpc)
        {
            vars = new Dictionary<string, object>(prm ?? new Dictionary<string, object>(), StringComparer.OrdinalIgnoreCase);
            varTypes = new Dictionary<string, SqlType>(ptypes ?? new Dictionary<string, SqlType>(), StringComparer.OrdinalIgnoreCase);
            doneTok = rpc ? 0xFF : 0xFD; lastDone = -1;
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE"))) Log("[" + Db + "] " + sql);
            List<List<Tok>> stmts;
            try { stmts = Lexer.Split(Lexer.Lex(sql)); }
            catch (Exception e) { Fail(w, new SqlErr(102, "Incorrect syntax: " + e.Message), sql, null); stmts = null; }
            long start = w.Buf.Length;
            if (stmts != null) RunList(w, stmts, 0, stmts.Count);
            if (rpc) { w.B(0x79); w.I32(0); w.Done(0xFE, 0, 0, 0); }
            else if (lastDone >= start) { w.Buf.Position = lastDone + 1; w.B(w.Buf.GetBuffer()[lastDone + 1] & ~1); w.Buf.Position = w.Buf.Length; }
            else w.Done(0xFD, 0, 0, 0);
        }
        long lastDone = -1;
        bool stop;

        void Done(TdsWriter w, int status, int cmd, long count) { lastDone = w.Buf.Length; w.Done(doneTok, status | 1, cmd, count); }

        void RunList(TdsWriter w, List<List<Tok>> s, int from, int to)
        {
            stop = false;
            for (int i = from; i < to && !stop; i++)
            {
                var st = s[i];
                if (st[0].Is("BEGIN") && !(st.Count > 1 && st[1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED"))) continue;
                if (st[0].IsAny("END", "ELSE")) continue;
                if (st[0].Is("RETURN")) { stop = true; break; }
                if (st[0].Is("IF"))
                {
                    bool cond;
                    try { cond = Convert.ToInt64(Scalar(Wrap("SELECT CASE WHEN", st.Skip(1), "THEN 1 ELSE 0 END"))) != 0; }
                    catch (Exception e) { Fail(w, e, Lexer.TSql(st), null); stop = true; break; }
                    int thenEnd = BlockEnd(s, i + 1), end = thenEnd;
                    bool hasElse = thenEnd < to && s[thenEnd][0].Is("ELSE") && s[thenEnd].Count == 1;
                    if (hasElse) end = BlockEnd(s, thenEnd + 1);
                    if (cond) RunList(w, s, i + 1, thenEnd); else if (hasElse) RunList(w, s, thenEnd + 1, end);
                    i = end - 1; continue;
                }
                // The first failing statement ends the whole batch here. SQL Server goes on with
                // the next statement after most statement-level errors, such as a duplicate key,
                // unless XACT_ABORT is on.
                if (!Statement(w, st)) { stop = true; break; }
            }
        }

        static int BlockEnd(List<List<Tok>> s, int i)
        {
            if (i >= s.Count) return i;
            if (s[i][0].Is("BEGIN") && !(s[i].Count > 1 && s[i][1].IsAny("TRAN", "TRANSACTION")))
            {
                int d = 0;
                for (int j = i; j < s.Count; j++) { if (s[j][0].Is("BEGIN") && !(s[j].Count > 1 && s[j][1].IsAny("TRAN", "TRANSACTION"))) d++; else if (s[j][0].Is("END") && --d == 0) return j + 1; }
                return s.Count;
            }
            if (s[i][0].Is("IF")) { int e = BlockEnd(s, i + 1); return e < s.Count && s[e][0].Is("ELSE") && s[e].Count == 1 ? BlockEnd(s, e + 1) : e; }
            return i + 1;
        }

        static List<Tok> Wrap(string pre, IEnumerable<Tok> mid, string post) { var r = Lexer.Lex(pre); r.AddRange(mid); r.AddRange(Lexer.Lex(post)); return r; }

        /// <summary>An own stored procedure called as RPC (CommandType.StoredProcedure).</summary>
        public void RpcProc(TdsWriter w, string name, Dictionary<string, object> prm)
        {
            doneTok = 0xFF;
            name = name.Split('.')[name.Split('.').Length - 1].Trim('[', ']');
            try { Proc(w, name, prm); } catch (Exception e) { Fail(w, e, "EXEC " + name, null); }
            w.B(0x79); w.I32(0); w.Done(0xFE, 0, 0, 0);
        }

        bool Statement(TdsWriter w, List<Tok> st)
        {
            string tsql = null, sql = null;
            if (st.Any(x => x.K == K.Var && vars.TryGetValue(x.S, out var v) && v is string s && s.StartsWith("tvp_") && x.S.TrimStart('@') == s.Substring(4)))
                st = st.Select(x => x.K == K.Var && vars.TryGetValue(x.S, out var v) && v is string s && s == "tvp_" + x.S.TrimStart('@') ? new Tok(K.QId, s) : x).ToList();
            try
            {
                var f = st[0]; string kw = f.K == K.Id ? f.S.ToUpperInvariant() : f.S;
                switch (kw)
                {
                    case "SELECT":
                        if (st.Count > 2 && st[1].K == K.Var && st[2].IsOp("=")) { AssignSelect(st); Done(w, 0, 0xC1, 0); }
                        else if (st.Any(x => x.Is("INTO")) && IntoTable(st)) throw new UnsupportedException("SELECT INTO");
                        else Query(w, st, out sql);
                        break;
                    case "WITH": case "(": Query(w, st, out sql); break;
                    case "INSERT":
                        if (st.Count > 1 && st[1].Is("BULK")) { BulkTable = st[2].S == "." ? st[3].S : NameAt(st, 2, out _); Done(w, 0, 0, 0); break; }
                        goto case "DELETE";
                    case "UPDATE": case "DELETE":
                        {
                            sql = tr.Tr(st);
                            int n = NonQuery(sql);
                            Done(w, 0x10, kw == "INSERT" ? 0xC3 : kw == "DELETE" ? 0xC4 : 0xC5, n);
                            break;
                        }
                    case "SET": SetStmt(st); Done(w, 0, 0, 0); break;
                    case "DECLARE": Declare(st); Done(w, 0, 0, 0); break;
                    case "USE":
                        {
                            string db = st[1].S;
                            if (!Exists(db)) throw new SqlErr(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                            w.EnvChange(1, db, Db); Db = db; Done(w, 0, 0, 0); break;
                        }
                    case "BEGIN": Begin(w); Done(w, 0, 0, 0); break;
                    case "COMMIT": Commit(w); Done(w, 0, 0, 0); break;
                    case "ROLLBACK": Rollback(w, st.Count > 2 && st[1].IsAny("TRAN", "TRANSACTION") ? st[2].S : null); Done(w, 0, 0, 0); break;
                    // SAVE TRANSACTION outside a transaction is silently accepted here, where SQL
                    // Server raises an error.
                    case "SAVE": if (tranCount > 0) Run(txConn, "SAVEPOINT \"" + st.Last().S + "\""); Done(w, 0, 0, 0); break;
                    case "CREATE": case "ALTER": case "DROP": case "TRUNCATE": Ddl(w, st); Done(w, 0, 0, 0); break;
                    case "EXEC": case "EXECUTE": ExecStmt(w, st); break;
                    // PRINT sends only a DONE token, so the client never receives the message text
                    // that SQL Server sends as an informational message.
                    case "PRINT": Done(w, 0, 0, 0); break;
                    case "RAISERROR": case "THROW":
                        // RAISERROR and THROW always become error 50000 with class 16, and the
                        // given number, severity and state are ignored. A RAISERROR with severity
                        // 10 or lower, which SQL Server only passes on as a message, fails the
                        // statement and ends the batch here.
                        throw new SqlErr(50000, st.Count > 2 && st[2].K == K.Str ? st[2].S : st.Count > 1 && st[1].K == K.Str ? st[1].S : "error");
                    default: throw new UnsupportedException("statement " + f.S);
                }
                return true;
            }
            catch (Exception e) { Fail(w, e, tsql ?? Lexer.TSql(st), sql); return false; }
        }

        static bool IntoTable(List<Tok> st)
        {
            int d = 0; foreach (var t in st) { if (t.IsOp("(")) d++; else if (t.IsOp(")")) d--; else if (d == 0 && t.Is("FROM")) return false; else if (d == 0 && t.Is("INTO")) return true; }
            return false;
        }

        void Fail(TdsWriter w, Exception e, string tsql, string sql)
        {
            var err = e as SqlErr ?? MapError(e);
            if (err.Number == 208 || err.Number == 207) Log("error " + err.Number + ": " + err.Message); // also what SQL Server answers to EF's probes
            else Log((e is UnsupportedException ? "UNSUPPORTED " : "ERROR ") + err.Number + ": " + err.Message + "\n    T-SQL: " + tsql + (sql != null ? "\n    SQLite: " + sql : ""));
            w.Error(err.Number, err.Class, err.Message);
            lastDone = w.Buf.Length; w.Done(doneTok, 0x02 | 1, 0, 0);
        }

        static SqlErr MapError(Exception e)
        {
            if (e is UnsupportedException) return new SqlErr(40000, "Not supported by the SQL Server stand-in: " + e.Message);
            string m = e.Message; int i;
            if ((i = m.IndexOf("no such table: ")) >= 0) return new SqlErr(208, "Invalid object name '" + m.Substring(i + 15).Trim().Replace("main.", "") + "'.");
            if ((i = m.IndexOf("no such column: ")) >= 0) return new SqlErr(207, "Invalid column name '" + m.Substring(i + 16).Trim() + "'.");
            if ((i = m.IndexOf("no such function: ")) >= 0) return new SqlErr(4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + m.Substring(i + 18).Trim() + "\", or the name is ambiguous.");
            if (m.Contains("UNIQUE constraint failed")) return new SqlErr(2601, "Cannot insert duplicate key row. " + m, 14);
            if ((i = m.IndexOf("NOT NULL constraint failed: ")) >= 0) return new SqlErr(515, "Cannot insert the value NULL into column '" + m.Substring(i + 28).Trim() + "'; column does not allow nulls.");
            if (m.Contains("already exists")) return new SqlErr(2714, "There is already an object with that name in the database. " + m);
            if (m.Contains("syntax error") || m.Contains("near ")) return new SqlErr(102, "Incorrect syntax. " + m, 15);
            if (e is SqlErr s) return s;
            return new SqlErr(50000, m);
        }

        // ---------- queries ----------

        SqliteCommand Cmd(string sql, SqliteConnection c = null)
        {
            var cmd = new SqliteCommand(sql, c ?? Conn);
            foreach (var v in Lexer.Lex(sql).Where(x => x.K == K.Var).Select(x => x.S).Distinct())
                cmd.Parameters.Add(new SqliteParameter(v, vars.TryGetValue(v, out var val) ? Conv.ToStore(val) : DBNull.Value));
            return cmd;
        }

        int NonQuery(string sql) { if (IsMaster(Db)) RefreshMaster(); using (var cmd = Cmd(sql)) return cmd.ExecuteNonQuery(); }

        object Scalar(List<Tok> st)
        {
            using (var cmd = Cmd(tr.Tr(st)))
            {
                var v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        void RefreshMaster()
        {
            var c = Conn; Run(c, "DELETE FROM sys_databases");
            foreach (var n in new[] { "master", "tempdb", "model", "msdb" }.Concat(Databases()))
                Run(c, "INSERT INTO sys_databases VALUES (@a0, @a1, '2000-01-01 00:00:00.000', 'Turkish_CI_AS', 0)", n, DbId(n));
        }

        static object Get(SqliteDataReader r, int i)
        {
            try { return r.GetValue(i); }
            catch { try { return r.GetString(i); } catch { return null; } }
        }

        void Query(TdsWriter w, List<Tok> st, out string sql)
        {
            sql = tr.Tr(st);
            if (IsMaster(Db)) RefreshMaster();
            using (var cmd = Cmd(sql))
            using (var r = cmd.ExecuteReader())
            {
                int n = r.FieldCount;
                var names = new List<string>(); var decl = new List<string>();
                for (int i = 0; i < n; i++) { var nm = r.GetName(i) ?? ""; names.Add(nm.Contains("(") || nm.Length > 128 ? "" : nm); string d = null; try { d = r.GetDataTypeName(i); } catch { } decl.Add(d); }
                var rows = new List<object[]>();
                while (!fmtOnly && r.Read()) { var row = new object[n]; for (int i = 0; i < n; i++) row[i] = Get(r, i); rows.Add(row); }
                var types = ResultTypes(st, names, decl, rows);
                w.ColMetadata(names, types);
                foreach (var row in rows) { w.B(0xD1); for (int i = 0; i < n; i++) w.Value(types[i], row[i]); }
                Done(w, 0x10, 0xC1, rows.Count);
            }
        }

        List<SqlType> ResultTypes(List<Tok> st, List<string> names, List<string> decl, List<object[]> rows)
        {
            var byAlias = tr.AliasTypes(st, varTypes, out var pos);
            bool usePos = pos != null && pos.Count == names.Count;
            var res = new List<SqlType>();
            for (int i = 0; i < names.Count; i++)
            {
                var d = SqlType.Parse(decl[i]);
                bool real = d != null && !string.IsNullOrEmpty(decl[i]) && !new[] { "INTEGER", "REAL", "TEXT", "BLOB", "NUMERIC", "NULL" }.Contains(decl[i].ToUpperInvariant());
                SqlType t = real ? d : null;
                if (t == null && usePos) t = pos[i];
                if (t == null && byAlias.TryGetValue(names[i], out var a)) t = a;
                if (t == null && (decl[i] ?? "").ToUpperInvariant() == "INTEGER") t = ColumnType(names[i]);
                if (t == null) t = FromValues(rows.Select(x => x[i]));
                if (real && !t.Identity && ColumnType(names[i]) is SqlType ct && ct.Identity) t.Identity = true;
                res.Add(t);
            }
            return res;
        }

        static SqlType FromValues(IEnumerable<object> vals)
        {
            SqlType t = null;
            foreach (var v in vals)
            {
                if (v == null || v is DBNull) continue;
                SqlType x;
                switch (v)
                {
                    case long l: x = new SqlType(l > int.MaxValue || l < int.MinValue ? "bigint" : "int"); break;
                    case int _: case short _: x = new SqlType("int"); break;
                    case byte _: x = new SqlType("tinyint"); break;
                    case bool _: x = new SqlType("bit"); break;
                    case double _: case float _: x = new SqlType("float"); break;
                    case decimal _: x = new SqlType("decimal", 0, 38, 10); break;
                    case DateTime _: x = new SqlType("datetime"); break;
                    case Guid _: x = new SqlType("uniqueidentifier"); break;
                    case byte[] _: x = new SqlType("varbinary", -1); break;
                    default: x = new SqlType("nvarchar", v.ToString().Length > 4000 ? -1 : 4000); break;
                }
                if (t == null || (t.Name == "int" && (x.Name == "bigint" || x.Name == "float"))) t = x;
                else if (t.Name == "nvarchar" && x.Name == "nvarchar" && x.Len < 0) t = x;
            }
            // A column with no rows, or with only NULLs, is reported as int, where SQL Server
            // sends the column's declared type.
            return t ?? new SqlType("int");
        }

        void AssignSelect(List<Tok> st)
        {
            // SELECT @a = expr, @b = expr [FROM ...]: run the select and keep the last row's values
            int from = -1, d = 0;
            for (int i = 0; i < st.Count; i++) { if (st[i].IsOp("(")) d++; else if (st[i].IsOp(")")) d--; else if (d == 0 && st[i].Is("FROM")) { from = i; break; } }
            var items = Lexer.Args(st, 1, from < 0 ? st.Count : from);
            var q = new List<Tok> { new Tok(K.Id, "SELECT") };
            for (int i = 0; i < items.Count; i++) { if (i > 0) q.Add(new Tok(K.Op, ",")); q.AddRange(items[i].Skip(2)); }
            if (from >= 0) q.AddRange(st.Skip(from));
            using (var cmd = Cmd(tr.Tr(q)))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) for (int i = 0; i < items.Count; i++) vars[items[i][0].S] = Get(r, i) is DBNull ? null : Get(r, i);
        }

        void Declare(List<Tok> st)
        {
            foreach (var d in Lexer.Args(st, 1, st.Count))
            {
                if (d.Count == 0 || d[0].K != K.Var) continue;
                int eq = d.FindIndex(x => x.IsOp("="));
                varTypes[d[0].S] = SqlType.Parse(Lexer.TSql(d.Skip(1).Take((eq < 0 ? d.Count : eq) - 1)));
                vars[d[0].S] = eq < 0 ? null : Scalar(Wrap("SELECT", d.Skip(eq + 1), ""));
            }
        }

        void SetStmt(List<Tok> st)
        {
            if (st.Count > 2 && st[1].K == K.Var) { vars[st[1].S] = Scalar(Wrap("SELECT", st.Skip(3), "")); return; }
            // Any other SET option, NOCOUNT included, is accepted and ignored, so DONE tokens keep
            // their row counts where SQL Server leaves them out under NOCOUNT ON.
            if (st.Count > 2 && st[1].Is("FMTONLY")) fmtOnly = st[2].Is("ON");
        }

        // ---------- transactions ----------

        public void Begin(TdsWriter w)
        {
            if (tranCount++ == 0)
            {
                // The transaction lives on the connection of the database current at BEGIN. After
                // a USE, statements run on another database's connection outside it, while a SQL
                // Server transaction spans all databases the session touches.
                txConn = Conn; Run(txConn, "BEGIN");
                txId = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref txCounter));
                w.EnvChangeBytes(8, txId, new byte[0]);
            }
        }

        public void Commit(TdsWriter w)
        {
            if (tranCount == 0) throw new SqlErr(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount == 0) { Run(txConn, "COMMIT"); w.EnvChangeBytes(9, new byte[0], txId); }
        }

        public void Rollback(TdsWriter w, string savepoint)
        {
            if (tranCount == 0) throw new SqlErr(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // A name that is not a savepoint makes this fall through and roll back the whole
            // transaction. SQL Server does that only for the outermost transaction's name and
            // raises an error for an unknown name.
            if (savepoint != null) { try { Run(txConn, "ROLLBACK TO \"" + savepoint + "\""); return; } catch (SqliteException) { } }
            tranCount = 0;
            try { Run(txConn, "ROLLBACK"); } catch (SqliteException) { }
            w.EnvChangeBytes(10, new byte[0], txId);
        }

        /// <summary>Connection reset by the client's pool: back to the login database, no transaction.</summary>
        public void Reset(bool keepTran)
        {
            if (!keepTran && tranCount > 0) { tranCount = 0; try { Run(txConn, "ROLLBACK"); } catch (SqliteException) { } }
            Db = LoginDb; fmtOnly = false;
        }

        public void Close()
        {
            if (tranCount > 0) try { Run(txConn, "ROLLBACK"); } catch (Exception) { }
            foreach (var c in conns.Values) c.Dispose();
            conns.Clear();
        }

        // ---------- bulk load ----------

        public int BulkInsert(List<string> cols, List<object[]> rows)
        {
            string table = BulkTable; BulkTable = null;
            var c = Conn; bool own = tranCount == 0;
            if (own) Run(c, "BEGIN");
            try
            {
                using (var cmd = new SqliteCommand("INSERT INTO \"" + table + "\" (" + string.Join(",", cols.Select(x => "\"" + x + "\"")) + ") VALUES (" + string.Join(",", cols.Select((x, i) => "@b" + i)) + ")", c))
                {
                    var ps = cols.Select((x, i) => { var p = new SqliteParameter("@b" + i); cmd.Parameters.Add(p); return p; }).ToList();
                    foreach (var row in rows) { for (int i = 0; i < ps.Count; i++) ps[i].Value = Conv.ToStore(row[i]); cmd.ExecuteNonQuery(); }
                }
                if (own) Run(c, "COMMIT");
            }
            catch { if (own) Run(c, "ROLLBACK"); throw; }
            return rows.Count;
        }

        public void BulkError(TdsWriter w, Exception e) { doneTok = 0xFD; Fail(w, e, "insert bulk " + BulkTable, null); }
    }
}
