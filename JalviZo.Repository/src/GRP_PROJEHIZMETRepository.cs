/*
 * Reads and writes rows of the GRP_PROJEHIZMET table. Every method gets its SQL text from the
 * DbHelper field by passing a table name, a command type and an ordered list of string values.
 * Reads then open the shared factory, run a reader, copy each row into a GRP_PROJEHIZMETDTO, and
 * close the reader and then the factory. Writes pass the text to CreateNonQuery and judge the
 * result by whether the returned number is above zero. The factory is built from an ASP.NET
 * session value when the repository is created, and InsertedandgetGetGRP_PROJEHIZMET chains an
 * insert into the by-ID lookup.
 */
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// One instance keeps a single DbHelper and a single DataFactory for its whole life. Each
    /// reading method opens and closes that same factory in turn, and methods may call one another,
    /// as the insert-and-fetch method does with the ID lookup.
    /// </summary>
    public class GRP_PROJEHIZMETRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds the query text for every method here, from the table name, a CommandTypes value,
        /// an optional custom command name and the value list.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the base constructor, so creating the repository needs a
        /// live HttpContext with a session holding "Current_SessionDB". Outside a request, or when
        /// that key is missing, the chained ToString throws NullReferenceException and no instance
        /// is made.
        /// </summary>
        Data.DataFactory factory = new Data.DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// The two connection strings go only to the base class; the factory field above is built
        /// from the session value alone.
        /// </summary>
        public GRP_PROJEHIZMETRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }

        /// <summary>
        /// Unlike the other reads, this one hands the query to the base class's DoldurAktifDB and
        /// returns its DataTable instead of mapping DTOs through the factory.
        /// </summary>
        public DataTable GetAllGRP_PROJEHIZMET()
        {
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(query);
        }
        /// <summary>
        /// Runs a plain Select with an empty value list. The result is never null: with no rows it
        /// is an empty list.
        /// </summary>
        public List<GRP_PROJEHIZMETDTO> GetGRP_PROJEHIZMETGenericList()
        {
            List<string> list = new List<string>();
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Select, list);
            List<GRP_PROJEHIZMETDTO> ListEntityDTO = new List<GRP_PROJEHIZMETDTO>();
            // The factory must be open before CreateReader, and it is closed again only after the
            // reader is closed at the end of the method.
            factory.Open();

            GRP_PROJEHIZMETDTO dto = null;
            DbDataReader reader = factory.CreateReader(query);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GRP_PROJEHIZMETDTO();
                    // Convert.ToString gives "" for DBNull, so a NULL column becomes 0. For
                    // example, NULL pin gives "", which gives 0, while a stored 42 gives "42",
                    // which gives 42. A non-numeric text value would make Convert.ToInt32 throw.
                    dto._ID = Convert.ToString(reader["ID"]) == "" ? 0 : Convert.ToInt32(reader["ID"]);
                    dto._PIN = Convert.ToString(reader["pin"]) == "" ? 0 : Convert.ToInt32(reader["pin"]);
                    dto._KONUM = Convert.ToString(reader["konum"]) == "" ? 0 : Convert.ToInt32(reader["konum"]);
                    dto._ISARET = Convert.ToString(reader["isaret"]) == "" ? 0 : Convert.ToInt32(reader["isaret"]);
                    dto._IMGIDX = Convert.ToString(reader["imgidx"]) == "" ? 0 : Convert.ToInt32(reader["imgidx"]);
                    dto._ANAGRUP = Convert.ToString(reader["anagrup"]) == "" ? 0 : Convert.ToInt32(reader["anagrup"]);
                    dto._SEVIYE = Convert.ToString(reader["seviye"]) == "" ? 0 : Convert.ToInt32(reader["seviye"]);
                    dto._KOD = Convert.ToString(reader["kod"]) == "" ? 0 : Convert.ToInt32(reader["kod"]);
                    // ToString on DBNull gives "", so NULL text columns arrive as empty strings,
                    // never as null.
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToString(reader["IDtranskayit"]) == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]);
                    dto._IDPARENT = Convert.ToString(reader["IDparent"]) == "" ? 0 : Convert.ToInt32(reader["IDparent"]);
                    dto._PRIORITY = Convert.ToString(reader["priority"]) == "" ? 0 : Convert.ToInt32(reader["priority"]);
                    dto._FIRMNMBR = Convert.ToString(reader["firmnmbr"]) == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]);
                    dto._FIRMYEAR = Convert.ToString(reader["firmyear"]) == "" ? 0 : Convert.ToInt32(reader["firmyear"]);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    // A NULL date becomes DateTime.MinValue, not null, so dates read here are
                    // never null. Any non-null value must be a boxed DateTime, or the cast throws
                    // InvalidCastException.
                    dto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    ListEntityDTO.Add(dto);
                }
            }
            // The reader is closed before the factory that produced it. Both calls are reached
            // only when no exception is thrown during the loop.
            reader.Close();
            factory.Close();
            return ListEntityDTO;
        }
        /// <summary>
        /// Runs the custom command "GRP_PROJEHIZMET_IseGirisCikis_TarihArasi" with the start date
        /// first and the end date second. It maps only ID, anagrup, seviye, kod, aciklama,
        /// kayitdamga and the extra sayim column, and leaves the other DTO fields unset.
        /// </summary>
        public List<GRP_PROJEHIZMETDTO> GetGRP_PROJEHIZMET_IseGirisCikis_TarihliGenericList(DateTime Baslangic, DateTime Bitis)
        {
            List<string> list = new List<string>();
            // DateTime.ToString() with no format uses the current thread culture, so the text
            // passed to the query builder depends on the server's culture settings.
            list.Add(Baslangic.ToString());
            list.Add(Bitis.ToString());
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Custom, "GRP_PROJEHIZMET_IseGirisCikis_TarihArasi", list);
            List<GRP_PROJEHIZMETDTO> ListEntityDTO = new List<GRP_PROJEHIZMETDTO>();
            factory.Open();

            GRP_PROJEHIZMETDTO dto = null;
            DbDataReader reader = factory.CreateReader(query);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GRP_PROJEHIZMETDTO();
                    dto._ID = Convert.ToString(reader["ID"]) == "" ? 0 : Convert.ToInt32(reader["ID"]);
                    dto._ANAGRUP = Convert.ToString(reader["anagrup"]) == "" ? 0 : Convert.ToInt32(reader["anagrup"]);
                    dto._SEVIYE = Convert.ToString(reader["seviye"]) == "" ? 0 : Convert.ToInt32(reader["seviye"]);
                    dto._KOD = Convert.ToString(reader["kod"]) == "" ? 0 : Convert.ToInt32(reader["kod"]);
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    // sayim is read only by this method and comes from the custom command's
                    // result, using the same NULL-to-0 rule as the other integers.
                    dto._SAYIM = Convert.ToString(reader["sayim"]) == "" ? 0 : Convert.ToInt32(reader["sayim"]);
                    ListEntityDTO.Add(dto);
                }
            }
            reader.Close();
            factory.Close();
            return ListEntityDTO;
        }
        /// <summary>
        /// Looks up by kod through the custom "GRP_PROJEHIZMET_kod_Search" command. If several rows
        /// match, each one overwrites dto, so the last row read is returned.
        /// </summary>
        public GRP_PROJEHIZMETDTO GetGRP_PROJEHIZMET_KOD(Int32 Kod)
        {
            GRP_PROJEHIZMETDTO dto = null;
            List<string> list = new List<string>();
            list.Add(Kod.ToString());
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Custom, "GRP_PROJEHIZMET_kod_Search", list);
            factory.Open();
            DbDataReader reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GRP_PROJEHIZMETDTO();
                    dto._ID = Convert.ToString(reader["ID"]) == "" ? 0 : Convert.ToInt32(reader["ID"]);
                    dto._PIN = Convert.ToString(reader["pin"]) == "" ? 0 : Convert.ToInt32(reader["pin"]);
                    dto._KONUM = Convert.ToString(reader["konum"]) == "" ? 0 : Convert.ToInt32(reader["konum"]);
                    dto._ISARET = Convert.ToString(reader["isaret"]) == "" ? 0 : Convert.ToInt32(reader["isaret"]);
                    dto._IMGIDX = Convert.ToString(reader["imgidx"]) == "" ? 0 : Convert.ToInt32(reader["imgidx"]);
                    dto._ANAGRUP = Convert.ToString(reader["anagrup"]) == "" ? 0 : Convert.ToInt32(reader["anagrup"]);
                    dto._SEVIYE = Convert.ToString(reader["seviye"]) == "" ? 0 : Convert.ToInt32(reader["seviye"]);
                    dto._KOD = Convert.ToString(reader["kod"]) == "" ? 0 : Convert.ToInt32(reader["kod"]);
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToString(reader["IDtranskayit"]) == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]);
                    dto._IDPARENT = Convert.ToString(reader["IDparent"]) == "" ? 0 : Convert.ToInt32(reader["IDparent"]);
                    dto._PRIORITY = Convert.ToString(reader["priority"]) == "" ? 0 : Convert.ToInt32(reader["priority"]);
                    dto._FIRMNMBR = Convert.ToString(reader["firmnmbr"]) == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]);
                    dto._FIRMYEAR = Convert.ToString(reader["firmyear"]) == "" ? 0 : Convert.ToInt32(reader["firmyear"]);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                }
            }
            reader.Close();
            factory.Close();
            // dto stays null when the query returns no rows, so callers must check for null.
            return dto;
        }
        /// <summary>
        /// kayitdamga must not be null, because ToString is called on it before the query is built.
        /// The result is an empty list when nothing matches.
        /// </summary>
        public List<GRP_PROJEHIZMETDTO> GetGRP_PROJEHIZMET_kayitdamga_Search_GenericList(String kayitdamga)
        {
            List<string> list = new List<string>();
            list.Add(kayitdamga.ToString());
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Custom, "GRP_PROJEHIZMET_kayitdamga_Search", list);
            List<GRP_PROJEHIZMETDTO> ListEntityDTO = new List<GRP_PROJEHIZMETDTO>();
            factory.Open();

            GRP_PROJEHIZMETDTO dto = null;
            DbDataReader reader = factory.CreateReader(query);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GRP_PROJEHIZMETDTO();
                    dto._ID = Convert.ToString(reader["ID"]) == "" ? 0 : Convert.ToInt32(reader["ID"]);
                    dto._PIN = Convert.ToString(reader["pin"]) == "" ? 0 : Convert.ToInt32(reader["pin"]);
                    dto._KONUM = Convert.ToString(reader["konum"]) == "" ? 0 : Convert.ToInt32(reader["konum"]);
                    dto._ISARET = Convert.ToString(reader["isaret"]) == "" ? 0 : Convert.ToInt32(reader["isaret"]);
                    dto._IMGIDX = Convert.ToString(reader["imgidx"]) == "" ? 0 : Convert.ToInt32(reader["imgidx"]);
                    dto._ANAGRUP = Convert.ToString(reader["anagrup"]) == "" ? 0 : Convert.ToInt32(reader["anagrup"]);
                    dto._SEVIYE = Convert.ToString(reader["seviye"]) == "" ? 0 : Convert.ToInt32(reader["seviye"]);
                    dto._KOD = Convert.ToString(reader["kod"]) == "" ? 0 : Convert.ToInt32(reader["kod"]);
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToString(reader["IDtranskayit"]) == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]);
                    dto._IDPARENT = Convert.ToString(reader["IDparent"]) == "" ? 0 : Convert.ToInt32(reader["IDparent"]);
                    dto._PRIORITY = Convert.ToString(reader["priority"]) == "" ? 0 : Convert.ToInt32(reader["priority"]);
                    dto._FIRMNMBR = Convert.ToString(reader["firmnmbr"]) == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]);
                    dto._FIRMYEAR = Convert.ToString(reader["firmyear"]) == "" ? 0 : Convert.ToInt32(reader["firmyear"]);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    ListEntityDTO.Add(dto);
                }
            }
            reader.Close();
            factory.Close();
            return ListEntityDTO;
        }

        /// <summary>
        /// Passes every field except _ID, which is left to the insert itself. The result is true
        /// when CreateNonQuery returns a positive number and false otherwise.
        /// </summary>
        public Boolean GRP_PROJEHIZMETInsert(GRP_PROJEHIZMETDTO GRP_PROJEHIZMETdto)
        {
            Boolean result = false;
            List<string> list = new List<string>();
            // The builder gets values with no column names, so this sequence alone ties each value
            // to a field. It matches the insert-and-fetch method and the update after its leading
            // ID.
            list.Add(GRP_PROJEHIZMETdto._PIN.ToString());
            list.Add(GRP_PROJEHIZMETdto._KONUM.ToString());
            list.Add(GRP_PROJEHIZMETdto._ISARET.ToString());
            list.Add(GRP_PROJEHIZMETdto._IMGIDX.ToString());
            list.Add(GRP_PROJEHIZMETdto._ANAGRUP.ToString());
            list.Add(GRP_PROJEHIZMETdto._SEVIYE.ToString());
            list.Add(GRP_PROJEHIZMETdto._KOD.ToString());
            list.Add(GRP_PROJEHIZMETdto._ACIKLAMA);
            list.Add(GRP_PROJEHIZMETdto._KAYITDAMGA);
            list.Add(GRP_PROJEHIZMETdto._BAGLIDAMGA);
            list.Add(GRP_PROJEHIZMETdto._IDTRANSKAYIT.ToString());
            list.Add(GRP_PROJEHIZMETdto._IDPARENT.ToString());
            list.Add(GRP_PROJEHIZMETdto._PRIORITY.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMNMBR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMYEAR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRSTUSER);
            // A null date goes into the list as a null entry. Dates loaded by the read methods are
            // never null, since NULL was turned into DateTime.MinValue.
            list.Add(GRP_PROJEHIZMETdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._FIRSTDATE.ToString()));
            list.Add(GRP_PROJEHIZMETdto._EDITUSER);
            list.Add(GRP_PROJEHIZMETdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Insert, list);
            // No Open or Close surrounds this call, unlike the reader methods.
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Fetches by primary key with SelectForParam and one value. As with the kod search, the
        /// last row read wins, and null is returned when there are none.
        /// </summary>
        public GRP_PROJEHIZMETDTO GetGRP_PROJEHIZMET(Int32 ID)
        {
            GRP_PROJEHIZMETDTO dto = null;
            List<string> list = new List<string>();
            list.Add(ID.ToString());
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.SelectForParam, list);
            factory.Open();
            DbDataReader reader = factory.CreateReader(query);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new GRP_PROJEHIZMETDTO();
                    dto._ID = Convert.ToString(reader["ID"]) == "" ? 0 : Convert.ToInt32(reader["ID"]);
                    dto._PIN = Convert.ToString(reader["pin"]) == "" ? 0 : Convert.ToInt32(reader["pin"]);
                    dto._KONUM = Convert.ToString(reader["konum"]) == "" ? 0 : Convert.ToInt32(reader["konum"]);
                    dto._ISARET = Convert.ToString(reader["isaret"]) == "" ? 0 : Convert.ToInt32(reader["isaret"]);
                    dto._IMGIDX = Convert.ToString(reader["imgidx"]) == "" ? 0 : Convert.ToInt32(reader["imgidx"]);
                    dto._ANAGRUP = Convert.ToString(reader["anagrup"]) == "" ? 0 : Convert.ToInt32(reader["anagrup"]);
                    dto._SEVIYE = Convert.ToString(reader["seviye"]) == "" ? 0 : Convert.ToInt32(reader["seviye"]);
                    dto._KOD = Convert.ToString(reader["kod"]) == "" ? 0 : Convert.ToInt32(reader["kod"]);
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToString(reader["IDtranskayit"]) == "" ? 0 : Convert.ToInt32(reader["IDtranskayit"]);
                    dto._IDPARENT = Convert.ToString(reader["IDparent"]) == "" ? 0 : Convert.ToInt32(reader["IDparent"]);
                    dto._PRIORITY = Convert.ToString(reader["priority"]) == "" ? 0 : Convert.ToInt32(reader["priority"]);
                    dto._FIRMNMBR = Convert.ToString(reader["firmnmbr"]) == "" ? 0 : Convert.ToInt32(reader["firmnmbr"]);
                    dto._FIRMYEAR = Convert.ToString(reader["firmyear"]) == "" ? 0 : Convert.ToInt32(reader["firmyear"]);
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                }
            }
            reader.Close();
            factory.Close();
            return dto;
        }
        /// <summary>
        /// Sends the same 19 values, in the same order, as GRP_PROJEHIZMETInsert, then uses the
        /// number returned by the insert to load the row back.
        /// </summary>
        public GRP_PROJEHIZMETDTO InsertedandgetGetGRP_PROJEHIZMET(GRP_PROJEHIZMETDTO GRP_PROJEHIZMETdto)
        {
            GRP_PROJEHIZMETDTO insertdto = null;
            List<string> list = new List<string>();
            list.Add(GRP_PROJEHIZMETdto._PIN.ToString());
            list.Add(GRP_PROJEHIZMETdto._KONUM.ToString());
            list.Add(GRP_PROJEHIZMETdto._ISARET.ToString());
            list.Add(GRP_PROJEHIZMETdto._IMGIDX.ToString());
            list.Add(GRP_PROJEHIZMETdto._ANAGRUP.ToString());
            list.Add(GRP_PROJEHIZMETdto._SEVIYE.ToString());
            list.Add(GRP_PROJEHIZMETdto._KOD.ToString());
            list.Add(GRP_PROJEHIZMETdto._ACIKLAMA);
            list.Add(GRP_PROJEHIZMETdto._KAYITDAMGA);
            list.Add(GRP_PROJEHIZMETdto._BAGLIDAMGA);
            list.Add(GRP_PROJEHIZMETdto._IDTRANSKAYIT.ToString());
            list.Add(GRP_PROJEHIZMETdto._IDPARENT.ToString());
            list.Add(GRP_PROJEHIZMETdto._PRIORITY.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMNMBR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMYEAR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRSTUSER);
            list.Add(GRP_PROJEHIZMETdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._FIRSTDATE.ToString()));
            list.Add(GRP_PROJEHIZMETdto._EDITUSER);
            list.Add(GRP_PROJEHIZMETdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Insert, list);
            // The return value is treated as the new row's ID. For example, a return of 57 leads
            // to GetGRP_PROJEHIZMET(57), while 0 or less skips the lookup and the method returns
            // null. GRP_PROJEHIZMETInsert treats the same kind of return only as "above zero".
            Int32 iReturn = factory.CreateNonQuery(query);
            if (iReturn > 0)
            {
                // GetGRP_PROJEHIZMET opens and closes the shared factory itself, so nothing is
                // held open across this call.
                insertdto = GetGRP_PROJEHIZMET(iReturn);
            }
            return insertdto;
        }
        /// <summary>
        /// Only _ID is read from the DTO, so the rest of its fields may hold anything. The result
        /// is true when a positive count comes back.
        /// </summary>
        public Boolean GRP_PROJEHIZMETDelete(GRP_PROJEHIZMETDTO GRP_PROJEHIZMETdto)
        {
            Boolean result = false;
            List<string> list = new List<string>();
            list.Add(GRP_PROJEHIZMETdto._ID.ToString());
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Delete, list);
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Sends _ID first, followed by the same 19 values in the same order as the inserts, giving
        /// 20 entries in all. The result is true when CreateNonQuery returns a positive number.
        /// </summary>
        public Boolean GRP_PROJEHIZMETUpdate(GRP_PROJEHIZMETDTO GRP_PROJEHIZMETdto)
        {
            Boolean result = false;
            List<string> list = new List<string>();
            list.Add(GRP_PROJEHIZMETdto._ID.ToString());
            list.Add(GRP_PROJEHIZMETdto._PIN.ToString());
            list.Add(GRP_PROJEHIZMETdto._KONUM.ToString());
            list.Add(GRP_PROJEHIZMETdto._ISARET.ToString());
            list.Add(GRP_PROJEHIZMETdto._IMGIDX.ToString());
            list.Add(GRP_PROJEHIZMETdto._ANAGRUP.ToString());
            list.Add(GRP_PROJEHIZMETdto._SEVIYE.ToString());
            list.Add(GRP_PROJEHIZMETdto._KOD.ToString());
            list.Add(GRP_PROJEHIZMETdto._ACIKLAMA);
            list.Add(GRP_PROJEHIZMETdto._KAYITDAMGA);
            list.Add(GRP_PROJEHIZMETdto._BAGLIDAMGA);
            list.Add(GRP_PROJEHIZMETdto._IDTRANSKAYIT.ToString());
            list.Add(GRP_PROJEHIZMETdto._IDPARENT.ToString());
            list.Add(GRP_PROJEHIZMETdto._PRIORITY.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMNMBR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRMYEAR.ToString());
            list.Add(GRP_PROJEHIZMETdto._FIRSTUSER);
            list.Add(GRP_PROJEHIZMETdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._FIRSTDATE.ToString()));
            list.Add(GRP_PROJEHIZMETdto._EDITUSER);
            // As in the inserts, a null edit date is sent as a null entry, and a non-null one is
            // passed as text.
            list.Add(GRP_PROJEHIZMETdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", GRP_PROJEHIZMETdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GRP_PROJEHIZMET", CommandTypes.Update, list);
            if (factory.CreateNonQuery(query) > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
