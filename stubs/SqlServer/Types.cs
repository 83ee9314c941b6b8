// SQL Server stand-in (a test/run replacement for SQL Server, not part of the product):
// SQL Server column types as reported to the client, parsed from declared T-SQL type names, and conversion of
// SQLite values (long, double, string, byte[]) into the .NET values of those types.
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum SqlKind { Int, BigInt, SmallInt, TinyInt, Bit, Decimal, Float, Real, NVarChar, DateTime, Guid, VarBinary }

/// <summary>Size: characters for NVarChar, bytes for VarBinary; -1 = (max).</summary>
sealed record TypeSpec(SqlKind Kind, int Size = 0, byte Precision = 0, byte Scale = 0)
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static TypeSpec Parse(string declared)
    {
        if (string.IsNullOrWhiteSpace(declared)) return null;
        var m = Regex.Match(declared.Trim(), @"^\s*([A-Za-z_][A-Za-z0-9_]*)(?:\s*\(\s*([-0-9]+|MAX)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.IgnoreCase);
        if (!m.Success) return null;
        string name = m.Groups[1].Value.ToUpperInvariant();
        int? a = m.Groups[2].Success ? (m.Groups[2].Value.Equals("MAX", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(m.Groups[2].Value, Inv)) : null;
        int? b = m.Groups[3].Success ? int.Parse(m.Groups[3].Value, Inv) : null;
        // A precision above 38, or of 0, is clamped here, and a nvarchar length above 4000 becomes
        // (max); SQL Server rejects such declarations with an error. DATETIMEOFFSET also comes out
        // as DateTime here, whereas SqlClient returns a DateTimeOffset for it.
        return name switch
        {
            "INT" or "INTEGER" => new TypeSpec(SqlKind.Int),
            "BIGINT" => new TypeSpec(SqlKind.BigInt),
            "SMALLINT" => new TypeSpec(SqlKind.SmallInt),
            "TINYINT" => new TypeSpec(SqlKind.TinyInt),
            "BIT" or "BOOLEAN" => new TypeSpec(SqlKind.Bit),
            "DECIMAL" or "NUMERIC" => new TypeSpec(SqlKind.Decimal, 0, (byte)Math.Clamp(a ?? 18, 1, 38), (byte)(b ?? 0)),
            "MONEY" => new TypeSpec(SqlKind.Decimal, 0, 19, 4),
            "SMALLMONEY" => new TypeSpec(SqlKind.Decimal, 0, 10, 4),
            "FLOAT" or "DOUBLE" => new TypeSpec(SqlKind.Float),
            "REAL" => new TypeSpec(SqlKind.Real),
            "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "SYSNAME" => new TypeSpec(SqlKind.NVarChar, a is null or < 0 or > 4000 ? (a == null && name is "NCHAR" or "CHAR" ? 1 : -1) : a.Value),
            "NTEXT" or "TEXT" or "XML" or "CLOB" => new TypeSpec(SqlKind.NVarChar, -1),
            "DATETIME" or "DATETIME2" or "SMALLDATETIME" or "DATE" or "DATETIMEOFFSET" => new TypeSpec(SqlKind.DateTime),
            "UNIQUEIDENTIFIER" => new TypeSpec(SqlKind.Guid),
            "VARBINARY" or "BINARY" or "IMAGE" or "BLOB" or "TIMESTAMP" or "ROWVERSION" => new TypeSpec(SqlKind.VarBinary, a is null or < 0 or > 8000 ? -1 : a.Value),
            _ => null,
        };
    }

    /// <summary>Type of a result column that has no declared type and no hint, from its values.</summary>
    public static TypeSpec Infer(IEnumerable<object> values)
    {
        bool any = false, allLong = true, allNum = true, allDate = true, allBlob = true;
        long min = 0, max = 0;
        foreach (var v in values)
        {
            if (v == null) continue;
            any = true;
            if (v is long l) { min = Math.Min(min, l); max = Math.Max(max, l); } else allLong = false;
            if (v is not (long or double)) allNum = false;
            if (v is not string s || !Dates.IsCanonical(s)) allDate = false;
            if (v is not byte[]) allBlob = false;
        }
        if (!any || allLong) return new TypeSpec(min < int.MinValue || max > int.MaxValue ? SqlKind.BigInt : SqlKind.Int);
        if (allNum) return new TypeSpec(SqlKind.Float);
        if (allDate) return new TypeSpec(SqlKind.DateTime);
        if (allBlob) return new TypeSpec(SqlKind.VarBinary, -1);
        return new TypeSpec(SqlKind.NVarChar, 4000);
    }

    /// <summary>SQLite value → .NET value of this type (null for NULL). Throws SqlError 245 when it does not convert.</summary>
    public object Convert(object v)
    {
        if (v == null) return null;
        try
        {
            switch (Kind)
            {
                case SqlKind.Int: return checked((int)ToLong(v));
                case SqlKind.BigInt: return ToLong(v);
                case SqlKind.SmallInt: return checked((short)ToLong(v));
                case SqlKind.TinyInt: return checked((byte)ToLong(v));
                case SqlKind.Bit: return v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) || (s != "0" && !s.Equals("false", StringComparison.OrdinalIgnoreCase) && ToDouble(v) != 0)) : ToDouble(v) != 0;
                case SqlKind.Decimal: return Math.Round(v is long l ? l : v is double d ? (decimal)d : decimal.Parse((string)v, NumberStyles.Float, Inv), Scale, MidpointRounding.AwayFromZero);
                case SqlKind.Float: return ToDouble(v);
                case SqlKind.Real: return (float)ToDouble(v);
                case SqlKind.NVarChar: return ToText(v);
                case SqlKind.DateTime: return v is string ds && Dates.TryParse(ds, 0, out var dt) ? dt : throw new FormatException();
                case SqlKind.Guid: return v is byte[] gb && gb.Length == 16 ? new Guid(gb) : Guid.Parse(ToText(v));
                // A number becomes the 8 bytes of a long in machine byte order here, whereas SQL
                // Server converts an integer to varbinary big-endian, in the width of its type.
                case SqlKind.VarBinary: return v is byte[] b ? b : v is string t ? System.Text.Encoding.Unicode.GetBytes(t) : BitConverter.GetBytes(ToLong(v));
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
        {
            throw new SqlError(245, $"Conversion failed when converting the value '{ToText(v)}' to data type {Kind.ToString().ToLowerInvariant()}.");
        }
        return v;
    }

    public static string ToText(object v) => v switch
    {
        null => null,
        string s => s,
        double d => d.ToString("R", Inv),
        byte[] b => "0x" + System.Convert.ToHexString(b),
        _ => System.Convert.ToString(v, Inv),
    };

    static long ToLong(object v) => v switch
    {
        long l => l,
        double d => (long)Math.Truncate(d),
        string s => long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l) ? l : (long)Math.Truncate(double.Parse(s, NumberStyles.Float, Inv)),
        _ => throw new InvalidCastException(),
    };

    static double ToDouble(object v) => v switch
    {
        long l => l,
        double d => d,
        string s => double.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => throw new InvalidCastException(),
    };
}
