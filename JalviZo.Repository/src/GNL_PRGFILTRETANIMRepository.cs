/*
 * Reads and writes rows of the GNL_PRGFILTRETANIM table for the current session's database and
 * maps each row to and from GNL_PRGFILTRETANIMDTO. Every method builds a list of string parameters
 * and passes it to DbHelper.QueryCommand with the table name and a command type to get the query
 * text. It then runs that text through the instance's DataFactory. The reading methods open the
 * factory, copy a DbDataReader row by row into new DTOs with fallback values for NULL columns,
 * then close the reader and the factory in that order. The writing methods send the DTO's fields
 * as strings in a fixed order and report success when the factory's non-query call returns a
 * positive number. The insert-and-fetch method chains an insert with the single-row lookup by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Data;
using JalviZo.Common.Logging;
using JalviZo.DTO;


namespace JalviZo.Repository
{
    /// <summary>
    /// Each instance owns one DbHelper and one DataFactory, and all its methods share them. A
    /// reading method opens and closes the factory itself, so calls on one instance should not
    /// overlap.
    /// </summary>
    public class GNL_PRGFILTRETANIMRepository
    {
        /// <summary>
        /// Builds the query text from a table name, a CommandTypes value and an ordered parameter
        /// list. Every method here depends on that parameter order.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Created when the repository is constructed, from the "Current_SessionGT" session entry.
        /// Constructing the repository therefore needs a live HttpContext with a session. If that
        /// entry is missing, calling ToString on null throws a NullReferenceException before any
        /// method can run.
        /// </summary>
        private JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionGT"].ToString());

        #region Select All
        /// <summary>
        /// Returns the whole select result as an untyped DataTable named after the table. Unlike
        /// the list methods, it does not convert NULL columns, so they stay as DBNull in the cells.
        /// </summary>
        public DataTable GetAllGNL_PRGFILTRETANIM()
        {
            DataTable result = new DataTable("GNL_PRGFILTRETANIM");
            List<string> param = new List<string>();
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Select, param);
            factory.CreateAdapter(query).Fill(result);
            return result;
        }
        #endregion

        #region Select All Generic List
        /// <summary>
        /// Returns every selected row as a DTO. When the query yields no rows, the result is an
        /// empty list, never null.
        /// </summary>
        public List<GNL_PRGFILTRETANIMDTO> GetGNL_PRGFILTRETANIMGenericList()
        {
            List<string> param = new List<string>();
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Select, param);
            List<GNL_PRGFILTRETANIMDTO> liste = new List<GNL_PRGFILTRETANIMDTO>();
            // The factory must be opened before CreateReader is called, and the reader must be
            // closed before the factory. That is why the method keeps this Open, read, Close
            // sequence.
            factory.Open();
            GNL_PRGFILTRETANIMDTO dto = null;
            DbDataReader reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GNL_PRGFILTRETANIMDTO();
                    // A NULL column comes back as DBNull, whose ToString is the empty string, so
                    // the test maps NULL to 0. For example, a NULL pin gives _PIN = 0, while a
                    // stored 5 gives 5. A non-numeric value would still make Convert.ToInt32
                    // throw.
                    dto._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    dto._PRGMRTAG = Convert.ToInt32(reader["prgmrtag"].ToString() != "" ? Convert.ToInt32(reader["prgmrtag"]) : 0);
                    dto._MODULTAG = Convert.ToInt32(reader["modultag"].ToString() != "" ? Convert.ToInt32(reader["modultag"]) : 0);
                    // String columns use ToString directly, so NULL becomes the empty string
                    // rather than null.
                    dto._FILTREADI = reader["filtreadi"].ToString();
                    dto._FILTRENO = Convert.ToInt32(reader["filtreno"].ToString() != "" ? Convert.ToInt32(reader["filtreno"]) : 0);
                    // The same empty-string test applies to the bit column. NULL gives false, and
                    // any stored value goes through Convert.ToBoolean.
                    dto._FILTRESIFIRLA = Convert.ToBoolean(reader["filtresifirla"].ToString() != "" ? Convert.ToBoolean(reader["filtresifirla"]) : false);
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    // NULL dates become DateTime.MinValue, so callers can't tell a missing date
                    // from that value. A non-NULL value is cast straight to DateTime and must
                    // already be a date type in the reader.
                    dto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    liste.Add(dto);
                }
            }
            // The reader is closed before the factory. If an exception is thrown while reading,
            // neither Close line runs.
            reader.Close();
            factory.Close();
            return liste;
        }
        #endregion

        #region Select All Search Generic List
        /// <summary>
        /// Same mapping as the unfiltered list, but the rows come from the custom command
        /// "GNL_PRGFILTRETANIM_kayitdamga_Search" with kayitdamga as its only parameter. kayitdamga
        /// must not be null, because ToString on null throws before any query is built.
        /// </summary>
        public List<GNL_PRGFILTRETANIMDTO> GetGNL_PRGFILTRETANIM_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> param = new List<string>();
            param.Add(kayitdamga.ToString());
            // This overload of QueryCommand takes an extra command name, which the Custom type
            // uses to pick the query.
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Custom, "GNL_PRGFILTRETANIM_kayitdamga_Search", param);
            List<GNL_PRGFILTRETANIMDTO> liste = new List<GNL_PRGFILTRETANIMDTO>();
            factory.Open();
            GNL_PRGFILTRETANIMDTO dto = null;
            DbDataReader reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GNL_PRGFILTRETANIMDTO();
                    dto._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    dto._PRGMRTAG = Convert.ToInt32(reader["prgmrtag"].ToString() != "" ? Convert.ToInt32(reader["prgmrtag"]) : 0);
                    dto._MODULTAG = Convert.ToInt32(reader["modultag"].ToString() != "" ? Convert.ToInt32(reader["modultag"]) : 0);
                    dto._FILTREADI = reader["filtreadi"].ToString();
                    dto._FILTRENO = Convert.ToInt32(reader["filtreno"].ToString() != "" ? Convert.ToInt32(reader["filtreno"]) : 0);
                    dto._FILTRESIFIRLA = Convert.ToBoolean(reader["filtresifirla"].ToString() != "" ? Convert.ToBoolean(reader["filtresifirla"]) : false);
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    liste.Add(dto);
                }
            }
            reader.Close();
            factory.Close();
            return liste;
        }
        #endregion

        #region Insert
        /// <summary>
        /// Inserts one row from the DTO and returns true only when CreateNonQuery returns a value
        /// above zero. The DTO's _ID is not sent.
        /// </summary>
        public bool GNL_PRGFILTRETANIMInsert(GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIMdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // The order here must match the column order that QueryCommand expects for an insert:
            // pin through editdate, 19 values in all. Update sends the same list with ID in front,
            // and Delete sends ID alone.
            param.Add(GNL_PRGFILTRETANIMdto._PIN.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KONUM.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._ISARET.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._IMGIDX.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRGMRTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._MODULTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FILTREADI);
            param.Add(GNL_PRGFILTRETANIMdto._FILTRENO.ToString());
            // The boolean is sent as "1" for true and "0" for false, because Convert.ToInt16 is
            // applied before ToString.
            param.Add(Convert.ToInt16(GNL_PRGFILTRETANIMdto._FILTRESIFIRLA).ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KAYITDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._BAGLIDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._IDTRANSKAYIT.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRIORITY.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMNMBR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMYEAR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTUSER);
            // The text sent is the result of the date's own ToString, in the current culture. The
            // format string is applied to that string. A DateTime.MinValue read from a NULL column
            // is sent as that date's text.
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._FIRSTDATE.ToString()));
            param.Add(GNL_PRGFILTRETANIMdto._EDITUSER);
            param.Add(GNL_PRGFILTRETANIMdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Insert, param);
            // Any positive count counts as success, and zero or a negative value gives false.
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region Select For id
        /// <summary>
        /// Looks up rows by ID with the SelectForParam command. It returns null when nothing
        /// matches. If several rows come back, each one overwrites the previous one, so the last
        /// row read is returned.
        /// </summary>
        public GNL_PRGFILTRETANIMDTO GetGNL_PRGFILTRETANIM(int ID)
        {
            GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIMreturn = null;
            List<string> param = new List<string>();
            param.Add(ID.ToString());
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.SelectForParam, param);
            factory.Open();
            DbDataReader reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                // Builds a new DTO for every row, using the same NULL fallbacks as the list
                // methods.
                while (reader.Read())
                {
                    GNL_PRGFILTRETANIMreturn = new GNL_PRGFILTRETANIMDTO();
                    GNL_PRGFILTRETANIMreturn._ID = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_PRGFILTRETANIMreturn._PIN = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    GNL_PRGFILTRETANIMreturn._KONUM = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    GNL_PRGFILTRETANIMreturn._ISARET = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    GNL_PRGFILTRETANIMreturn._IMGIDX = Convert.ToInt32(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    GNL_PRGFILTRETANIMreturn._PRGMRTAG = Convert.ToInt32(reader["prgmrtag"].ToString() != "" ? Convert.ToInt32(reader["prgmrtag"]) : 0);
                    GNL_PRGFILTRETANIMreturn._MODULTAG = Convert.ToInt32(reader["modultag"].ToString() != "" ? Convert.ToInt32(reader["modultag"]) : 0);
                    GNL_PRGFILTRETANIMreturn._FILTREADI = reader["filtreadi"].ToString();
                    GNL_PRGFILTRETANIMreturn._FILTRENO = Convert.ToInt32(reader["filtreno"].ToString() != "" ? Convert.ToInt32(reader["filtreno"]) : 0);
                    GNL_PRGFILTRETANIMreturn._FILTRESIFIRLA = Convert.ToBoolean(reader["filtresifirla"].ToString() != "" ? Convert.ToBoolean(reader["filtresifirla"]) : false);
                    GNL_PRGFILTRETANIMreturn._KAYITDAMGA = reader["kayitdamga"].ToString();
                    GNL_PRGFILTRETANIMreturn._BAGLIDAMGA = reader["baglidamga"].ToString();
                    GNL_PRGFILTRETANIMreturn._IDTRANSKAYIT = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    GNL_PRGFILTRETANIMreturn._PRIORITY = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    GNL_PRGFILTRETANIMreturn._FIRMNMBR = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    GNL_PRGFILTRETANIMreturn._FIRMYEAR = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    GNL_PRGFILTRETANIMreturn._FIRSTUSER = reader["firstuser"].ToString();
                    GNL_PRGFILTRETANIMreturn._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    GNL_PRGFILTRETANIMreturn._EDITUSER = reader["edituser"].ToString();
                    GNL_PRGFILTRETANIMreturn._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                }
            }
            reader.Close();
            factory.Close();
            return GNL_PRGFILTRETANIMreturn;
        }
        #endregion

        #region Return Inserserted GNL_PRGFILTRETANIMDTO
        /// <summary>
        /// Inserts the DTO with the same parameter list as the plain insert, then reads the stored
        /// row back. It returns null when the insert call yields zero or less, or when the lookup
        /// finds no row.
        /// </summary>
        public GNL_PRGFILTRETANIMDTO InsertedandgetGetGNL_PRGFILTRETANIM(GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIMdto)
        {
            GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIM = null;
            List<string> param = new List<string>();
            param.Add(GNL_PRGFILTRETANIMdto._PIN.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KONUM.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._ISARET.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._IMGIDX.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRGMRTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._MODULTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FILTREADI);
            param.Add(GNL_PRGFILTRETANIMdto._FILTRENO.ToString());
            param.Add(Convert.ToInt16(GNL_PRGFILTRETANIMdto._FILTRESIFIRLA).ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KAYITDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._BAGLIDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._IDTRANSKAYIT.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRIORITY.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMNMBR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMYEAR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTUSER);
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._FIRSTDATE.ToString()));
            param.Add(GNL_PRGFILTRETANIMdto._EDITUSER);
            param.Add(GNL_PRGFILTRETANIMdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Insert, param);
            // The integer from CreateNonQuery is used both as the success test and as the ID for
            // the lookup. For example, a return of 42 leads to GetGNL_PRGFILTRETANIM(42).
            int lastid = factory.CreateNonQuery(query);
            if (lastid > 0)
            {
                // The lookup opens and closes the shared factory itself, and it runs only after
                // the insert call has finished.
                GNL_PRGFILTRETANIM = GetGNL_PRGFILTRETANIM(lastid);
            }
            return GNL_PRGFILTRETANIM;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes by the DTO's _ID only, so the other fields can hold anything. It returns true
        /// when the factory reports a positive count.
        /// </summary>
        public bool GNL_PRGFILTRETANIMDelete(GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIMdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // A DTO that was never loaded has _ID 0, and that value is sent as "0".
            param.Add(GNL_PRGFILTRETANIMdto._ID.ToString());
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Delete, param);
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the row whose ID is the DTO's _ID, writing all 19 other fields. Every column is
        /// overwritten, so a DTO with empty strings or MinValue dates writes those values too.
        /// </summary>
        public bool GNL_PRGFILTRETANIMUpdate(GNL_PRGFILTRETANIMDTO GNL_PRGFILTRETANIMdto)
        {
            bool result = false;
            List<string> param = new List<string>();
            // ID goes first, followed by the same 19 values in insert order. QueryCommand's Update
            // command depends on that position.
            param.Add(GNL_PRGFILTRETANIMdto._ID.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PIN.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KONUM.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._ISARET.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._IMGIDX.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRGMRTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._MODULTAG.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FILTREADI);
            param.Add(GNL_PRGFILTRETANIMdto._FILTRENO.ToString());
            param.Add(Convert.ToInt16(GNL_PRGFILTRETANIMdto._FILTRESIFIRLA).ToString());
            param.Add(GNL_PRGFILTRETANIMdto._KAYITDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._BAGLIDAMGA);
            param.Add(GNL_PRGFILTRETANIMdto._IDTRANSKAYIT.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._PRIORITY.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMNMBR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRMYEAR.ToString());
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTUSER);
            param.Add(GNL_PRGFILTRETANIMdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._FIRSTDATE.ToString()));
            param.Add(GNL_PRGFILTRETANIMdto._EDITUSER);
            param.Add(GNL_PRGFILTRETANIMdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GNL_PRGFILTRETANIMdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GNL_PRGFILTRETANIM", CommandTypes.Update, param);
            // Returns true only when the factory reports a positive count. An ID that matches no
            // row gives false.
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion
    }
}
