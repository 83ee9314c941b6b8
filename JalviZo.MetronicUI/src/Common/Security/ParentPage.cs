/*
 * Base Web Forms page that checks the session user before each page initializes: without one it
 * redirects to /Login.aspx, otherwise it prepares the connection string for the user's active
 * company database.
 */
using JalviZo.Common;
using JalviZo.Repository;
using System;
using System.Data.Entity;
using System.Web;
using System.Web.Mvc;
using JalviZo.DAL;
using System.Data.SqlClient;
using Newtonsoft.Json;
using JalviZo.Common.Contracts;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.Common.Caching;

namespace JalviZo.MetronicUI.Common.Security
{
    public class ParentPage : System.Web.UI.Page
    {
        public ParentPage()
        { }
        /// <summary>
        /// The getter always returns 2000, and drpEndValue's getter always returns 2020.
        /// </summary>
        public int drpStartValue { get { return 2000; } private set { value = 2000; } }
        public int drpEndValue { get { return 2020; } private set { value = 2020; } }
        protected override void OnPreInit(EventArgs e)
        {
            var c = Current.CurrenT;
            User User = c.User;
            if (User == null)
            {
                string redirectUrl = HttpContext.Current.Request.RawUrl;
                redirectUrl = string.IsNullOrEmpty(redirectUrl) || redirectUrl == "/Default.aspx?" ? "?ReturnUrl=/" : "?ReturnUrl=" + redirectUrl;
                Response.Redirect("/Login.aspx");
            }
            else
            {
                // Requires AktifFirma to be set for a logged-in user; base.OnPreInit runs after
                // either branch.
                c.GetConnectionString(User, c.User.AktifFirma._VERITABANIADI);
            }
            base.OnPreInit(e);
        }
    }
}
