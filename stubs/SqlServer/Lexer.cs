// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// T-SQL tokenizer. Turns a batch into a token tree where parentheses and CASE ... END are nested nodes.
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, Quoted, Str, Num, Blob, Var, SysVar, Op, Group, Case, Raw }

sealed class Node
{
    public TK K;
    public string T;
    public List<Node> C;   // children of Group / Case
    public Node(TK k, string t, List<Node> c = null) { K = k; T = t; C = c; }

    public bool W(string w) => K == TK.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool W(params string[] ws) => K == TK.Word && ws.Any(w => string.Equals(T, w, StringComparison.OrdinalIgnoreCase));
    public bool O(string o) => K == TK.Op && T == o;
    public bool IsName => K == TK.Word || K == TK.Quoted;
    public string Up => T.ToUpperInvariant();
    public override string ToString() => K switch
    {
        TK.Group => "(" + string.Join(" ", C) + ")",
        TK.Case => "CASE " + string.Join(" ", C) + " END",
        TK.Str => "'" + T.Replace("'", "''") + "'",
        TK.Quoted => "[" + T + "]",
        _ => T,
    };
}

sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
    public static SqlError Syntax(string near) => new(102, $"Incorrect syntax near '{near}'.");
    public static SqlError Unsupported(string what) => new(102, $"Incorrect syntax near '{what}' (not supported by the SQL Server stand-in).");
}

static class Lexer
{
    public static List<Node> Parse(string sql)
    {
        var stack = new Stack<Node>();
        var top = new Node(TK.Group, "", new List<Node>());
        foreach (var t in Tokens(sql))
        {
            if (t.O("(") || t.W("CASE"))
            {
                stack.Push(top);
                top = new Node(t.O("(") ? TK.Group : TK.Case, "", new List<Node>());
            }
            else if (t.O(")") || (t.W("END") && top.K == TK.Case))
            {
                if (stack.Count == 0 || (t.O(")") != (top.K == TK.Group))) throw SqlError.Syntax(t.T);
                var done = top;
                top = stack.Pop();
                top.C.Add(done);
            }
            else top.C.Add(t);
        }
        if (stack.Count > 0) throw SqlError.Syntax(top.K == TK.Case ? "CASE" : "(");
        return top.C;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

    static IEnumerable<Node> Tokens(string s)
    {
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (i + 1 < n && s[i] == '/' && s[i + 1] == '*') { depth++; i += 2; }
                    else if (i + 1 < n && s[i] == '*' && s[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                // An unterminated block comment silently swallows the rest of the batch here,
                // where SQL Server reports a missing end comment mark.
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw SqlError.Syntax("'");
                    if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                yield return new Node(TK.Str, sb.ToString());
                continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= n) throw SqlError.Syntax(c.ToString());
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                yield return new Node(TK.Quoted, sb.ToString());
                continue;
            }
            if (c == '@')
            {
                int st = i;
                bool sys = i + 1 < n && s[i + 1] == '@';
                i += sys ? 2 : 1;
                while (i < n && IsWordChar(s[i])) i++;
                yield return new Node(sys ? TK.SysVar : TK.Var, s[st..i]);
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2;
                i = st;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                yield return new Node(TK.Blob, s[st..i]);
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                {
                    i += 2;
                    while (i < n && char.IsDigit(s[i])) i++;
                }
                yield return new Node(TK.Num, s[st..i]);
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i;
                while (i < n && IsWordChar(s[i])) i++;
                yield return new Node(TK.Word, s[st..i]);
                continue;
            }
            if (i + 1 < n)
            {
                string two = s.Substring(i, 2);
                if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=")
                {
                    i += 2;
                    yield return new Node(TK.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two);
                    continue;
                }
            }
            if ("(),.;=<>+-*/%&|^~:".IndexOf(c) >= 0) { i++; yield return new Node(TK.Op, c.ToString()); continue; }
            // Any other character, such as the $ that starts a money literal, stops tokenizing
            // with error 102, though SQL Server accepts money literals.
            throw SqlError.Syntax(c.ToString());
        }
    }
}
