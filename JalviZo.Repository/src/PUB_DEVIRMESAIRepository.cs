/*
 * Reads and writes rows of the PUB_DEVIRMESAI table. Each method builds a list of string values
 * and asks the shared DbHelper to turn the table name, a CommandTypes value and that list into
 * query text. The text then runs through the instance's DataFactory, either as a reader or as a
 * non-query. The three DTO-returning readers copy each row into a PUB_DEVIRMESAIDTO with the same
 * defaults for missing values, and the write methods send DTO fields back as strings in a fixed
 * order. The factory's database comes from the session when the object is built, so an instance
 * can only be created while a request with a session is active.
 */
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Data;
using JalviZo.DTO;
using System.Web;
using System.Data.Common;


namespace JalviZo.Repository
{
    /// <summary>
    /// The two connection strings go to the base class, which is used only by GetAllPUB_DEVIRMESAI;
    /// every other method works through the factory field instead.
    /// </summary>
    public class PUB_DEVIRMESAIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Only produces query text from a table name, a command type and positional values; it
        /// executes nothing itself.
        /// </summary>
        DbHelper helper = new DbHelper();

        /// <summary>
        /// The constructor body is empty, and neither argument reaches the factory field below,
        /// which picks its database from the session.
        /// </summary>
        public PUB_DEVIRMESAIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }
        /// <summary>
        /// Field initializers run before the constructor, so this session lookup happens on every
        /// construction; if there is no current HttpContext, no session, or no Current_SessionDB
        /// entry, the ToString call throws and the repository cannot be built.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// An empty parameter list yields an unfiltered select, and the query goes through the base
        /// class's DoldurAktifDB rather than the factory, so the rows come back as an untyped
        /// DataTable.
        /// </summary>
        public DataTable GetAllPUB_DEVIRMESAI()
        {

            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Select, new List<string>());

            return DoldurAktifDB(myQuery);

        }
        /// <summary>
        /// Runs the same unfiltered select as GetAllPUB_DEVIRMESAI but through the factory's
        /// reader, turning each row into a DTO; with no rows it returns an empty list, not null.
        /// </summary>
        public List<PUB_DEVIRMESAIDTO> GetPUB_DEVIRMESAIGenericList()
        {

            List<string> parameters = new List<string>();
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Select, parameters);

            List<PUB_DEVIRMESAIDTO> modelList = new List<PUB_DEVIRMESAIDTO>();
            factory.Open();
            PUB_DEVIRMESAIDTO dto = null;

            DbDataReader reader = factory.CreateReader(myQuery, false);

            // When the result has no rows the loop is skipped and the empty list is returned after
            // the reader is closed.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A new DTO per row is needed; reusing one instance would leave every list
                    // entry pointing at the same object holding the last row's values.
                    dto = new PUB_DEVIRMESAIDTO();
                                            // DBNull.ToString() yields an empty string, so this
                                            // check turns a NULL integer column into 0 before
                                            // Convert.ToInt32 can fail on it; a stored 12 gives
                                            // 12, NULL gives 0, and a stored 0 looks the same as
                                            // NULL afterwards.
                                            dto._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                        dto._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                        dto._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                        dto._IMGIDX = reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0;
                        // String columns are copied through ToString, so NULL arrives as an empty
                        // string rather than null.
                        dto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                        dto._TIPI = reader["tipi"].ToString() != "" ? Convert.ToInt32(reader["tipi"]) : 0;
                        // A NULL date becomes DateTime.MinValue; the direct cast requires the
                        // provider to return a DateTime for this column, otherwise it throws
                        // InvalidCastException.
                        dto._DONEM = reader["donem"] != DBNull.Value ? (DateTime)reader["donem"] : DateTime.MinValue;
                        dto._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                        dto._MESAITIPI = reader["mesaitipi"].ToString() != "" ? Convert.ToInt32(reader["mesaitipi"]) : 0;
                        dto._IODURUM = reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0;
                        // float.Parse with no culture argument uses the current thread culture,
                        // the same culture float.ToString uses when the write methods send this
                        // value back, so reads and writes only agree while the culture stays the
                        // same.
                        dto._SAAT = reader["saat"].ToString() != "" ? float.Parse(reader["saat"].ToString()) : 0;
                        dto._SAYI_SAAT = reader["sayi_saat"].ToString() != "" ? float.Parse(reader["sayi_saat"].ToString()) : 0;
                        dto._MESAIDONEMI = reader["mesaidonemi"] != DBNull.Value ? (DateTime)reader["mesaidonemi"] : DateTime.MinValue;
                        dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                        dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                        dto._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                        dto._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                        dto._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                        dto._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                        dto._FIRSTUSER = reader["firstuser"].ToString();
                        dto._FIRSTDATE = reader["firstdate"] != DBNull.Value ? (DateTime)reader["firstdate"] : DateTime.MinValue;
                        dto._EDITUSER = reader["edituser"].ToString();
                        dto._EDITDATE = reader["editdate"] != DBNull.Value ? (DateTime)reader["editdate"] : DateTime.MinValue;
                    modelList.Add(dto);
                }
            }
            // The reader is closed only after every row has been copied; the DTOs already hold
            // their own values, so the list stays usable afterwards.
            reader.Close();
            return modelList;
        }
        /// <summary>
        /// Returns every row the named custom query PUB_DEVIRMESAI_kayitdamga_Search matches for
        /// the given value. A null argument throws at ToString before any query is built.
        /// </summary>
        public List<PUB_DEVIRMESAIDTO> GetPUB_DEVIRMESAI_kayitdamga_Search_GenericList(string kayitdamga)
        {

            List<string> parameters = new List<string>();
            parameters.Add(kayitdamga.ToString());
            // This overload takes the custom query name in addition to the table, and the single
            // search value is its only positional parameter.
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Custom, "PUB_DEVIRMESAI_kayitdamga_Search", parameters);

            List<PUB_DEVIRMESAIDTO> modelList = new List<PUB_DEVIRMESAIDTO>();
            factory.Open();
            PUB_DEVIRMESAIDTO dto = null;

            DbDataReader reader = factory.CreateReader(myQuery, false);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The column mapping matches GetPUB_DEVIRMESAIGenericList exactly, so both
                    // methods must change together if a column is added or renamed.
                    dto = new PUB_DEVIRMESAIDTO();
                                            dto._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                        dto._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                        dto._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                        dto._IMGIDX = reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0;
                        dto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                        dto._TIPI = reader["tipi"].ToString() != "" ? Convert.ToInt32(reader["tipi"]) : 0;
                        dto._DONEM = reader["donem"] != DBNull.Value ? (DateTime)reader["donem"] : DateTime.MinValue;
                        dto._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                        dto._MESAITIPI = reader["mesaitipi"].ToString() != "" ? Convert.ToInt32(reader["mesaitipi"]) : 0;
                        dto._IODURUM = reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0;
                        dto._SAAT = reader["saat"].ToString() != "" ? float.Parse(reader["saat"].ToString()) : 0;
                        dto._SAYI_SAAT = reader["sayi_saat"].ToString() != "" ? float.Parse(reader["sayi_saat"].ToString()) : 0;
                        dto._MESAIDONEMI = reader["mesaidonemi"] != DBNull.Value ? (DateTime)reader["mesaidonemi"] : DateTime.MinValue;
                        dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                        dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                        dto._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                        dto._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                        dto._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                        dto._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                        dto._FIRSTUSER = reader["firstuser"].ToString();
                        dto._FIRSTDATE = reader["firstdate"] != DBNull.Value ? (DateTime)reader["firstdate"] : DateTime.MinValue;
                        dto._EDITUSER = reader["edituser"].ToString();
                        dto._EDITDATE = reader["editdate"] != DBNull.Value ? (DateTime)reader["editdate"] : DateTime.MinValue;
                    modelList.Add(dto);
                }
            }
            reader.Close();
            return modelList;
        }
        /// <summary>
        /// Returns true only when the factory reports a positive count for the insert; a zero or
        /// negative result gives false. The DTO's _ID is not sent.
        /// </summary>
        public bool PUB_DEVIRMESAIInsert(PUB_DEVIRMESAIDTO PUB_DEVIRMESAIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            // The list carries no column names, so its order is the only thing tying each value to
            // its column. Insert, InsertedandgetGetPUB_DEVIRMESAI and Update must keep the same
            // sequence, with Update adding ID in front.
            parameters.Add(PUB_DEVIRMESAIdto._KONUM.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISARET.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IMGIDX.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._TIPI.ToString());
            // Dates are sent as day.month.four-digit-year without leading zeros, so day 5 of month
            // 3 becomes "5.3." followed by the year; a DTO still holding DateTime.MinValue from a
            // NULL read is sent as "1.1.0001".
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._DONEM));
            parameters.Add(PUB_DEVIRMESAIdto._PIN.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAITIPI.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IODURUM.ToString());
            // float.ToString formats with the current culture, so the decimal separator in the
            // sent text follows the server's culture.
            parameters.Add(PUB_DEVIRMESAIdto._SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._SAYI_SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAIDONEMI != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._MESAIDONEMI) : default);
            parameters.Add(PUB_DEVIRMESAIdto._KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._BAGLIDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._PRIORITY.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTUSER);
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._FIRSTDATE) : default);
            parameters.Add(PUB_DEVIRMESAIdto._EDITUSER);
            parameters.Add(PUB_DEVIRMESAIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._EDITDATE) : default);
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Insert, parameters);
            // The integer from CreateNonQuery is reduced to a yes/no result here, so callers
            // cannot see the count itself.
            if (factory.CreateNonQuery(myQuery, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Loads one row by ID using the SelectForParam command. Returns null when nothing matches,
        /// so callers must check for null.
        /// </summary>
        public PUB_DEVIRMESAIDTO GetPUB_DEVIRMESAI(int ID)
        {
            PUB_DEVIRMESAIDTO model = null;
            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.SelectForParam, parameters);
            factory.Open();

            DbDataReader reader = factory.CreateReader(myQuery, false);

            if (reader.HasRows)
            {
                // Each pass overwrites model, so if the query returns several rows, only the last
                // one is kept.
                while (reader.Read())
                {
                    model = new PUB_DEVIRMESAIDTO();
                                            model._ID = reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0;
                        model._KONUM = reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0;
                        model._ISARET = reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0;
                        model._IMGIDX = reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0;
                        model._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                        model._TIPI = reader["tipi"].ToString() != "" ? Convert.ToInt32(reader["tipi"]) : 0;
                        model._DONEM = reader["donem"] != DBNull.Value ? (DateTime)reader["donem"] : DateTime.MinValue;
                        model._PIN = reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0;
                        model._MESAITIPI = reader["mesaitipi"].ToString() != "" ? Convert.ToInt32(reader["mesaitipi"]) : 0;
                        model._IODURUM = reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0;
                        model._SAAT = reader["saat"].ToString() != "" ? float.Parse(reader["saat"].ToString()) : 0;
                        model._SAYI_SAAT = reader["sayi_saat"].ToString() != "" ? float.Parse(reader["sayi_saat"].ToString()) : 0;
                        model._MESAIDONEMI = reader["mesaidonemi"] != DBNull.Value ? (DateTime)reader["mesaidonemi"] : DateTime.MinValue;
                        model._KAYITDAMGA = reader["kayitdamga"].ToString();
                        model._BAGLIDAMGA = reader["baglidamga"].ToString();
                        model._IDTRANSKAYIT = reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0;
                        model._PRIORITY = reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0;
                        model._FIRMNMBR = reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0;
                        model._FIRMYEAR = reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0;
                        model._FIRSTUSER = reader["firstuser"].ToString();
                        model._FIRSTDATE = reader["firstdate"] != DBNull.Value ? (DateTime)reader["firstdate"] : DateTime.MinValue;
                        model._EDITUSER = reader["edituser"].ToString();
                        model._EDITDATE = reader["editdate"] != DBNull.Value ? (DateTime)reader["editdate"] : DateTime.MinValue;
                }
            }

            reader.Close();
            return model;
        }

        /// <summary>
        /// Sends the same 22 values as PUB_DEVIRMESAIInsert, then reloads the row through
        /// GetPUB_DEVIRMESAI. It returns null either when the non-query result is not positive or
        /// when the reload finds no row.
        /// </summary>
        public PUB_DEVIRMESAIDTO InsertedandgetGetPUB_DEVIRMESAI(PUB_DEVIRMESAIDTO PUB_DEVIRMESAIdto)
        {
            PUB_DEVIRMESAIDTO result = null;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_DEVIRMESAIdto._KONUM.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISARET.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IMGIDX.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._TIPI.ToString());
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._DONEM));
            parameters.Add(PUB_DEVIRMESAIdto._PIN.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAITIPI.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IODURUM.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._SAYI_SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAIDONEMI != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._MESAIDONEMI) : default);
            parameters.Add(PUB_DEVIRMESAIdto._KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._BAGLIDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._PRIORITY.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTUSER);
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._FIRSTDATE) : default);
            parameters.Add(PUB_DEVIRMESAIdto._EDITUSER);
            parameters.Add(PUB_DEVIRMESAIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._EDITDATE) : default);
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Insert, parameters);
            // The integer from CreateNonQuery is used directly as the ID to look up below, so the
            // reload depends on what the factory returns for this insert.
            int myInsertedID = factory.CreateNonQuery(myQuery, false);
            if (myInsertedID > 0)
            {
                // The reload reuses the same factory and opens a fresh reader for the lookup.
                result = this.GetPUB_DEVIRMESAI(myInsertedID);
            }
            return result;
        }
        /// <summary>
        /// Only _ID is read from the DTO; every other field is ignored. A DTO whose ID was never
        /// set carries 0, and the result depends on whether the command reports any affected rows.
        /// </summary>
        public bool PUB_DEVIRMESAIDelete(PUB_DEVIRMESAIDTO PUB_DEVIRMESAIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_DEVIRMESAIdto._ID.ToString());
            // The Delete command type receives the ID as its single positional value.
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(myQuery, false) > 0)
            {
                result = true;
            }
            return result;

        }



        /// <summary>
        /// Sends 23 values: the ID first, then the same 22 fields in the same order as the insert
        /// methods. Each field is overwritten, so a DTO read from NULL columns writes back 0, empty
        /// strings or "1.1.0001" rather than NULL.
        /// </summary>
        public bool PUB_DEVIRMESAIUpdate(PUB_DEVIRMESAIDTO PUB_DEVIRMESAIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_DEVIRMESAIdto._ID.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._KONUM.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISARET.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IMGIDX.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._TIPI.ToString());
            // The same day.month.year format as the insert path keeps dates written by either
            // method consistent.
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._DONEM));
            parameters.Add(PUB_DEVIRMESAIdto._PIN.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAITIPI.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._IODURUM.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._SAYI_SAAT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._MESAIDONEMI != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._MESAIDONEMI) : default);
            parameters.Add(PUB_DEVIRMESAIdto._KAYITDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._BAGLIDAMGA);
            parameters.Add(PUB_DEVIRMESAIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._PRIORITY.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTUSER);
            parameters.Add(PUB_DEVIRMESAIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._FIRSTDATE) : default);
            parameters.Add(PUB_DEVIRMESAIdto._EDITUSER);
            parameters.Add(PUB_DEVIRMESAIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_DEVIRMESAIdto._EDITDATE) : default);
            // The Update command type receives the ID at position zero, ahead of the column
            // values.
            string myQuery = helper.QueryCommand("PUB_DEVIRMESAI", CommandTypes.Update, parameters);
            // A positive result from the factory is reported as success; zero, for example when no
            // row has this ID, returns false.
            if (factory.CreateNonQuery(myQuery, false) > 0)
            {
                result = true;
            }
            return result;

        }


    }
}
