// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// T-SQL built-in functions as SQLite functions, date handling, and the payroll database functions
// (dbo.fnc_grp_projehizmetadi, dbo.fnc_ort_subebilgi, dbo.fnc_GNL_KISATANIMLAMALAR) as lookups in their tables.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>Dates are stored as text "yyyy-MM-dd HH:mm:ss.fff"; this parses the forms T-SQL accepts.</summary>
static class Dates
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string Format = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly DateTime Base = new(1900, 1, 1);
    static readonly Regex Canonical = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$", RegexOptions.Compiled);
    static readonly Regex General = new(
        @"^(\d{1,4})([./-])(\d{1,2})\2(\d{1,4})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,:](\d{1,7}))?)?\s*([AaPp][Mm])?)?\s*(Z|[+-]\d{2}:?\d{2})?$",
        RegexOptions.Compiled);
    static readonly Regex Compact = new(@"^(\d{4})(\d{2})(\d{2})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,](\d{1,7}))?)?)?$", RegexOptions.Compiled);

    public static bool IsCanonical(string s) => s.Length == 23 && Canonical.IsMatch(s);
    public static string ToText(DateTime d) => d.ToString(Format, Inv);

    /// <summary>style 101/110 (and 1/10) read month first; everything else reads day first unless the year comes first.</summary>
    public static bool TryParse(string s, int style, out DateTime d)
    {
        d = default;
        s = s.Trim();
        if (IsCanonical(s)) return DateTime.TryParseExact(s, Format, Inv, DateTimeStyles.None, out d);
        int y, mo, da;
        Match m = Compact.Match(s);
        int g;
        if (m.Success) { y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); da = int.Parse(m.Groups[3].Value); g = 4; }
        else
        {
            m = General.Match(s);
            if (!m.Success) return false;
            int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[3].Value), c = int.Parse(m.Groups[4].Value);
            if (m.Groups[1].Value.Length == 4) { y = a; mo = b; da = c; }
            else if (style is 101 or 110 or 1 or 10) { mo = a; da = b; y = c; }
            else { da = a; mo = b; y = c; }
            if (y < 100) y += y < 50 ? 2000 : 1900;
            g = 5;
        }
        int h = m.Groups[g].Success ? int.Parse(m.Groups[g].Value) : 0;
        int mi = m.Groups[g + 1].Success ? int.Parse(m.Groups[g + 1].Value) : 0;
        int se = m.Groups[g + 2].Success ? int.Parse(m.Groups[g + 2].Value) : 0;
        double frac = m.Groups[g + 3].Success ? double.Parse("0." + m.Groups[g + 3].Value, Inv) : 0;
        if (g == 5 && m.Groups[9].Success)
        {
            bool pm = m.Groups[9].Value.StartsWith("P", StringComparison.OrdinalIgnoreCase);
            if (h == 12) h = 0;
            if (pm) h += 12;
        }
        if (mo < 1 || mo > 12 || da < 1 || y < 1 || da > DateTime.DaysInMonth(y, mo) || h > 23 || mi > 59 || se > 59) return false;
        d = new DateTime(y, mo, da, h, mi, se).AddTicks((long)Math.Round(frac * TimeSpan.TicksPerSecond));
        return true;
    }

    public static DateTime From(object v, int style = 0) => v switch
    {
        string s => TryParse(s, style, out var d) ? d : throw new FormatException("Conversion failed when converting date and/or time from character string."),
        long l => Base.AddDays(l),
        double x => Base.AddDays(x),
        _ => throw new FormatException("Conversion failed when converting date and/or time from character string."),
    };

    /// <summary>
    /// Style 126 always writes three fractional digits, while SQL Server leaves the fraction out
    /// when the milliseconds are zero.
    /// </summary>
    public static string Style(DateTime d, int style) => style switch
    {
        1 => d.ToString("MM/dd/yy", Inv), 101 => d.ToString("MM/dd/yyyy", Inv),
        2 => d.ToString("yy.MM.dd", Inv), 102 => d.ToString("yyyy.MM.dd", Inv),
        3 => d.ToString("dd/MM/yy", Inv), 103 => d.ToString("dd/MM/yyyy", Inv),
        4 => d.ToString("dd.MM.yy", Inv), 104 => d.ToString("dd.MM.yyyy", Inv),
        5 => d.ToString("dd-MM-yy", Inv), 105 => d.ToString("dd-MM-yyyy", Inv),
        6 => d.ToString("dd MMM yy", Inv), 106 => d.ToString("dd MMM yyyy", Inv),
        7 => d.ToString("MMM dd, yy", Inv), 107 => d.ToString("MMM dd, yyyy", Inv),
        8 or 108 => d.ToString("HH:mm:ss", Inv),
        10 => d.ToString("MM-dd-yy", Inv), 110 => d.ToString("MM-dd-yyyy", Inv),
        11 => d.ToString("yy/MM/dd", Inv), 111 => d.ToString("yyyy/MM/dd", Inv),
        12 => d.ToString("yyMMdd", Inv), 112 => d.ToString("yyyyMMdd", Inv),
        13 or 113 => d.ToString("dd MMM yyyy HH:mm:ss:fff", Inv),
        14 or 114 => d.ToString("HH:mm:ss:fff", Inv),
        20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
        21 or 121 or 25 => ToText(d),
        23 => d.ToString("yyyy-MM-dd", Inv),
        126 or 127 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
        _ => d.ToString("MMM ", Inv) + d.Day.ToString(Inv).PadLeft(2) + d.ToString(" yyyy ", Inv)
             + d.ToString("h:mm", Inv).PadLeft(5) + d.ToString("tt", Inv),
    };

    static string Part(string p) => p.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => "year", "quarter" or "qq" or "q" => "quarter", "month" or "mm" or "m" => "month",
        "dayofyear" or "dy" or "y" => "dayofyear", "day" or "dd" or "d" => "day", "week" or "wk" or "ww" => "week",
        "weekday" or "dw" or "w" => "weekday", "hour" or "hh" => "hour", "minute" or "mi" or "n" => "minute",
        "second" or "ss" or "s" => "second", "millisecond" or "ms" => "millisecond",
        _ => throw new FormatException($"'{p}' is not a recognized datepart option."),
    };

    /// <summary>
    /// week and weekday always treat Sunday as the first day (Sunday 1, Saturday 7), which SQL
    /// Server does only when DATEFIRST is 7, since it follows the session's DATEFIRST.
    /// </summary>
    public static long DatePart(string part, DateTime d) => Part(part) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
        "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
        "weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second,
        _ => d.Millisecond,
    };

    public static DateTime DateAdd(string part, long n, DateTime d) => Part(part) switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
        "week" => d.AddDays(7 * n), "hour" => d.AddHours(n), "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n),
        "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n),
    };

    /// <summary>Counts the boundaries of the part crossed between a and b, as DATEDIFF does.</summary>
    public static long DateDiff(string part, DateTime a, DateTime b)
    {
        static DateTime Sunday(DateTime x) => x.Date.AddDays(-(int)x.DayOfWeek);
        return Part(part) switch
        {
            "year" => b.Year - a.Year,
            "quarter" => (b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3),
            "month" => (b.Year * 12 + b.Month) - (a.Year * 12 + a.Month),
            "week" => (long)(Sunday(b) - Sunday(a)).TotalDays / 7,
            "hour" => b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour,
            "minute" => b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute,
            "second" => b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond,
            "millisecond" => b.Ticks / TimeSpan.TicksPerMillisecond - a.Ticks / TimeSpan.TicksPerMillisecond,
            _ => (long)(b.Date - a.Date).TotalDays,
        };
    }
}

/// <summary>The payroll database's scalar functions that the given SQL calls, expressed as lookups in their tables.</summary>
static class DbFunctions
{
    /// <param name="db">database holding the function (null = the current one)</param>
    /// <param name="literals">string literal arguments (null where the argument is an expression)</param>
    /// <param name="args">translated arguments</param>
    public static string Lookup(string name, string db, List<string> literals, List<string> args)
    {
        string QualifiedTable(string table) => (db == null ? "" : Translator.Q(db) + ".") + Translator.Q(table);
        string Column(int k) => k < literals.Count && literals[k] != null && Regex.IsMatch(literals[k], "^[A-Za-z_][A-Za-z0-9_]*$")
            ? Translator.Q(literals[k]) : throw SqlError.Unsupported(name + " with a non-literal column name");
        switch (name.ToLowerInvariant())
        {
            case "fnc_grp_projehizmetadi":   // project (GRP_PROJEHIZMET) name of a project code
                return $"(SELECT aciklama FROM {QualifiedTable("GRP_PROJEHIZMET")} WHERE kod = {args[0]} ORDER BY ID LIMIT 1)";
            case "fnc_ort_subebilgi":        // a column of the branch (ORT_KONUMTANIM) with that ID
                return $"(SELECT {Column(1)} FROM {QualifiedTable("ORT_KONUMTANIM")} WHERE ID = {args[0]})";
            case "fnc_gnl_kisatanimlamalar": // a column of the short definition (group name, numeric value)
                return $"(SELECT {Column(2)} FROM {QualifiedTable("GNL_KISATANIMLAMALAR")} WHERE grupadi = {args[0]} AND sayisaldegeri = {args[1]} ORDER BY ID LIMIT 1)";
            default: return null;
        }
    }
}

static class SqliteFunctions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly ConcurrentDictionary<(string, string), Regex> LikeCache = new();
    static readonly CultureInfo Turkish = TurkishOrInvariant();   // UPPER/LOWER as under Turkish_CI_AS

    static CultureInfo TurkishOrInvariant()
    {
        try { return CultureInfo.GetCultureInfo("tr-TR"); }
        catch (CultureNotFoundException) { return CultureInfo.InvariantCulture; }
    }

    static object NullIfDbNull(object o) => o is DBNull ? null : o;
    static string Text(object o) => TypeSpec.ToText(NullIfDbNull(o));
    static long ToLong(object o) => NullIfDbNull(o) switch { long l => l, double d => (long)d, string s => long.Parse(s.Trim(), Inv), _ => throw new FormatException("number expected") };

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("tsql_dt", (object v) => NullIfDbNull(v) is string s && Dates.TryParse(s, 0, out var d) ? Dates.ToText(d) : NullIfDbNull(v), true);
        c.CreateFunction("tsql_getdate", () => Dates.ToText(DateTime.Now), false);
        c.CreateFunction("tsql_getutcdate", () => Dates.ToText(DateTime.UtcNow), false);
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
        c.CreateFunction("tsql_add", (object a, object b) => Add(NullIfDbNull(a), NullIfDbNull(b)), true);
        c.CreateFunction("tsql_len", (object v) => NullIfDbNull(v) switch { null => (object)null, byte[] b => (long)b.Length, var x => (long)Text(x).TrimEnd(' ').Length }, true);
        // Counts two bytes per character for every string, as nvarchar does, and 8 for every other
        // non-blob value; SQL Server gives one byte per character for varchar and 4 for an int.
        c.CreateFunction("tsql_datalength", (object v) => NullIfDbNull(v) switch { null => (object)null, byte[] b => (long)b.Length, string s => 2L * s.Length, _ => 8L }, true);
        c.CreateFunction("tsql_charindex", (object[] a) =>
        {
            if (NullIfDbNull(a[0]) == null || NullIfDbNull(a[1]) == null) return (object)null;
            int start = a.Length > 2 && NullIfDbNull(a[2]) != null ? Math.Max(1, (int)ToLong(a[2])) : 1;
            string hay = Text(a[1]);
            // An empty search string yields 1 here, because IndexOf finds it at the start
            // position; SQL Server's CHARINDEX returns 0 for it.
            return start > hay.Length ? 0L : (long)(hay.IndexOf(Text(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }, true);
        c.CreateFunction("tsql_left", (object s, object n) => NullIfDbNull(s) == null || NullIfDbNull(n) == null ? null : Text(s)[..(int)Math.Min(ToLong(n), Text(s).Length)], true);
        c.CreateFunction("tsql_right", (object s, object n) => NullIfDbNull(s) == null || NullIfDbNull(n) == null ? null : Text(s)[^(int)Math.Min(ToLong(n), Text(s).Length)..], true);
        // Any string other than true or a nonzero number gives 0, including text that is not a
        // number, which SQL Server rejects with a conversion error.
        c.CreateFunction("tsql_bit", (object v) => NullIfDbNull(v) switch { null => (object)null, string s => s.Equals("true", StringComparison.OrdinalIgnoreCase) || (double.TryParse(s, NumberStyles.Float, Inv, out var d) && d != 0) ? 1L : 0L, long l => l != 0 ? 1L : 0L, double d => d != 0 ? 1L : 0L, _ => 1L }, true);
        c.CreateFunction("tsql_datepart", (string p, object d) => NullIfDbNull(d) == null ? (object)null : Dates.DatePart(p, Dates.From(d)), true);
        c.CreateFunction("tsql_datename", (string p, object d) =>
        {
            if (NullIfDbNull(d) == null) return null;
            var x = Dates.From(d);
            // Month and weekday names always come out in English from the invariant culture, where
            // SQL Server names them in the session's language.
            return p.ToLowerInvariant() switch
            {
                "month" or "mm" or "m" => x.ToString("MMMM", Inv),
                "weekday" or "dw" or "w" => x.ToString("dddd", Inv),
                _ => Dates.DatePart(p, x).ToString(Inv),
            };
        }, true);
        c.CreateFunction("tsql_dateadd", (string p, object n, object d) => NullIfDbNull(n) == null || NullIfDbNull(d) == null ? null : Dates.ToText(Dates.DateAdd(p, ToLong(n), Dates.From(d))), true);
        c.CreateFunction("tsql_datediff", (string p, object a, object b) => NullIfDbNull(a) == null || NullIfDbNull(b) == null ? (object)null : Dates.DateDiff(p, Dates.From(a), Dates.From(b)), true);
        c.CreateFunction("tsql_eomonth", (object d, object n) =>
        {
            if (NullIfDbNull(d) == null) return null;
            var x = Dates.From(d).AddMonths((int)(NullIfDbNull(n) == null ? 0 : ToLong(n)));
            return Dates.ToText(new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month)));
        }, true);
        c.CreateFunction("tsql_datefromparts", (object y, object m, object d) => NullIfDbNull(y) == null || NullIfDbNull(m) == null || NullIfDbNull(d) == null ? null : Dates.ToText(new DateTime((int)ToLong(y), (int)ToLong(m), (int)ToLong(d))), true);
        c.CreateFunction("tsql_convert", (string type, object v, object style) => Convert(type, NullIfDbNull(v), NullIfDbNull(style) == null ? -1 : (int)ToLong(style)), true);
        c.CreateFunction("like", (string pattern, object value) => Like(pattern, NullIfDbNull(value), null), true);
        c.CreateFunction("like", (string pattern, object value, string escape) => Like(pattern, NullIfDbNull(value), escape), true);
        c.CreateFunction("upper", (object v) => NullIfDbNull(v) is string s ? s.ToUpper(Turkish) : NullIfDbNull(v), true);
        c.CreateFunction("lower", (object v) => NullIfDbNull(v) is string s ? s.ToLower(Turkish) : NullIfDbNull(v), true);
        // A negative count gives an empty string here; SQL Server's REPLICATE returns NULL.
        c.CreateFunction("replicate", (object s, object n) => NullIfDbNull(s) == null || NullIfDbNull(n) == null ? null : string.Concat(Enumerable.Repeat(Text(s), (int)Math.Max(0, ToLong(n)))), true);
        // A negative length gives an empty string here; SQL Server's SPACE returns NULL.
        c.CreateFunction("space", (object n) => NullIfDbNull(n) == null ? null : new string(' ', (int)Math.Max(0, ToLong(n))), true);
        c.CreateFunction("reverse", (object s) => NullIfDbNull(s) == null ? null : new string(Text(s).Reverse().ToArray()), true);
        c.CreateFunction("stuff", (object s, object start, object len, object repl) =>
        {
            if (NullIfDbNull(s) == null || NullIfDbNull(start) == null || NullIfDbNull(len) == null) return null;
            string x = Text(s);
            int st = (int)ToLong(start) - 1, ln = (int)ToLong(len);
            // A start one past the end still appends the replacement here, while SQL Server's
            // STUFF returns NULL once start exceeds the string's length.
            if (st < 0 || st > x.Length || ln < 0) return null;
            return x[..st] + (Text(repl) ?? "") + x[Math.Min(x.Length, st + ln)..];
        }, true);
        // Only strings that parse as a plain invariant number count; SQL Server's ISNUMERIC also
        // returns 1 for text such as a lone '$'.
        c.CreateFunction("isnumeric", (object v) => NullIfDbNull(v) switch { long or double => 1L, string s => double.TryParse(s, NumberStyles.Float, Inv, out _) ? 1L : 0L, _ => 0L }, true);
        // Formats with the invariant culture, where SQL Server's FORMAT without a culture uses the
        // session language.
        c.CreateFunction("format", (object v, string fmt) => NullIfDbNull(v) switch
        {
            null => null,
            long l => l.ToString(fmt, Inv),
            double d => d.ToString(fmt, Inv),
            string s when Dates.TryParse(s, 0, out var dt) => dt.ToString(fmt, Inv),
            var x => Text(x),
        }, true);
    }

    /// <summary>T-SQL +: concatenates strings, adds numbers, adds days to a date.</summary>
    public static object Add(object a, object b)
    {
        if (a == null || b == null) return null;
        if (a is string sa && b is string sb) return sa + sb;
        if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
        if (a is string || b is string)
        {
            string s = a as string ?? (string)b;
            object other = a is string ? b : a;
            if (Dates.IsCanonical(s) && other is long or double)
                return Dates.ToText(Dates.From(s).AddDays(other is long l ? l : (double)other));
            if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var ls) && other is long lo) return ls + lo;
            if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var ds)) return ds + (other is long l2 ? l2 : (double)other);
            // A string that is not a number is concatenated with the number; SQL Server converts
            // the string to the number's type and fails when it is not numeric.
            return Text(a) + Text(b);
        }
        if (a is long x && b is long y) return x + y;
        return (a is long la ? la : (double)a) + (b is long lb ? lb : (double)b);
    }

    static object Convert(string type, object v, int style)
    {
        if (v == null) return null;
        var m = Regex.Match(type, @"^\s*(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*\d+\s*)?\))?");
        string name = m.Groups[1].Value.ToUpperInvariant();
        int len = m.Groups[2].Success && int.TryParse(m.Groups[2].Value, out var n) ? n : -1;
        switch (name)
        {
            case "DATETIME":
            case "DATETIME2":
            case "SMALLDATETIME":
            case "DATETIMEOFFSET":
                return Dates.ToText(Dates.From(v, style));
            case "DATE":
                return Dates.ToText(Dates.From(v, style).Date);
            case "TIME":
                return Dates.From(v, style).ToString("HH:mm:ss.fffffff", Inv);
            default: // character types
            {
                string s = v is string str && Dates.IsCanonical(str) ? Dates.Style(Dates.From(str), style < 0 ? 0 : style)
                         : v is string str2 ? str2
                         : v is byte[] b ? Encoding.Latin1.GetString(b)
                         : Text(v);
                if (len < 0 && !m.Groups[2].Success && name is "VARCHAR" or "NVARCHAR" or "CHAR" or "NCHAR") len = 30;
                // Only truncates: a CHAR or NCHAR value shorter than its length is not padded with
                // trailing spaces the way SQL Server pads it.
                return len > 0 && s.Length > len ? s[..len] : s;
            }
        }
    }

    static object Like(string pattern, object value, string escape)
    {
        if (pattern == null || value == null) return null;
        var re = LikeCache.GetOrAdd((pattern, escape), k => LikeRegex(k.Item1, k.Item2));
        return re.IsMatch(Text(value)) ? 1L : 0L;
    }

    static Regex LikeRegex(string p, string escape)
    {
        char? esc = string.IsNullOrEmpty(escape) ? null : escape[0];
        var sb = new StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char ch = p[i];
            if (esc == ch && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
            if (ch == '%') sb.Append(".*");
            else if (ch == '_') sb.Append('.');
            else if (ch == '[' && p.IndexOf(']', i + 1) > i + 1)
            {
                int end = p.IndexOf(']', i + 1);
                string cls = p.Substring(i + 1, end - i - 1);
                bool neg = cls.StartsWith('^');
                if (neg) cls = cls[1..];
                sb.Append('[').Append(neg ? "^" : "").Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                i = end;
            }
            else sb.Append(Regex.Escape(ch.ToString()));
        }
        return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
    }
}
