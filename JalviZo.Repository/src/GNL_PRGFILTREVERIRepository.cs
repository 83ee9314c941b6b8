/*
 * Repository partial class that hands two connection strings to its base repository and keeps a
 * database helper and a data factory.
 */
using System.Web;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
    public partial class GNL_PRGFILTREVERIRepository : RalvaroBaseRepository,IBaseRepository
    {
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built during construction from the "Current_SessionGT" session value, so the constructor
        /// needs a live HTTP request whose session holds that key.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());

        public GNL_PRGFILTREVERIRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString)
           : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
    }
}
