/*
 * An empty MVC controller base with no filters, state or actions.
 */
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Common.Security
{
    public class ParentReportController : Controller
    {
        public ParentReportController()
        { }
    }
}
