using DevExpress.XtraReports.UI;

namespace JalviZo.MetronicUI.Models
{
    /// <summary>
    /// The empty report that a stored layout is loaded into.
    /// </summary>
    public class Report : XtraReport
    {
    }
}
