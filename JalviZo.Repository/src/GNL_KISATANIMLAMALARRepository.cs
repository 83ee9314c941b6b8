/*
 * Reads and writes rows of the GNL_KISATANIMLAMALAR table for the web application, as a DataTable,
 * as a list of DTOs or one row at a time. Every method builds a list of string values, asks
 * DbHelper.QueryCommand to turn the table name, a CommandTypes value and that list into query
 * text, then runs it through the DataFactory held by the instance. Both helpers are fields, so
 * every call on one repository shares the same factory. The read methods map columns to DTO fields
 * in the same way, and the insert, update and delete methods report success as a positive result
 * from CreateNonQuery.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;

namespace JalviZo.Repository
{
    public class GNL_KISATANIMLAMALARRepository : RalvaroBaseRepository
    {

        DbHelper helper = new DbHelper();
        /// <summary>
        /// The factory is built from the "Current_SessionGT" session value when the repository is
        /// constructed, so constructing it needs a current HttpContext with that session key set;
        /// if either is missing, ToString throws a NullReferenceException before the constructor
        /// body runs.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());

        public GNL_KISATANIMLAMALARRepository(
            string AktifDBConnectionString,
            string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }

        /// <summary>
        /// Returns every row with the columns of the Select query that QueryCommand builds, with no
        /// DTO mapping; an empty prms list means the query has no filter values.
        /// </summary>
        public DataTable GetAllGNL_KISATANIMLAMALAR()
        {
            DataTable table = new DataTable("GNL_KISATANIMLAMALAR");
            List<string> prms = new List<string>();
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Select, prms);
            factory.CreateAdapter(query, false).Fill(table);
            return table;
        }

        public List<GNL_KISATANIMLAMALARDTO> GetGNL_KISATANIMLAMALARGenericList()
        {
            List<string> prms = new List<string>();
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Select, prms);
            List<GNL_KISATANIMLAMALARDTO> list = new List<GNL_KISATANIMLAMALARDTO>();
            // The factory is opened before the reader is created here, while
            // GetAllGNL_KISATANIMLAMALAR fills through an adapter without this call.
            factory.Open();
            GNL_KISATANIMLAMALARDTO item = null;
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    item = new GNL_KISATANIMLAMALARDTO();
                    // A NULL column reads as an empty string through ToString, so numeric fields
                    // fall back to 0; a value of 12 in ID gives _ID 12, and NULL gives 0. Text
                    // columns keep the empty string.
                    item._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    item._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    item._GRUPADI = reader["grupadi"].ToString();
                    item._SAYISALDEGERI = (reader["sayisaldegeri"].ToString() != "" ? Convert.ToInt32(reader["sayisaldegeri"]) : 0);
                    item._KISAKOD = reader["kisakod"].ToString();
                    item._ACIKLAMA = reader["aciklama"].ToString();
                    list.Add(item);
                }
            }
            return list;
        }

        public bool GNL_KISATANIMLAMALARInsert(GNL_KISATANIMLAMALARDTO GNL_KISATANIMLAMALARdto)
        {
            bool sonuc = false;
            List<string> prms = new List<string>();
            // The values are added in column order without ID, which the insert must not supply;
            // QueryCommand matches them by position, so reordering these lines would put values
            // into the wrong columns.
            prms.Add(GNL_KISATANIMLAMALARdto._IMGIDX.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._GRUPADI);
            prms.Add(GNL_KISATANIMLAMALARdto._SAYISALDEGERI.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._KISAKOD);
            prms.Add(GNL_KISATANIMLAMALARdto._ACIKLAMA);
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Insert, prms);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }
            return sonuc;
        }

        public GNL_KISATANIMLAMALARDTO GetGNL_KISATANIMLAMALAR(int ID)
        {
            GNL_KISATANIMLAMALARDTO dto = null;
            List<string> prms = new List<string>();
            prms.Add(ID.ToString());
            // SelectForParam takes the single ID value; for ID 7 the list is just "7".
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.SelectForParam, prms);
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                // The loop overwrites dto on each row, so if the query returned more than one row
                // the last one wins; with no rows the method returns null.
                while (reader.Read())
                {
                    dto = new GNL_KISATANIMLAMALARDTO();
                    dto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    dto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    dto._GRUPADI = reader["grupadi"].ToString();
                    dto._SAYISALDEGERI = (reader["sayisaldegeri"].ToString() != "" ? Convert.ToInt32(reader["sayisaldegeri"]) : 0);
                    dto._KISAKOD = reader["kisakod"].ToString();
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                }
            }
            return dto;
        }

        public GNL_KISATANIMLAMALARDTO InsertedandgetGetGNL_KISATANIMLAMALAR(GNL_KISATANIMLAMALARDTO GNL_KISATANIMLAMALARdto)
        {
            GNL_KISATANIMLAMALARDTO dto = null;
            List<string> prms = new List<string>();
            prms.Add(GNL_KISATANIMLAMALARdto._IMGIDX.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._GRUPADI);
            prms.Add(GNL_KISATANIMLAMALARdto._SAYISALDEGERI.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._KISAKOD);
            prms.Add(GNL_KISATANIMLAMALARdto._ACIKLAMA);
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Insert, prms);
            // The value returned by CreateNonQuery is kept and, when positive, passed as the ID to
            // GetGNL_KISATANIMLAMALAR, so the method returns null when that value is 0 or less or
            // when no row has that ID.
            int lastInsertedId = factory.CreateNonQuery(query, false);
            if (lastInsertedId > 0)
            {
                dto = GetGNL_KISATANIMLAMALAR(lastInsertedId);
            }
            return dto;
        }

        public bool GNL_KISATANIMLAMALARDelete(GNL_KISATANIMLAMALARDTO GNL_KISATANIMLAMALARdto)
        {
            bool sonuc = false;
            List<string> prms = new List<string>();
            // Only _ID is sent, so the other DTO fields have no effect on which row the delete
            // targets.
            prms.Add(GNL_KISATANIMLAMALARdto._ID.ToString());
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Delete, prms);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }
            return sonuc;
        }

        public bool GNL_KISATANIMLAMALARUpdate(GNL_KISATANIMLAMALARDTO GNL_KISATANIMLAMALARdto)
        {
            bool sonuc = false;
            List<string> prms = new List<string>();
            // Unlike insert, ID comes first, followed by the same five values in the same order as
            // the insert list.
            prms.Add(GNL_KISATANIMLAMALARdto._ID.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._IMGIDX.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._GRUPADI);
            prms.Add(GNL_KISATANIMLAMALARdto._SAYISALDEGERI.ToString());
            prms.Add(GNL_KISATANIMLAMALARdto._KISAKOD);
            prms.Add(GNL_KISATANIMLAMALARdto._ACIKLAMA);
            string query = helper.QueryCommand("GNL_KISATANIMLAMALAR", CommandTypes.Update, prms);
            // A result of 0 means no row with that ID was changed, and the method then returns
            // false.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                sonuc = true;
            }
            return sonuc;
        }

    }
}
