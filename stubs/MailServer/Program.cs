// Mail stand-in (a test/run replacement, not part of the product): stands in for the SMTP server of
// Ayar.XML <Mail> and for the HTTP mail API of the RalvaroSendMailUrl appSetting (MailWorker's fallback).
// usage: MailServerStandIn [smtp port (2525)] [api port (2580)] [mail folder (./mail next to the program)]
// Listens on 127.0.0.1 only. Every message received is written to the mail folder as one file
// <time>-<n>.eml: from SMTP the message as sent (after the DATA command), from the API the decrypted
// receivers, subject and body as a plain message with the header X-Gonderen: api.
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

int smtpPort = args.Length > 0 ? int.Parse(args[0]) : 2525;
int apiPort = args.Length > 1 ? int.Parse(args[1]) : 2580;
string klasor = Path.GetFullPath(args.Length > 2 ? args[2] : Path.Combine(AppContext.BaseDirectory, "mail"));
Directory.CreateDirectory(klasor);
int sayac = 0;

void Yaz(string ileti)
{
    var ad = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref sayac).ToString("D4") + ".eml";
    var gecici = Path.Combine(klasor, "." + ad + ".tmp");
    File.WriteAllText(gecici, ileti, new UTF8Encoding(false));
    File.Move(gecici, Path.Combine(klasor, ad)); // whole files only: readers never see half a message
    Console.WriteLine("mail " + ad);
}

// SMTP (RFC 5321) as System.Net.Mail.SmtpClient speaks it: EHLO/HELO, AUTH LOGIN/PLAIN (any
// credentials are taken), MAIL, RCPT, DATA, RSET, NOOP, QUIT; no TLS (SSL is off in Ayar.XML).
async Task SmtpOturumu(TcpClient istemci)
{
    using var _ = istemci;
    var akis = istemci.GetStream();
    var okuyucu = new StreamReader(akis, Encoding.Latin1);
    var yazici = new StreamWriter(akis, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
    await yazici.WriteLineAsync("220 127.0.0.1 Ralvaro mail stand-in ESMTP");
    bool gonderen = false, alici = false;
    string satir;
    while ((satir = await okuyucu.ReadLineAsync()) != null)
    {
        var komut = satir.Split(' ', 2)[0].ToUpperInvariant();
        switch (komut)
        {
            case "EHLO":
                await yazici.WriteAsync("250-127.0.0.1\r\n250-AUTH LOGIN PLAIN\r\n250 SIZE 52428800\r\n");
                break;
            case "HELO": await yazici.WriteLineAsync("250 127.0.0.1"); break;
            case "AUTH":
                var parca = satir.Split(' ');
                var yontem = parca.Length > 1 ? parca[1].ToUpperInvariant() : "";
                if (yontem == "LOGIN")
                {
                    if (parca.Length < 3) { await yazici.WriteLineAsync("334 VXNlcm5hbWU6"); await okuyucu.ReadLineAsync(); }
                    await yazici.WriteLineAsync("334 UGFzc3dvcmQ6");
                    await okuyucu.ReadLineAsync();
                    await yazici.WriteLineAsync("235 2.7.0 Authentication successful");
                }
                else if (yontem == "PLAIN")
                {
                    if (parca.Length < 3) { await yazici.WriteLineAsync("334 "); await okuyucu.ReadLineAsync(); }
                    await yazici.WriteLineAsync("235 2.7.0 Authentication successful");
                }
                else await yazici.WriteLineAsync("504 5.5.4 Unrecognized authentication type");
                break;
            case "MAIL": gonderen = true; alici = false; await yazici.WriteLineAsync("250 2.1.0 OK"); break;
            case "RCPT":
                if (!gonderen) { await yazici.WriteLineAsync("503 5.5.1 MAIL first"); break; }
                alici = true; await yazici.WriteLineAsync("250 2.1.5 OK"); break;
            case "DATA":
                if (!alici) { await yazici.WriteLineAsync("503 5.5.1 RCPT first"); break; }
                await yazici.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                var ileti = new StringBuilder();
                while ((satir = await okuyucu.ReadLineAsync()) != null && satir != ".")
                    ileti.Append(satir.StartsWith('.') ? satir.Substring(1) : satir).Append("\r\n");
                if (satir == null) return;
                // Latin1 kept the bytes as they came; 8-bit bodies are UTF-8.
                Yaz(Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(ileti.ToString())));
                gonderen = alici = false;
                await yazici.WriteLineAsync("250 2.0.0 OK: queued");
                break;
            case "RSET": gonderen = alici = false; await yazici.WriteLineAsync("250 2.0.0 OK"); break;
            case "NOOP": await yazici.WriteLineAsync("250 2.0.0 OK"); break;
            case "QUIT": await yazici.WriteLineAsync("221 2.0.0 Bye"); return;
            case "STARTTLS": await yazici.WriteLineAsync("454 4.7.0 TLS not available"); break;
            default: await yazici.WriteLineAsync("502 5.5.2 Command not recognized"); break;
        }
    }
}

// The mail API: POST body = a JSON string holding Base64(AES(JSON of the tuple (receivers joined
// with ';', subject, body))), encrypted as RalvaroCryptoHelper does (key SHA-256 and IV MD5 of the
// program's fixed texts, AES-CBC, PKCS7).
string ApiIletisi(string govde)
{
    var sifreli = Convert.FromBase64String(JsonSerializer.Deserialize<string>(govde));
    using var aes = Aes.Create();
    aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes("JalviZo.RalvaroIK.Anahtar"));
    aes.IV = MD5.HashData(Encoding.UTF8.GetBytes("JalviZo.RalvaroIK.Vektor"));
    var json = Encoding.UTF8.GetString(aes.DecryptCbc(sifreli, aes.IV));
    using var belge = JsonDocument.Parse(json);
    string Alan(string ad) => belge.RootElement.GetProperty(ad).GetString() ?? "";
    return "To: " + Alan("Item1").Replace(";", ", ") + "\r\nSubject: " + Alan("Item2") +
           "\r\nX-Gonderen: api\r\nContent-Type: text/html; charset=utf-8\r\n\r\n" + Alan("Item3") + "\r\n";
}

async Task ApiSun(HttpListener dinleyici)
{
    while (true)
    {
        var ctx = await dinleyici.GetContextAsync();
        try
        {
            string govde;
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) govde = await r.ReadToEndAsync();
            if (ctx.Request.HttpMethod != "POST" || !ctx.Request.Url.AbsolutePath.Equals("/sendMail", StringComparison.OrdinalIgnoreCase))
                ctx.Response.StatusCode = 404;
            else
            {
                Yaz(ApiIletisi(govde));
                var cevap = Encoding.UTF8.GetBytes("true");
                ctx.Response.ContentType = "application/json";
                await ctx.Response.OutputStream.WriteAsync(cevap);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("api: " + ex.Message);
            ctx.Response.StatusCode = 400;
        }
        ctx.Response.Close();
    }
}

var smtp = new TcpListener(IPAddress.Loopback, smtpPort);
smtp.Start();
var api = new HttpListener();
api.Prefixes.Add($"http://127.0.0.1:{apiPort}/");
api.Start();
_ = Task.Run(() => ApiSun(api));
Console.WriteLine($"mail stand-in listening on 127.0.0.1:{smtpPort} (SMTP) and 127.0.0.1:{apiPort} (API), folder {klasor}");
while (true)
{
    var istemci = await smtp.AcceptTcpClientAsync();
    _ = Task.Run(async () => { try { await SmtpOturumu(istemci); } catch (Exception ex) { Console.WriteLine("smtp: " + ex.Message); } });
}
