/*
 * Data access for the DOSYALAR table: each method builds SQL text through DbHelper.QueryCommand
 * from the table name, a command type and an ordered list of string parameters, then runs it
 * through DataFactory. Reads either fill a DataTable or map each reader row into a DOSYALARDTO
 * with the same null-to-default rules. Writes turn DTO fields into strings in a fixed column
 * order, with the blob as Base64 and dates reduced to day, month and year. The factory is created
 * with the instance, so every method shares one factory.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    public class DOSYALARRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method to turn a command type and parameter list into SQL text.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the repository is constructed from the session value "Current_SessionOR", so
        /// construction throws a NullReferenceException if there is no current HTTP context, no
        /// session, or that key is unset.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionOR"].ToString());

        public DOSYALARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Returns every DOSYALAR row unmapped in a DataTable named "DOSYALAR", with an empty
        /// parameter list selecting without filters.
        /// </summary>
        public DataTable GetAllDOSYALAR()
        {
            DataTable dt = new DataTable("DOSYALAR");
            var param = new List<string>();
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Select, param);
            var adap = factory.CreateAdapter(sql, false);
            adap.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Same select as GetAllDOSYALAR but mapped to DTOs; when there are no rows the result is
        /// an empty list, never null.
        /// </summary>
        public List<DOSYALARDTO> GetDOSYALARGenericList()
        {
            var param = new List<string>();
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Select, param);
            List<DOSYALARDTO> genericList = new List<DOSYALARDTO>();
            // Open is called before CreateReader here and in the other reader methods, but not
            // before the adapter path in GetAllDOSYALAR.
            factory.Open();
            DOSYALARDTO t = null;
            // The using statement's body is the if below, so the reader is disposed once the loop
            // ends.
            using (var dr = factory.CreateReader(sql, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    t = new DOSYALARDTO();
                    // DBNull.ToString() yields an empty string, so a null integer column maps to 0
                    // rather than throwing; a non-empty value that is not numeric would still
                    // throw in Convert.ToInt32.
                    t._ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    t._ISARET =Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    t._FIRMAKOD = Convert.ToString(dr["firmakod"]);
                    t._TABLO = Convert.ToInt32(dr["tablo"].ToString() != "" ? Convert.ToInt32(dr["tablo"]) : 0);
                    t._KAYITKOD = Convert.ToString(dr["kayitkod"]);
                    t._KAYITADI = Convert.ToString(dr["kayitadi"]);
                    t._DOSYA_KAYITDAMGA = Convert.ToString(dr["dosya_kayitdamga"]);
                    t._DOSYAADI = Convert.ToString(dr["dosyaadi"]);
                    // A null blob column becomes a null array; any other value is cast directly to
                    // byte[], so the column must hold binary data.
                    t._VERITABANI_DOSYA = (byte[])(dr["veritabani_dosya"].ToString() != "" ? dr["veritabani_dosya"] : null);
                    t._KAYITDAMGA = Convert.ToString(dr["kayitdamga"]);
                    t._FIRSTUSER = Convert.ToString(dr["firstuser"]);
                    // A null date column maps to DateTime.MinValue, which callers must treat as no
                    // date.
                    t._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    t._EDITUSER = Convert.ToString(dr["edituser"]);
                    t._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                    t._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);

                    genericList.Add(t);
                }
            }
            return genericList;
        }

        /// <summary>
        /// Runs the custom named query "DOSYALAR_dosya_kayitdamga_Search" with the single value as
        /// its only parameter; a null argument throws on ToString before any query is built.
        /// </summary>
        public List<DOSYALARDTO> GetDOSYALAR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            var param = new List<string>();
            param.Add(kayitdamga.ToString());
            // This overload of QueryCommand takes the query name as well as CommandTypes.Custom,
            // unlike the plain select, insert, update and delete calls.
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Custom, "DOSYALAR_dosya_kayitdamga_Search", param);
            List<DOSYALARDTO> genericList = new List<DOSYALARDTO>();
            factory.Open();
            DOSYALARDTO t = null;
            using (var dr = factory.CreateReader(sql, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    t = new DOSYALARDTO();
                    t._ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    t._ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    t._FIRMAKOD = Convert.ToString(dr["firmakod"]);
                    t._TABLO = Convert.ToInt32(dr["tablo"].ToString() != "" ? Convert.ToInt32(dr["tablo"]) : 0);
                    t._KAYITKOD = Convert.ToString(dr["kayitkod"]);
                    t._KAYITADI = Convert.ToString(dr["kayitadi"]);
                    t._DOSYA_KAYITDAMGA = Convert.ToString(dr["dosya_kayitdamga"]);
                    t._DOSYAADI = Convert.ToString(dr["dosyaadi"]);
                    t._VERITABANI_DOSYA = (byte[])(dr["veritabani_dosya"].ToString() != "" ? dr["veritabani_dosya"] : null);
                    t._KAYITDAMGA = Convert.ToString(dr["kayitdamga"]);
                    t._FIRSTUSER = Convert.ToString(dr["firstuser"]);
                    t._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    t._EDITUSER = Convert.ToString(dr["edituser"]);
                    t._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                    t._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);

                    genericList.Add(t);
                }
            }
            return genericList;
        }

        /// <summary>
        /// Returns true only when CreateNonQuery reports a value above zero; the ID is not sent, so
        /// the insert leaves it to the database.
        /// </summary>
        public bool DOSYALARInsert(DOSYALARDTO DOSYALARdto)
        {
            bool durum = false;
            List<string> param = new List<string>();
            // Parameter order must match the column order QueryCommand expects for an insert: the
            // fourteen non-ID fields, the same sequence used by InsertedandgetGetDOSYALAR and,
            // after the ID, by DOSYALARUpdate.
            param.Add(DOSYALARdto._ISARET.ToString());
param.Add(DOSYALARdto._FIRMAKOD);
param.Add(DOSYALARdto._TABLO.ToString());
param.Add(DOSYALARdto._KAYITKOD);
param.Add(DOSYALARdto._KAYITADI);
param.Add(DOSYALARdto._DOSYA_KAYITDAMGA);
param.Add(DOSYALARdto._DOSYAADI);
// The blob is passed as a Base64 string because every parameter is a string; a null array becomes
// a null parameter.
param.Add(DOSYALARdto._VERITABANI_DOSYA == null ? (string)null : Convert.ToBase64String(DOSYALARdto._VERITABANI_DOSYA));
param.Add(DOSYALARdto._KAYITDAMGA);
param.Add(DOSYALARdto._FIRSTUSER);
// The "d.M.yyyy" format keeps only the date, without leading zeros and with any time of day
// dropped, so a stored time is lost on every insert and update.
param.Add(DOSYALARdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._FIRSTDATE));
param.Add(DOSYALARdto._EDITUSER);
param.Add(DOSYALARdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._EDITDATE));
param.Add(DOSYALARdto._IMGIDX.ToString());

            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Insert, param);
            if (factory.CreateNonQuery(sql, false) > 0)
            {
                durum = true;
            }
            return durum;
        }

        /// <summary>
        /// Selects by ID; the loop overwrites t on each row, so the result is the last row
        /// returned, or null when none match.
        /// </summary>
        public DOSYALARDTO GetDOSYALAR(int ID)
        {
            DOSYALARDTO t = null;
            List<string> param = new List<string>();
            param.Add(ID.ToString());
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.SelectForParam, param);
            factory.Open();
            using (var dr = factory.CreateReader(sql, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    t = new DOSYALARDTO();
                    t._ID = Convert.ToInt32(dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    t._ISARET = Convert.ToInt32(dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    t._FIRMAKOD = Convert.ToString(dr["firmakod"]);
                    t._TABLO = Convert.ToInt32(dr["tablo"].ToString() != "" ? Convert.ToInt32(dr["tablo"]) : 0);
                    t._KAYITKOD = Convert.ToString(dr["kayitkod"]);
                    t._KAYITADI = Convert.ToString(dr["kayitadi"]);
                    t._DOSYA_KAYITDAMGA = Convert.ToString(dr["dosya_kayitdamga"]);
                    t._DOSYAADI = Convert.ToString(dr["dosyaadi"]);
                    t._VERITABANI_DOSYA = (byte[])(dr["veritabani_dosya"].ToString() != "" ? dr["veritabani_dosya"] : null);
                    t._KAYITDAMGA = Convert.ToString(dr["kayitdamga"]);
                    t._FIRSTUSER = Convert.ToString(dr["firstuser"]);
                    t._FIRSTDATE = Convert.ToDateTime(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    t._EDITUSER = Convert.ToString(dr["edituser"]);
                    t._EDITDATE = Convert.ToDateTime(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                    t._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                }
            }
            return t;
        }

        /// <summary>
        /// Sends the same insert as DOSYALARInsert, then treats the value returned by
        /// CreateNonQuery as the new row's ID and reloads that row.
        /// </summary>
        public DOSYALARDTO InsertedandgetGetDOSYALAR(DOSYALARDTO DOSYALARdto)
        {
            DOSYALARDTO t = null;
            List<string> param = new List<string>();
            param.Add(DOSYALARdto._ISARET.ToString());
            param.Add(DOSYALARdto._FIRMAKOD);
            param.Add(DOSYALARdto._TABLO.ToString());
            param.Add(DOSYALARdto._KAYITKOD);
            param.Add(DOSYALARdto._KAYITADI);
            param.Add(DOSYALARdto._DOSYA_KAYITDAMGA);
            param.Add(DOSYALARdto._DOSYAADI);
            param.Add(DOSYALARdto._VERITABANI_DOSYA == null ? (string)null : Convert.ToBase64String(DOSYALARdto._VERITABANI_DOSYA));
            param.Add(DOSYALARdto._KAYITDAMGA);
            param.Add(DOSYALARdto._FIRSTUSER);
            param.Add(DOSYALARdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._FIRSTDATE));
            param.Add(DOSYALARdto._EDITUSER);
            param.Add(DOSYALARdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._EDITDATE));
            param.Add(DOSYALARdto._IMGIDX.ToString());

            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Insert, param);
            // The same return value that DOSYALARInsert reads only as a success flag is used here
            // as a key, so the reload is correct only if the factory returns the inserted ID.
            int Id = factory.CreateNonQuery(sql, false);
            if (Id > 0)
            {
                // A second query through GetDOSYALAR, so the returned DTO holds database-side
                // values, such as null columns mapped to 0, MinValue or null, rather than the
                // caller's object.
                t = this.GetDOSYALAR(Id);
            }
            // Null when CreateNonQuery returns zero or less, or when no row has the returned ID.
            return t;
        }

        /// <summary>
        /// Only _ID is read from the DTO, so the other fields do not affect which row is deleted;
        /// false means CreateNonQuery returned zero or less.
        /// </summary>
        public bool DOSYALARDelete(DOSYALARDTO DOSYALARdto)
        {
            bool durum = false;
            List<string> param = new List<string>();
            param.Add(DOSYALARdto._ID.ToString());
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Delete, param);
            if (factory.CreateNonQuery(sql, false) > 0)
            {
                durum = true;
            }
            return durum;
        }

        /// <summary>
        /// Overwrites every column of the row with this ID, so fields left unset in the DTO replace
        /// stored values, for example a null blob or dates cut to day precision.
        /// </summary>
        public bool DOSYALARUpdate(DOSYALARDTO DOSYALARdto)
        {
            bool durum = false;
            List<string> param = new List<string>();

            // The ID goes first, ahead of the same fourteen fields in insert order, and the update
            // parameter builder must expect this layout.
            param.Add(DOSYALARdto._ID.ToString());
            param.Add(DOSYALARdto._ISARET.ToString());
            param.Add(DOSYALARdto._FIRMAKOD);
            param.Add(DOSYALARdto._TABLO.ToString());
            param.Add(DOSYALARdto._KAYITKOD);
            param.Add(DOSYALARdto._KAYITADI);
            param.Add(DOSYALARdto._DOSYA_KAYITDAMGA);
            param.Add(DOSYALARdto._DOSYAADI);
            param.Add(DOSYALARdto._VERITABANI_DOSYA == null ? (string)null : Convert.ToBase64String(DOSYALARdto._VERITABANI_DOSYA));
            param.Add(DOSYALARdto._KAYITDAMGA);
            param.Add(DOSYALARdto._FIRSTUSER);
            param.Add(DOSYALARdto._FIRSTDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._FIRSTDATE));
            param.Add(DOSYALARdto._EDITUSER);
            param.Add(DOSYALARdto._EDITDATE == null ? (string)null : string.Format("{0:d.M.yyyy}", DOSYALARdto._EDITDATE));
            param.Add(DOSYALARdto._IMGIDX.ToString());
            // Success follows the same rule as insert and delete: true only when CreateNonQuery
            // returns more than zero.
            string sql = helper.QueryCommand("DOSYALAR", CommandTypes.Update, param );
            if (factory.CreateNonQuery(sql, false) > 0)
            {
                durum = true;
            }
            return durum;
        }

    }
}
