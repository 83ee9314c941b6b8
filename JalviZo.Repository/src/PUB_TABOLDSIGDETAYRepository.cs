/*
 * Reads and writes rows of the PUB_TABOLDSIGDETAY table as PUB_TABOLDSIGDETAYDTO objects. Every
 * method builds its SQL text the same way: it gathers column values as strings in a positional
 * list, and DbHelper.QueryCommand turns that list into a query for the table and the chosen
 * CommandTypes. The listing, search and single-row reads run that query through a shared
 * DataFactory reader and copy each row into a DTO, turning database nulls into 0, an empty string
 * or DateTime.MinValue. Insert, update and delete run it as a non-query and report success when
 * the returned count is positive. InsertedandgetGetPUB_TABOLDSIGDETAY chains an insert into a read
 * by ID.
 */
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table; the two connection strings go to the base class, while most
    /// methods here use the session-bound factory instead.
    /// </summary>
    public class PUB_TABOLDSIGDETAYRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared query builder; every method passes it the table name, a command kind and a list
        /// of string values.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built once per repository from the session value "Current_SessionDB", so the class can
        /// only be created inside a web request whose session holds that key; with no current
        /// HttpContext or no such key, the ToString call throws during construction.
        /// </summary>
        JalviZo.Data.DataFactory factory = new Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
        public PUB_TABOLDSIGDETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
           : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }

        /// <summary>
        /// Unlike the other reads, this returns a DataTable and hands the query to the base-class
        /// method DoldurAktifDB rather than to the factory.
        /// </summary>
        public DataTable GetAllPUB_TABOLDSIGDETAY()
        {
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Select, new List<string>() { });
            return DoldurAktifDB(query);
        }

        /// <summary>
        /// Reads every row of the table through the factory reader and maps each one to a new DTO;
        /// returns an empty list, never null, when there are no rows.
        /// </summary>
        public List<PUB_TABOLDSIGDETAYDTO> GetPUB_TABOLDSIGDETAYGenericList()
        {
            List<string> parameters = new List<string>() { };
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Select, parameters);

            List<PUB_TABOLDSIGDETAYDTO> t = new List<PUB_TABOLDSIGDETAYDTO>();
            // The factory is opened before each read because CreateReader is called on it right
            // after.
            factory.Open();
            PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto = null;
            var reader = factory.CreateReader(query, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    PUB_TABOLDSIGDETAYdto = new PUB_TABOLDSIGDETAYDTO();
                    // Numeric columns are tested through ToString because a database null prints
                    // as an empty string; such a value becomes 0. For example, a null pin gives
                    // _PIN 0, while a stored 42 gives 42.
                    PUB_TABOLDSIGDETAYdto._ID = (reader["ID"].ToString() != "" ?  Convert.ToInt32(reader["ID"]) : 0);
PUB_TABOLDSIGDETAYdto._PIN = (reader["pin"].ToString() != "" ?  Convert.ToInt32(reader["pin"]) : 0);
PUB_TABOLDSIGDETAYdto._KONUM = (reader["konum"].ToString() != "" ?  Convert.ToInt32(reader["konum"]) : 0);
PUB_TABOLDSIGDETAYdto._ISARET = (reader["isaret"].ToString() != "" ?  Convert.ToInt32(reader["isaret"]) : 0);
PUB_TABOLDSIGDETAYdto._IMGIDX = (reader["imgidx"].ToString() != "" ?  Convert.ToInt32(reader["imgidx"]) : 0);
// Text columns are copied with ToString, so a null becomes an empty string rather than null.
PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA =  reader["isegiriscikis_kayitdamga"].ToString();
PUB_TABOLDSIGDETAYdto._PROFIL_NO = (reader["profil_no"].ToString() != "" ?  Convert.ToInt32(reader["profil_no"]) : 0);
PUB_TABOLDSIGDETAYdto._TABSIGKODU =  reader["tabsigkodu"].ToString();
// Null date columns become DateTime.MinValue, so callers cannot tell a missing date from that
// value.
PUB_TABOLDSIGDETAYdto._TARIH_BASLA = (DateTime)(reader["tarih_basla"] == DBNull.Value ? DateTime.MinValue : reader["tarih_basla"]);
PUB_TABOLDSIGDETAYdto._TARIH_BITIS = (DateTime)(reader["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : reader["tarih_bitis"]);
PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI = (reader["ortperssayisi"].ToString() != "" ?  Convert.ToInt32(reader["ortperssayisi"]) : 0);
PUB_TABOLDSIGDETAYdto._KAYITDAMGA =  reader["kayitdamga"].ToString();
PUB_TABOLDSIGDETAYdto._BAGLIDAMGA =  reader["baglidamga"].ToString();
PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ?  Convert.ToInt32(reader["IDtranskayit"]) : 0);
PUB_TABOLDSIGDETAYdto._PRIORITY = (reader["priority"].ToString() != "" ?  Convert.ToInt32(reader["priority"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ?  Convert.ToInt32(reader["firmnmbr"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ?  Convert.ToInt32(reader["firmyear"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRSTUSER =  reader["firstuser"].ToString();
PUB_TABOLDSIGDETAYdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
PUB_TABOLDSIGDETAYdto._EDITUSER =  reader["edituser"].ToString();
PUB_TABOLDSIGDETAYdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    
                    t.Add(PUB_TABOLDSIGDETAYdto);
                }
            }
            // The reader is closed only after all rows are copied, since the DTOs are filled
            // straight from it.
            reader.Close();
            return t;
        }

        /// <summary>
        /// Same mapping as the full list, but the query is the custom command
        /// PUB_TABOLDSIGDETAY_kayitdamga_Search with the given kayitdamga as its only value.
        /// </summary>
        public List<PUB_TABOLDSIGDETAYDTO> GetPUB_TABOLDSIGDETAY_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>() {};
            
            // kayitdamga is dereferenced here, so a null argument throws before any query is
            // built.
            parameters.Add(kayitdamga.ToString());
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Custom, "PUB_TABOLDSIGDETAY_kayitdamga_Search",parameters);

            List<PUB_TABOLDSIGDETAYDTO> t = new List<PUB_TABOLDSIGDETAYDTO>();
            factory.Open();
            PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto = null;
            var reader = factory.CreateReader(query, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    PUB_TABOLDSIGDETAYdto = new PUB_TABOLDSIGDETAYDTO();
                    // This mapping must stay column-for-column in step with the other two readers
                    // so every method yields DTOs filled the same way.
                    PUB_TABOLDSIGDETAYdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    PUB_TABOLDSIGDETAYdto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    PUB_TABOLDSIGDETAYdto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    PUB_TABOLDSIGDETAYdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    PUB_TABOLDSIGDETAYdto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_TABOLDSIGDETAYdto._PROFIL_NO = (reader["profil_no"].ToString() != "" ? Convert.ToInt32(reader["profil_no"]) : 0);
                    PUB_TABOLDSIGDETAYdto._TABSIGKODU = reader["tabsigkodu"].ToString();
                    PUB_TABOLDSIGDETAYdto._TARIH_BASLA = (DateTime)(reader["tarih_basla"] == DBNull.Value ? DateTime.MinValue : reader["tarih_basla"]);
                    PUB_TABOLDSIGDETAYdto._TARIH_BITIS = (DateTime)(reader["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : reader["tarih_bitis"]);
                    PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI = (reader["ortperssayisi"].ToString() != "" ? Convert.ToInt32(reader["ortperssayisi"]) : 0);
                    PUB_TABOLDSIGDETAYdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_TABOLDSIGDETAYdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    PUB_TABOLDSIGDETAYdto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    PUB_TABOLDSIGDETAYdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    PUB_TABOLDSIGDETAYdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    PUB_TABOLDSIGDETAYdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_TABOLDSIGDETAYdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_TABOLDSIGDETAYdto._EDITUSER = reader["edituser"].ToString();
                    PUB_TABOLDSIGDETAYdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);

                    t.Add(PUB_TABOLDSIGDETAYdto);
                }
            }
            reader.Close();
            return t;
        }

        /// <summary>
        /// Adds one row from the DTO and returns true when the non-query reports a positive result;
        /// _ID is not sent, so the row's ID is left to the database.
        /// </summary>
        public bool PUB_TABOLDSIGDETAYInsert(PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto)
        {
            bool success = false;
            List<string> parameters = new List<string>();
            // The list is positional and carries no column names, so this order (pin through
            // editdate, nineteen values) is the only thing tying each value to its column;
            // reordering or skipping one shifts every later value into the wrong column.
            parameters.Add(PUB_TABOLDSIGDETAYdto._PIN.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KONUM.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISARET.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._IMGIDX.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._PROFIL_NO.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._TABSIGKODU);
// Dates are sent as day.month.year with no leading zeros and no time part, e.g. day 7 of month 9
// becomes "7.9." followed by the four-digit year.
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BASLA));
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BITIS));
parameters.Add(PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._BAGLIDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._PRIORITY.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMNMBR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMYEAR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRSTUSER);
// A first date with no value is sent as null instead of text. A DTO read by this class never has a
// missing date, because the readers store DateTime.MinValue, so writing such a DTO back sends
// "1.1.0001".
parameters.Add((!PUB_TABOLDSIGDETAYdto._FIRSTDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._FIRSTDATE))));
parameters.Add(PUB_TABOLDSIGDETAYdto._EDITUSER);
parameters.Add((!PUB_TABOLDSIGDETAYdto._EDITDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._EDITDATE))));
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Insert, parameters);
            
            if (factory.CreateNonQuery(query, false) > 0)
            {
                success = true;
            }

            return success;
        }
        /// <summary>
        /// Fetches one row by ID with the SelectForParam command. Returns null when nothing
        /// matches; if several rows come back, each overwrites the previous DTO, so the last row
        /// wins.
        /// </summary>
        public PUB_TABOLDSIGDETAYDTO GetPUB_TABOLDSIGDETAY(int ID)
        {
            PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto = null;

            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.SelectForParam, parameters);

            // The same factory instance is opened again here; InsertedandgetGetPUB_TABOLDSIGDETAY
            // also reaches this method right after its insert.
            factory.Open();
            var reader = factory.CreateReader(query, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    PUB_TABOLDSIGDETAYdto = new PUB_TABOLDSIGDETAYDTO();
                    PUB_TABOLDSIGDETAYdto._ID = (reader["ID"].ToString() != "" ?  Convert.ToInt32(reader["ID"]) : 0);
PUB_TABOLDSIGDETAYdto._PIN = (reader["pin"].ToString() != "" ?  Convert.ToInt32(reader["pin"]) : 0);
PUB_TABOLDSIGDETAYdto._KONUM = (reader["konum"].ToString() != "" ?  Convert.ToInt32(reader["konum"]) : 0);
PUB_TABOLDSIGDETAYdto._ISARET = (reader["isaret"].ToString() != "" ?  Convert.ToInt32(reader["isaret"]) : 0);
PUB_TABOLDSIGDETAYdto._IMGIDX = (reader["imgidx"].ToString() != "" ?  Convert.ToInt32(reader["imgidx"]) : 0);
PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA =  reader["isegiriscikis_kayitdamga"].ToString();
PUB_TABOLDSIGDETAYdto._PROFIL_NO = (reader["profil_no"].ToString() != "" ?  Convert.ToInt32(reader["profil_no"]) : 0);
PUB_TABOLDSIGDETAYdto._TABSIGKODU =  reader["tabsigkodu"].ToString();
PUB_TABOLDSIGDETAYdto._TARIH_BASLA = (DateTime)(reader["tarih_basla"] == DBNull.Value ? DateTime.MinValue : reader["tarih_basla"]);
PUB_TABOLDSIGDETAYdto._TARIH_BITIS = (DateTime)(reader["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : reader["tarih_bitis"]);
PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI = (reader["ortperssayisi"].ToString() != "" ?  Convert.ToInt32(reader["ortperssayisi"]) : 0);
PUB_TABOLDSIGDETAYdto._KAYITDAMGA =  reader["kayitdamga"].ToString();
PUB_TABOLDSIGDETAYdto._BAGLIDAMGA =  reader["baglidamga"].ToString();
PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ?  Convert.ToInt32(reader["IDtranskayit"]) : 0);
PUB_TABOLDSIGDETAYdto._PRIORITY = (reader["priority"].ToString() != "" ?  Convert.ToInt32(reader["priority"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ?  Convert.ToInt32(reader["firmnmbr"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ?  Convert.ToInt32(reader["firmyear"]) : 0);
PUB_TABOLDSIGDETAYdto._FIRSTUSER =  reader["firstuser"].ToString();
PUB_TABOLDSIGDETAYdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
PUB_TABOLDSIGDETAYdto._EDITUSER =  reader["edituser"].ToString();
PUB_TABOLDSIGDETAYdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                }
            }
            reader.Close();

            return PUB_TABOLDSIGDETAYdto;
        }

        /// <summary>
        /// Inserts the DTO with exactly the same values and order as PUB_TABOLDSIGDETAYInsert, then
        /// reads a row back and returns it, or null when the insert result is not positive.
        /// </summary>
        public PUB_TABOLDSIGDETAYDTO InsertedandgetGetPUB_TABOLDSIGDETAY(PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto)
        {
            PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdtos = null;

            List<string> parameters = new List<string>();
            parameters.Add(PUB_TABOLDSIGDETAYdto._PIN.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KONUM.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISARET.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._IMGIDX.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._PROFIL_NO.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._TABSIGKODU);
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BASLA));
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BITIS));
parameters.Add(PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._BAGLIDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._PRIORITY.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMNMBR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMYEAR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRSTUSER);
parameters.Add((!PUB_TABOLDSIGDETAYdto._FIRSTDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._FIRSTDATE))));
parameters.Add(PUB_TABOLDSIGDETAYdto._EDITUSER);
parameters.Add((!PUB_TABOLDSIGDETAYdto._EDITDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._EDITDATE))));
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Insert, parameters);

            // The non-query result is used directly as the ID to look up; a result of 0 or below
            // skips the read and leaves the return value null.
            int insertedID = factory.CreateNonQuery(query, false);
            if ( insertedID > 0)
            {
                // The returned DTO comes from a fresh read, so its null dates show as
                // DateTime.MinValue even when the input DTO had them empty.
                PUB_TABOLDSIGDETAYdtos = GetPUB_TABOLDSIGDETAY(insertedID);
            }

            return PUB_TABOLDSIGDETAYdtos;
        }
        /// <summary>
        /// Deletes by the DTO's _ID alone, ignoring every other field; returns false when the
        /// non-query reports nothing affected, e.g. for an ID that does not exist.
        /// </summary>
        public bool PUB_TABOLDSIGDETAYDelete(PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto)
        {
            bool success = false;

            List<string> parameters = new List<string>();
            parameters.Add(PUB_TABOLDSIGDETAYdto._ID.ToString());
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Delete, parameters);

            if (factory.CreateNonQuery(query, false) > 0)
            {
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Sends _ID first, followed by the same nineteen values in the same order as the insert,
        /// twenty entries in all, so the insert and update lists must change together.
        /// </summary>
        public bool PUB_TABOLDSIGDETAYUpdate(PUB_TABOLDSIGDETAYDTO PUB_TABOLDSIGDETAYdto)
        {
            bool success = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_TABOLDSIGDETAYdto._ID.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._PIN.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KONUM.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISARET.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._IMGIDX.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._PROFIL_NO.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._TABSIGKODU);
// Start and end dates use the same day.month.year text as the insert, and the time of day is
// dropped here too.
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BASLA));
parameters.Add(string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._TARIH_BITIS));
parameters.Add(PUB_TABOLDSIGDETAYdto._ORTPERSSAYISI.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._KAYITDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._BAGLIDAMGA);
parameters.Add(PUB_TABOLDSIGDETAYdto._IDTRANSKAYIT.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._PRIORITY.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMNMBR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRMYEAR.ToString());
parameters.Add(PUB_TABOLDSIGDETAYdto._FIRSTUSER);
// As in the insert, empty first and edit dates go as null, while a DateTime.MinValue taken from an
// earlier read goes as "1.1.0001".
parameters.Add((!PUB_TABOLDSIGDETAYdto._FIRSTDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._FIRSTDATE))));
parameters.Add(PUB_TABOLDSIGDETAYdto._EDITUSER);
parameters.Add((!PUB_TABOLDSIGDETAYdto._EDITDATE.HasValue ? null : (string.Format("{0:d.M.yyyy}", PUB_TABOLDSIGDETAYdto._EDITDATE))));
            string query = helper.QueryCommand("PUB_TABOLDSIGDETAY", CommandTypes.Update, parameters);
            // Success means only that the non-query reported a positive result; false covers both
            // no matching ID and no row affected.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                success = true;
            }
            return success;
        }
    }
}
