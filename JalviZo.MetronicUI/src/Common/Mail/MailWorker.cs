/*
 * Sends e-mail through a configured SmtpClient and, when SMTP cannot deliver, through an HTTP API
 * that receives an encrypted, Base64, JSON-quoted payload. Init must run first. The SMTP-capable
 * paths then build a MailMessage holding only the receivers that pass MailAdresiKontrolEt, try
 * SMTP through TrySendSmtpAsync, and on failure call SendMailWithRalvaroApi with the same
 * receivers, subject and body. A static cache counter of consecutive failed SMTP sends is shared
 * by all instances in the process. Once it reaches the threshold, ShouldUseApi sends mail straight
 * to the API without touching SMTP. The public overloads differ in whether they wait, report
 * LastErrorMessage, carry an attachment or return a MailSendFallbackResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using JalviZo.Common;
using JalviZo.Common.Caching;
using JalviZo.Common.Contracts;
using JalviZo.Core;

namespace JalviZo.MetronicUI.Common.Mail
{
    public class MailWorker
    {
        private readonly JalviZo.Common.Contracts.ILogger _logger;

        /// <summary>
        /// Smtp hatasında deneme sayısı; her denemede aynı client ile Send çağrılır.
        /// </summary>
        private const int SmtpRetryCount = 2;

        /// <summary>
        /// Bu sayıda ardışık SMTP hatasından sonra tüm gönderimler direkt API'ye yönlendirilir. Başarı sonrası sayaç sıfırlanır.
        /// </summary>
        private const int SmtpFailureThreshold = 2;

        /// <summary>
        /// Son ErrorMessage; gönderim başarısız olursa doldurulur.
        /// </summary>
        public string LastErrorMessage { get; private set; }

        /// <summary>
        /// Ardışık SMTP hata sayacı için cache anahtarı. Cache süresi 1 gün; her gönderimde okunur.
        /// </summary>
        private const string SmtpFailureKey = "smtp_failure_count";
        /// <summary>
        /// Static, so the consecutive-failure counter is shared by every MailWorker. One instance's
        /// SMTP failures can switch all others to the API.
        /// </summary>
        private static readonly CacheProvider SmtpFailureCache = new CacheProvider();

        /// <summary>
        /// False until Init completes without an exception. The SMTP paths test it and skip SMTP
        /// when it is false.
        /// </summary>
        private bool isInitialized { get; set; }
        private SmtpClient client { get; set; }
        private NetworkCredential credential { get; set; }

        public MailWorker()
        {
            // The logger is resolved once here and used by every send path to record failures,
            // including those inside fire-and-forget tasks.
            _logger = (JalviZo.Common.Contracts.ILogger)JalviZo.Core.DependencyContainer.Resolve(typeof(JalviZo.Common.Contracts.ILogger));
        }

        /// <summary>
        /// Must be called before any send that should try SMTP. The useDefaultCredentials argument
        /// is not read here: the client is always given the supplied user name and password.
        /// </summary>
        public void Init(string host, int port, string userName, string password, bool enableSsl, bool useDefaultCredentials)
        {
            try
            {
                credential = new NetworkCredential
                {
                    UserName = userName,
                    Password = password
                };

                // UseDefaultCredentials is set before Credentials on purpose. Setting it to false
                // resets the client's credentials, so the reverse order would drop the supplied
                // credential.
                client = new SmtpClient(host)
                {
                    EnableSsl = enableSsl,
                    UseDefaultCredentials = false,
                    Credentials = credential,
                    Port = port
                };
                // Reached only if building the credential and client threw nothing. Any exception
                // lands in the catch below and leaves SMTP disabled.
                isInitialized = true;
            }
            catch
            {
                // e-posta göndermek için eksik parametre bulunmaktadır.
                isInitialized = false;
            }
        }

        public static bool MailAdresiKontrolEt(string email)
        {
            try
            {
                var addr = new MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gönderim fire-and-forget (Task.Run); önce SMTP denenir, hata olursa API'ye düşer.
        /// </summary>
        public bool SendMail(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml)
        {
            // Returns false only when Init has not succeeded. Otherwise the result below is true
            // before anything is sent, and delivery failures show up only in the log.
            if (isInitialized == false) return false;
            // The task is not awaited: the caller continues at once, and exceptions from the
            // SMTP/API chain are caught and logged inside it.
            Task.Run(async () =>
            {
                try
                {
                    await SendMailOnceRalvaroApiFallback(receivers, sender, displayName, mailContent, subject, isBodyHtml).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.Error("SendMail", e);
                }
            });
            return true;
        }

        /// <summary>
        /// Ekli gönderim, fire-and-forget (Task.Run); SMTP hatasında API'ye düşer.
        /// </summary>
        public bool SendMail(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, Attachment attachment)
        {
            // Unlike the overload above, there is no isInitialized check here. When Init has not
            // succeeded, SendMailWithAttachmentOrFallback returns false without sending, and that
            // result is discarded.
            Task.Run(() =>
            {
                try
                {
                    SendMailWithAttachmentOrFallback(receivers, sender, displayName, mailContent, subject, isBodyHtml, attachment);
                }
                catch (Exception e)
                {
                    _logger.Error("SendMail", e);
                }
            });
            return true;
        }

        /// <summary>
        /// Awaited; son hata mesajını döner.
        /// </summary>
        public bool SendMailWithError(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, out string errorMessage)
        {
            // Blocks the calling thread until the whole SMTP-then-API chain finishes.
            var task = SendMailOnceRalvaroApiFallback(receivers, sender, displayName, mailContent, subject, isBodyHtml);
            var ok = task.GetAwaiter().GetResult();
            // Read after the chain, so it holds whatever the last step wrote. If SMTP failed and
            // the API then succeeded, ClearLastError has run and errorMessage is null.
            errorMessage = LastErrorMessage;
            return ok;
        }

        /// <summary>
        /// Awaited, SMTP hatası detayı döner.
        /// </summary>
        public bool SendMailWithError(string receiver, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, out string errorMessage)
        {
            var task = SendMailOnceRalvaroApiFallback(receiver, sender, displayName, mailContent, subject, isBodyHtml);
            var ok = task.GetAwaiter().GetResult();
            errorMessage = LastErrorMessage;
            return ok;
        }

        public bool SendMail(string receiver, string sender, string displayName, string mailContent, string subject, bool isBodyHtml)
        {
            try
            {
                // Synchronous, unlike the array overload. The result reflects the real outcome,
                // and exceptions are logged and then rethrown to the caller.
                return SendMailOnceRalvaroApiFallback(receiver, sender, displayName, mailContent, subject, isBodyHtml).GetAwaiter().GetResult();
            }
            catch (Exception exc)
            {
                _logger.Error("SendMail", exc);
                throw;
            }
        }

        public bool SendMail(string receiver, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, Attachment attachment)
        {
            try
            {
                // The outer try only covers scheduling this task. Send failures are caught and
                // logged inside it, so the method returns true in every case where scheduling
                // succeeds.
                Task.Run(() =>
                {
                    try
                    {
                        SendMailWithAttachmentOrFallback(new[] { receiver }, sender, displayName, mailContent, subject, isBodyHtml, attachment);
                    }
                    catch (Exception e)
                    {
                        _logger.Error("SendMail", e);
                    }
                });
                return true;
            }
            catch (Exception exc)
            {
                _logger.Error("SendMail", exc);
                return false;
            }
        }

        /// <summary>
        /// Mail API'si ile gönderim.
        /// API POST body olarak encrypted string bekliyor.
        /// </summary>
        public Task<bool> SendMailWithRalvaroApi(string receiver, string subject, string mailContent)
        {
            return SendMailWithRalvaroApi(new[] { receiver }, subject, mailContent);
        }

        public Task<bool> SendMailWithRalvaroApi(string[] receivers, string subject, string mailContent)
        {
            return Task.Run(() =>
            {
                try
                {
                    var validReceivers = string.Join(";", (receivers ?? Array.Empty<string>()).Where(MailAdresiKontrolEt));
                    if (string.IsNullOrWhiteSpace(validReceivers))
                    {
                        SetLastError("Geçerli alıcı bulunamadı.");
                        return false;
                    }

                    // Only receivers, subject and body reach the API. Sender, display name, the
                    // HTML flag and any attachment are not part of the payload.
                    var payloadTuple = (validReceivers, subject ?? string.Empty, mailContent ?? string.Empty);
                    var encrypted = Encrypt.RalvaroCryptoHelper.Encrypt(payloadTuple.ToJson());
                    var base64Body = encrypted.ToBase64().ToJson(); // JSON string: "\"base64string\""
                    using (var webClient = new WebClient())
                    {
                        webClient.Encoding = Encoding.UTF8;
                        webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                        // WebClient throws WebException on a non-success HTTP status, so a
                        // rejected request ends in the catch below and returns false.
                        webClient.UploadString(GetSendMailUrl(), "POST", base64Body);
                        // A successful API call clears any earlier SMTP error, so LastErrorMessage
                        // describes only the final step.
                        ClearLastError();
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("SendMailWithRalvaroApi", ex);
                    SetLastError(ex.Message);
                    return false;
                }
            });
        }

        /// <summary>
        /// Awaited, mail gönderiminde SMTP'yi önce dener; hata alınırsa aynı içerikle API'ye düşer (sadece bir kez).
        /// </summary>
        public async Task<bool> SendMailOnceRalvaroApiFallback(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml)
        {
            // The counter check comes first so that, after repeated SMTP failures, SMTP is not
            // contacted at all and the counter is not incremented further.
            if (ShouldUseApi())
                return await SendMailWithRalvaroApi(receivers, subject, mailContent).ConfigureAwait(false);

            try
            {
                // When Init failed, nothing is attempted here and control falls through to the API
                // call at the end.
                if (isInitialized)
                {
                    using (var mail = BuildMailMessage(receivers, sender, displayName, mailContent, subject, isBodyHtml, null))
                    {
                        // With no valid receivers the error is recorded and the API is still
                        // called. It filters with the same MailAdresiKontrolEt, so it fails too
                        // and sets the same message.
                        if (mail.To.Count > 0)
                        {
                            if (await TrySendSmtpAsync(mail).ConfigureAwait(false))
                                return true;
                        }
                        else
                            SetLastError("Geçerli alıcı bulunamadı.");
                    }
                }
            }
            catch (Exception e)
            {
                // Catches, among others, the FormatException MailAddress throws in
                // BuildMailMessage for an invalid sender. The message is then sent through the
                // API, which does not use the sender.
                _logger.Error("SendMailOnceRalvaroApiFallback", e);
                SetLastError(e.Message);
            }

            // Reached when SMTP failed or threw, when there were no valid receivers, or when Init failed.
            return await SendMailWithRalvaroApi(receivers, subject, mailContent).ConfigureAwait(false);
        }

        public Task<bool> SendMailOnceRalvaroApiFallback(string receiver, string sender, string displayName, string mailContent, string subject, bool isBodyHtml)
        {
            return SendMailOnceRalvaroApiFallback(new[] { receiver }, sender, displayName, mailContent, subject, isBodyHtml);
        }

        /// <summary>
        /// Returns false without any sending when Init has not succeeded. Otherwise it follows the
        /// same routing as the path without attachments, except that the API copy carries no
        /// attachment.
        /// </summary>
        private bool SendMailWithAttachmentOrFallback(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, Attachment attachment)
        {
            try
            {
                if (isInitialized)
                {
                    if (ShouldUseApi())
                        return SendMailWithRalvaroApi(receivers, subject, mailContent).GetAwaiter().GetResult();
                    // Disposing the MailMessage also disposes its attachments, so the caller's
                    // Attachment is consumed by this call.
                    using (var mail = BuildMailMessage(receivers, sender, displayName, mailContent, subject, isBodyHtml, attachment))
                    {
                        if (mail.To.Count == 0)
                        {
                            SetLastError("Geçerli alıcı bulunamadı.");
                            return false;
                        }
                        // Blocks on the async SMTP attempt. This runs on a thread-pool thread
                        // started by the SendMail overloads.
                        if (TrySendSmtpAsync(mail).GetAwaiter().GetResult())
                            return true;
                    }
                    // SMTP failed: the API fallback, as for a mail without attachment.
                    return SendMailWithRalvaroApi(receivers, subject, mailContent).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                _logger.Error("SendMailWithAttachmentOrFallback", e);
                try
                {
                    // Best-effort API send after an exception. Its result is ignored, and the
                    // method returns true whether or not the API call succeeded.
                    SendMailWithRalvaroApi(receivers, subject, mailContent).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    _logger.Error("SendMailWithAttachmentOrFallback", ex);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// An invalid sender throws from the MailAddress constructor. Receivers that fail
        /// MailAdresiKontrolEt are skipped, so the caller must check To.Count. A null receivers
        /// array yields a message with no recipients.
        /// </summary>
        private MailMessage BuildMailMessage(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml, Attachment attachment)
        {
            var mail = new MailMessage
            {
                From = new MailAddress(sender, displayName),
                Subject = subject ?? string.Empty,
                Body = mailContent ?? string.Empty,
                IsBodyHtml = isBodyHtml
            };

            if (attachment != null)
                mail.Attachments.Add(attachment);

            foreach (var receiver in receivers ?? Array.Empty<string>())
            {
                if (MailAdresiKontrolEt(receiver))
                    mail.To.Add(new MailAddress(receiver));
            }

            return mail;
        }

        /// <summary>
        /// Aynı client ile Send; hata durumunda SmtpRetryCount kez denenir.
        /// </summary>
        private async Task<bool> TrySendSmtpAsync(MailMessage mail)
        {
            Exception lastException = null;
            // SmtpRetryCount is 2, so the same message is sent at most twice, with no delay
            // between the two attempts.
            for (var attempt = 1; attempt <= SmtpRetryCount; attempt++)
            {
                try
                {
                    // One SmtpClient sends one message at a time, so the sends of this worker wait for each other.
                    await Task.Run(() => { lock (client) client.Send(mail); }).ConfigureAwait(false);
                    ClearLastError();
                    ResetSmtpFailureCount();
                    return true;
                }
                catch (SmtpException smtpEx)
                {
                    lastException = smtpEx;
                    // Each failed attempt is logged with its number before the next one.
                    _logger.Error($"SendMail SMTP (deneme {attempt})", smtpEx);
                }
                catch (Exception ex)
                {
                    lastException = ex;
                    _logger.Error($"SendMail (deneme {attempt})", ex);
                }
            }

            // An SmtpException is serialized in full so its status details reach LastErrorMessage.
            // Other exceptions keep only their Message, and a null becomes the default text in
            // SetLastError.
            if (lastException is SmtpException smtp)
                SetLastError(smtp.ToJson());
            else
                SetLastError(lastException?.Message);

            // Incremented once per call, not once per attempt. Two failed calls (four Send
            // attempts) bring the count to 2, which makes ShouldUseApi true.
            IncrementSmtpFailureCount();
            return false;
        }

        /// <summary>
        /// Cache'deki ardışık SMTP hata sayısı;
        /// 2 veya daha fazlaysa direkt API yönlendirme (bypass). Cache her gönderimde okunur.
        /// </summary>
        private static bool ShouldUseApi()
        {
            // A missing key counts as 0. With SmtpFailureThreshold 2, counts 0 and 1 keep SMTP in
            // use, and 2 or more send everything to the API.
            var count = SmtpFailureCache.IsExists(SmtpFailureKey) ? SmtpFailureCache.Get<int>(SmtpFailureKey) : 0;
            return count >= SmtpFailureThreshold;
        }

        private static void IncrementSmtpFailureCount()
        {
            var count = SmtpFailureCache.IsExists(SmtpFailureKey) ? SmtpFailureCache.Get<int>(SmtpFailureKey) : 0;
            // Read-then-write, with a lifetime of 86,400 seconds passed on each increment. The
            // stored count lasts until it expires or a successful SMTP send removes it.
            SmtpFailureCache.Set(SmtpFailureKey, count + 1, 24 * 60 * 60);
        }

        private static void ResetSmtpFailureCount()
        {
            // Called after any successful SMTP send. Removing the key puts the count back to 0, so
            // one success cancels earlier failures.
            if (SmtpFailureCache.IsExists(SmtpFailureKey))
                SmtpFailureCache.Remove(SmtpFailureKey);
        }

        /// <summary>
        /// Follows the same routing as SendMailOnceRalvaroApiFallback but reports which path ran.
        /// UsedApi is true whenever the API was called, and the SMTP and API errors are kept apart
        /// instead of overwriting each other.
        /// </summary>
        public async Task<MailSendFallbackResult> SendMailOnceRalvaroApiFallbackInfo(string[] receivers, string sender, string displayName, string mailContent, string subject, bool isBodyHtml)
        {
            string smtpError = null;

            if (ShouldUseApi())
            {
                var v_ok = await SendMailWithRalvaroApi(receivers, subject, mailContent).ConfigureAwait(false);
                var v_err = v_ok == true ? null : LastErrorMessage;
                return new MailSendFallbackResult(v_ok, true, "SMTP 2 kez hata verdiği için RalvaroAPI kullanıldı.", v_err);
            }

            try
            {
                if (isInitialized)
                {
                    using (var mail = BuildMailMessage(receivers, sender, displayName, mailContent, subject, isBodyHtml, null))
                    {
                        if (mail.To.Count > 0)
                        {
                            var v_smtpOk = await TrySendSmtpAsync(mail).ConfigureAwait(false);
                            if (v_smtpOk == true)
                                return new MailSendFallbackResult(true, false, null, null);
                            // Captured before the API call, because SendMailWithRalvaroApi sets or
                            // clears LastErrorMessage and would otherwise lose the SMTP error.
                            smtpError = LastErrorMessage;
                        }
                        else
                        {
                            smtpError = "Geçerli alıcı bulunamadı.";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other fallback methods, this catch does not log. The exception
                // message is only returned in SmtpErrorMessage.
                smtpError = ex.Message;
            }

            var v_apiOk = await SendMailWithRalvaroApi(receivers, subject, mailContent).ConfigureAwait(false);
            var v_apiErr = v_apiOk == true ? null : LastErrorMessage;
            return new MailSendFallbackResult(v_apiOk, true, smtpError, v_apiErr);
        }

        private void SetLastError(string message)
        {
            // A null message becomes a fixed default text, so after a failure LastErrorMessage is
            // never null.
            LastErrorMessage = message ?? "Bilinmeyen hata";
        }

        private void ClearLastError()
        {
            LastErrorMessage = null;
        }

        private static string DefaultSendMailUrl = "https://mail-api.example/sendMail";
        private static string GetSendMailUrl()
        {
            // A non-blank app setting overrides the built-in URL and is trimmed. A missing or
            // whitespace-only value falls back to DefaultSendMailUrl.
            var v_url = ConfigurationManager.AppSettings["RalvaroSendMailUrl"];

            if (string.IsNullOrWhiteSpace(v_url) == false)
                return v_url.Trim();

            return DefaultSendMailUrl;
        }

        public sealed class MailSendFallbackResult
        {
            public bool Success { get; }
            public bool UsedApi { get; }
            public string SmtpErrorMessage { get; }
            public string ApiErrorMessage { get; }

            public MailSendFallbackResult(bool success, bool usedApi, string smtpErrorMessage, string apiErrorMessage)
            {
                Success = success;
                UsedApi = usedApi;
                SmtpErrorMessage = smtpErrorMessage;
                ApiErrorMessage = apiErrorMessage;
            }
        }
    }
}
