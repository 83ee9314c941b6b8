// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// splits a T-SQL batch into statements (T-SQL needs no semicolons) and parses the control-flow statements
// (IF/ELSE, BEGIN/END, DECLARE, SET, USE, transactions, EXEC) that the engine runs itself.
namespace SqlServerStandIn;

abstract class Stmt { }
sealed class SqlStmt : Stmt { public List<Node> N; }
sealed class IfStmt : Stmt { public List<Node> Cond; public Stmt Then, Else; }
sealed class BlockStmt : Stmt { public List<Stmt> Body = new(); }
sealed class TryStmt : Stmt { public BlockStmt Try, Catch; }
sealed class DeclareStmt : Stmt { public List<(string Name, List<Node> Init)> Vars = new(); }
sealed class SetVarStmt : Stmt { public string Name, Op; public List<Node> Expr; }
sealed class OptionStmt : Stmt { public List<Node> N; }
sealed class UseStmt : Stmt { public string Db; }
sealed class TranStmt : Stmt { public string Op; }
sealed class ExecStmt : Stmt { public List<List<Node>> Args; public string Proc; }
sealed class RaiseStmt : Stmt { public List<List<Node>> Args; public bool Throw; }
sealed class ReturnStmt : Stmt { }
sealed class NoOpStmt : Stmt { }

static class Parser
{
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "COMMIT", "ROLLBACK",
        "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "USE", "PRINT", "RETURN", "TRUNCATE", "WITH", "MERGE", "GO",
        "RAISERROR", "THROW", "WHILE",
    };

    public static List<Stmt> ParseBatch(string sql)
    {
        var n = Lexer.Parse(sql);
        int i = 0;
        var list = new List<Stmt>();
        while (true)
        {
            SkipSemis(n, ref i);
            if (i >= n.Count) return list;
            list.Add(Statement(n, ref i));
        }
    }

    static void SkipSemis(List<Node> n, ref int i) { while (i < n.Count && n[i].O(";")) i++; }

    static Stmt Statement(List<Node> n, ref int i)
    {
        SkipSemis(n, ref i);
        if (i >= n.Count) throw SqlError.Syntax("end of batch");
        var t = n[i];
        if (t.K != TK.Word) throw SqlError.Syntax(t.ToString());
        var next = i + 1 < n.Count ? n[i + 1] : new Node(TK.Op, "");
        switch (t.Up)
        {
            case "IF":
            {
                i++;
                int end = Scan(n, i, "IF");
                var s = new IfStmt { Cond = n.GetRange(i, end - i) };
                i = end;
                s.Then = Statement(n, ref i);
                SkipSemis(n, ref i);
                if (i < n.Count && n[i].W("ELSE")) { i++; s.Else = Statement(n, ref i); }
                return s;
            }
            case "BEGIN":
                if (next.W("TRAN", "TRANSACTION")) { i += 2; SkipTranName(n, ref i); return new TranStmt { Op = "BEGIN" }; }
                if (next.W("TRY"))
                {
                    i += 2;
                    var ts = new TryStmt { Try = Block(n, ref i, "TRY") };
                    if (!(i + 1 < n.Count && n[i].W("BEGIN") && n[i + 1].W("CATCH"))) throw SqlError.Syntax("END TRY");
                    i += 2;
                    ts.Catch = Block(n, ref i, "CATCH");
                    return ts;
                }
                i++;
                return Block(n, ref i, null);
            case "COMMIT":
            case "ROLLBACK":
                i++;
                if (i < n.Count && n[i].W("TRAN", "TRANSACTION", "WORK")) i++;
                // The transaction or savepoint name is skipped, so ROLLBACK TRAN with a name
                // undoes the whole transaction, whereas SQL Server rolls back only to that
                // savepoint and keeps the transaction open.
                SkipTranName(n, ref i);
                return new TranStmt { Op = t.Up };
            case "DECLARE":
            {
                i++;
                var d = new DeclareStmt();
                while (true)
                {
                    if (i >= n.Count || n[i].K != TK.Var) throw SqlError.Syntax("DECLARE");
                    string name = n[i++].T;
                    if (i < n.Count && n[i].W("AS")) i++;
                    // A table variable or cursor declaration is refused here, though SQL Server
                    // supports both.
                    if (i < n.Count && n[i].W("TABLE", "CURSOR")) throw SqlError.Unsupported("DECLARE " + n[i].T);
                    // The declared type and its length are skipped, so the variable keeps whatever
                    // type its initializer yields, whereas SQL Server converts the value to the
                    // declared type.
                    if (i < n.Count && n[i].IsName) i++;
                    if (i < n.Count && n[i].K == TK.Group) i++;
                    List<Node> init = null;
                    if (i < n.Count && n[i].O("="))
                    {
                        int end = Scan(n, ++i, "DECLARE", stopAtComma: true);
                        init = n.GetRange(i, end - i);
                        i = end;
                    }
                    d.Vars.Add((name, init));
                    if (i < n.Count && n[i].O(",")) { i++; continue; }
                    return d;
                }
            }
            case "SET":
                if (next.K == TK.Var && i + 2 < n.Count && n[i + 2].K == TK.Op)
                {
                    var s = new SetVarStmt { Name = n[i + 1].T, Op = n[i + 2].T };
                    int end = Scan(n, i + 3, "SET");
                    s.Expr = n.GetRange(i + 3, end - i - 3);
                    i = end;
                    return s;
                }
                else
                {
                    int end = Scan(n, i + 1, "SET");
                    var s = new OptionStmt { N = n.GetRange(i + 1, end - i - 1) };
                    i = end;
                    return s;
                }
            case "USE":
                if (!next.IsName) throw SqlError.Syntax("USE");
                i += 2;
                return new UseStmt { Db = n[i - 1].T };
            case "EXEC":
            case "EXECUTE":
            {
                i++;
                var e = new ExecStmt();
                if (i < n.Count && n[i].K == TK.Group) { e.Args = new() { n[i].C }; i++; return e; }
                int st = i;
                while (i < n.Count && (n[i].IsName || n[i].O("."))) i++;
                if (st == i) throw SqlError.Syntax("EXEC");
                e.Proc = n[i - 1].T;
                int end = Scan(n, i, "EXEC");
                e.Args = SplitCommas(n.GetRange(i, end - i));
                i = end;
                return e;
            }
            case "RAISERROR":
            case "THROW":
            {
                i++;
                int end = Scan(n, i, t.Up);
                var part = n.GetRange(i, end - i);
                i = end;
                if (part.Count == 1 && part[0].K == TK.Group) part = part[0].C;
                return new RaiseStmt { Args = SplitCommas(part), Throw = t.W("THROW") };
            }
            case "PRINT":
            {
                // PRINT is skipped to its end and nothing is sent, whereas SQL Server returns the
                // text to the client as an informational message.
                i = Scan(n, i + 1, "PRINT");
                return new NoOpStmt();
            }
            case "RETURN":
                i = Scan(n, i + 1, "RETURN");
                return new ReturnStmt();
            case "GO":
                i++;
                return new NoOpStmt();
            // A WHILE loop is a syntax error in this stub, whereas SQL Server runs it.
            case "ELSE":
            case "END":
            case "WHILE":
                throw SqlError.Syntax(t.T);
            default:
            {
                int end = Scan(n, i, t.Up);
                var s = new SqlStmt { N = n.GetRange(i, end - i) };
                i = end;
                return s;
            }
        }
    }

    static void SkipTranName(List<Node> n, ref int i)
    {
        if (i < n.Count && (n[i].K is TK.Var or TK.Quoted || (n[i].K == TK.Word && !Starters.Contains(n[i].T)))) i++;
    }

    static BlockStmt Block(List<Node> n, ref int i, string kind)
    {
        var b = new BlockStmt();
        while (true)
        {
            SkipSemis(n, ref i);
            if (i >= n.Count) throw SqlError.Syntax("BEGIN");
            if (n[i].W("END"))
            {
                i++;
                if (kind != null) { if (i < n.Count && n[i].W(kind)) i++; else throw SqlError.Syntax("END"); }
                return b;
            }
            b.Body.Add(Statement(n, ref i));
        }
    }

    public static List<List<Node>> SplitCommas(List<Node> n)
    {
        var res = new List<List<Node>>();
        if (n.Count == 0) return res;
        var cur = new List<Node>();
        foreach (var x in n)
        {
            if (x.O(",")) { res.Add(cur); cur = new List<Node>(); }
            else cur.Add(x);
        }
        res.Add(cur);
        return res;
    }

    /// <summary>Index where the statement that starts (or whose expression part starts) at <paramref name="start"/> ends.</summary>
    static int Scan(List<Node> n, int start, string first, bool stopAtComma = false)
    {
        bool sawValues = false, sawSelect = false, sawSet = false, mainSeen = first != "WITH";
        if (first is "CREATE" or "ALTER")
        {
            for (int k = start + 1; k < Math.Min(n.Count, start + 5); k++)
                if (n[k].W("VIEW", "PROCEDURE", "PROC", "FUNCTION", "TRIGGER")) return n.Count;
        }
        int begin = first is "SELECT" or "INSERT" or "UPDATE" or "DELETE" or "WITH" or "MERGE" or "CREATE" or "ALTER"
                    or "DROP" or "TRUNCATE" ? start + 1 : start;
        for (int i = begin; i < n.Count; i++)
        {
            var x = n[i];
            if (x.O(";")) return i;
            if (stopAtComma && x.O(",")) return i;
            if (x.K != TK.Word) continue;
            if (x.W("VALUES")) { sawValues = true; continue; }
            if (!Starters.Contains(x.T)) continue;
            var prev = i > 0 ? n[i - 1] : null;
            var next = i + 1 < n.Count ? n[i + 1] : null;
            switch (x.Up)
            {
                case "SELECT":
                    if (prev != null && prev.W("UNION", "ALL", "EXCEPT", "INTERSECT")) continue;
                    if (first == "INSERT" && !sawValues && !sawSelect) { sawSelect = true; continue; }
                    if (first == "WITH" && !mainSeen) { mainSeen = true; continue; }
                    return i;
                case "INSERT":
                case "UPDATE":
                case "DELETE":
                case "MERGE":
                    if (prev != null && prev.W("ON")) continue;
                    if (first == "WITH" && !mainSeen) { mainSeen = true; first = x.Up; continue; }
                    return i;
                case "SET":
                    if (prev != null && prev.W("DELETE", "UPDATE")) continue;
                    if (first == "UPDATE" && !sawSet) { sawSet = true; continue; }
                    return i;
                case "WITH":
                    if (next != null && (next.K == TK.Group || next.W("TIES"))) continue;
                    return i;
                case "IF":
                    if (prev != null && prev.W("TABLE", "VIEW", "INDEX", "PROCEDURE", "FUNCTION", "TRIGGER", "COLUMN", "CONSTRAINT")) continue;
                    return i;
                case "EXEC":
                case "EXECUTE":
                    if (first == "INSERT" && !sawValues && !sawSelect) continue;
                    return i;
                default:
                    return i;
            }
        }
        return n.Count;
    }
}
