// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// databases as SQLite files, and the engine that runs translated T-SQL batches on them.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn;

enum TranEvent { Begin, Commit, Rollback }

/// <summary>Receives what a batch produces, in order.</summary>
interface ISink
{
    void Result(string[] names, TypeSpec[] types, List<object[]> rows);
    void Done(StmtKind kind, long? count);
    void Error(int number, string message);
    void DbChanged(string newDb, string oldDb);
    void Tran(TranEvent e);
}

/// <summary>The data folder: one SQLite file per database, created on first use from the scripts in Schema/.</summary>
sealed class Store
{
    public readonly string Folder, SchemaFolder;
    static readonly object CreateLock = new();

    public Store(string folder, string schemaFolder)
    {
        Folder = folder;
        SchemaFolder = schemaFolder;
        Directory.CreateDirectory(folder);
    }

    public string PathOf(string db) => Path.Combine(Folder, db.ToUpperInvariant() + ".db");

    public string Ensure(string db)
    {
        // Only names of letters, digits and underscores, up to 100 characters, are accepted,
        // whereas SQL Server also allows other characters in delimited database names.
        if (!Regex.IsMatch(db, "^[A-Za-z0-9_]{1,100}$"))
            throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        var path = PathOf(db);
        // A database that has no file yet is created here instead of being refused, whereas SQL
        // Server reports error 911 for a database that does not exist. A name with no matching
        // schema script gets an empty database.
        if (File.Exists(path)) return path;
        lock (CreateLock)
        {
            if (File.Exists(path)) return path;
            var tmp = path + ".new";
            File.Delete(tmp);
            using (var e = new Engine(this, db, 0, tmp))
                foreach (var script in ScriptsFor(db))
                    e.RunScript(File.ReadAllText(Path.Combine(SchemaFolder, script)), script);
            File.Move(tmp, path);
            Console.WriteLine($"created database {db} ({path})");
            return path;
        }
    }

    /// <summary>The base script and its additions (NAME.sql, then NAME_*.sql in name order).</summary>
    IEnumerable<string> ScriptsFor(string db)
    {
        var u = db.ToUpperInvariant();
        var name = u is "ORKAGENELTANIM" or "ORKARESIMLER" ? u : u.StartsWith("RALVARO_") ? "COMPANY" : null;
        if (name == null) return Enumerable.Empty<string>();
        return Directory.GetFiles(SchemaFolder, name + "*.sql").Select(Path.GetFileName)
            .Where(f => f == name + ".sql" || f.StartsWith(name + "_")).OrderBy(f => f, StringComparer.Ordinal);
    }
}

sealed class Engine : IDisposable
{
    static readonly string[] SharedDbs = { "ORKAGENELTANIM", "ORKARESIMLER" };
    static readonly bool LogAll = Environment.GetEnvironmentVariable("SQLSTANDIN_LOG") == "1";

    readonly Store store;
    readonly int spid;
    SqliteConnection conn;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<(string, string), Dictionary<string, string>> schemaCache = new();
    Dictionary<string, object> vars = new(StringComparer.OrdinalIgnoreCase);
    long rowcount;
    bool nocount, fmtOnly;

    public string Db { get; private set; }
    public int TranCount { get; private set; }

    public Engine(Store store, string db, int spid, string path = null)
    {
        this.store = store;
        this.spid = spid;
        Open(db, path ?? store.Ensure(db), attachShared: path == null);
    }

    void Open(string db, string path, bool attachShared = true)
    {
        conn?.Dispose();
        attached.Clear();
        schemaCache.Clear();
        conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        conn.Open();
        SqliteFunctions.Register(conn);
        raw.sqlite3_busy_timeout(conn.Handle, 20000);
        raw.sqlite3_db_config(conn.Handle, 1013, 0, out _);   // SQLITE_DBCONFIG_DQS_DML off: an unknown "name" is an error,
        raw.sqlite3_db_config(conn.Handle, 1014, 0, out _);   // SQLITE_DBCONFIG_DQS_DDL off: not a string literal
        Db = db;
        conn.CreateFunction("tsql_db_id", (string name) => name != null && (name.Equals(Db, StringComparison.OrdinalIgnoreCase) || File.Exists(store.PathOf(name)))
            ? (object)(long)(name.ToUpperInvariant().Aggregate(7, (h, ch) => (h * 31 + ch) & 0x7FFF) + 5) : null, false);
        Exec("PRAGMA journal_mode=WAL");
        var dbs = Directory.GetFiles(store.Folder, "*.db").Select(Path.GetFileNameWithoutExtension).Append(db).Distinct(StringComparer.OrdinalIgnoreCase);
        Exec("CREATE TEMP VIEW sys_databases AS SELECT name, tsql_db_id(name) AS database_id FROM (SELECT NULL AS name "
             + string.Concat(dbs.Select(d => " UNION ALL SELECT " + Translator.Lit(d))) + ") WHERE name IS NOT NULL");
        // These views cover only the tables, views, indexes and columns of the current database,
        // use SQLite rowids as object ids and put every object in schema 1, whereas SQL Server's
        // catalog views describe far more.
        Exec("""
            CREATE TEMP VIEW sys_tables AS SELECT name, rowid AS object_id, 1 AS schema_id, 'U' AS type, 'USER_TABLE' AS type_desc
              FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!';
            CREATE TEMP VIEW sys_views AS SELECT name, rowid AS object_id, 1 AS schema_id, 'V' AS type FROM main.sqlite_master WHERE type = 'view';
            CREATE TEMP VIEW sys_objects AS SELECT name, rowid AS object_id, 1 AS schema_id,
              CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'index' THEN 'IX' ELSE 'TR' END AS type
              FROM main.sqlite_master WHERE name NOT LIKE 'sqlite!_%' ESCAPE '!';
            CREATE TEMP VIEW sys_columns AS SELECT m.rowid AS object_id, p.name AS name, p.cid + 1 AS column_id, p.type AS type_name,
              1 - p."notnull" AS is_nullable FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') p WHERE m.type IN ('table', 'view');
            CREATE TEMP VIEW sys_indexes AS SELECT substr(i.name, length(i.tbl_name) + 3) AS name, t.rowid AS object_id
              FROM main.sqlite_master i JOIN main.sqlite_master t ON t.name = i.tbl_name AND t.type = 'table' WHERE i.type = 'index';
            CREATE TEMP VIEW information_schema_tables AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,
              CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
              FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!';
            CREATE TEMP VIEW information_schema_columns AS SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME,
              p.cid + 1 AS ORDINAL_POSITION, lower(rtrim(substr(p.type, 1, instr(p.type || '(', '(') - 1))) AS DATA_TYPE,
              CASE p."notnull" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE
              FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') p WHERE m.type IN ('table', 'view');
            """);
        if (attachShared)
            foreach (var shared in SharedDbs) Attach(shared);
    }

    public void Dispose()
    {
        if (TranCount > 0) Exec("ROLLBACK");
        conn?.Dispose();
    }

    void Exec(string sql)
    {
        using var cmd = conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    void Attach(string db)
    {
        if (db.Equals(Db, StringComparison.OrdinalIgnoreCase) || attached.Contains(db)) return;
        var path = store.Ensure(db);
        // SQLite cannot attach a database inside a transaction, so a first cross-database
        // reference there fails, whereas SQL Server reaches other databases inside a transaction.
        if (TranCount > 0) throw new SqlError(3930, $"Database '{db}' cannot be reached inside a transaction by the SQL Server stand-in; reference it once before BEGIN TRANSACTION.");
        Exec($"ATTACH DATABASE {Translator.Lit(path)} AS {Translator.Q(db)}");
        attached.Add(db);
    }

    /// <summary>Runs a schema script (batches separated by GO lines); any error fails it.</summary>
    public void RunScript(string text, string name)
    {
        foreach (var batch in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            var sink = new ScriptSink();
            Execute(batch, null, sink);
            if (sink.Failure != null) throw new InvalidOperationException($"{name}: {sink.Failure}");
        }
    }

    sealed class ScriptSink : ISink
    {
        public string Failure;
        public void Result(string[] names, TypeSpec[] types, List<object[]> rows) { }
        public void Done(StmtKind kind, long? count) { }
        public void Error(int number, string message) => Failure = $"error {number}: {message}";
        public void DbChanged(string newDb, string oldDb) { }
        public void Tran(TranEvent e) { }
    }

    // ---------------------------------------------------------------- batches

    public void Execute(string sql, Dictionary<string, object> parameters, ISink sink)
    {
        vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        if (parameters != null)
            foreach (var p in parameters) vars[Translator.ParamName(p.Key)] = p.Value;
        if (LogAll) Console.WriteLine($"[{spid} {Db}] {sql}");
        // The first error stops the rest of the batch, whereas in SQL Server many statement
        // errors, such as a duplicate key, end only that statement and the batch goes on.
        try
        {
            foreach (var s in Parser.ParseBatch(sql)) Run(s, sink);
        }
        catch (ReturnSignal) { }
        catch (Exception ex)
        {
            var e = ex as SqlError ?? (ex is SqliteException ? Error(ex.Message, sql) : new SqlError(50000, ex.Message));
            Console.Error.WriteLine($"[{spid} {Db}] error {e.Number}: {e.Message}\n    in: {Shorten(sql)}");
            sink.Error(e.Number, e.Message);
        }
    }

    static string Shorten(string s) { s = Regex.Replace(s, @"\s+", " ").Trim(); return s.Length > 600 ? s[..600] + " ..." : s; }

    sealed class ReturnSignal : Exception { }

    void Run(Stmt stmt, ISink sink)
    {
        switch (stmt)
        {
            case SqlStmt s: RunSql(Translator.Statement(s.N, Db), sink); break;
            case IfStmt i:
                if (Eval(Translator.Scalar(i.Cond, Db, condition: true)) is long l && l != 0) Run(i.Then, sink);
                else if (i.Else != null) Run(i.Else, sink);
                break;
            case BlockStmt b: foreach (var x in b.Body) Run(x, sink); break;
            case TryStmt t:
                try { Run(t.Try, sink); }
                catch (SqlError) { Run(t.Catch, sink); }
                break;
            case DeclareStmt d:
                foreach (var (name, init) in d.Vars) vars[Translator.ParamName(name)] = init == null ? null : Eval(Translator.Scalar(init, Db, false));
                break;
            case SetVarStmt sv:
            {
                var key = Translator.ParamName(sv.Name);
                if (!vars.ContainsKey(key)) throw new SqlError(137, $"Must declare the scalar variable \"{sv.Name}\".");
                var v = Eval(Translator.Scalar(sv.Expr, Db, false));
                vars[key] = sv.Op switch
                {
                    "=" => v,
                    "+=" => SqliteFunctions.Add(vars[key], v),
                    _ => throw SqlError.Unsupported("SET " + sv.Op),
                };
                break;
            }
            // Only NOCOUNT and FMTONLY take effect; every other SET option is accepted and
            // ignored.
            case OptionStmt o:
                if (o.N.Count >= 2 && o.N[0].W("NOCOUNT")) nocount = o.N[1].W("ON");
                if (o.N.Count >= 2 && o.N[0].W("FMTONLY")) fmtOnly = o.N[1].W("ON");
                break;
            case UseStmt u:
            {
                if (TranCount > 0) throw new SqlError(3930, "USE inside a transaction is not supported by the SQL Server stand-in.");
                var old = Db;
                Open(u.Db, store.Ensure(u.Db));
                sink.DbChanged(u.Db, old);
                break;
            }
            case TranStmt t: Tran(t.Op, sink); break;
            case ExecStmt e: Exec(e, sink); break;
            case RaiseStmt r:
            {
                var vals = r.Args.Select(a => Eval(Translator.Scalar(a, Db, false))).ToList();
                // THROW with no arguments gives error 50000 with a null message here, whereas SQL
                // Server rethrows the caught error inside a CATCH block.
                if (r.Throw) throw new SqlError(vals.Count > 0 && vals[0] is long n ? (int)n : 50000, TypeSpec.ToText(vals.ElementAtOrDefault(1)));
                // RAISERROR always raises error 50000 with the first argument as its text.
                // Severity and state are ignored, so a severity of 10 or less still fails the
                // batch or enters CATCH, whereas SQL Server only sends a message. Substitution
                // arguments such as %s or %d are not filled in.
                throw new SqlError(50000, TypeSpec.ToText(vals.ElementAtOrDefault(0)));
            }
            case ReturnStmt: throw new ReturnSignal();
            case NoOpStmt: break;
        }
    }

    public void Tran(string op, ISink sink)
    {
        switch (op)
        {
            case "BEGIN":
                // BEGIN IMMEDIATE takes SQLite's write lock on the whole database file, so another
                // connection that tries to write waits out the 20-second busy timeout set in Open
                // and then gets 1222, whereas SQL Server locks at row or page level.
                if (TranCount++ == 0) { Exec("BEGIN IMMEDIATE"); sink.Tran(TranEvent.Begin); }
                break;
            case "COMMIT":
                if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (--TranCount == 0) { Exec("COMMIT"); sink.Tran(TranEvent.Commit); }
                break;
            default:
                if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                TranCount = 0;
                Exec("ROLLBACK");
                sink.Tran(TranEvent.Rollback);
                break;
        }
    }

    void Exec(ExecStmt e, ISink sink)
    {
        if (e.Proc == null)
        {
            Nested(TypeSpec.ToText(Eval(Translator.Scalar(e.Args[0], Db, false))), new(), sink);
            return;
        }
        // Only sp_executesql is known; any other procedure name gives error 2812, even one SQL
        // Server would run.
        if (!e.Proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            throw new SqlError(2812, $"Could not find stored procedure '{e.Proc}'.");
        if (e.Args.Count == 0) throw SqlError.Syntax("sp_executesql");
        string text = TypeSpec.ToText(Eval(Translator.Scalar(e.Args[0], Db, false)));
        var names = e.Args.Count > 1 ? Regex.Matches(TypeSpec.ToText(Eval(Translator.Scalar(e.Args[1], Db, false))) ?? "", @"@\w+").Select(m => m.Value).ToList() : new List<string>();
        var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int k = 2; k < e.Args.Count; k++)
        {
            var a = e.Args[k];
            bool named = a.Count > 2 && a[0].K == TK.Var && a[1].O("=");
            string name = named ? a[0].T : k - 2 < names.Count ? names[k - 2] : throw SqlError.Syntax("sp_executesql");
            values[Translator.ParamName(name)] = Eval(Translator.Scalar(named ? a.Skip(2).ToList() : a, Db, false));
        }
        Nested(text, values, sink);
    }

    void Nested(string sql, Dictionary<string, object> scope, ISink sink)
    {
        var saved = vars;
        vars = scope;
        try { foreach (var s in Parser.ParseBatch(sql ?? "")) Run(s, sink); }
        catch (ReturnSignal) { }
        finally { vars = saved; }
    }

    // ---------------------------------------------------------------- statements

    object Eval(Translation t)
    {
        foreach (var db in t.Dbs) Attach(db);
        var r = Step(t.Sql[0]);
        return r.Rows.Count > 0 ? r.Rows[0][0] : null;
    }

    void RunSql(Translation t, ISink sink)
    {
        foreach (var db in t.Dbs) Attach(db);
        if (fmtOnly && t.Kind != StmtKind.Select) return;   // SET FMTONLY ON: metadata only, nothing changes
        RawResult r = null;
        foreach (var sql in t.Sql) r = Step(sql);
        if (t.Kind == StmtKind.Ddl)
        {
            foreach (var (col, expr) in t.Defaults) SetDefault(t.DdlDb, t.DdlTable, col, expr);
            schemaCache.Clear();
            if (t.DdlTable != null) DateTriggers(t.DdlDb, t.DdlTable);
            rowcount = 0;
            sink.Done(StmtKind.Ddl, null);
            return;
        }
        if (r == null) { sink.Done(t.Kind, null); return; }
        if (r.Names.Length > 0)
        {
            rowcount = r.Rows.Count;
            if (t.Assign != null)
            {
                if (r.Rows.Count > 0)
                    for (int i = 0; i < t.Assign.Count && i < r.Names.Length; i++) vars[Translator.ParamName(t.Assign[i])] = r.Rows[^1][i];
                return;
            }
            var types = new TypeSpec[r.Names.Length];
            for (int i = 0; i < types.Length; i++)
            {
                int col = i;
                types[i] = TypeSpec.Parse(r.DeclTypes[i]) ?? Resolve(t, r.Names[i], 0) ?? TypeSpec.Infer(r.Rows.Select(x => x[col]));
            }
            foreach (var row in r.Rows)
                for (int i = 0; i < types.Length; i++) row[i] = types[i].Convert(row[i]);
            for (int i = 0; i < types.Length; i++) types[i] = Widen(types[i], r.Rows, i);
            if (fmtOnly) r.Rows.Clear();
            sink.Result(r.Names, types, r.Rows);
            sink.Done(StmtKind.Select, nocount ? null : r.Rows.Count);
            return;
        }
        rowcount = t.Kind is StmtKind.Insert or StmtKind.Update or StmtKind.Delete ? r.Changes : 0;
        sink.Done(t.Kind, nocount || t.Kind == StmtKind.Other ? null : rowcount);
    }

    /// <summary>Character and binary columns longer than their declared size are reported as (max).</summary>
    static TypeSpec Widen(TypeSpec t, List<object[]> rows, int i)
    {
        if (t.Kind == SqlKind.NVarChar && t.Size > 0 && rows.Any(r => r[i] is string s && s.Length > t.Size))
            return t with { Size = rows.Max(r => (r[i] as string)?.Length ?? 0) > 4000 ? -1 : 4000 };
        if (t.Kind == SqlKind.VarBinary && t.Size > 0 && rows.Any(r => r[i] is byte[] b && b.Length > t.Size)) return t with { Size = -1 };
        return t;
    }

    /// <summary>Type of a result column from the hints of the select lists, or from a referenced table's column of that name.</summary>
    TypeSpec Resolve(Translation t, string name, int depth)
    {
        if (depth > 6) return null;
        if (t.Hints.TryGetValue(name, out var hints))
        {
            foreach (var h in hints) if (h.Type != null) return h.Type;
            foreach (var h in hints)
                if (h.SameAs != null && !h.SameAs.Equals(name, StringComparison.OrdinalIgnoreCase) && Resolve(t, h.SameAs, depth + 1) is { } r) return r;
        }
        foreach (var (db, table) in t.Tables)
            if (Columns(db, table).TryGetValue(name, out var type)) return TypeSpec.Parse(type);
        return null;
    }

    Dictionary<string, string> Columns(string db, string table)
    {
        var schema = db == null || db.Equals(Db, StringComparison.OrdinalIgnoreCase) ? "main" : db;
        if (schemaCache.TryGetValue((schema, table), out var cols)) return cols;
        cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (schema == "main" || attached.Contains(schema))
            foreach (var row in Step($"SELECT name, type FROM pragma_table_info({Translator.Lit(table)}, {Translator.Lit(schema)})").Rows)
                cols[(string)row[0]] = (string)row[1];
        return schemaCache[(schema, table)] = cols;
    }

    /// <summary>Keeps date columns in the canonical text form whatever form the statement wrote them in.</summary>
    void DateTriggers(string db, string table)
    {
        var schema = db == null ? "main" : Translator.Q(db);
        var dateCols = Columns(db, table).Where(c => TypeSpec.Parse(c.Value)?.Kind == SqlKind.DateTime).Select(c => Translator.Q(c.Key)).ToList();
        foreach (var (name, evt) in new[] { ("__dt_ins_", "INSERT"), ("__dt_upd_", "UPDATE") })
        {
            var trig = schema + "." + Translator.Q(name + table);
            Exec($"DROP TRIGGER IF EXISTS {trig}");
            if (dateCols.Count > 0)
                Exec($"CREATE TRIGGER {trig} AFTER {evt} ON {Translator.Q(table)} BEGIN UPDATE {Translator.Q(table)} SET "
                     + string.Join(", ", dateCols.Select(c => $"{c} = tsql_dt({c})")) + " WHERE rowid = NEW.rowid; END");
        }
    }

    /// <summary>SQLite cannot change a column default, so the stored CREATE TABLE text is edited
    /// (PRAGMA writable_schema, as the SQLite documentation describes for such changes).</summary>
    void SetDefault(string db, string table, string column, string expr)
    {
        var schema = db == null ? "main" : Translator.Q(db);
        var rows = Step($"SELECT sql FROM {schema}.sqlite_master WHERE type = 'table' AND name = {Translator.Lit(table)} COLLATE NOCASE").Rows;
        if (rows.Count == 0) throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        var sql = (string)rows[0][0];
        var key = Translator.Q(column) + " ";
        int depth = 0, start = -1;
        for (int i = 0; i < sql.Length && start < 0; i++)
        {
            if (sql[i] == '(') depth++;
            else if (sql[i] == ')') depth--;
            else if (depth == 1 && string.Compare(sql, i, key, 0, key.Length, StringComparison.OrdinalIgnoreCase) == 0 && (sql[i - 1] == '(' || sql[i - 2] == ',')) start = i;
        }
        if (start < 0) throw new SqlError(1752, $"Column '{column}' in table '{table}' is invalid for creating a default constraint.");
        int end = start;
        for (depth = 0; end < sql.Length && !(depth == 0 && (sql[end] == ',' || sql[end] == ')')); end++)
            depth += sql[end] == '(' ? 1 : sql[end] == ')' ? -1 : 0;
        var def = sql[start..end];
        if (def.Contains(" DEFAULT ", StringComparison.OrdinalIgnoreCase) || def.Contains("PRIMARY KEY", StringComparison.OrdinalIgnoreCase)) return;
        sql = sql[..end] + " DEFAULT (" + expr + ")" + sql[end..];
        long version = (long)Step($"PRAGMA {schema}.schema_version").Rows[0][0];
        Exec($"PRAGMA writable_schema = ON; UPDATE {schema}.sqlite_master SET sql = {Translator.Lit(sql)} WHERE type = 'table' AND name = {Translator.Lit(table)} COLLATE NOCASE; "
             + $"PRAGMA {schema}.schema_version = {version + 1}; PRAGMA writable_schema = OFF;");
    }

    sealed class RawResult
    {
        public string[] Names = Array.Empty<string>(), DeclTypes = Array.Empty<string>();
        public readonly List<object[]> Rows = new();
        public int Changes;
    }

    RawResult Step(string sql)
    {
        var db = conn.Handle;
        var res = new RawResult();
        string rest = sql;
        while (!string.IsNullOrWhiteSpace(rest))
        {
            if (raw.sqlite3_prepare_v2(db, rest, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK) throw Error(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
            rest = tail;
            if (stmt == null || stmt.IsInvalid) continue;
            try
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++) Bind(stmt, i, raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string());
                int n = raw.sqlite3_column_count(stmt);
                res = new RawResult { Names = new string[n], DeclTypes = new string[n] };
                for (int i = 0; i < n; i++)
                {
                    res.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                    res.DeclTypes[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                }
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                        row[i] = raw.sqlite3_column_type(stmt, i) switch
                        {
                            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                            raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                            _ => null,
                        };
                    res.Rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Error(raw.sqlite3_errmsg(db).utf8_to_string(), sql);
                res.Changes = raw.sqlite3_changes(db);
            }
            finally { raw.sqlite3_finalize(stmt); }
        }
        return res;
    }

    void Bind(sqlite3_stmt stmt, int i, string name)
    {
        object v = name.ToLowerInvariant() switch
        {
            "@__rowcount" => rowcount,
            "@__trancount" => (long)TranCount,
            "@__spid" => (long)spid,
            _ => vars.TryGetValue(name, out var x) ? x : throw new SqlError(137, $"Must declare the scalar variable \"{name}\"."),
        };
        switch (v)
        {
            case null: raw.sqlite3_bind_null(stmt, i); break;
            case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
            case double d: raw.sqlite3_bind_double(stmt, i, d); break;
            case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
            default: raw.sqlite3_bind_text(stmt, i, TypeSpec.ToText(v)); break;
        }
    }

    static SqlError Error(string msg, string sql)
    {
        Match m;
        if ((m = Regex.Match(msg, @"^no such table: (?:\w+\.)?(.+)$")).Success) return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"^no such column: (?:[^ ]*\.)?""?([^"" ]+)")).Success) return new SqlError(207, $"Invalid column name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"^ambiguous column name: (?:.*\.)?(.+)$")).Success) return new SqlError(209, $"Ambiguous column name '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, "^near \"\"?(.*?)\"?\": syntax error")).Success) return new SqlError(102, $"Incorrect syntax near '{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"^(?:table|view|index) ""?([^""]+)""? already exists")).Success) return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value}' in the database.");
        if ((m = Regex.Match(msg, @"^UNIQUE constraint failed: (\w+)\.")).Success) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.");
        if ((m = Regex.Match(msg, @"^NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new SqlError(515, $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table 'dbo.{m.Groups[1].Value}'; column does not allow nulls.");
        if ((m = Regex.Match(msg, @"^duplicate column name: (.+)$")).Success) return new SqlError(2705, $"Column names in each table must be unique. Column name '{m.Groups[1].Value}' is specified more than once.");
        if ((m = Regex.Match(msg, @"^no such function: (.+)$")).Success) return new SqlError(195, $"'{m.Groups[1].Value}' is not a recognized built-in function name.");
        if (msg.StartsWith("Conversion failed when converting date")) return new SqlError(241, msg);
        if (msg.Contains("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
        if (LogAll) Console.Error.WriteLine($"    sqlite: {sql}");
        // SQLite messages with no mapping keep error number 50000 and SQLite's own text, so they
        // differ from SQL Server's numbers and wording.
        return new SqlError(50000, msg);
    }
}
