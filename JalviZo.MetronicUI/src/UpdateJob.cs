/*
 * Keeps the site's files current from a remote update package and reports whether the process can
 * write where an update needs to. CheckAndUpdate holds a machine-wide mutex and compares the
 * remote version with RalvaroDefaults.Version. If the remote version is newer, it downloads and
 * extracts the zip, writes app_offline.htm, removes DevExpress DLLs whose versions the package
 * lacks, backs up and overwrites each shipped file, and removes app_offline.htm.
 * CheckWritePermissions tests the application and temp folders and stores the result in
 * LastWriteCheckResult for request handling. Failures are logged and returned as UpdateJobResult,
 * not thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;

namespace JalviZo.MetronicUI
{
    /// <summary>
    /// UpdateJob: VersionJsonUrl üzerinden son sürümü kontrol eder; yeni sürüm varsa ZIP indirip site dizini içeriğini (exclude hariç) kopyalar.
    /// </summary>
    public static class UpdateJob
    {
        private const string VersionJsonUrl = "https://updates.example/Version.json";
        private const string UpdateZipUrl = "https://updates.example/RalvaroIK.Updates.zip";
        /// <summary>
        /// The Global\ prefix makes the named mutex visible across all sessions on the machine, so
        /// separate processes cannot run an update at the same time.
        /// </summary>
        private const string UpdateMutexName = "Global\\RalvaroUpdateJobLock";
        /// <summary>
        /// An operation is tried at most 3 times with 500 ms between attempts, so a locked file
        /// costs up to 1 second before it fails.
        /// </summary>
        private const int CopyRetryCount = 3;
        private const int CopyRetryDelayMs = 500;

        /// <summary>
        /// Geçici indirme/çıkarma dizini. Web.config'te RalvaroUpdateTempPath varsa (uygulama dizinine göre göreli veya mutlak) onu kullanır.
        /// Yoksa: sistem TEMP yazılabilirse onu; değilse uygulama dizininde TEMP_Folder (sadece uygulama dizini yetkisi yeterli olur).
        /// </summary>
        private static string GetUpdateTempBasePath(string baseDirectory)
        {
            // A configured value wins. A rooted value is used as is, while a relative one such as
            // "TEMP_Folder" becomes baseDirectory\TEMP_Folder, and neither is created or tested
            // here.
            string configured = ConfigurationManager.AppSettings["RalvaroUpdateTempPath"];
            if (!string.IsNullOrWhiteSpace(configured))
            {
                string path = configured.Trim();
                if (Path.IsPathRooted(path))
                    return path;
                return Path.Combine(baseDirectory, path);
            }
            // The system temp folder is used only if it exists and a test file can be written
            // there. Otherwise the app-local TEMP_Folder is returned even if it does not exist
            // yet.
            string systemTemp = Path.GetTempPath();
            if (Directory.Exists(systemTemp) && CanWriteToDirectory(systemTemp))
                return systemTemp;
            return Path.Combine(baseDirectory, "TEMP_Folder");
        }

        /// <summary>
        /// The logger is fetched on every access, and callers wrap its use in try/catch with a
        /// Trace fallback.
        /// </summary>
        private static log4net.ILog Log => log4net.LogManager.GetLogger(typeof(UpdateJob));

        /// <summary>
        /// Güncelleme kontrolü ve gerekirse uygulama içeriğini günceller.
        /// Hangfire job olarak çalıştırılabilir; hata kaydı içerir.
        /// </summary>
        public static UpdateJobResult CheckAndUpdate(bool force = false)
        {
            // step records the phase last entered so the catch below can say where the update
            // failed. It is still null if creating the mutex fails, and is then reported as
            // "unknown".
            string step = null;
            try
            {
                // Because initial ownership is requested, createdNew is true only when this call
                // created and therefore owns the mutex. If the mutex already exists, the job
                // returns Ok at once instead of waiting.
                using (var mutex = new Mutex(true, UpdateMutexName, out var createdNew))
                try
                {
                    if (!createdNew)
                        return UpdateJobResult.Ok(); // Başka bir thread/process güncelleme yapıyor

                    // Trailing separators are trimmed because Path.GetFileName of a path ending in
                    // a separator is empty, which would drop the site folder name from tempFolder.
                    string baseDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    string targetRoot = Path.Combine(baseDirectory, "bin");

                    step = "check_write_access";
                    if (!CanWriteToDirectory(baseDirectory))
                        throw new InvalidOperationException($"Uygulama dizinine yazılamıyor: {baseDirectory}. Güncelleme için IIS app pool kullanıcısına bu dizin (ve alt klasörler) için Yazma/Değiştir izni verin.");

                    string updateTempBasePath = GetUpdateTempBasePath(baseDirectory);
                    // Each site gets its own working folder named after its directory, so a site
                    // folder MySite uses <temp>\RalvaroIK_Update\MySite for the zip, _extract and
                    // _backup.
                    string tempFolder = Path.Combine(updateTempBasePath, "RalvaroIK_Update", Path.GetFileName(baseDirectory) ?? "RalvaroIK");
                    string zipPath = Path.Combine(tempFolder, "RalvaroIK_Update.zip");
                    string extractFolder = Path.Combine(tempFolder, "_extract");

                    // With force set, the version check is skipped and the package is always
                    // downloaded and applied.
                    if (!force)
                    {
                        // Sürüm kontrolü
                        step = "version_check";
                        string versionJson = DownloadString(VersionJsonUrl);
                        var versionInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<VersionInfo>(versionJson);
                        if (versionInfo == null || string.IsNullOrWhiteSpace(versionInfo.version))
                            return UpdateJobResult.Ok();

                        // Versions compare numerically per component, so server 2.10.0 is newer
                        // than current 2.5.1. Any of these ends the job with Ok and no change:
                        // empty JSON, an unparseable version on either side (TryParse needs two or
                        // more components, so "3" fails), or a server version that is not higher.
                        if (!Version.TryParse(RalvaroDefaults.Version, out var currentVersion))
                            return UpdateJobResult.Ok();
                        if (!Version.TryParse(versionInfo.version, out var serverVersion))
                            return UpdateJobResult.Ok();
                        if (serverVersion <= currentVersion)
                            return UpdateJobResult.Ok();
                    }

                    step = "ensure_clean_directory";
                    // The temp base is created and write-tested before use because a configured or
                    // fallback folder may not exist yet.
                    if (!Directory.Exists(updateTempBasePath))
                        Directory.CreateDirectory(updateTempBasePath);
                    if (!CanWriteToDirectory(updateTempBasePath))
                        throw new InvalidOperationException($"Geçici dizine yazılamıyor: {updateTempBasePath}. Uygulama dizinine yazma yetkisi verildiyse Web.config RalvaroUpdateTempPath ile uygulama içi bir klasör (örn. TEMP_Folder) belirtin.");
                    // Wiping tempFolder removes the previous run's zip, extracted files and
                    // backups, so only the latest run's backups are kept.
                    EnsureCleanDirectory(tempFolder);

                    step = "download";
                    DownloadFile(UpdateZipUrl, zipPath);

                    step = "extract";
                    ExtractZip(zipPath, extractFolder);

                    step = "resolve_content";

                    step = "apply_update";
                    try
                    {
                        // app_offline.htm is written before copying so the site stops serving
                        // while its files change. The finally removes it even if copying throws,
                        // and that exception still reaches the outer catch.
                        SetAppOffline(baseDirectory, true);
                        CopyToTarget(extractFolder, baseDirectory, tempFolder);
                    }
                    finally
                    {
                        SetAppOffline(baseDirectory, false);
                    }
                    return UpdateJobResult.Ok();
                }
                finally
                {
                    // Sahiplenilen mutex bırakılmadan kapatılırsa Mono'da adı yaşamaya devam eder ve sonraki çalıştırmalar hiçbir şey yapmadan döner.
                    if (createdNew)
                        mutex.ReleaseMutex();
                }
            }
            catch (Exception ex)
            {
                // The error is returned rather than rethrown, so the job call ends normally and
                // the failed step shows in ErrorMessage.
                TryLogError(step ?? "unknown", ex);
                return UpdateJobResult.Fail(step ?? "unknown", ex);
            }
        }

        /// <summary>
        /// Güncelleme akışındaki yazma yetkilerini kontrol eder (temp + uygulama dizini).
        /// Kontrol öncesi gerekirse geçici dizini oluşturur. Güncelleme mümkün değilse sonucu Log'a (olmazsa Trace'e) yazar.
        /// </summary>
        public static UpdateJobWriteCheckResult CheckWritePermissions()
        {
            var messages = new List<string>();
            // Uses the same base and temp paths as CheckAndUpdate, so the result describes exactly
            // the folders an update would write to.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string tempPath = GetUpdateTempBasePath(baseDirectory);
            bool appPathWritable = CanWriteToDirectory(baseDirectory);
            if (!appPathWritable)
                messages.Add($"Uygulama dizinine yazılamıyor: {baseDirectory}. Güncelleme (DLL, içerik kopyalama) için IIS app pool kullanıcısına bu dizin için Yazma/Değiştir izni verin.");
            // A temp folder that cannot be created is noted here, and the write test then also
            // reports it because CanWriteToDirectory returns false for a missing directory.
            if (!Directory.Exists(tempPath))
            {
                try
                {
                    Directory.CreateDirectory(tempPath);
                }
                catch (Exception ex)
                {
                    messages.Add($"Geçici dizin oluşturulamadı: {tempPath} — {ex.Message}");
                }
            }
            bool tempWritable = CanWriteToDirectory(tempPath);
            if (!tempWritable)
                messages.Add($"Geçici dizine yazılamıyor: {tempPath}. Web.config RalvaroUpdateTempPath ile uygulama içi klasör (örn. TEMP_Folder) belirtirseniz uygulama dizini yetkisi yeterli olur.");
            var result = new UpdateJobWriteCheckResult(tempWritable, appPathWritable, tempPath, baseDirectory, messages.AsReadOnly());
            // The result is published before logging so Application_BeginRequest sees it even if
            // logging fails. Only AppPathWritable decides UpdatePossible, so an unwritable temp
            // folder alone blocks no requests.
            LastWriteCheckResult = result;
            if (!result.UpdatePossible)
            {
                string msg = "UpdateJob yazma yetkisi kontrolü: " + string.Join(" ", result.Messages);
                try { Log?.Warn(msg); } catch { System.Diagnostics.Trace.WriteLine(msg); }
            }
            return result;
        }

        /// <summary>
        /// Son yapılan CheckWritePermissions() sonucu. Hata sayfasında göstermek için.
        /// </summary>
        public static UpdateJobWriteCheckResult LastWriteCheckResult { get; private set; }

        /// <summary>
        /// Logging must not throw out of CheckAndUpdate's catch, so if log4net fails the summary,
        /// message and stack trace go to Trace.
        /// </summary>
        private static void TryLogError(string step, Exception ex)
        {
            string summary = $"UpdateJob hatası (adım: {step}).";
            try
            {
                Log?.Error(summary, ex);
            }
            catch
            {
                System.Diagnostics.Trace.WriteLine(summary + " " + (ex?.Message));
                System.Diagnostics.Trace.WriteLine(ex?.StackTrace);
            }
        }

        private static string DownloadString(string url)
        {
            using (var webClient = new WebClient())
            {
                webClient.Encoding = Encoding.UTF8;
                return webClient.DownloadString(url);
            }
        }

        /// <summary>
        /// Dizine yazma izni olup olmadığını test dosyası oluşturup silerek dener.
        /// </summary>
        private static bool CanWriteToDirectory(string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !Directory.Exists(path))
                return false;
            // A fresh GUID in the name keeps concurrent checks from colliding with each other or
            // with real files.
            string testFile = Path.Combine(path, ".ralvaro_write_test_" + Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(testFile, "test");
                File.Delete(testFile);
                return true;
            }
            catch
            {
                // If writing succeeded but deleting failed, the leftover test file is removed when
                // possible. Any failure still counts as not writable.
                try { if (File.Exists(testFile)) File.Delete(testFile); } catch { }
                return false;
            }
        }

        /// <summary>
        /// Leaves an empty directory at path. If the recursive delete fails, read-only flags on all
        /// files are cleared and the delete is tried once more, and a second failure reaches the
        /// caller.
        /// </summary>
        private static void EnsureCleanDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch
                {
                    foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
                        ClearReadOnly(file);
                    Directory.Delete(path, true);
                }
            }
            Directory.CreateDirectory(path);
        }

        private static void ClearReadOnly(string filePath)
        {
            if (!File.Exists(filePath)) return;
            try
            {
                var attrs = File.GetAttributes(filePath);
                // Only the ReadOnly bit is removed and other attributes are kept. Missing files
                // and attribute errors are ignored, so callers can use this unconditionally before
                // a copy or delete.
                if ((attrs & FileAttributes.ReadOnly) != 0)
                    File.SetAttributes(filePath, attrs & ~FileAttributes.ReadOnly);
            }
            catch { }
        }

        private static void DownloadFile(string url, string destinationPath)
        {
            using (var webClient = new WebClient())
            {
                webClient.Encoding = Encoding.UTF8;
                webClient.DownloadFile(url, destinationPath);
            }
        }

        private static void ExtractZip(string zipPath, string extractFolder)
        {
            // The folder is recreated empty because ZipFile.ExtractToDirectory throws when an
            // entry's file already exists.
            if (Directory.Exists(extractFolder))
                Directory.Delete(extractFolder, true);

            Directory.CreateDirectory(extractFolder);
            System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractFolder);
        }

        /// <summary>
        /// While app_offline.htm exists in the application root, ASP.NET takes the application
        /// offline and serves that file, and deleting the file brings the site back. Both actions
        /// go through RetryIO because the file may be briefly locked.
        /// </summary>
        private static void SetAppOffline(string appRoot, bool offline)
        {
            string offlinePath = Path.Combine(appRoot, "app_offline.htm");
            if (offline)
            {
                RetryIO(() => File.WriteAllText(offlinePath, "Guncelleme yapiliyor. Lutfen daha sonra tekrar deneyin."), "app_offline.htm yazma");
            }
            else if (File.Exists(offlinePath))
            {
                ClearReadOnly(offlinePath);
                RetryIO(() => File.Delete(offlinePath), "app_offline.htm silme");
            }
        }

        /// <summary>
        /// IO işlemlerini kilit hataları için birkaç kez dener.
        /// </summary>
        private static void RetryIO(Action action, string operationDesc)
        {
            // Returns after the first successful call of action, with no delay after the final
            // attempt. If all attempts fail, it throws an IOException naming operationDesc, with
            // the last error as inner exception.
            Exception last = null;
            for (int i = 0; i < CopyRetryCount; i++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception ex)
                {
                    last = ex;
                    if (i < CopyRetryCount - 1)
                        Thread.Sleep(CopyRetryDelayMs);
                }
            }
            throw new IOException(operationDesc + " başarısız (" + (last?.Message ?? "bilinmeyen") + ")", last);
        }

    
        /// <summary>
        /// Copies every file of sourceRoot to the same relative path under targetRoot, so
        /// .._extract\bin\App.dll lands in &lt;site&gt;\bin\App.dll. Files found only in the target
        /// stay, apart from stale DevExpress DLLs removed first. Each existing target is backed up
        /// under _backup, deleted and replaced. Any backup, delete or copy failure aborts the loop,
        /// and files already replaced stay replaced.
        /// </summary>
        private static void CopyToTarget(string sourceRoot, string targetRoot, string tempFolder)
        {
            string backupRoot = Path.Combine(tempFolder, "_backup");
            Directory.CreateDirectory(backupRoot);

            // Eski sürümden kalan DevExpress DLL'leri sil (bin altında)
            RemoveOldDevExpressDllsIfNeeded(sourceRoot, targetRoot);

            foreach (var sourceFile in Directory.GetFiles(sourceRoot, "*", SearchOption.AllDirectories))
            {
                var relativePath = GetRelativePath(sourceRoot, sourceFile);

                if (IsExcluded(relativePath))
                    continue;

                var targetPath = Path.Combine(targetRoot, relativePath);
                var targetDir = Path.GetDirectoryName(targetPath);

                if (!Directory.Exists(targetDir))
                    Directory.CreateDirectory(targetDir);

                if (File.Exists(targetPath))
                {
                    ClearReadOnly(targetPath);
                    var backupPath = Path.Combine(backupRoot, relativePath);
                    TryCopyToBackup(targetPath, backupPath);
                    RetryIO(() => File.Delete(targetPath), "Mevcut dosya silme: " + Path.GetFileName(targetPath));
                }

                CopyFileWithRetry(sourceFile, targetPath);
            }
        }

        /// <summary>
        /// Follows the same retry pattern as RetryIO but clears the target's read-only flag before
        /// each attempt and overwrites an existing target.
        /// </summary>
        private static void CopyFileWithRetry(string sourceFile, string targetPath)
        {
            Exception last = null;
            for (int i = 0; i < CopyRetryCount; i++)
            {
                try
                {
                    ClearReadOnly(targetPath);
                    File.Copy(sourceFile, targetPath, true);
                    return;
                }
                catch (Exception ex)
                {
                    last = ex;
                    if (i < CopyRetryCount - 1)
                        Thread.Sleep(CopyRetryDelayMs);
                }
            }
            throw new IOException($"Dosya kopyalanamadı: {targetPath} ({last?.Message ?? "bilinmeyen"})", last);
        }

        /// <summary>
        /// Excluded dizin/dosyalar (relative path).
        /// </summary>
        private static bool IsExcluded(string relativePath)
        {
            string normalized = relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            // Case is ignored. App_Data\Ayar.xml is excluded only at exactly that relative path,
            // after / has been turned into \. Any segment named app_offline.htm or TEMP_Folder at
            // any depth is excluded, such as Content\TEMP_Folder\b.css.
            if (string.Equals(normalized, $"App_Data{Path.DirectorySeparatorChar}Ayar.xml", StringComparison.OrdinalIgnoreCase))
                return true;
            string[] parts = normalized.Split(Path.DirectorySeparatorChar);
            foreach (var part in parts)
            {
                if (string.Equals(part, "app_offline.htm", StringComparison.OrdinalIgnoreCase))
                    return true;
                if (string.Equals(part, "TEMP_Folder", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        private static void TryCopyToBackup(string sourcePath, string backupPath)
        {
            string backupDir = Path.GetDirectoryName(backupPath);
            if (!Directory.Exists(backupDir))
                Directory.CreateDirectory(backupDir);
            ClearReadOnly(sourcePath);
            ClearReadOnly(backupPath);
            RetryIO(() => File.Copy(sourcePath, backupPath, true), "Yedek kopyalama: " + Path.GetFileName(sourcePath));
        }

        /// <summary>
        /// Strips root by a case-insensitive prefix test and then removes leading separators. A
        /// path not under root is returned unchanged.
        /// </summary>
        private static string GetRelativePath(string root, string fullPath)
        {
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                return fullPath;
            return fullPath.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// Dizindeki eşleşen dosyaları (salt okunur dahil) siler.
        /// </summary>
        private static bool DeleteFiles(string directoryPath, string searchPattern)
        {
            // Returns false if the directory is missing or any matching file in its top level
            // could not be deleted. A failure does not stop the remaining deletions.
            if (!Directory.Exists(directoryPath))
                return false;

            var di = new DirectoryInfo(directoryPath);
            bool success = true;

            foreach (var file in di.GetFiles(searchPattern))
            {
                try
                {
                    ClearReadOnly(file.FullName);
                    // Setting Archive replaces all attributes, clearing flags such as Hidden or
                    // System before the delete.
                    File.SetAttributes(file.FullName, FileAttributes.Archive);
                    file.Delete();
                }
                catch
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Güncelleme geldiğinde eski sürümden kalan DevExpress DLL'lerini siler.
        /// Kaynakta bulunan DevExpress sürümü dışındaki (örn. 19.3.4.0) bin altındaki DLL'ler silinir.
        /// </summary>
        private static void RemoveOldDevExpressDllsIfNeeded(string sourceRoot, string targetRoot)
        {
            // If no readable DevExpress version is found in the package, nothing is deleted, so a
            // package without DevExpress DLLs leaves installed ones alone.
            var allowedFromSource = GetDevExpressVersionsFromSource(sourceRoot);
            if (allowedFromSource.Count == 0)
                return;

            string binPath = Path.Combine(targetRoot, "bin");
            if (!Directory.Exists(binPath))
                return;

            var targetDlls = Directory.GetFiles(binPath, "DevExpress*.dll", SearchOption.TopDirectoryOnly);
            foreach (var targetFile in targetDlls)
            {
                var targetVersion = TryGetFileVersion(targetFile);
                if (IsAllowedVersion(targetVersion, allowedFromSource))
                    continue;

                ClearReadOnly(targetFile);
                RetryIO(() => File.Delete(targetFile), "DevExpress DLL silme: " + Path.GetFileName(targetFile));

                var pdbPath = Path.ChangeExtension(targetFile, ".pdb");
                if (File.Exists(pdbPath))
                {
                    ClearReadOnly(pdbPath);
                    RetryIO(() => File.Delete(pdbPath), "DevExpress PDB silme: " + Path.GetFileName(pdbPath));
                }
            }
        }

        /// <summary>
        /// Kaynaktaki bin altındaki DevExpress DLL sürüm numaralarını toplar.
        /// </summary>
        private static List<Version> GetDevExpressVersionsFromSource(string sourceRoot)
        {
            // Collects distinct file versions of DevExpress.*.dll files under the package's bin
            // folder and skips matches found anywhere else.
            var versions = new List<Version>();
            var sourceDlls = Directory.GetFiles(sourceRoot, "DevExpress*.dll", SearchOption.AllDirectories);
            foreach (var sourceFile in sourceDlls)
            {
                var relativePath = GetRelativePath(sourceRoot, sourceFile);
                if (!IsDevExpressDll(relativePath))
                    continue;
                var ver = TryGetFileVersion(sourceFile);
                if (ver != null && !versions.Contains(ver))
                    versions.Add(ver);
            }
            return versions;
        }

        /// <summary>
        /// Göreli yol bin altındaki bir DevExpress DLL ise true (ör: bin\DevExpress.Printing.v25.1.Core.dll).
        /// </summary>
        private static bool IsDevExpressDll(string relativePath)
        {
            // The path must begin with bin\, so DLLs in bin and its subfolders qualify, while a
            // DevExpress DLL elsewhere in the package does not.
            string normalized = relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            if (!normalized.StartsWith($"bin{Path.DirectorySeparatorChar}", StringComparison.OrdinalIgnoreCase))
                return false;
            string fileName = Path.GetFileName(normalized);
            if (!fileName.StartsWith("DevExpress.", StringComparison.OrdinalIgnoreCase))
                return false;
            return string.Equals(Path.GetExtension(fileName), ".dll", StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsAllowedVersion(Version? targetVersion, List<Version> allowedVersions)
        {
            if (allowedVersions == null || allowedVersions.Count == 0)
                return false;
            if (targetVersion == null)
                return false;
            foreach (var allowed in allowedVersions)
            {
                if (allowed != null && allowed.Equals(targetVersion))
                    return true;
            }
            return false;
        }

        private static Version? TryGetFileVersion(string filePath)
        {
            try
            {
                string? versionStr = System.Diagnostics.FileVersionInfo.GetVersionInfo(filePath)?.FileVersion;
                if (string.IsNullOrWhiteSpace(versionStr))
                    return null;
                // "25.1.5 @ 2024-..." gibi ekleri kısalt
                string trimmed = versionStr.Trim();
                // Text from the first space on is dropped before parsing. An empty, unreadable or
                // unparseable file version gives null.
                int spaceIdx = trimmed.IndexOf(' ');
                if (spaceIdx > 0)
                    trimmed = trimmed.Substring(0, spaceIdx);
                if (Version.TryParse(trimmed, out var v))
                    return v;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Outcome of CheckAndUpdate. Ok also covers runs that found nothing to do or that stopped
        /// because another run held the mutex.
        /// </summary>
        public sealed class UpdateJobResult
        {
            public bool Success { get; }
            public string? ErrorMessage { get; }
            public string? Step { get; }

            private UpdateJobResult(bool success, string? errorMessage, string? step)
            {
                Success = success;
                ErrorMessage = errorMessage;
                Step = step;
            }

            public static UpdateJobResult Ok() => new UpdateJobResult(true, null, null);
            /// <summary>
            /// ErrorMessage puts the step in brackets before the exception message, as in
            /// "[download] ...", and falls back to fixed text when ex is null.
            /// </summary>
            public static UpdateJobResult Fail(string step, Exception ex) => new UpdateJobResult(false, $"[{step}] {ex?.Message ?? "Bilinmeyen hata"}", step);
        }

        /// <summary>
        /// Yazma yetkisi kontrolünün sonucu;
        /// temp (geçici) ve uygulama dizinine yazma test edilir.
        /// </summary>
        public sealed class UpdateJobWriteCheckResult
        {
            public bool TempPathWritable { get; }
            public bool AppPathWritable { get; }
            public string TempPath { get; }
            public string AppPath { get; }
            public ReadOnlyCollection<string> Messages { get; }
            /// <summary>Hem temp hem uygulama dizinine yazma varsa true.</summary>
            public bool AllOk => TempPathWritable && AppPathWritable;
            /// <summary>Uygulama dizinine yazılabiliyorsa true (temp yazılamasa bile); güncelleme en azından uygulama dosyalarına yazabilir.</summary>
            public bool UpdatePossible => AppPathWritable;

            /// <summary>
            /// Null paths become empty strings and null messages become an empty list, so these
            /// properties are never null.
            /// </summary>
            internal UpdateJobWriteCheckResult(bool tempPathWritable, bool appPathWritable, string tempPath, string appPath, ReadOnlyCollection<string> messages)
            {
                TempPathWritable = tempPathWritable;
                AppPathWritable = appPathWritable;
                TempPath = tempPath ?? "";
                AppPath = appPath ?? "";
                Messages = messages ?? new List<string>().AsReadOnly();
            }
        }

        /// <summary>
        /// Shape of the version JSON. Only version is read, and a missing or blank value ends the
        /// check without updating.
        /// </summary>
        private sealed class VersionInfo
        {
            public string? version { get; set; }
            public string? notes { get; set; }
        }
    }
}
