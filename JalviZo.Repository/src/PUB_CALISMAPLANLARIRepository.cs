/*
 * Reads and writes rows of the PUB_CALISMAPLANLARI table, turning each row into a
 * PUB_CALISMAPLANLARIDTO and each DTO back into an ordered list of string values. Every method
 * asks DbHelper.QueryCommand to build the SQL text from the table name, a CommandTypes value and
 * that positional list. The query then runs through the shared DataFactory, except in the
 * DataTable method, which hands its query to the base class. The three readers share one
 * column-to-field mapping that turns database nulls into 0, DateTime.MinValue or an empty string.
 * The insert-and-fetch path chains an insert, an identity lookup and a single-row read by ID.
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
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for this one table. The two connection strings go only to the base constructor.
    /// The DTO-based reads and writes below go through factory, which is built from the session
    /// value, not from those strings.
    /// </summary>
    public class PUB_CALISMAPLANLARIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared SQL builder; every method passes it the table name "PUB_CALISMAPLANLARI" and a
        /// command type.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Created with each repository instance from the Current_SessionDB session value. The
        /// repository can therefore only be constructed during a web request whose session already
        /// holds that key. Otherwise HttpContext.Current, the session entry or its ToString
        /// dereferences null and construction throws.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Adds nothing of its own; both connection strings are passed straight to
        /// RalvaroBaseRepository.
        /// </summary>
        public PUB_CALISMAPLANLARIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        /// <summary>
        /// Returns every row as an untyped DataTable. The empty parameter list gives QueryCommand's
        /// plain select for the table, and the base class's DoldurAktifDB runs it.
        /// </summary>
        public DataTable GetAllPUB_CALISMAPLANLARI()
        {
            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Select, new List<string>());

            return DoldurAktifDB(query);
        }

        /// <summary>
        /// Returns all rows as DTOs. It uses the same select as GetAllPUB_CALISMAPLANLARI, but
        /// reads through the factory's data reader instead of a DataTable.
        /// </summary>
        public List<PUB_CALISMAPLANLARIDTO> GetPUB_CALISMAPLANLARIGenericList()
        {
            List<string> parameters = new List<string>();

            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Select, parameters);

            List<PUB_CALISMAPLANLARIDTO> lst = new List<PUB_CALISMAPLANLARIDTO>();
            // Opens the factory connection that CreateReader uses below.
            factory.Open();
            PUB_CALISMAPLANLARIDTO dto = null;

            DbDataReader rdr = factory.CreateReader(query, false);

            // With no rows the loop is skipped, and the empty list, never null, is returned.
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_CALISMAPLANLARIDTO();
                    // A database NULL arrives as DBNull, whose ToString is empty, so the field
                    // becomes 0; a stored pin of 7 gives 7. The outer Convert.ToInt32 already
                    // receives an int and returns it as is.
                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    // NULL dates become DateTime.MinValue rather than reaching Convert.ToDateTime
                    // as DBNull, so callers see MinValue wherever the column was empty.
                    dto._TARIH_BASLA = (Convert.ToDateTime(rdr["tarih_basla"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_basla"]));
                    dto._TARIH_BITIS = (Convert.ToDateTime(rdr["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_bitis"]));
                    dto._VARDIYANO = Convert.ToInt32(rdr["vardiyano"].ToString() != "" ? Convert.ToInt32(rdr["vardiyano"]) : 0);
                    dto._CALISMA_GRUP1 = Convert.ToInt32(rdr["calisma_grup1"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup1"]) : 0);
                    dto._CALISMA_GRUP2 = Convert.ToInt32(rdr["calisma_grup2"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup2"]) : 0);
                    dto._CALISMA_GRUP3 = Convert.ToInt32(rdr["calisma_grup3"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup3"]) : 0);
                    dto._CALISMA_GRUP4 = Convert.ToInt32(rdr["calisma_grup4"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup4"]) : 0);
                    dto._CALISMA_GRUP5 = Convert.ToInt32(rdr["calisma_grup5"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup5"]) : 0);
                    dto._CALISMA_GRUP6 = Convert.ToInt32(rdr["calisma_grup6"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup6"]) : 0);
                    dto._CALISMA_GRUP7 = Convert.ToInt32(rdr["calisma_grup7"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup7"]) : 0);
                    dto._CALISMA_GRUP8 = Convert.ToInt32(rdr["calisma_grup8"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup8"]) : 0);
                    dto._CALISMA_GRUP9 = Convert.ToInt32(rdr["calisma_grup9"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup9"]) : 0);
                    dto._CALISMA_GRUP10 = Convert.ToInt32(rdr["calisma_grup10"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup10"]) : 0);
                    // String columns get no null check: DBNull.ToString gives an empty string, so
                    // a NULL kayitdamga and an empty one look the same on the DTO.
                    dto._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    dto._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
					dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = (rdr["firstuser"].ToString());
                    dto._FIRSTDATE = (Convert.ToDateTime(rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : rdr["firstdate"]));
                    dto._EDITUSER = (rdr["edituser"].ToString());
                    dto._EDITDATE = (Convert.ToDateTime(rdr["editdate"] == DBNull.Value ? DateTime.MinValue : rdr["editdate"]));

                    // A fresh DTO is created for each row before it is added, so every list entry
                    // is a separate object.
                    lst.Add(dto);
                }
            }

            // Releases the reader once every row is mapped; each later call creates its own
            // reader.
            rdr.Close();

            return lst;
        }
        /// <summary>
        /// Runs the named custom query PUB_CALISMAPLANLARI_kayitdamga_Search with kayitdamga as its
        /// only positional parameter. It maps the rows exactly as GetPUB_CALISMAPLANLARIGenericList
        /// does.
        /// </summary>
        public List<PUB_CALISMAPLANLARIDTO> GetPUB_CALISMAPLANLARI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
            // Calling ToString on the argument means a null kayitdamga throws
            // NullReferenceException before any SQL is built.
            parameters.Add(kayitdamga.ToString());
            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Custom, "PUB_CALISMAPLANLARI_kayitdamga_Search", parameters);

            List<PUB_CALISMAPLANLARIDTO> lst = new List<PUB_CALISMAPLANLARIDTO>();
            factory.Open();
            PUB_CALISMAPLANLARIDTO dto = null;

            DbDataReader rdr = factory.CreateReader(query, false);

            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_CALISMAPLANLARIDTO();
                    // Same column mapping as the full list and the single-row read; a change to
                    // the table's columns has to be made in all three readers of this class.
                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._TARIH_BASLA = (Convert.ToDateTime(rdr["tarih_basla"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_basla"]));
                    dto._TARIH_BITIS = (Convert.ToDateTime(rdr["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_bitis"]));
                    dto._VARDIYANO = Convert.ToInt32(rdr["vardiyano"].ToString() != "" ? Convert.ToInt32(rdr["vardiyano"]) : 0);
                    dto._CALISMA_GRUP1 = Convert.ToInt32(rdr["calisma_grup1"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup1"]) : 0);
                    dto._CALISMA_GRUP2 = Convert.ToInt32(rdr["calisma_grup2"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup2"]) : 0);
                    dto._CALISMA_GRUP3 = Convert.ToInt32(rdr["calisma_grup3"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup3"]) : 0);
                    dto._CALISMA_GRUP4 = Convert.ToInt32(rdr["calisma_grup4"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup4"]) : 0);
                    dto._CALISMA_GRUP5 = Convert.ToInt32(rdr["calisma_grup5"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup5"]) : 0);
                    dto._CALISMA_GRUP6 = Convert.ToInt32(rdr["calisma_grup6"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup6"]) : 0);
                    dto._CALISMA_GRUP7 = Convert.ToInt32(rdr["calisma_grup7"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup7"]) : 0);
                    dto._CALISMA_GRUP8 = Convert.ToInt32(rdr["calisma_grup8"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup8"]) : 0);
                    dto._CALISMA_GRUP9 = Convert.ToInt32(rdr["calisma_grup9"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup9"]) : 0);
                    dto._CALISMA_GRUP10 = Convert.ToInt32(rdr["calisma_grup10"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup10"]) : 0);
                    dto._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    dto._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = (rdr["firstuser"].ToString());
                    dto._FIRSTDATE = (Convert.ToDateTime(rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : rdr["firstdate"]));
                    dto._EDITUSER = (rdr["edituser"].ToString());
                    dto._EDITDATE = (Convert.ToDateTime(rdr["editdate"] == DBNull.Value ? DateTime.MinValue : rdr["editdate"]));

                    lst.Add(dto);
                }
            }

            rdr.Close();

            return lst;
        }

        /// <summary>
        /// Inserts one row built from the DTO and returns true when the affected count is positive.
        /// The DTO's _ID is not sent.
        /// </summary>
        public bool PUB_CALISMAPLANLARIInsert(PUB_CALISMAPLANLARIDTO PUB_CALISMAPLANLARIdto)
        {
            bool result = false;

            // Values are positional: QueryCommand receives no column names. This order of 26
            // values, pin through editdate, therefore has to match the column order it uses for
            // Insert.
            List<string> parameters = new List<string>();
            parameters.Add(PUB_CALISMAPLANLARIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._ISARET.ToString());
            // Dates are sent as text in the d.M.yyyy pattern, with literal dots, no leading zeros
            // and no time of day. The fifth day of the third month becomes 5.3 followed by a dot
            // and the four-digit year, so any time part is dropped on write.
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BASLA == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BASLA)));
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BITIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BITIS)));
            parameters.Add(PUB_CALISMAPLANLARIdto._VARDIYANO.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP1.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP2.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP3.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP4.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP5.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP6.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP7.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP8.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP9.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP10.ToString());
            // String fields are added as they are, so a null _KAYITDAMGA reaches QueryCommand as a
            // null entry.
            parameters.Add(PUB_CALISMAPLANLARIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRSTUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._FIRSTDATE)));
            parameters.Add(PUB_CALISMAPLANLARIdto._EDITUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._EDITDATE)));

            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Insert, parameters);

            int inserted = factory.CreateNonQuery(query, false);

            // The returned count is treated as affected rows: only a positive number gives true,
            // and zero leaves result false.
            if (inserted > 0) { result = true; }

            return result;

        }
        /// <summary>
        /// Loads one row by ID through the SelectForParam query and maps it the same way as the
        /// list readers. It returns null when no row matches, because dto is only created inside
        /// the read loop.
        /// </summary>
        public PUB_CALISMAPLANLARIDTO GetPUB_CALISMAPLANLARI(int ID)
        {
            PUB_CALISMAPLANLARIDTO dto = null;

            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.SelectForParam, parameters);

            // This method opens the connection itself, so it can be called on its own or from the
            // insert-and-fetch path.
            factory.Open();

            DbDataReader rdr = factory.CreateReader(query, false);

            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_CALISMAPLANLARIDTO();
                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._TARIH_BASLA = (Convert.ToDateTime(rdr["tarih_basla"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_basla"]));
                    dto._TARIH_BITIS = (Convert.ToDateTime(rdr["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : rdr["tarih_bitis"]));
                    dto._VARDIYANO = Convert.ToInt32(rdr["vardiyano"].ToString() != "" ? Convert.ToInt32(rdr["vardiyano"]) : 0);
                    dto._CALISMA_GRUP1 = Convert.ToInt32(rdr["calisma_grup1"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup1"]) : 0);
                    dto._CALISMA_GRUP2 = Convert.ToInt32(rdr["calisma_grup2"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup2"]) : 0);
                    dto._CALISMA_GRUP3 = Convert.ToInt32(rdr["calisma_grup3"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup3"]) : 0);
                    dto._CALISMA_GRUP4 = Convert.ToInt32(rdr["calisma_grup4"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup4"]) : 0);
                    dto._CALISMA_GRUP5 = Convert.ToInt32(rdr["calisma_grup5"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup5"]) : 0);
                    dto._CALISMA_GRUP6 = Convert.ToInt32(rdr["calisma_grup6"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup6"]) : 0);
                    dto._CALISMA_GRUP7 = Convert.ToInt32(rdr["calisma_grup7"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup7"]) : 0);
                    dto._CALISMA_GRUP8 = Convert.ToInt32(rdr["calisma_grup8"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup8"]) : 0);
                    dto._CALISMA_GRUP9 = Convert.ToInt32(rdr["calisma_grup9"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup9"]) : 0);
                    dto._CALISMA_GRUP10 = Convert.ToInt32(rdr["calisma_grup10"].ToString() != "" ? Convert.ToInt32(rdr["calisma_grup10"]) : 0);
                    dto._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    dto._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = (rdr["firstuser"].ToString());
                    dto._FIRSTDATE = (Convert.ToDateTime(rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : rdr["firstdate"]));
                    dto._EDITUSER = (rdr["edituser"].ToString());
                    dto._EDITDATE = (Convert.ToDateTime(rdr["editdate"] == DBNull.Value ? DateTime.MinValue : rdr["editdate"]));

                }
            }

            rdr.Close();

            return dto;
        }

        /// <summary>
        /// Inserts the DTO and returns the stored row as read back from the database. The result
        /// carries the new ID and any values changed on write, such as dates cut to whole days by
        /// the d.M.yyyy text.
        /// </summary>
        public PUB_CALISMAPLANLARIDTO InsertedandgetGetPUB_CALISMAPLANLARI(PUB_CALISMAPLANLARIDTO PUB_CALISMAPLANLARIdto)
        {
            PUB_CALISMAPLANLARIDTO getInsertedDTO = null;

            // Builds the same 26 values in the same order as PUB_CALISMAPLANLARIInsert; the two
            // lists have to change together with QueryCommand's Insert column order.
            List<string> parameters = new List<string>();
            parameters.Add(PUB_CALISMAPLANLARIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._ISARET.ToString());
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BASLA == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BASLA)));
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BITIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BITIS)));
            parameters.Add(PUB_CALISMAPLANLARIdto._VARDIYANO.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP1.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP2.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP3.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP4.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP5.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP6.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP7.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP8.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP9.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP10.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRSTUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._FIRSTDATE)));
            parameters.Add(PUB_CALISMAPLANLARIdto._EDITUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._EDITDATE)));

            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Insert, parameters);

            // SELECT SCOPE_IDENTITY() is appended so the insert and the identity lookup run as one
            // SQL Server batch. SCOPE_IDENTITY yields the identity value generated in that scope,
            // which comes back from CreateScalar and is converted to int.
            int getInsertedID = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));

            // A non-positive ID skips the re-read, and the method returns null. Otherwise the row
            // is fetched by that ID through GetPUB_CALISMAPLANLARI.
            if (getInsertedID > 0)
            { getInsertedDTO = GetPUB_CALISMAPLANLARI(getInsertedID); }

            return getInsertedDTO;

        }

        /// <summary>
        /// Deletes by the DTO's _ID alone, reading no other field, so a DTO holding just the ID is
        /// enough. A zero affected count, as when no row has that ID, returns false.
        /// </summary>
        public bool PUB_CALISMAPLANLARIDelete(PUB_CALISMAPLANLARIDTO PUB_CALISMAPLANLARIdto)
        {
            bool result = false;

            List<String> parameters = new List<string>();
            parameters.Add(PUB_CALISMAPLANLARIdto._ID.ToString());

            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Delete, parameters);

            int deleted = factory.CreateNonQuery(query, false);

            if (deleted > 0) { result = true; }

            return result;
        }

        /// <summary>
        /// Writes every column of the row identified by _ID with the DTO's values. Fields left at
        /// their defaults are written too, not skipped, so a partly filled DTO overwrites stored
        /// values with those defaults.
        /// </summary>
        public bool PUB_CALISMAPLANLARIUpdate(PUB_CALISMAPLANLARIDTO PUB_CALISMAPLANLARIdto)
        {
            bool result = false;

            List<string> parameters = new List<string>();
            // _ID comes first, followed by the same 26 values as the insert, making 27 positional
            // entries for QueryCommand's Update.
            parameters.Add(PUB_CALISMAPLANLARIdto._ID.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._ISARET.ToString());
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BASLA == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BASLA)));
            parameters.Add((PUB_CALISMAPLANLARIdto._TARIH_BITIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._TARIH_BITIS)));
            parameters.Add(PUB_CALISMAPLANLARIdto._VARDIYANO.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP1.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP2.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP3.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP4.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP5.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP6.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP7.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP8.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP9.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._CALISMA_GRUP10.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAPLANLARIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAPLANLARIdto._FIRSTUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._FIRSTDATE)));
            parameters.Add(PUB_CALISMAPLANLARIdto._EDITUSER);
            parameters.Add((PUB_CALISMAPLANLARIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMAPLANLARIdto._EDITDATE)));

            string query = helper.QueryCommand("PUB_CALISMAPLANLARI", CommandTypes.Update, parameters);

            int updated = factory.CreateNonQuery(query, false);
            // As with insert and delete, a zero count, such as no row with that ID, returns false
            // rather than throwing.
            if (updated > 0) { result = true; }

            return result;
        }
    }
}
