/*
 * Registers one DevExtreme script bundle and one style bundle. The script bundle gathers CLDR
 * files, then Globalize files, then the DevExtreme core and its ASP.NET data and MVC scripts.
 * Views can then request the combined files by the two bundle paths.
 */
using System.Web.Optimization;

namespace JalteRex
{
    public class DevExtremeBundleConfig
    {
        public static void RegisterBundles(System.Web.Optimization.BundleCollection bundles)
        {
            // Scripts
            ScriptBundle scriptBundle = new ScriptBundle("~/Scripts/DevExtremeBundle");

            scriptBundle.Include(
                "~/Scripts/cldr.js",
                "~/Scripts/cldr/event.js",
                "~/Scripts/cldr/supplemental.js",
                "~/Scripts/cldr/unresolved.js");

            scriptBundle.Include(
                "~/Scripts/globalize.js",
                "~/Scripts/globalize/message.js",
                "~/Scripts/globalize/number.js",
                "~/Scripts/globalize/currency.js",
                "~/Scripts/globalize/date.js");

            scriptBundle.Include(
                "~/Scripts/dx.all.js",
                "~/Scripts/aspnet/dx.aspnet.data.js",
                "~/Scripts/aspnet/dx.aspnet.mvc.js");

            //Styles
            StyleBundle styleBundle = new StyleBundle("~/Content/DevExtremeBundle");

            styleBundle.Include("~/Content/dx.common.css", "~/Content/dx.light.css");

            bundles.Add(scriptBundle);
            bundles.Add(styleBundle);

            // Forces bundling and minification even when web.config has debug compilation on, so
            // pages always receive the combined files.
            BundleTable.EnableOptimizations = true;
        }
    }
}
