/*
 * Applies SQL scripts embedded in the assembly to the database, each at most once, and records
 * each applied script's name in a version table. RunIfEnabled checks an app setting and calls Run,
 * tracing any exception instead of letting it escape. Run lists the embedded .sql resources, sorts
 * them, makes sure the version table exists, reads the names already applied, and then runs each
 * remaining script. A script is split into batches on GO lines, the batches run one by one on the
 * same open connection, and its name is recorded only after every batch has succeeded. A script
 * that throws is not recorded, and the exception ends the loop, so that script and the ones after
 * it are tried again on the next run.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using JalviZo.MetronicUI.Common.Facility;
using VERITABANIADI = JalviZo.MetronicUI.Common.Facility.VERITABANIADI;

#endregion

namespace JalviZo.MetronicUI.Common.Database;

/// <summary>
///     Proje yüklendiğinde DB şema güncellemelerini kontrol eder ve eksikleri uygular.
///     SQL script'leri Embedded Resource olarak projede tutulur. web.config/lokal config ile Ralvaro.RunSqlUpdatesOnStartup=true
///     iken otomatik veya manuel tetikleme ile çalıştırılabilir.
/// </summary>
public static class DatabaseSchemaUpdater
{
    /// <summary>
    /// Used as the table name in the existence check, the CREATE, the SELECT and the INSERT, so all
    /// four stay in step.
    /// </summary>
    private const string VersionTableName = "RalvaroSchemaVersion";
    /// <summary>
    /// Resource names must begin with this prefix. The part after it is the name that gets sorted
    /// and stored, so it decides both run order and identity.
    /// </summary>
    private const string ResourcePrefix = "JalviZo.MetronicUI.SqlUpdates.";

    /// <summary>
    ///     web.config (veya lokal config) içinde Ralvaro.RunSqlUpdatesOnStartup = "true" ise
    ///     Ayar.xml'deki connection string ile SQL güncellemelerini çalıştırır.
    /// </summary>
    public static void RunIfEnabled()
    {
        try
        {
            // A missing key gives null and any value other than "true" (in any case) leaves
            // updates off.
            var enabled = ConfigurationManager.AppSettings["Ralvaro.RunSqlUpdatesOnStartup"];
            if (!string.Equals(enabled, "true", StringComparison.OrdinalIgnoreCase))
                return;

            Run();
        }
        catch (Exception ex)
        {
            // Failures inside Run, including SQL errors from a script, end up here, so startup
            // goes on with the schema only partly updated.
            Trace.WriteLine($"[RalvaroSchemaUpdater] RunIfEnabled hata: {ex.Message}");
        }
    }

    /// <summary>
    ///     Şema güncellemelerini çalıştırır.
    /// </summary>
    /// <param name="connectionString">Boş ise Ayarlar.Ayar.xml'den (ORKAGENELTANIM) alınır.</param>
    public static void Run(string connectionString = null)
    {
        // Only null falls back to the settings file. An empty string is passed through as given.
        var connStr = connectionString ?? Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIM);
        // Ordinal order compares character by character, so "002_b.sql" runs after "001_a.sql",
        // but "10_a.sql" sorts before "9_b.sql". Zero-padded prefixes keep the intended order.
        var scriptNames = GetEmbeddedScriptNames()
            .OrderBy(x => x, StringComparer.Ordinal)
            .ToList();

        // With no scripts, no connection is opened and the version table is not created.
        if (scriptNames.Count == 0)
            return;

        using (var conn = new SqlConnection(connStr))
        {
            conn.Open();
            // Must come before GetAppliedScripts, because on a fresh database the SELECT would
            // fail without the table.
            EnsureVersionTable(conn);
            var appliedScripts = GetAppliedScripts(conn);
            foreach (var scriptName in scriptNames)
            {
                if (appliedScripts.Contains(scriptName))
                    continue;
                var sql = LoadEmbeddedScript(scriptName);
                // Blank or unreadable scripts are skipped without being recorded, so they are
                // checked again on every run.
                if (string.IsNullOrWhiteSpace(sql))
                    continue;
                ExecuteScript(conn, scriptName, sql);
                RecordApplied(conn, scriptName);
            }
        }
    }

    /// <summary>
    /// Idempotent, because the CREATE only runs when the table is absent. ScriptName is the primary
    /// key, so recording the same name twice would fail.
    /// </summary>
    private static void EnsureVersionTable(SqlConnection conn)
    {
        var sql = $@"
IF NOT EXISTS (SELECT * FROM sys.tables WHERE name = '{VersionTableName}')
BEGIN
	CREATE TABLE {VersionTableName} (
		ScriptName NVARCHAR(256) NOT NULL PRIMARY KEY,
		AppliedAt DATETIME2(7) NOT NULL DEFAULT SYSDATETIME()
	);
END";
        using (var cmd = new SqlCommand(sql, conn))
        {
            cmd.CommandTimeout = 30;
            cmd.ExecuteNonQuery();
        }
    }

    private static HashSet<string> GetAppliedScripts(SqlConnection conn)
    {
        // The comparison ignores case, so a resource renamed only in letter case still counts as
        // applied.
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using (var cmd = new SqlCommand($"SELECT ScriptName FROM {VersionTableName}", conn))
        using (var r = cmd.ExecuteReader())
        {
            while (r.Read())
                set.Add(r.GetString(0));
        }

        return set;
    }

    /// <summary>
    /// Lazy iterator over the manifest resources. For example,
    /// "JalviZo.MetronicUI.SqlUpdates.001_Init.sql" yields "001_Init.sql", while other resources
    /// and non-.sql files are skipped.
    /// </summary>
    private static IEnumerable<string> GetEmbeddedScriptNames()
    {
        var asm = Assembly.GetExecutingAssembly();
        var prefix = ResourcePrefix;
        foreach (var full in asm.GetManifestResourceNames())
        {
            if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) continue;
            if (!full.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)) continue;
            yield return full.Substring(prefix.Length);
        }
    }

    /// <summary>
    /// Rebuilds the full resource name from the short name. It returns null when no such resource
    /// exists, and Run treats that as blank.
    /// </summary>
    private static string LoadEmbeddedScript(string shortName)
    {
        var resourceName = ResourcePrefix + shortName;
        using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
        {
            if (stream == null)
                return null;
            using (var reader = new StreamReader(stream, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }

    private static void ExecuteScript(SqlConnection conn, string scriptName, string sql)
    {
        // GO is a client-side separator and not T-SQL, so each batch must be sent as its own
        // command.
        foreach (var batch in SplitSqlBatches(sql))
        {
            var trimmed = batch.Trim();
            if (string.IsNullOrEmpty(trimmed))
                continue;

            using (var cmd = new SqlCommand(trimmed, conn))
            {
                // Each batch gets up to 120 seconds, which is longer than the 30 used for the
                // version table.
                cmd.CommandTimeout = 120;
                cmd.ExecuteNonQuery();
            }
        }

        Trace.WriteLine($"[RalvaroSchemaUpdater] Script uygulandı: {scriptName}");
    }

    /// <summary>
    ///     SQL Server batch ayracı GO'ya göre bölmek (tek satırda sadece "GO" varsa).
    /// </summary>
    private static List<string> SplitSqlBatches(string sql)
    {
        // Handles both LF and CRLF line endings.
        var lines = Regex.Split(sql, @"\r?\n");
        var batches = new List<string>();
        var current = new StringBuilder();
        foreach (var line in lines)
        {
            // Matches only a line that holds GO alone, in any case and with optional whitespace.
            // "GO 5" or "GO -- note" stays inside the batch text.
            if (Regex.IsMatch(line, @"^\s*GO\s*$", RegexOptions.IgnoreCase))
            {
                // Consecutive GO lines therefore never produce empty batches.
                if (current.Length > 0)
                {
                    batches.Add(current.ToString());
                    current.Clear();
                }

                continue;
            }

            // Rejoins lines with newlines. Leading blank lines add nothing while the builder is
            // still empty, so "A\nGO\nB" gives the batches "A" and "B".
            if (current.Length > 0)
                current.AppendLine();
            current.Append(line);
        }

        // Text after the last GO, or a script with no GO at all, becomes the final batch.
        if (current.Length > 0)
            batches.Add(current.ToString());

        return batches;
    }

    private static void RecordApplied(SqlConnection conn, string scriptName)
    {
        // The name is passed as a parameter. AppliedAt is filled by the column default.
        var sql = $@"INSERT INTO {VersionTableName} (ScriptName) VALUES (@name)";
        using (var cmd = new SqlCommand(sql, conn))
        {
            cmd.Parameters.AddWithValue("@name", scriptName);
            cmd.ExecuteNonQuery();
        }
    }
}
