/*
 * Report storage extension for the DevExpress web reporting components in which every override
 * forwards unchanged to the base ReportStorageWebExtension. URL checks, listing, loading and
 * saving therefore behave exactly as the base class does. The overrides give one place to change
 * any of these operations.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web.Extensions;
using System.Collections.Generic;
using System.Web;

namespace JalviZo.MetronicUI
{
    public class RalvaroReportStorageWebExtension : ReportStorageWebExtension
    {
        public override bool CanSetData(string url)
        {
            return base.CanSetData(url);
        }

        public override bool IsValidUrl(string url)
        {
            return base.IsValidUrl(url);
        }

        public override byte[] GetData(string url)
        {
            return base.GetData(url);
        }

        public override Dictionary<string, string> GetUrls()
        {
            return base.GetUrls();
        }

        public override void SetData(XtraReport report, string url)
        {
            base.SetData(report, url);
        }

        public override string SetNewData(XtraReport report, string defaultUrl)
        {
            return base.SetNewData(report, defaultUrl);
        }
    }
}
