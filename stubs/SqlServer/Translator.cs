// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// translates one T-SQL statement (token tree) into SQLite SQL, covering only the T-SQL this program and EF6 send.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum StmtKind { Select, Insert, Update, Delete, Ddl, Other }

/// <summary>Type hint for a result column: a concrete type, or "same type as column X".</summary>
sealed record Hint(TypeSpec Type, string SameAs);

sealed class Translation
{
    public readonly List<string> Sql = new();
    public StmtKind Kind = StmtKind.Other;
    public readonly HashSet<string> Dbs = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<(string Db, string Table)> Tables = new();
    public readonly Dictionary<string, List<Hint>> Hints = new(StringComparer.OrdinalIgnoreCase);
    public List<string> Assign;        // SELECT @a = x, @b = y ...
    public string DdlDb, DdlTable;     // table whose column list changed
    public readonly List<(string Column, string Expr)> Defaults = new();   // ALTER TABLE ... ADD DEFAULT x FOR col
}

sealed class Translator
{
    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL",
        "CROSS", "GROUP", "BY", "ORDER", "HAVING", "UNION", "ALL", "DISTINCT", "TOP", "IS", "NULL", "IN", "LIKE",
        "BETWEEN", "EXISTS", "WHEN", "THEN", "ELSE", "END", "SET", "VALUES", "INTO", "INSERT", "UPDATE", "DELETE",
        "ASC", "DESC", "ESCAPE", "OVER", "PARTITION", "WITH", "COLLATE", "EXCEPT", "INTERSECT", "LIMIT", "OFFSET",
        "ROWS", "ROW", "RANGE", "UNBOUNDED", "PRECEDING", "FOLLOWING", "CURRENT", "DEFAULT", "ANY", "SOME", "FETCH",
        "NEXT", "ONLY", "FIRST", "PERCENT", "TIES", "CURRENT_TIMESTAMP", "APPLY",
    };
    static readonly HashSet<string> HintWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "ROWLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "UPDLOCK", "XLOCK",
        "HOLDLOCK", "NOWAIT", "READPAST", "SERIALIZABLE", "REPEATABLEREAD", "NOEXPAND", "FORCESEEK", "INDEX",
    };
    static readonly HashSet<string> SelectListEnd = new(StringComparer.OrdinalIgnoreCase)
    {
        "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR",
    };

    readonly string curDb;
    readonly Translation tr;
    Translator(string curDb, Translation tr) { this.curDb = curDb; this.tr = tr; }

    public static Translation Statement(List<Node> n, string curDb)
    {
        var tr = new Translation();
        new Translator(curDb, tr).Dispatch(n);
        return tr;
    }

    /// <summary>SELECT of a scalar expression (DECLARE/SET values) or of a condition (IF).</summary>
    public static Translation Scalar(List<Node> expr, string curDb, bool condition)
    {
        var tr = new Translation { Kind = StmtKind.Select };
        var e = new Translator(curDb, tr).Emit(expr);
        tr.Sql.Add(condition ? $"SELECT CASE WHEN {e} THEN 1 ELSE 0 END" : "SELECT " + e);
        return tr;
    }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
    public static string ParamName(string var) => "@" + Regex.Replace(var.TrimStart('@'), "[^A-Za-z0-9_]", "_");

    void Dispatch(List<Node> n)
    {
        var f = n[0];
        int k = 1;
        if (f.W("CREATE"))
        {
            bool replace = false;
            if (n.Count > 2 && n[1].W("OR") && n[2].W("ALTER")) { replace = true; k = 3; }
            bool unique = false;
            while (k < n.Count && n[k].W("UNIQUE", "CLUSTERED", "NONCLUSTERED")) { unique |= n[k].W("UNIQUE"); k++; }
            if (k < n.Count && n[k].W("TABLE")) CreateTable(n, k + 1);
            else if (k < n.Count && n[k].W("VIEW")) CreateView(n, k + 1, replace);
            else if (k < n.Count && n[k].W("INDEX")) CreateIndex(n, k + 1, unique);
            else throw SqlError.Unsupported("CREATE " + (k < n.Count ? n[k].T : ""));
            return;
        }
        if (f.W("ALTER") && n.Count > 1 && n[1].W("TABLE")) { AlterTable(n, 2); return; }
        if (f.W("ALTER") && n.Count > 1 && n[1].W("VIEW")) { CreateView(n, 2, true); return; }
        if (f.W("DROP")) { Drop(n); return; }
        if (f.W("TRUNCATE") && n.Count > 1 && n[1].W("TABLE"))
        {
            int i = 2;
            var (db, name) = ObjectName(n, ref i);
            // TRUNCATE TABLE becomes a plain DELETE, so unlike SQL Server the identity counter is
            // not reset: SQLite keeps the AUTOINCREMENT sequence, and the next inserted row
            // continues after the highest id used before.
            tr.Sql.Add("DELETE FROM " + TableIn(db, name));
            return;
        }
        var first = n.FirstOrDefault(x => x.W("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE"));
        // MERGE is found here and rejected, although SQL Server runs it.
        tr.Kind = first == null ? StmtKind.Other : first.Up switch
        {
            "SELECT" => StmtKind.Select, "INSERT" => StmtKind.Insert, "UPDATE" => StmtKind.Update,
            "DELETE" => StmtKind.Delete, _ => throw SqlError.Unsupported("MERGE"),
        };
        if (f.W("UPDATE")) n = UpdateFrom(n);
        else if (f.W("DELETE")) n = DeleteFrom(n);
        tr.Sql.Add(Emit(n));
    }

    // ---------------------------------------------------------------- generic emission

    string Emit(List<Node> input)
    {
        var n = Prepare(input);
        var u = new List<Node>();
        string lastKw = null;
        for (int i = 0; i < n.Count; i++)
        {
            var x = n[i];
            var prev = i > 0 ? n[i - 1] : null;
            var next = i + 1 < n.Count ? n[i + 1] : null;
            switch (x.K)
            {
                case TK.Str:
                    // a date-looking literal compared with something is compared as a date, as T-SQL converts it
                    u.Add(Raw(Lit(IsComparison(prev) || IsComparison(next) || (prev != null && prev.W("BETWEEN", "AND") && FollowsBetween(n, i))
                                  ? DateLiteral(x.T) : x.T)));
                    break;
                case TK.Num: u.Add(Raw(x.T)); break;
                case TK.Blob: u.Add(Raw("X'" + (x.T.Length % 2 == 1 ? "0" : "") + x.T + "'")); break;
                case TK.Var: u.Add(Raw(ParamName(x.T))); break;
                case TK.SysVar: u.Add(Raw(SysVar(x.T))); break;
                case TK.Raw: u.Add(x); break;
                case TK.Group: u.Add(Raw("(" + Emit(x.C) + ")")); break;
                case TK.Case: u.Add(Raw("CASE " + Emit(x.C) + " END")); break;
                case TK.Op: u.Add(x); break;
                case TK.Word when Keywords.Contains(x.T) && !(next != null && next.O(".")) && !(x.W("LEFT", "RIGHT") && next?.K == TK.Group):
                    if (x.W("NULL")) u.Add(Raw("NULL"));
                    else if (x.W("CURRENT_TIMESTAMP")) u.Add(Raw("tsql_getdate()"));
                    else if (x.W("APPLY")) throw SqlError.Unsupported(prev?.T + " APPLY");
                    else if (x.W("COLLATE") && next != null)
                    {
                        u.Add(x);
                        // Only two collations come out of this. Any name containing _CS, or
                        // BINARY, becomes byte-wise BINARY, and every other name becomes NOCASE.
                        // SQLite's NOCASE folds only ASCII letters, so the culture rules of a SQL
                        // Server collation are lost, as are its case folding of non-ASCII letters
                        // and its accent sensitivity.
                        u.Add(Raw(next.T.Contains("_CS", StringComparison.OrdinalIgnoreCase) || next.W("BINARY") ? "BINARY" : "NOCASE"));
                        i++;
                    }
                    else
                    {
                        u.Add(new Node(TK.Word, x.Up));
                        if (x.W("INSERT") && !(next != null && next.W("INTO"))) u.Add(new Node(TK.Word, "INTO"));
                        if (x.W("DELETE") && !(next != null && next.W("FROM"))) u.Add(new Node(TK.Word, "FROM"));
                    }
                    if (x.W("FROM", "JOIN", "INTO", "UPDATE", "TABLE", "INSERT", "WHERE", "ON", "SET", "SELECT", "GROUP", "ORDER", "VALUES", "HAVING"))
                        lastKw = x.Up;
                    break;
                default: // identifier, dotted name or function call
                {
                    var parts = new List<string> { x.T };
                    int j = i + 1;
                    bool star = false;
                    while (j + 1 < n.Count && n[j].O("."))
                    {
                        if (n[j + 1].IsName) { parts.Add(n[j + 1].T); j += 2; }
                        else if (n[j + 1].O(".")) { parts.Add(""); j++; }
                        else if (n[j + 1].O("*")) { star = true; j += 2; break; }
                        else break;
                    }
                    bool tableCtx = prev != null && (prev.W("FROM", "JOIN", "INTO", "UPDATE", "TABLE", "INSERT", "REFERENCES", "VIEW")
                                                     || (prev.O(",") && lastKw == "FROM"));
                    if (star) u.Add(Raw(string.Join(".", parts.Select(Q)) + ".*"));
                    else if (j < n.Count && n[j].K == TK.Group && !tableCtx)
                    {
                        var (db, name) = Split(parts);
                        u.Add(Raw(Call(name, db ?? curDb, n[j].C)));
                        j++;
                    }
                    else u.Add(Raw(Name(parts, tableCtx)));
                    i = j - 1;
                    break;
                }
            }
        }
        ApplyPlus(u);
        var sb = new StringBuilder();
        foreach (var x in u)
        {
            if (sb.Length > 0) sb.Append(' ');
            sb.Append(x.T);
        }
        return sb.ToString();
    }

    static Node Raw(string s) => new(TK.Raw, s);

    static bool IsComparison(Node x) => x != null && x.K == TK.Op && x.T is "=" or "<" or ">" or "<=" or ">=" or "<>" or "!=";
    static bool FollowsBetween(List<Node> n, int i) => n.Take(i).Reverse().Take(4).Any(x => x.W("BETWEEN"));

    static string DateLiteral(string s) =>
        Regex.IsMatch(s, @"^\s*(\d{4}-\d{1,2}-\d{1,2}|\d{1,2}[./]\d{1,2}[./]\d{4})([ T]\d{1,2}:\d{2}(:\d{2}([.,]\d+)?)?)?\s*$") && Dates.TryParse(s, 0, out var d)
            ? Dates.ToText(d) : s;

    string SysVar(string v) => v.ToUpperInvariant() switch
    {
        "@@ROWCOUNT" => "@__rowcount",
        "@@TRANCOUNT" => "@__trancount",
        "@@SPID" => "@__spid",
        "@@IDENTITY" => "last_insert_rowid()",
        "@@ERROR" => "0",
        "@@VERSION" => Lit("Microsoft SQL Server 2008 R2 (SQL Server stand-in on SQLite)"),
        "@@SERVERNAME" or "@@SERVICENAME" => Lit("MSSQLSERVER"),
        "@@LANGUAGE" => Lit("us_english"),
        "@@DATEFIRST" => "7",
        _ => throw SqlError.Unsupported(v),
    };

    /// <summary>Splits a multi-part name into (database or null, last part).</summary>
    (string Db, string Name) Split(List<string> parts)
    {
        if (parts.Count >= 3) return (parts[^3] == "" ? null : parts[^3], parts[^1]);
        return (null, parts[^1]);
    }

    string Name(List<string> parts, bool table)
    {
        if (parts.Count == 4) parts = parts.Skip(1).ToList();
        if (parts.Count == 3)
        {
            if (parts[1] == "" || parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                if (table) tr.Tables.Add((parts[0], parts[2]));
                return TableIn(parts[0], parts[2]);
            }
            return Q(parts[1]) + "." + Q(parts[2]);
        }
        if (parts.Count == 2)
        {
            var p0 = parts[0];
            if (p0 == "" || p0.Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                if (table) tr.Tables.Add((null, parts[1]));
                return Q(parts[1]);
            }
            if (p0.Equals("sys", StringComparison.OrdinalIgnoreCase)) return "sys_" + parts[1].ToLowerInvariant();
            if (p0.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) return "information_schema_" + parts[1].ToLowerInvariant();
            return Q(p0) + "." + Q(parts[1]);
        }
        if (table) tr.Tables.Add((null, parts[0]));
        return Q(parts[0]);
    }

    string TableIn(string db, string name)
    {
        if (db == null || db.Equals(curDb, StringComparison.OrdinalIgnoreCase)) return Q(name);
        tr.Dbs.Add(db);
        return Q(db) + "." + Q(name);
    }

    (string Db, string Name) ObjectName(List<Node> n, ref int i)
    {
        if (i >= n.Count || !n[i].IsName) throw SqlError.Syntax(i < n.Count ? n[i].ToString() : "end");
        var parts = new List<string> { n[i++].T };
        while (i + 1 < n.Count && n[i].O("."))
        {
            if (n[i + 1].O(".")) { parts.Add(""); i++; }
            else if (n[i + 1].IsName) { parts.Add(n[i + 1].T); i += 2; }
            else break;
        }
        if (parts.Count == 4) parts.RemoveAt(0);
        return (parts.Count == 3 && parts[0] != "" ? parts[0] : null, parts[^1]);
    }

    // ---------------------------------------------------------------- list preparation (hints, TOP, select lists)

    List<Node> Prepare(List<Node> input)
    {
        var n = new List<Node>(input.Count);
        for (int i = 0; i < input.Count; i++)
        {
            var x = input[i];
            var next = i + 1 < input.Count ? input[i + 1] : null;
            // table hints: WITH (NOLOCK), or the old form T (NOLOCK)
            if (x.W("WITH") && next?.K == TK.Group && IsHintList(next.C)) { i++; continue; }
            if (x.K == TK.Group && IsHintList(x.C) && n.Count > 0 && (n[^1].IsName)) continue;
            // CAST(N'' AS XML).value('xs:base64Binary("...")','VARBINARY(MAX)'), the form DbHelper writes for byte values
            if (x.W("CAST") && next?.K == TK.Group && next.C.Count > 0 && next.C[^1].W("XML") && i + 4 < input.Count
                && input[i + 2].O(".") && input[i + 3].W("value") && input[i + 4].K == TK.Group)
            {
                var arg = input[i + 4].C.FirstOrDefault(c => c.K == TK.Str)?.T ?? "";
                var m = Regex.Match(arg, "base64Binary\\(\"([^\"]*)\"\\)");
                if (!m.Success) throw SqlError.Unsupported("XML value()");
                n.Add(Raw("X'" + Convert.ToHexString(Convert.FromBase64String(m.Groups[1].Value.Trim())) + "'"));
                i += 4;
                continue;
            }
            n.Add(x);
        }
        for (int i = 0; i < n.Count; i++)
            if (n[i].W("SELECT")) n = SelectList(n, i);
        TopToLimit(n);
        OffsetFetch(n);
        return n;
    }

    static bool IsHintList(List<Node> c) =>
        c.Count > 0 && c.All(x => x.O(",") || x.K == TK.Group || (x.K == TK.Word && HintWords.Contains(x.T))) && c[0].K == TK.Word;

    /// <summary>Handles the select list that starts after SELECT at <paramref name="sel"/>: variable assignments,
    /// "alias = expr" items, and type hints for the result columns.</summary>
    List<Node> SelectList(List<Node> n, int sel)
    {
        int j = sel + 1;
        while (j < n.Count && n[j].W("DISTINCT", "ALL")) j++;
        if (j < n.Count && n[j].W("TOP"))
        {
            j += 2;
            if (j < n.Count && n[j].W("PERCENT")) j++;
            if (j + 1 < n.Count && n[j].W("WITH") && n[j + 1].W("TIES")) j += 2;
        }
        int end = j;
        while (end < n.Count && !n[end].O(";") && !(n[end].K == TK.Word && SelectListEnd.Contains(n[end].T))) end++;
        var items = Parser.SplitCommas(n.GetRange(j, end - j));
        var outItems = new List<Node>();
        foreach (var item0 in items)
        {
            var item = item0;
            if (item.Count > 2 && item[0].K == TK.Var && item[1].O("="))
            {
                (tr.Assign ??= new()).Add(item[0].T);
                item = item.Skip(2).ToList();
            }
            else if (item.Count > 2 && item[1].O("=") && (item[0].K == TK.Quoted || (item[0].K == TK.Word && !Keywords.Contains(item[0].T))))
                item = item.Skip(2).Append(new Node(TK.Word, "AS")).Append(new Node(TK.Quoted, item[0].T)).ToList();
            var (alias, expr) = SplitAlias(item);
            if (alias == null && !item.Any(x => x.O("*")))   // SQL Server names an unaliased expression column ""
                item = item.Append(new Node(TK.Word, "AS")).Append(new Node(TK.Quoted, "")).ToList();
            var hint = HintOf(expr);
            if (alias != null && hint != null)
            {
                if (!tr.Hints.TryGetValue(alias, out var l)) tr.Hints[alias] = l = new List<Hint>();
                l.Add(hint);
            }
            if (outItems.Count > 0) outItems.Add(new Node(TK.Op, ","));
            outItems.AddRange(item);
        }
        var res = n.Take(j).ToList();
        res.AddRange(outItems);
        res.AddRange(n.Skip(end));
        return res;
    }

    static bool IsAliasName(Node x) => x.K == TK.Quoted || (x.K == TK.Word && !Keywords.Contains(x.T)) || x.K == TK.Str;

    static (string Alias, List<Node> Expr) SplitAlias(List<Node> item)
    {
        if (item.Count >= 2 && item[^2].W("AS") && IsAliasName(item[^1])) return (item[^1].T, item.Take(item.Count - 2).ToList());
        if (item.Count >= 2 && IsAliasName(item[^1]) && item[^1].K != TK.Str && item[^2].K != TK.Op) return (item[^1].T, item.Take(item.Count - 1).ToList());
        if (IsDottedName(item)) return (item[^1].T, item);
        return (null, item);
    }

    static bool IsDottedName(List<Node> e) =>
        e.Count > 0 && e.Count % 2 == 1 && e.Select((x, i) => i % 2 == 0 ? x.IsName && !(x.K == TK.Word && Keywords.Contains(x.T)) : x.O(".")).All(b => b);

    static Hint TypeHint(TypeSpec t) => t == null ? null : new Hint(t, null);

    static Hint HintOf(List<Node> e)
    {
        if (e.Count == 0) return null;
        if (IsDottedName(e)) return new Hint(null, e[^1].T);
        var x = e[0];
        if (e.Count == 1)
        {
            switch (x.K)
            {
                case TK.Group: return HintOf(x.C);
                case TK.Str: return TypeHint(new TypeSpec(SqlKind.NVarChar, 4000));
                case TK.Case:
                {
                    int th = x.C.FindIndex(c => c.W("THEN"));
                    if (th < 0) return null;
                    int stop = x.C.FindIndex(th + 1, c => c.W("WHEN", "ELSE"));
                    return HintOf(x.C.GetRange(th + 1, (stop < 0 ? x.C.Count : stop) - th - 1));
                }
                default: return null;
            }
        }
        if (x.K != TK.Word || e[1].K != TK.Group) return null;
        var args = Parser.SplitCommas(e[1].C);
        switch (x.Up)
        {
            case "CAST":
            case "TRY_CAST":
            {
                int a = e[1].C.FindLastIndex(c => c.W("AS"));
                return a < 0 ? null : TypeHint(TypeSpec.Parse(TypeText(e[1].C.Skip(a + 1).ToList())));
            }
            case "CONVERT":
            case "TRY_CONVERT": return args.Count > 0 ? TypeHint(TypeSpec.Parse(TypeText(args[0]))) : null;
            case "COUNT": return TypeHint(new TypeSpec(SqlKind.Int));
            case "COUNT_BIG":
            case "ROW_NUMBER":
            case "RANK":
            case "DENSE_RANK":
            case "NTILE": return TypeHint(new TypeSpec(SqlKind.BigInt));
            case "SUM":
            case "MIN":
            case "MAX":
            case "AVG":
            case "ISNULL":
            case "COALESCE":
            case "NULLIF": return args.Count > 0 ? HintOf(args[0].Where(c => !c.W("DISTINCT", "ALL")).ToList()) : null;
            case "GETDATE":
            case "SYSDATETIME":
            case "GETUTCDATE":
            case "DATEADD":
            case "EOMONTH":
            case "DATEFROMPARTS": return TypeHint(new TypeSpec(SqlKind.DateTime));
            case "DATEDIFF":
            case "DATEPART":
            case "YEAR":
            case "MONTH":
            case "DAY":
            case "LEN":
            case "CHARINDEX":
            case "DATALENGTH": return TypeHint(new TypeSpec(SqlKind.Int));
            case "NEWID": return TypeHint(new TypeSpec(SqlKind.Guid));
            case "SCOPE_IDENTITY": return TypeHint(new TypeSpec(SqlKind.Decimal, 0, 38, 0));
            case "LEFT":
            case "RIGHT":
            case "SUBSTRING":
            case "UPPER":
            case "LOWER":
            case "LTRIM":
            case "RTRIM":
            case "REPLACE":
            case "CONCAT":
            case "FORMAT":
            case "DATENAME": return TypeHint(new TypeSpec(SqlKind.NVarChar, 4000));
            default: return null;
        }
    }

    static string TypeText(List<Node> t)
    {
        if (t.Count == 0 || !t[0].IsName) throw SqlError.Syntax(t.Count > 0 ? t[0].ToString() : "type");
        var s = t[0].T;
        if (t.Count > 1 && t[1].K == TK.Group) s += "(" + string.Join("", t[1].C.Select(c => c.T)) + ")";
        return s;
    }

    void TopToLimit(List<Node> n)
    {
        for (int i = 0; i < n.Count; i++)
        {
            if (!n[i].W("TOP") || i == 0) continue;
            // TOP after UPDATE, DELETE or INSERT throws, while SQL Server accepts it.
            if (n[i - 1].W("UPDATE", "DELETE", "INSERT")) throw SqlError.Unsupported(n[i - 1].T + " TOP");
            if (i + 1 >= n.Count) throw SqlError.Syntax("TOP");
            var count = n[i + 1];
            int remove = 2;
            bool percent = i + 2 < n.Count && n[i + 2].W("PERCENT");
            if (percent) remove++;
            // WITH TIES is removed and only LIMIT count is emitted. SQL Server would also return
            // the rows that tie with the last one in the ORDER BY. TOP n PERCENT is accepted only
            // when n is 100, which simply drops the TOP.
            if (i + remove + 1 < n.Count && n[i + remove].W("WITH") && n[i + remove + 1].W("TIES")) remove += 2;
            n.RemoveRange(i, remove);
            if (percent)
            {
                if (count.T == "100" || (count.K == TK.Group && count.C.Count == 1 && count.C[0].T == "100")) continue;
                throw SqlError.Unsupported("TOP PERCENT");
            }
            int at = i;
            while (at < n.Count && !n[at].W("UNION", "EXCEPT", "INTERSECT") && !n[at].O(";")) at++;
            n.Insert(at, new Node(TK.Word, "LIMIT"));
            n.Insert(at + 1, count);
            i--;
        }
    }

    static void OffsetFetch(List<Node> n)
    {
        int o = n.FindIndex(x => x.W("OFFSET"));
        if (o < 0 || o + 2 >= n.Count || !n[o + 2].W("ROW", "ROWS")) return;
        var offset = n[o + 1];
        Node fetch = null;
        int end = o + 3;
        if (end + 4 < n.Count && n[end].W("FETCH")) { fetch = n[end + 2]; end += 5; }
        n.RemoveRange(o, end - o);
        n.InsertRange(o, new[] { new Node(TK.Word, "LIMIT"), fetch ?? new Node(TK.Num, "-1"), new Node(TK.Word, "OFFSET"), offset });
    }

    // ---------------------------------------------------------------- string concatenation with +

    /// <summary>Rewrites a + b chains into tsql_add(a, b): T-SQL decides between adding and concatenating by type,
    /// which is only known when the values are there.</summary>
    static void ApplyPlus(List<Node> u)
    {
        int i = 0;
        while (i < u.Count)
        {
            int st = i;
            var terms = new List<string>();
            var ops = new List<string>();
            int p = i;
            string term = Term(u, ref p);
            if (term == null) { i++; continue; }
            terms.Add(term);
            while (p < u.Count && (u[p].O("+") || u[p].O("-")))
            {
                int q = p + 1;
                var t = Term(u, ref q);
                if (t == null) break;
                ops.Add(u[p].T);
                terms.Add(t);
                p = q;
            }
            if (ops.Contains("+") && !terms.All(t => double.TryParse(t, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _)))
            {
                var acc = terms[0];
                for (int k = 0; k < ops.Count; k++)
                    acc = ops[k] == "+" ? $"tsql_add({acc}, {terms[k + 1]})" : $"{acc} - {terms[k + 1]}";
                u.RemoveRange(st, p - st);
                u.Insert(st, Raw(acc));
                i = st + 1;
            }
            else i = p;
        }
    }

    static string Term(List<Node> u, ref int p)
    {
        var sb = new StringBuilder();
        while (true)
        {
            while (p < u.Count && (u[p].O("-") || u[p].O("+") || u[p].O("~"))) sb.Append(u[p++].T);
            if (p >= u.Count || u[p].K != TK.Raw) return null;
            sb.Append(u[p++].T);
            if (p < u.Count && u[p].K == TK.Op && "*/%&|^".Contains(u[p].T) && u[p].T.Length == 1 && p + 1 < u.Count)
            {
                sb.Append(' ').Append(u[p++].T).Append(' ');
                continue;
            }
            return sb.ToString();
        }
    }

    // ---------------------------------------------------------------- functions

    string Call(string name, string homeDb, List<Node> argNodes)
    {
        var args = Parser.SplitCommas(argNodes);
        string Arg(int k) => k < args.Count ? Emit(args[k]) : throw SqlError.Syntax(name);
        string All() => string.Join(", ", args.Select(a => Emit(a)));
        string Part() => Lit((args.Count > 0 && args[0].Count == 1 ? args[0][0].T : throw SqlError.Syntax(name)).ToLowerInvariant());
        switch (name.ToUpperInvariant())
        {
            case "CAST":
            case "TRY_CAST":
            {
                int a = argNodes.FindLastIndex(c => c.W("AS"));
                if (a < 0) throw SqlError.Syntax("CAST");
                return Cast(Emit(argNodes.Take(a).ToList()), TypeText(argNodes.Skip(a + 1).ToList()), "NULL");
            }
            case "CONVERT":
            case "TRY_CONVERT": return Cast(Arg(1), TypeText(args[0]), args.Count > 2 ? Arg(2) : "NULL");
            case "ISNULL": return $"ifnull({Arg(0)}, {Arg(1)})";
            case "LEN": return $"tsql_len({Arg(0)})";
            case "DATALENGTH": return $"tsql_datalength({Arg(0)})";
            case "SUBSTRING": return $"substr({Arg(0)}, {Arg(1)}, {Arg(2)})";
            case "CHARINDEX": return $"tsql_charindex({All()})";
            case "LEFT": return $"tsql_left({Arg(0)}, {Arg(1)})";
            case "RIGHT": return $"tsql_right({Arg(0)}, {Arg(1)})";
            case "GETDATE":
            case "SYSDATETIME": return "tsql_getdate()";
            case "GETUTCDATE":
            case "SYSUTCDATETIME": return "tsql_getutcdate()";
            case "NEWID":
            case "NEWSEQUENTIALID": return "tsql_newid()";
            case "SCOPE_IDENTITY": return "last_insert_rowid()";
            case "YEAR":
            case "MONTH":
            case "DAY": return $"tsql_datepart({Lit(name.ToLowerInvariant())}, {Arg(0)})";
            case "DATEPART": return $"tsql_datepart({Part()}, {Arg(1)})";
            case "DATENAME": return $"tsql_datename({Part()}, {Arg(1)})";
            case "DATEADD": return $"tsql_dateadd({Part()}, {Arg(1)}, {Arg(2)})";
            case "DATEDIFF": return $"tsql_datediff({Part()}, {Arg(1)}, {Arg(2)})";
            case "EOMONTH": return $"tsql_eomonth({Arg(0)}, {(args.Count > 1 ? Arg(1) : "0")})";
            case "DATEFROMPARTS": return $"tsql_datefromparts({All()})";
            case "COUNT_BIG": return $"count({All()})";
            case "ASCII":
            // ASCII maps to unicode(), so it gives the character's code point. SQL Server gives
            // the code in the column's code page, which can differ above 127.
            case "UNICODE": return $"unicode({Arg(0)})";
            case "NCHAR": return $"char({Arg(0)})";
            // DB_NAME always gives the current database and ignores any id argument, unlike SQL
            // Server.
            case "DB_NAME": return Lit(curDb);
            case "DB_ID": return $"tsql_db_id({(args.Count > 0 ? Arg(0) : Lit(curDb))})";
            case "SERVERPROPERTY":
                return (args.Count == 1 && args[0].Count == 1 ? args[0][0].T.ToUpperInvariant() : "") switch
                {
                    "PRODUCTVERSION" => Lit("10.50.1600.1"),
                    "PRODUCTLEVEL" => Lit("RTM"),
                    "EDITION" => Lit("Standard Edition (64-bit)"),
                    "ENGINEEDITION" => "2",
                    "COLLATION" => Lit("Turkish_CI_AS"),
                    "SERVERNAME" or "MACHINENAME" => Lit("localhost"),
                    _ => "NULL",
                };
            // SCHEMA_NAME gives 'dbo' whatever its argument is.
            case "SCHEMA_NAME": return Lit("dbo");
            case "SUSER_SNAME":
            case "SUSER_NAME":
            case "USER_NAME": return Lit("sa");
            case "HOST_NAME": return Lit("localhost");
            case "OBJECT_ID":
            {
                var (db, obj) = StringObjectName(args[0]);
                // The value is the SQLite rowid of the object's sqlite_master row, not a SQL
                // Server object id. Only tables and views are found, so procedures, functions and
                // other objects give NULL where SQL Server would give an id.
                return $"(SELECT rowid FROM {(db == null ? "main" : Q(db))}.sqlite_master WHERE type IN ('table','view') AND name = {Lit(obj)} COLLATE NOCASE)";
            }
            case "COL_LENGTH":
            {
                var (db, obj) = StringObjectName(args[0]);
                string col = args.Count > 1 && args[1].Count == 1 && args[1][0].K == TK.Str ? args[1][0].T : throw SqlError.Syntax("COL_LENGTH");
                // This gives 1 when the column exists and NULL otherwise, while SQL Server's
                // COL_LENGTH gives the column's defined length in bytes.
                return $"(SELECT 1 FROM pragma_table_info({Lit(obj)}{(db == null ? "" : ", " + Lit(db))}) WHERE name = {Lit(col)} COLLATE NOCASE)";
            }
        }
        var otherDb = homeDb.Equals(curDb, StringComparison.OrdinalIgnoreCase) ? null : homeDb;
        var lookup = DbFunctions.Lookup(name, otherDb, args.Select(a => a.Count == 1 && a[0].K == TK.Str ? a[0].T : null).ToList(), args.Select(a => Emit(a)).ToList());
        if (lookup != null)
        {
            if (otherDb != null) tr.Dbs.Add(otherDb);
            return lookup;
        }
        if (!Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$")) throw SqlError.Syntax(name);
        return name.ToLowerInvariant() + "(" + All() + ")";
    }

    (string Db, string Obj) StringObjectName(List<Node> arg)
    {
        if (arg.Count != 1 || arg[0].K != TK.Str) throw SqlError.Unsupported("OBJECT_ID of an expression");
        var parts = arg[0].T.Split('.').Select(p => p.Trim().Trim('[', ']')).ToList();
        string db = parts.Count >= 3 && parts[^3] != "" && !parts[^3].Equals(curDb, StringComparison.OrdinalIgnoreCase) ? parts[^3] : null;
        if (db != null) tr.Dbs.Add(db);
        return (db, parts[^1]);
    }

    static string Cast(string e, string type, string style)
    {
        var t = TypeSpec.Parse(type) ?? throw SqlError.Unsupported("type " + type);
        return t.Kind switch
        {
            SqlKind.Int or SqlKind.BigInt or SqlKind.SmallInt or SqlKind.TinyInt => $"CAST({e} AS INTEGER)",
            SqlKind.Bit => $"tsql_bit({e})",
            SqlKind.Decimal => $"round(CAST({e} AS REAL), {t.Scale})",
            SqlKind.Float or SqlKind.Real => $"CAST({e} AS REAL)",
            SqlKind.VarBinary => $"CAST({e} AS BLOB)",
            SqlKind.Guid => $"upper({e})",
            _ => $"tsql_convert({Lit(type.ToUpperInvariant())}, {e}, {style})",
        };
    }

    // ---------------------------------------------------------------- UPDATE ... FROM / DELETE alias FROM

    /// <summary>UPDATE a SET a.x = .. FROM T a JOIN U b ON c WHERE w  →  UPDATE T AS a SET x = .. FROM U b WHERE c AND (w).</summary>
    List<Node> UpdateFrom(List<Node> n)
    {
        int set = n.FindIndex(x => x.W("SET"));
        int from = set < 0 ? -1 : n.FindIndex(set, x => x.W("FROM"));
        if (from < 0) return n;
        int where = n.FindIndex(from, x => x.W("WHERE"));
        if (where < 0) where = n.Count;
        string target = n[set - 1].T;
        var refs = FromRefs(n.GetRange(from + 1, where - from - 1));
        int k = refs.FindIndex(r => r.Alias.Equals(target, StringComparison.OrdinalIgnoreCase) || r.Table.Equals(target, StringComparison.OrdinalIgnoreCase));
        if (k < 0) throw SqlError.Unsupported("UPDATE ... FROM without the target table");
        var cond = new List<Node>();
        var t = refs[k];
        if (k + 1 < refs.Count && k == 0)
        {
            var nx = refs[1];
            if (!nx.Inner) throw SqlError.Unsupported("UPDATE ... FROM with an outer join on the target");
            cond.AddRange(nx.On);
            refs[1] = nx with { Join = new List<Node>(), On = new List<Node>() };
        }
        else if (k > 0)
        {
            if (!t.Inner) throw SqlError.Unsupported("UPDATE ... FROM with an outer join on the target");
            cond.AddRange(t.On);
        }
        refs.RemoveAt(k);
        var res = new List<Node> { n[0] };
        res.AddRange(t.Name);
        res.Add(new Node(TK.Word, "AS"));
        res.Add(new Node(TK.Quoted, t.Alias));
        var sets = n.GetRange(set, from - set);
        for (int i = 0; i + 2 < sets.Count; i++)   // a.col = ... → col = ...
            if (sets[i].IsName && sets[i + 1].O(".") && sets[i + 2].IsName && (i == 1 || sets[i - 1].O(","))) { sets.RemoveRange(i, 2); }
        res.AddRange(sets);
        if (refs.Count > 0)
        {
            res.Add(new Node(TK.Word, "FROM"));
            foreach (var r in refs) { res.AddRange(r.Join); res.AddRange(r.Name); res.Add(new Node(TK.Quoted, r.Alias)); if (r.On.Count > 0) { res.Add(new Node(TK.Word, "ON")); res.AddRange(r.On); } }
        }
        var w = n.Skip(where + (where < n.Count ? 1 : 0)).ToList();
        if (cond.Count > 0 || w.Count > 0)
        {
            res.Add(new Node(TK.Word, "WHERE"));
            if (cond.Count > 0) res.Add(new Node(TK.Group, "", cond));
            if (cond.Count > 0 && w.Count > 0) res.Add(new Node(TK.Word, "AND"));
            if (w.Count > 0) res.Add(new Node(TK.Group, "", w));
        }
        return res;
    }

    /// <summary>DELETE a FROM T a JOIN ... WHERE w  →  DELETE FROM T WHERE rowid IN (SELECT a.rowid FROM T a JOIN ... WHERE w).</summary>
    List<Node> DeleteFrom(List<Node> n)
    {
        int i = 1;
        if (i < n.Count && n[i].W("FROM")) i++;
        ObjectName(n, ref i);
        if (i >= n.Count || !n[i].W("FROM")) return n;
        string target = n[i - 1].T;
        int where = n.FindIndex(i, x => x.W("WHERE"));
        var refs = FromRefs(n.GetRange(i + 1, (where < 0 ? n.Count : where) - i - 1));
        var t = refs.FirstOrDefault(r => r.Alias.Equals(target, StringComparison.OrdinalIgnoreCase) || r.Table.Equals(target, StringComparison.OrdinalIgnoreCase))
                ?? throw SqlError.Unsupported("DELETE ... FROM without the target table");
        var sub = new List<Node> { new(TK.Word, "SELECT"), Raw(Q(t.Alias) + ".rowid") };
        sub.AddRange(n.Skip(i));
        var res = new List<Node> { n[0], new(TK.Word, "FROM") };
        res.AddRange(t.Name);
        res.Add(new Node(TK.Word, "WHERE"));
        res.Add(Raw("rowid"));
        res.Add(new Node(TK.Word, "IN"));
        res.Add(new Node(TK.Group, "", sub));
        return res;
    }

    sealed record FromRef(List<Node> Join, List<Node> Name, string Table, string Alias, List<Node> On, bool Inner);

    List<FromRef> FromRefs(List<Node> f)
    {
        var res = new List<FromRef>();
        int i = 0;
        while (i < f.Count)
        {
            var join = new List<Node>();
            bool inner = true;
            while (i < f.Count && (f[i].W("INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "JOIN") || f[i].O(",")))
            {
                if (f[i].W("LEFT", "RIGHT", "FULL")) inner = false;
                join.Add(f[i++]);
            }
            int ns = i;
            var (_, table) = ObjectName(f, ref i);
            var name = f.GetRange(ns, i - ns);
            if (i < f.Count && f[i].W("AS")) i++;
            string alias = table;
            if (i < f.Count && f[i].IsName && !Keywords.Contains(f[i].T)) alias = f[i++].T;
            if (i < f.Count && f[i].W("WITH") && i + 1 < f.Count && f[i + 1].K == TK.Group) i += 2;
            var on = new List<Node>();
            if (i < f.Count && f[i].W("ON"))
            {
                i++;
                while (i < f.Count && !f[i].W("INNER", "LEFT", "RIGHT", "FULL", "CROSS", "JOIN") && !f[i].O(",")) on.Add(f[i++]);
            }
            res.Add(new FromRef(join, name, table, alias, on, inner));
        }
        return res;
    }

    // ---------------------------------------------------------------- DDL

    void CreateTable(List<Node> n, int i)
    {
        tr.Kind = StmtKind.Ddl;
        var (db, table) = ObjectName(n, ref i);
        if (i >= n.Count || n[i].K != TK.Group) throw SqlError.Syntax("CREATE TABLE");
        var defs = new List<string>();
        var constraints = new List<string>();
        string identity = null;
        List<string> pk = null;
        foreach (var item0 in Parser.SplitCommas(n[i].C))
        {
            var item = item0;
            if (item.Count > 1 && item[0].W("CONSTRAINT")) item = item.Skip(2).ToList();
            if (item.Count == 0) throw SqlError.Syntax(",");
            if (item[0].W("PRIMARY", "UNIQUE"))
            {
                var g = item.FirstOrDefault(x => x.K == TK.Group) ?? throw SqlError.Syntax(item[0].T);
                var cols = g.C.Where(x => x.IsName && !x.W("ASC", "DESC")).Select(x => x.T).ToList();
                if (item[0].W("PRIMARY")) pk = cols;
                else constraints.Add("UNIQUE (" + string.Join(", ", cols.Select(Q)) + ")");
                continue;
            }
            // FOREIGN KEY, CHECK and inline INDEX items are skipped, so these constraints are
            // neither created nor enforced, unlike in SQL Server.
            if (item[0].W("FOREIGN", "CHECK", "INDEX")) continue;
            var c = Column(item, forAlter: false);
            if (c.Identity) identity = c.Name;
            if (c.PrimaryKey) pk = new List<string> { c.Name };
            defs.Add(c.Sql);
        }
        if (pk != null && !(pk.Count == 1 && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
            constraints.Add((identity != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
        tr.Sql.Add($"CREATE TABLE {(db != null && !db.Equals(curDb, StringComparison.OrdinalIgnoreCase) ? TableIn(db, table) : Q(table))} ({string.Join(", ", defs.Concat(constraints))})");
        (tr.DdlDb, tr.DdlTable) = (db != null && !db.Equals(curDb, StringComparison.OrdinalIgnoreCase) ? db : null, table);
    }

    sealed record ColumnDef(string Name, string Sql, bool Identity, bool PrimaryKey);

    ColumnDef Column(List<Node> item, bool forAlter)
    {
        if (!item[0].IsName || item.Count < 2) throw SqlError.Syntax(item[0].ToString());
        string name = item[0].T;
        int k = 1;
        // Computed columns are rejected, although SQL Server supports them.
        if (item[k].W("AS")) throw SqlError.Unsupported("computed column " + name);
        var typeNodes = new List<Node> { item[k++] };
        if (k < item.Count && item[k].K == TK.Group) typeNodes.Add(item[k++]);
        string type = TypeText(typeNodes);
        var spec = TypeSpec.Parse(type) ?? throw SqlError.Unsupported("type " + type);
        bool identity = false, notNull = false, pkey = false, unique = false;
        string def = null;
        while (k < item.Count)
        {
            var x = item[k];
            if (x.W("IDENTITY")) { identity = true; k += k + 1 < item.Count && item[k + 1].K == TK.Group ? 2 : 1; }
            else if (x.W("NOT") && k + 1 < item.Count && item[k + 1].W("NULL")) { notNull = true; k += 2; }
            else if (x.W("NULL", "ROWGUIDCOL", "SPARSE", "CLUSTERED", "NONCLUSTERED", "FILESTREAM")) k++;
            else if (x.W("PRIMARY") && k + 1 < item.Count && item[k + 1].W("KEY")) { pkey = true; k += 2; }
            else if (x.W("UNIQUE")) { unique = true; k++; }
            else if (x.W("CONSTRAINT", "COLLATE")) k += 2;
            else if (x.W("CHECK")) k += 2;
            else if (x.W("REFERENCES") || x.W("FOREIGN")) break;
            else if (x.W("DEFAULT"))
            {
                int st = ++k;
                if (k < item.Count && (item[k].O("-") || item[k].O("+"))) k++;
                if (k < item.Count && item[k].IsName && k + 1 < item.Count && item[k + 1].K == TK.Group) k++;
                k++;
                def = Emit(item.GetRange(st, Math.Min(k, item.Count) - st));
            }
            else throw SqlError.Syntax(x.ToString());
        }
        // The IDENTITY seed and increment are ignored, and the column becomes SQLite's INTEGER
        // PRIMARY KEY AUTOINCREMENT. Ids therefore start at 1 and step by 1 even for
        // IDENTITY(100,5), which SQL Server would start at 100 and step by 5. Because this column
        // is the key, a separately declared primary key is made UNIQUE at the end of CreateTable.
        if (identity) return new ColumnDef(name, Q(name) + " INTEGER PRIMARY KEY AUTOINCREMENT", true, false);
        var sb = new StringBuilder(Q(name)).Append(' ').Append(Regex.Replace(type.ToUpperInvariant(), @"\(\s*MAX\s*\)", "(-1)"));
        if (spec.Kind is SqlKind.NVarChar or SqlKind.Guid) sb.Append(" COLLATE NOCASE");
        if (forAlter)
        {
            var constant = def != null && Regex.IsMatch(def, @"^\(*\s*(-?[0-9.]+|'([^']|'')*'|NULL|X'[0-9A-F]*')\s*\)*$", RegexOptions.IgnoreCase);
            // Only a constant default is kept, because SQLite's ADD COLUMN accepts no other. A
            // non-constant default such as getdate() is dropped, and NOT NULL is then dropped too,
            // where SQL Server would keep both and fill existing rows.
            if (constant) sb.Append(" DEFAULT ").Append(def.Trim('(', ')', ' '));
            if (notNull && constant) sb.Append(" NOT NULL");
        }
        else
        {
            if (notNull) sb.Append(" NOT NULL");
            if (def != null) sb.Append(" DEFAULT (").Append(def).Append(')');
            if (unique) sb.Append(" UNIQUE");
        }
        return new ColumnDef(name, sb.ToString(), false, pkey);
    }

    void AlterTable(List<Node> n, int i)
    {
        tr.Kind = StmtKind.Ddl;
        var (db, table) = ObjectName(n, ref i);
        string target = TableIn(db, table);
        (tr.DdlDb, tr.DdlTable) = (db != null && !db.Equals(curDb, StringComparison.OrdinalIgnoreCase) ? db : null, table);
        if (i < n.Count && n[i].W("WITH")) i += 2;   // WITH CHECK / WITH NOCHECK ADD CONSTRAINT ...
        if (i >= n.Count) throw SqlError.Syntax("ALTER TABLE");
        if (n[i].W("ADD"))
        {
            foreach (var item in Parser.SplitCommas(n.Skip(i + 1).ToList()))
            {
                if (item.Count == 0) throw SqlError.Syntax("ADD");
                var c = item[0].W("CONSTRAINT") ? item.Skip(2).ToList() : item;
                int f = c.FindIndex(x => x.W("FOR"));
                if (c.Count > 0 && c[0].W("DEFAULT") && f > 1 && f + 1 < c.Count)
                {
                    tr.Defaults.Add((c[f + 1].T, Emit(c.GetRange(1, f - 1))));
                    continue;
                }
                // ADD CONSTRAINT, PRIMARY KEY, UNIQUE, FOREIGN KEY and CHECK items emit nothing,
                // so these constraints never exist here.
                if (item[0].W("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK")) continue;
                tr.Sql.Add($"ALTER TABLE {target} ADD COLUMN {Column(item, forAlter: true).Sql}");
            }
        }
        else if (n[i].W("DROP"))
        {
            // Only DROP COLUMN produces SQL. DROP CONSTRAINT emits nothing, and the ALTER, CHECK
            // and NOCHECK branches below are accepted with no SQL as well, so ALTER COLUMN leaves
            // the column's type unchanged, unlike in SQL Server.
            if (i + 1 < n.Count && n[i + 1].W("COLUMN"))
                foreach (var item in Parser.SplitCommas(n.Skip(i + 2).ToList()))
                    tr.Sql.Add($"ALTER TABLE {target} DROP COLUMN {Q(item.Last().T)}");
        }
        else if (!n[i].W("ALTER", "CHECK", "NOCHECK")) throw SqlError.Syntax(n[i].T);
    }

    void CreateIndex(List<Node> n, int i, bool unique)
    {
        tr.Kind = StmtKind.Ddl;
        string name = n[i++].T;
        if (i >= n.Count || !n[i].W("ON")) throw SqlError.Syntax("CREATE INDEX");
        i++;
        var (db, table) = ObjectName(n, ref i);
        if (i >= n.Count || n[i].K != TK.Group) throw SqlError.Syntax("CREATE INDEX");
        var cols = Parser.SplitCommas(n[i].C).Select(c => Q(c[0].T) + (c.Count > 1 && c[1].W("DESC") ? " DESC" : ""));
        string where = "";
        int w = n.FindIndex(i, x => x.W("WHERE"));
        if (w >= 0)
        {
            int e = n.FindIndex(w, x => x.W("WITH", "ON"));
            where = " WHERE " + Emit(n.GetRange(w + 1, (e < 0 ? n.Count : e) - w - 1));
        }
        bool other = db != null && !db.Equals(curDb, StringComparison.OrdinalIgnoreCase);
        if (other) tr.Dbs.Add(db);
        // The index is named table__index because SQLite index names must be unique in the whole
        // database, while SQL Server scopes them to the table. DROP INDEX below builds the same
        // name.
        tr.Sql.Add($"CREATE {(unique ? "UNIQUE " : "")}INDEX {(other ? Q(db) + "." : "")}{Q(table + "__" + name)} ON {Q(table)} ({string.Join(", ", cols)}){where}");
    }

    void CreateView(List<Node> n, int i, bool replace)
    {
        tr.Kind = StmtKind.Ddl;
        var (db, view) = ObjectName(n, ref i);
        if (db != null && !db.Equals(curDb, StringComparison.OrdinalIgnoreCase)) throw SqlError.Unsupported("CREATE VIEW in another database");
        string cols = "";
        if (i < n.Count && n[i].K == TK.Group) cols = " (" + string.Join(", ", n[i++].C.Where(x => x.IsName).Select(x => Q(x.T))) + ")";
        if (i < n.Count && n[i].W("WITH")) i += 2;
        if (i >= n.Count || !n[i].W("AS")) throw SqlError.Syntax("CREATE VIEW");
        if (replace) tr.Sql.Add("DROP VIEW IF EXISTS " + Q(view));
        tr.Sql.Add($"CREATE VIEW {Q(view)}{cols} AS {Emit(n.Skip(i + 1).ToList())}");
    }

    void Drop(List<Node> n)
    {
        tr.Kind = StmtKind.Ddl;
        if (n.Count < 3) throw SqlError.Syntax("DROP");
        var what = n[1].Up;
        int i = 2;
        bool ifExists = n[i].W("IF") && i + 1 < n.Count && n[i + 1].W("EXISTS");
        if (ifExists) i += 2;
        var ie = ifExists ? "IF EXISTS " : "";
        // DROP PROCEDURE, FUNCTION, TRIGGER and CONSTRAINT return without any SQL, even when the
        // object does not exist. SQL Server would drop the object, or raise an error when it is
        // missing and IF EXISTS is not given.
        if (what is "PROCEDURE" or "PROC" or "FUNCTION" or "TRIGGER" or "CONSTRAINT") return;
        foreach (var item in Parser.SplitCommas(n.Skip(i).ToList()))
        {
            int k = 0;
            var (db, name) = ObjectName(item, ref k);
            switch (what)
            {
                case "TABLE": tr.Sql.Add($"DROP TABLE {ie}{TableIn(db, name)}"); break;
                case "VIEW": tr.Sql.Add($"DROP VIEW {ie}{TableIn(db, name)}"); break;
                case "INDEX":
                    if (k >= item.Count || !item[k].W("ON")) throw SqlError.Unsupported("DROP INDEX without ON");
                    k++;
                    var (tdb, table) = ObjectName(item, ref k);
                    var other = tdb != null && !tdb.Equals(curDb, StringComparison.OrdinalIgnoreCase);
                    if (other) tr.Dbs.Add(tdb);
                    tr.Sql.Add($"DROP INDEX {ie}{(other ? Q(tdb) + "." : "")}{Q(table + "__" + name)}");
                    break;
                default: throw SqlError.Unsupported("DROP " + what);
            }
        }
    }
}
