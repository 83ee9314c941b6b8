/*
 * Reads and writes rows of the GNL_STDYAZICIFORM table as GNL_STDYAZICIFORMDTO objects, including
 * a binary column and a nullable date. Each method fills a positional list of strings and calls
 * DbHelper.QueryCommand, either with a standard CommandTypes value or with CommandTypes.Custom
 * plus a named query for searches by kayitdamga or by form name and for deleting by form name. The
 * DataFactory is built from a value held in the current HTTP session, so instances can only be
 * created during a request whose session holds that key. Every reader method copies the same
 * thirteen columns in the same way, and writes turn booleans, bytes and dates into strings before
 * sending them.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository 	: GNL_STDYAZICIFORM 
    /// Class 		: GNL_STDYAZICIFORMRepository 
    /// </summary>
    public class GNL_STDYAZICIFORMRepository : RalvaroBaseRepository, IBaseRepository
    {
        #region Defines
        /// <summary>
        /// Builds the query text for each call from the table name, a command type and the ordered
        /// values.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// This initializer runs when the object is created, before the constructor body, and reads
        /// the connection string from Session["Current_SessionGT"]. It fails if there is no current
        /// HttpContext, no session, or no value under that key. The connection strings passed to
        /// the constructor go only to the base class.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());
        #endregion


        #region Constructor & Destructor

        /// <summary>
        /// Both connection strings are forwarded to the base class; the fields above are set by
        /// their initializers, not here.
        /// </summary>
        public GNL_STDYAZICIFORMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
        #endregion

        #region CRUD Metods

        ///<summary>
        ///GetAllGNL_STDYAZICIFORM
        ///</summary>
        public DataTable GetAllGNL_STDYAZICIFORM()
        {
            // The empty value list gives the unfiltered select, whose DataTable comes from the
            // base class's DoldurGT.
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Select, new List<string>());
            return DoldurGT(query);
        }


        ///<summary>
        ///GetGNL_STDYAZICIFORMGenericList
        ///</summary>
        public List<GNL_STDYAZICIFORMDTO> GetGNL_STDYAZICIFORMGenericList()
        {
            // No values are added, so QueryCommand builds the plain select of every row.
            List<string> ParameterValues = new List<string>();
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Select, ParameterValues);
            List<GNL_STDYAZICIFORMDTO> GNL_STDYAZICIFORMdtoList = new List<GNL_STDYAZICIFORMDTO>();
            // The factory is opened before the reader is created; an empty result leaves the list
            // empty rather than null.
            factory.Open();
            GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto = null;
            var reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_STDYAZICIFORMdto = new GNL_STDYAZICIFORMDTO();
                    // A NULL column turns into an empty string through DBNull.ToString, so the
                    // numeric fields fall back to 0 instead of going to Convert.ToInt32.
                    GNL_STDYAZICIFORMdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_STDYAZICIFORMdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    // The flags follow the same rule: a NULL defaultform or kullan becomes false,
                    // and any other value goes through Convert.ToBoolean.
                    GNL_STDYAZICIFORMdto._DEFAULTFORM = (reader["defaultform"].ToString() != "" ? Convert.ToBoolean(reader["defaultform"]) : false);
                    GNL_STDYAZICIFORMdto._KULLAN = (reader["kullan"].ToString() != "" ? Convert.ToBoolean(reader["kullan"]) : false);
                    GNL_STDYAZICIFORMdto._FORMTIPI = (reader["formtipi"].ToString() != "" ? Convert.ToInt32(reader["formtipi"]) : 0);
                    GNL_STDYAZICIFORMdto._FIRMAKISAKOD = reader["firmakisakod"].ToString();
                    GNL_STDYAZICIFORMdto._FORMADI = reader["formadi"].ToString();
                    GNL_STDYAZICIFORMdto._ANAFORMADI = reader["anaformadi"].ToString();
                    GNL_STDYAZICIFORMdto._ACIKLAMA = reader["aciklama"].ToString();
                    // A non-NULL binary value prints as its type name, not an empty string, so the
                    // test only separates NULL, which gives null, from stored bytes, which are
                    // cast straight to byte[].
                    GNL_STDYAZICIFORMdto._VERITABANI_DOSYA = (reader["veritabani_dosya"].ToString() != "" ? (byte[])reader["veritabani_dosya"] : null);
                    GNL_STDYAZICIFORMdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTUSER = reader["firstuser"].ToString();
                    // The date is checked against DBNull.Value directly rather than through its
                    // text, so a NULL firstdate becomes a null DateTime?.
                    GNL_STDYAZICIFORMdto._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["firstdate"]);
                    GNL_STDYAZICIFORMdtoList.Add(GNL_STDYAZICIFORMdto);
                }
            }
            // The reader has to be closed before the same factory can serve another reader.
            reader.Close();
            return GNL_STDYAZICIFORMdtoList;
        }


        ///<summary>
        ///GetGNL_STDYAZICIFORM_kayitdamga_Search_GenericList
        ///</summary>
        public List<GNL_STDYAZICIFORMDTO> GetGNL_STDYAZICIFORM_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> ParameterValues = new List<string>();
            // Calling ToString on kayitdamga means a null argument throws before any query is
            // built.
            ParameterValues.Add(kayitdamga.ToString());
            // This overload names a custom query, GNL_STDYAZICIFORM_kayitdamga_Search, which
            // receives the single value; the rows are mapped exactly as in the generic list.
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Custom, "GNL_STDYAZICIFORM_kayitdamga_Search", ParameterValues);
            List<GNL_STDYAZICIFORMDTO> GNL_STDYAZICIFORMdtoList = new List<GNL_STDYAZICIFORMDTO>();
            factory.Open();
            GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto = null;
            var reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_STDYAZICIFORMdto = new GNL_STDYAZICIFORMDTO();
                    GNL_STDYAZICIFORMdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_STDYAZICIFORMdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    GNL_STDYAZICIFORMdto._DEFAULTFORM = (reader["defaultform"].ToString() != "" ? Convert.ToBoolean(reader["defaultform"]) : false);
                    GNL_STDYAZICIFORMdto._KULLAN = (reader["kullan"].ToString() != "" ? Convert.ToBoolean(reader["kullan"]) : false);
                    GNL_STDYAZICIFORMdto._FORMTIPI = (reader["formtipi"].ToString() != "" ? Convert.ToInt32(reader["formtipi"]) : 0);
                    GNL_STDYAZICIFORMdto._FIRMAKISAKOD = reader["firmakisakod"].ToString();
                    GNL_STDYAZICIFORMdto._FORMADI = reader["formadi"].ToString();
                    GNL_STDYAZICIFORMdto._ANAFORMADI = reader["anaformadi"].ToString();
                    GNL_STDYAZICIFORMdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_STDYAZICIFORMdto._VERITABANI_DOSYA = (reader["veritabani_dosya"].ToString() != "" ? (byte[])reader["veritabani_dosya"] : null);
                    GNL_STDYAZICIFORMdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTUSER = reader["firstuser"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["firstdate"]);
                    GNL_STDYAZICIFORMdtoList.Add(GNL_STDYAZICIFORMdto);
                }
            }
            reader.Close();
            return GNL_STDYAZICIFORMdtoList;
        }



        /// <summary>
        /// Runs the custom GNL_STDYAZICIFORM_FormAdindanBul query with the form name as its only
        /// value and returns every matching row, or an empty list when none match.
        /// </summary>
        public List<GNL_STDYAZICIFORMDTO> GNL_STDYAZICIFORM_FormAdindanBul(string Form_Adi)
        {
            List<string> ParameterValues = new List<string>();
            ParameterValues.Add(Form_Adi);
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Custom, "GNL_STDYAZICIFORM_FormAdindanBul", ParameterValues);
            List<GNL_STDYAZICIFORMDTO> GNL_STDYAZICIFORMdtoList = new List<GNL_STDYAZICIFORMDTO>();
            factory.Open();
            GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto = null;
            var reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_STDYAZICIFORMdto = new GNL_STDYAZICIFORMDTO();
                    // Same column mapping as the other readers: NULL numbers become 0, NULL flags
                    // become false, and NULL bytes and dates become null.
                    GNL_STDYAZICIFORMdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_STDYAZICIFORMdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    GNL_STDYAZICIFORMdto._DEFAULTFORM = (reader["defaultform"].ToString() != "" ? Convert.ToBoolean(reader["defaultform"]) : false);
                    GNL_STDYAZICIFORMdto._KULLAN = (reader["kullan"].ToString() != "" ? Convert.ToBoolean(reader["kullan"]) : false);
                    GNL_STDYAZICIFORMdto._FORMTIPI = (reader["formtipi"].ToString() != "" ? Convert.ToInt32(reader["formtipi"]) : 0);
                    GNL_STDYAZICIFORMdto._FIRMAKISAKOD = reader["firmakisakod"].ToString();
                    GNL_STDYAZICIFORMdto._FORMADI = reader["formadi"].ToString();
                    GNL_STDYAZICIFORMdto._ANAFORMADI = reader["anaformadi"].ToString();
                    GNL_STDYAZICIFORMdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_STDYAZICIFORMdto._VERITABANI_DOSYA = (reader["veritabani_dosya"].ToString() != "" ? (byte[])reader["veritabani_dosya"] : null);
                    GNL_STDYAZICIFORMdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTUSER = reader["firstuser"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["firstdate"]);
                    GNL_STDYAZICIFORMdtoList.Add(GNL_STDYAZICIFORMdto);
                }
            }
            reader.Close();
            return GNL_STDYAZICIFORMdtoList;
        }
        /// <summary>
        /// Deletes by form name through the custom GNL_STDYAZICIFORM_FormAdindanSil query rather
        /// than by ID.
        /// </summary>
        public bool GNL_STDYAZICIFORM_FormAdindanSil(string FormAdi)
        {
            bool IsSuccess = false;
            List<string> ParameterValues = new List<string>();
            ParameterValues.Add(FormAdi);
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Custom, "GNL_STDYAZICIFORM_FormAdindanSil", ParameterValues);
            // Returns true when the command reports one or more affected rows, and false when no
            // row matched the name.
            if (factory.CreateNonQuery(query) > 0)
            {
                IsSuccess = true;
            }
            return IsSuccess;
        }

        /// <summary>
        /// GNL_STDYAZICIFORMInsert
        /// </summary>
        public bool GNL_STDYAZICIFORMInsert(GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto)
        {
            bool isSuccess = false;
            List<string> ParameterValues = new List<string>();
            // The insert values are positional and start with isaret; ID is not sent because the
            // database assigns it.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ISARET.ToString());
            // Convert.ToInt16 turns the flag into 1 for true or 0 for false before it becomes
            // text, so true is sent as "1".
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._DEFAULTFORM).ToString());
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._KULLAN).ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMTIPI.ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRMAKISAKOD);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ANAFORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ACIKLAMA);
            // The binary content travels as Base64 text, for example bytes 1, 2, 3 become "AQID";
            // a null array is passed as a null entry.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA));
            ParameterValues.Add(GNL_STDYAZICIFORMdto._KAYITDAMGA);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTUSER);
            // The date is written with day and month without leading zeros, dot-separated, and a
            // four-digit year, so any time of day is dropped; a null date is passed as null.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_STDYAZICIFORMdto._FIRSTDATE));
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Insert, ParameterValues);
            int i = factory.CreateNonQuery(query);
            if (i > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        /// <summary>
        /// GetGNL_STDYAZICIFORM
        /// </summary>
        public GNL_STDYAZICIFORMDTO GetGNL_STDYAZICIFORM(int ID)
        {
            GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto = null;
            List<string> ParameterValues = new List<string>();
            ParameterValues.Add(ID.ToString());
            // The ID is the only value of the SelectForParam query.
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.SelectForParam, ParameterValues);
            factory.Open();
            var reader = factory.CreateReader(query);
            if (reader.HasRows)
            {

                // Every row overwrites the same DTO, so the last matching row wins, and with no
                // rows the method returns null.
                while (reader.Read())
                {
                    GNL_STDYAZICIFORMdto = new GNL_STDYAZICIFORMDTO();
                    GNL_STDYAZICIFORMdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_STDYAZICIFORMdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    GNL_STDYAZICIFORMdto._DEFAULTFORM = (reader["defaultform"].ToString() != "" ? Convert.ToBoolean(reader["defaultform"]) : false);
                    GNL_STDYAZICIFORMdto._KULLAN = (reader["kullan"].ToString() != "" ? Convert.ToBoolean(reader["kullan"]) : false);
                    GNL_STDYAZICIFORMdto._FORMTIPI = (reader["formtipi"].ToString() != "" ? Convert.ToInt32(reader["formtipi"]) : 0);
                    GNL_STDYAZICIFORMdto._FIRMAKISAKOD = reader["firmakisakod"].ToString();
                    GNL_STDYAZICIFORMdto._FORMADI = reader["formadi"].ToString();
                    GNL_STDYAZICIFORMdto._ANAFORMADI = reader["anaformadi"].ToString();
                    GNL_STDYAZICIFORMdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_STDYAZICIFORMdto._VERITABANI_DOSYA = (reader["veritabani_dosya"].ToString() != "" ? (byte[])reader["veritabani_dosya"] : null);
                    GNL_STDYAZICIFORMdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTUSER = reader["firstuser"].ToString();
                    GNL_STDYAZICIFORMdto._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["firstdate"]);
                }
            }
            reader.Close();
            return GNL_STDYAZICIFORMdto;
        }
        /// <summary>
        /// InsertedandgetGetGNL_STDYAZICIFORM
        /// </summary>
        public GNL_STDYAZICIFORMDTO InsertedandgetGetGNL_STDYAZICIFORM(GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto)
        {
            GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdtoq = null;
            List<string> ParameterValues = new List<string>();
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ISARET.ToString());
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._DEFAULTFORM).ToString());
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._KULLAN).ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMTIPI.ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRMAKISAKOD);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ANAFORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ACIKLAMA);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA));
            ParameterValues.Add(GNL_STDYAZICIFORMdto._KAYITDAMGA);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTUSER);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_STDYAZICIFORMdto._FIRSTDATE));
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Insert, ParameterValues);
            // Adding SELECT SCOPE_IDENTITY() to the insert makes the scalar result the identity
            // created in this batch, which is converted to an int ID.
            int i = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()"));
            // The row is read back by its new ID only when that ID is positive; otherwise the
            // method returns null.
            if (i > 0)
            {
                GNL_STDYAZICIFORMdtoq = GetGNL_STDYAZICIFORM(i);
            }
            return GNL_STDYAZICIFORMdtoq;
        }
        /// <summary>
        /// GNL_STDYAZICIFORMDelete
        /// </summary>
        public bool GNL_STDYAZICIFORMDelete(GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto)
        {
            bool IsSuccess = false;
            List<string> ParameterValues = new List<string>();
            // Only _ID identifies the row to delete.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ID.ToString());
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Delete, ParameterValues);
            if (factory.CreateNonQuery(query) > 0)
            {
                IsSuccess = true;
            }
            return IsSuccess;
        }
        /// <summary>
        /// GNL_STDYAZICIFORMUpdate
        /// </summary>
        public bool GNL_STDYAZICIFORMUpdate(GNL_STDYAZICIFORMDTO GNL_STDYAZICIFORMdto)
        {
            bool isSuccess = false;
            List<string> ParameterValues = new List<string>();
            // The update list puts ID first, then the same twelve values in the same order and
            // with the same conversions as the insert.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ID.ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ISARET.ToString());
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._DEFAULTFORM).ToString());
            ParameterValues.Add(Convert.ToInt16(GNL_STDYAZICIFORMdto._KULLAN).ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMTIPI.ToString());
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRMAKISAKOD);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ANAFORMADI);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._ACIKLAMA);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_STDYAZICIFORMdto._VERITABANI_DOSYA));
            ParameterValues.Add(GNL_STDYAZICIFORMdto._KAYITDAMGA);
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTUSER);
            // The date goes through the same day.month.year text form as on insert, so a time part
            // stored in the DTO is lost on update.
            ParameterValues.Add(GNL_STDYAZICIFORMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_STDYAZICIFORMdto._FIRSTDATE));
            string query = helper.QueryCommand("GNL_STDYAZICIFORM", CommandTypes.Update, ParameterValues);
            int i = factory.CreateNonQuery(query);
            if (i > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        #endregion
    }
}
