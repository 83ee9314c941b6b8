// Stand-in for DevExpress reporting (XtraReports, XtraPrinting, the web designer/viewer), which is not
// served. It is a plain renderer, not a layout engine: a report keeps the layout it is given, and its
// PDF lists the title, the watermark, the size of the layout and the rows of each query of its
// SqlDataSource, run for real.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum DataBindingMode { Bindings, Expressions, ExpressionsAdvanced }

    public class XRWatermark
    {
        public string Text { get; set; }
    }

    public class XtraReport
    {
        public byte[] Layout { get; private set; }
        public object DataSource { get; set; }
        public XRWatermark Watermark { get; } = new XRWatermark();

        public void LoadLayout(Stream stream)
        {
            using (var kopya = new MemoryStream())
            {
                stream.CopyTo(kopya);
                Layout = kopya.ToArray();
            }
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            // Only Title is taken from the options, and it is printed as the first line of text.
            // Application and Subject are ignored, whereas DevExpress writes these options into
            // the PDF document's own properties.
            var satirlar = new List<string> { options?.DocumentOptions.Title ?? GetType().Name };
            if (!string.IsNullOrEmpty(Watermark.Text))
                satirlar.Add(Watermark.Text);
            if (Layout != null)
                satirlar.Add("Tasarım: " + Layout.Length + " bayt");
            if (DataSource is SqlDataSource kaynak)
            {
                kaynak.Fill();
                foreach (DataTable tablo in kaynak.Result.Tables)
                {
                    satirlar.Add("");
                    satirlar.Add(tablo.TableName);
                    satirlar.Add(string.Join(" | ", tablo.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    foreach (DataRow satir in tablo.Rows)
                        satirlar.Add(string.Join(" | ", satir.ItemArray.Select(d => Convert.ToString(d, CultureInfo.CurrentCulture))));
                }
            }
            PdfYazici.Yaz(stream, satirlar);
        }
    }

    /// <summary>
    /// Writes lines of text as a PDF with Helvetica, one A4 page per 60 lines; the Turkish letters
    /// outside WinAnsi get codes of their own through the font's Differences.
    /// </summary>
    static class PdfYazici
    {
        const string Ozel = "ĞğİıŞş";

        public static void Yaz(Stream stream, IList<string> satirlar)
        {
            var sayfalar = Enumerable.Range(0, Math.Max(1, (satirlar.Count + 59) / 60)).Select(i => satirlar.Skip(i * 60).Take(60).ToList()).ToList();
            var nesneler = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", sayfalar.Select((s, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + sayfalar.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /BaseEncoding /WinAnsiEncoding /Differences [128 /Gbreve /gbreve /Idotaccent /dotlessi /Scedilla /scedilla] >> >>"
            };
            foreach (var sayfa in sayfalar)
            {
                var icerik = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
                foreach (var satir in sayfa)
                    icerik.Append('(').Append(Kodla(satir)).Append(") '\n");
                icerik.Append("ET");
                nesneler.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (nesneler.Count + 2) + " 0 R >>");
                nesneler.Add("<< /Length " + icerik.Length + " >>\nstream\n" + icerik + "\nendstream");
            }

            var latin = Encoding.GetEncoding(28591);
            var yazi = new MemoryStream();
            void Ekle(string s) { var b = latin.GetBytes(s); yazi.Write(b, 0, b.Length); }
            Ekle("%PDF-1.4\n");
            var konumlar = new List<long>();
            for (int i = 0; i < nesneler.Count; i++)
            {
                konumlar.Add(yazi.Position);
                Ekle((i + 1) + " 0 obj\n" + nesneler[i] + "\nendobj\n");
            }
            var xref = yazi.Position;
            Ekle("xref\n0 " + (nesneler.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(konumlar.Select(k => k.ToString("D10") + " 00000 n \n")));
            Ekle("trailer\n<< /Size " + (nesneler.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            yazi.Position = 0;
            yazi.CopyTo(stream);
        }

        static string Kodla(string metin)
        {
            var sb = new StringBuilder();
            foreach (var c in metin)
            {
                var ozel = Ozel.IndexOf(c);
                if (ozel >= 0) sb.Append((char)(128 + ozel));
                else if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c < 256) sb.Append(c);
                else sb.Append('?');
            }
            return sb.ToString();
        }
    }
}

namespace DevExpress.XtraReports.Configuration
{
    using DevExpress.XtraReports.UI;

    public class UserDesignerOptions
    {
        public DataBindingMode DataBindingMode { get; set; }
    }

    public class Settings
    {
        public static Settings Default { get; } = new Settings();
        public UserDesignerOptions UserDesignerOptions { get; } = new UserDesignerOptions();
    }
}

namespace DevExpress.XtraReports.Web.Extensions
{
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Keeps report layouts in memory under their url.
    /// </summary>
    public class ReportStorageWebExtension
    {
        static readonly Dictionary<string, byte[]> raporlar = new Dictionary<string, byte[]>();

        public virtual bool CanSetData(string url) => true;
        public virtual bool IsValidUrl(string url) => !string.IsNullOrEmpty(url);
        public virtual byte[] GetData(string url) => raporlar.TryGetValue(url, out var veri) ? veri : null;
        public virtual Dictionary<string, string> GetUrls() => raporlar.Keys.ToDictionary(k => k, k => k);
        public virtual void SetData(XtraReport report, string url) => raporlar[url] = report.Layout;
        public virtual string SetNewData(XtraReport report, string defaultUrl)
        {
            SetData(report, defaultUrl);
            return defaultUrl;
        }
    }
}

namespace DevExpress.XtraReports.Web.WebDocumentViewer.Native
{
    public static class WebDocumentViewerBootstrapper
    {
        public static System.Web.SessionState.SessionStateBehavior SessionState { get; set; }
    }
}

namespace DevExpress.XtraReports.Web.QueryBuilder.Native
{
    public static class QueryBuilderBootstrapper
    {
        public static System.Web.SessionState.SessionStateBehavior SessionState { get; set; }
    }
}

namespace DevExpress.XtraReports.Web.ReportDesigner.Native
{
    public static class ReportDesignerBootstrapper
    {
        public static System.Web.SessionState.SessionStateBehavior SessionState { get; set; }
    }
}

namespace DevExpress.XtraReports.Web.ReportDesigner
{
    /// <summary>
    /// Keeps the service registrations the designer would resolve.
    /// </summary>
    public static class DefaultReportDesignerContainer
    {
        public static Dictionary<Type, Type> Services { get; } = new Dictionary<Type, Type>();

        public static void Register<T, TImpl>() where TImpl : T
        {
            Services[typeof(T)] = typeof(TImpl);
        }
    }
}

namespace DevExpress.DataAccess.Wizard.Services
{
    using DevExpress.DataAccess.ConnectionParameters;

    public interface ICustomQueryValidator
    {
        bool Validate(DataConnectionParametersBase connectionParameters, string sql, ref string message);
    }
}

namespace DevExpress.Web.Mvc
{
    using System.Web;
    using DevExpress.XtraReports.UI;

    public static class ReportDesignerExtension
    {
        /// <summary>
        /// The layout the designer posted under its name, as bytes. The designer's client posts it
        /// base64-encoded, so the markup never meets request validation (requestValidationMode 2.0
        /// checks the whole form as soon as a filter reads Request.Form).
        /// </summary>
        public static byte[] GetReportXml(string name)
        {
            var layout = HttpContext.Current.Request.Form[name];
            return layout == null ? null : Convert.FromBase64String(layout);
        }
    }

    public static class DocumentViewerExtension
    {
        /// <summary>
        /// The report exported as a PDF file (the only format of this renderer).
        /// </summary>
        public static System.Web.Mvc.FileResult ExportTo(XtraReport report, HttpRequestBase request)
        {
            var stream = new MemoryStream();
            report.ExportToPdf(stream, new PdfExportOptions());
            stream.Position = 0;
            return new System.Web.Mvc.FileStreamResult(stream, "application/pdf") { FileDownloadName = report.GetType().Name + ".pdf" };
        }
    }
}
