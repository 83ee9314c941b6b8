/*
 * Reads and writes PUB_GELIRTURLERI rows and maps each row to or from a PUB_GELIRTURLERIDTO. Every
 * method gets its SQL text from DbHelper.QueryCommand, passing the table name, a command type and
 * a positional list of string parameters. Most methods then run that text through the
 * session-bound DataFactory; the DataTable read goes through the base repository's DoldurAktifDB
 * instead. The reader-based methods call factory.Open before creating a reader and turn NULL
 * columns into 0, false, an empty string or DateTime.MinValue. The write methods flatten DTO
 * fields into strings in a fixed order, and the insert-and-get method chains an insert with a
 * lookup by the new identity.
 */
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using Ninject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Implements IBaseRepository on top of RalvaroBaseRepository, but only GetAllPUB_GELIRTURLERI
    /// uses the base class's data access; every other method goes through the factory field.
    /// </summary>
    public class PUB_GELIRTURLERIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Used here only to turn a table name, a command type and a parameter list into command
        /// text; it runs nothing itself.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built once per repository instance from the session, so the object can only be created
        /// inside a request whose session holds Current_SessionDB; a missing key or a missing
        /// HttpContext throws during construction.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go unchanged to the base constructor; nothing in this class
        /// reads them directly.
        /// </summary>
        public PUB_GELIRTURLERIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        #region getall
        /// <summary>
        /// With an empty parameter list the Select command has no filter values, and the resulting
        /// text is filled into a DataTable by DoldurAktifDB rather than by factory.
        /// </summary>
        public DataTable GetAllPUB_GELIRTURLERI()
        {
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Select, new List<string>());

            return DoldurAktifDB(text);
        }
        #endregion

        /// <summary>
        /// Returns every row from the unfiltered Select as a DTO list; the list is empty, never
        /// null, when the table has no rows.
        /// </summary>
        public List<PUB_GELIRTURLERIDTO> GetPUB_GELIRTURLERIGenericList()
        {
            List<string> parameters = new List<string>();
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Select,parameters);

            List<PUB_GELIRTURLERIDTO> listemiz = new List<PUB_GELIRTURLERIDTO>();

            factory.Open();
            PUB_GELIRTURLERIDTO dto = null;

            // The using statement covers only the if that follows, so the reader is disposed once
            // the loop ends; when HasRows is false the loop is skipped and the empty list is
            // returned.
            using (DbDataReader reader = factory.CreateReader(text, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A fresh DTO is created on each pass, so every list entry is its own object
                    // even though the variable is declared outside the loop.
                    dto = new PUB_GELIRTURLERIDTO();
                    // A NULL column comes back as DBNull, whose ToString is an empty string, so it
                    // maps to 0; for example a NULL kod gives _KOD = 0, while a non-numeric text
                    // value makes Convert.ToInt32 throw.
                    dto._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                    dto._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                    dto._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                    dto._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                    dto._KOD = reader["kod"].ToString() != "" ? Convert.ToInt32(reader["kod"]) : 0;
                    // A NULL secim maps to false; otherwise Convert.ToBoolean interprets the
                    // stored value, so a bit 1 gives true.
                    dto._SECIM = reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false;
                    dto._KIDEMTAZMINATI = reader["kidemtazminati"].ToString() != "" ? Convert.ToInt32(reader["kidemtazminati"]) : 0;
                    dto._IHBARTAZMINATI = reader["ihbartazminati"].ToString() != "" ? Convert.ToInt32(reader["ihbartazminati"]) : 0;
                    // String columns need no guard: a NULL value becomes an empty string rather
                    // than null.
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                    dto._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                    dto._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                    dto._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    // DBNull maps to DateTime.MinValue; any other value is cast directly, so the
                    // column must hold a DateTime or the cast throws InvalidCastException.
                    dto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["editdate"]);
                    listemiz.Add(dto);
                }
            }
            return listemiz;
        }

        /// <summary>
        /// Same mapping as the unfiltered list, but filtered by a named query; kayitdamga must not
        /// be null, because ToString is called on it before the query is built.
        /// </summary>
        public List<PUB_GELIRTURLERIDTO> GetPUB_GELIRTURLERI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
            parameters.Add(kayitdamga.ToString());
            // Custom selects the query by the name given here, and the single search value is its
            // only parameter.
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Custom, "PUB_GELIRTURLERI_kayitdamga_Search", parameters);

            List<PUB_GELIRTURLERIDTO> listemiz = new List<PUB_GELIRTURLERIDTO>();

            factory.Open();
            PUB_GELIRTURLERIDTO dto = null;

            using (DbDataReader reader = factory.CreateReader(text, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new PUB_GELIRTURLERIDTO();
                    dto._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                    dto._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                    dto._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                    dto._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                    dto._KOD = reader["kod"].ToString() != "" ? Convert.ToInt32(reader["kod"]) : 0;
                    dto._SECIM = reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false;
                    dto._KIDEMTAZMINATI = reader["kidemtazminati"].ToString() != "" ? Convert.ToInt32(reader["kidemtazminati"]) : 0;
                    dto._IHBARTAZMINATI = reader["ihbartazminati"].ToString() != "" ? Convert.ToInt32(reader["ihbartazminati"]) : 0;
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                    dto._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                    dto._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                    dto._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["editdate"]);
                    listemiz.Add(dto);
                }
            }
            return listemiz;
        }

        /// <summary>
        /// Inserts one row from the DTO; _ID is not sent, so the parameter list starts at _PIN, and
        /// its order has to match what QueryCommand expects for an Insert.
        /// </summary>
        public bool PUB_GELIRTURLERIInsert(PUB_GELIRTURLERIDTO PUB_GELIRTURLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_GELIRTURLERIdto._PIN.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KONUM.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._ISARET.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KOD.ToString());
            // The bool goes through Int16, so true is sent as "1" and false as "0".
            parameters.Add(Convert.ToInt16(PUB_GELIRTURLERIdto._SECIM).ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KIDEMTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._IHBARTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KAYITDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._BAGLIDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._PRIORITY.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTUSER);
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_GELIRTURLERIdto._EDITUSER);
            parameters.Add(PUB_GELIRTURLERIdto._EDITDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._EDITDATE.ToString()) : null);
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Insert, parameters);

            // Reports success only when at least one row was affected; zero affected rows gives
            // false.
            if (factory.CreateNonQuery(text, false) > 0)
                result = true;

            return result;
        }

        #region getbyid
        /// <summary>
        /// Returns null when no row matches; if the query returned several rows, each pass
        /// overwrites the DTO, so the last row read is the one returned.
        /// </summary>
        public PUB_GELIRTURLERIDTO GetPUB_GELIRTURLERI(int ID)
        {
            PUB_GELIRTURLERIDTO PUB_GELIRTURLERIdto = null;
            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            // SelectForParam receives only the ID, so the lookup is by that single key.
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.SelectForParam, parameters);
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(text, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    PUB_GELIRTURLERIdto = new PUB_GELIRTURLERIDTO();
                    PUB_GELIRTURLERIdto._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                    PUB_GELIRTURLERIdto._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                    PUB_GELIRTURLERIdto._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                    PUB_GELIRTURLERIdto._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                    PUB_GELIRTURLERIdto._KOD = reader["kod"].ToString() != "" ? Convert.ToInt32(reader["kod"]) : 0;
                    PUB_GELIRTURLERIdto._SECIM = reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false;
                    PUB_GELIRTURLERIdto._KIDEMTAZMINATI = reader["kidemtazminati"].ToString() != "" ? Convert.ToInt32(reader["kidemtazminati"]) : 0;
                    PUB_GELIRTURLERIdto._IHBARTAZMINATI = reader["ihbartazminati"].ToString() != "" ? Convert.ToInt32(reader["ihbartazminati"]) : 0;
                    PUB_GELIRTURLERIdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_GELIRTURLERIdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_GELIRTURLERIdto._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                    PUB_GELIRTURLERIdto._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                    PUB_GELIRTURLERIdto._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                    PUB_GELIRTURLERIdto._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                    PUB_GELIRTURLERIdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_GELIRTURLERIdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["firstdate"]);
                    PUB_GELIRTURLERIdto._EDITUSER = reader["edituser"].ToString();
                    PUB_GELIRTURLERIdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? (object)DateTime.MinValue : reader["editdate"]);
                }
            }
            return PUB_GELIRTURLERIdto;
        }
        #endregion

        #region inserted and get
        /// <summary>
        /// Builds the same insert parameters as PUB_GELIRTURLERIInsert, then reads the stored row
        /// back so the caller gets the values as saved, including the new ID.
        /// </summary>
        public PUB_GELIRTURLERIDTO InsertedandgetGetPUB_GELIRTURLERI(PUB_GELIRTURLERIDTO PUB_GELIRTURLERIdto)
        {
            PUB_GELIRTURLERIDTO dto = null;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_GELIRTURLERIdto._PIN.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KONUM.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._ISARET.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KOD.ToString());
            parameters.Add(Convert.ToInt16(PUB_GELIRTURLERIdto._SECIM).ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KIDEMTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._IHBARTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KAYITDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._BAGLIDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._PRIORITY.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTUSER);
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_GELIRTURLERIdto._EDITUSER);
            parameters.Add(PUB_GELIRTURLERIdto._EDITDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._EDITDATE.ToString()) : null);
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Insert, parameters);
            // SCOPE_IDENTITY is the SQL Server function for the identity value last created in the
            // current scope; appending it to the insert lets one scalar call return the new row's
            // ID.
            int ID = Convert.ToInt32(factory.CreateScalar(text + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive ID triggers the reload; otherwise dto stays null, so callers must
            // check for null.
            if (ID > 0)
                dto = GetPUB_GELIRTURLERI(ID);

            return dto;
        }
        #endregion

        #region delete
        /// <summary>
        /// Only _ID is read from the DTO; all other fields are ignored when deleting.
        /// </summary>
        public bool PUB_GELIRTURLERIDelete(PUB_GELIRTURLERIDTO PUB_GELIRTURLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_GELIRTURLERIdto._ID.ToString());
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Delete, parameters);

            // A delete that matches no row affects zero rows and returns false rather than
            // throwing.
            if (factory.CreateNonQuery(text, false) > 0)
                result = true;

            return result;
        }
        #endregion

        #region update
        /// <summary>
        /// Sends _ID first, followed by the same fields in the same order as the insert;
        /// QueryCommand's Update text relies on that position.
        /// </summary>
        public bool PUB_GELIRTURLERIUpdate(PUB_GELIRTURLERIDTO PUB_GELIRTURLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_GELIRTURLERIdto._ID.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._PIN.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KONUM.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._ISARET.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KOD.ToString());
            parameters.Add(Convert.ToInt16(PUB_GELIRTURLERIdto._SECIM).ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KIDEMTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._IHBARTAZMINATI.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._KAYITDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._BAGLIDAMGA);
            parameters.Add(PUB_GELIRTURLERIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._PRIORITY.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTUSER);
            parameters.Add(PUB_GELIRTURLERIdto._FIRSTDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_GELIRTURLERIdto._EDITUSER);
            parameters.Add(PUB_GELIRTURLERIdto._EDITDATE != null ? String.Format("{0:d.M.yyyy}", PUB_GELIRTURLERIdto._EDITDATE.ToString()) : null);
            string text = helper.QueryCommand("PUB_GELIRTURLERI", CommandTypes.Update, parameters);

            // True means at least one row changed, so an update whose ID matches nothing returns
            // false.
            if (factory.CreateNonQuery(text, false) > 0)
                result = true;

            return result;
        }
        #endregion
    }
}
