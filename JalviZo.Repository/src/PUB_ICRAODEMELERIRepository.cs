/*
 * Reads and writes rows of the PUB_ICRAODEMELERI table by building commands through
 * DbHelper.QueryCommand and running them on a DataFactory whose connection comes from the web
 * session. Each method first puts parameter values, as strings, into a list in a fixed column
 * order, gets a command for the table and a CommandTypes value, and then either reads rows into
 * PUB_ICRAODEMELERIDTO objects or checks the affected-row count. The read methods share one
 * column-to-property mapping: empty or NULL numbers become 0, NULL dates become DateTime.MinValue
 * and NULL text becomes "". The insert-and-get method chains an insert with a lookup by the new
 * identity, reusing the single-record getter.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for the PUB_ICRAODEMELERI table; it inherits the base repository's DataTable
    /// filling, which only the full-table DataTable getter uses, and does the rest of its work
    /// through the two fields below.
    /// </summary>
    public class PUB_ICRAODEMELERIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a CommandTypes value and an ordered list of string values into a
        /// command; the position of each value in the list has to match the column order that
        /// QueryCommand expects for this table.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the repository is constructed, from the "Current_SessionDB" session entry, so
        /// an instance can only be created inside a request with a session where that key is set;
        /// otherwise the ToString call throws a NullReferenceException.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Hands both connection strings to the base repository; this class's own fields don't use
        /// them.
        /// </summary>
        public PUB_ICRAODEMELERIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        #region STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ REPOSOTORY İŞLEMLERİ

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ BÜTÜN KAYITLARI DATATABLE OLARAK DOLDURUR
        public DataTable GetAllPUB_ICRAODEMELERI()
        {
            // An empty value list makes a Select with no filter, so every row of the table comes
            // back.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Select, new List<string>());
            // Runs through the base class's active-database fill, not through the session-based
            // factory that the other methods use.
            return base.DoldurAktifDB(cmd);
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ BÜTÜN KAYITLARI LİST<DTO.PUB_ICRAODEMELERIDTO> OLARAK DOLDURUR
        public List<DTO.PUB_ICRAODEMELERIDTO> GetPUB_ICRAODEMELERIGenericList()
        {
            // The list stays empty, so the Select has no filter, the same command as in the
            // DataTable version.
            List<string> liste = new List<string>();
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Select, liste);
            List<DTO.PUB_ICRAODEMELERIDTO> dto = new List<DTO.PUB_ICRAODEMELERIDTO>();
            factory.Open();
            DTO.PUB_ICRAODEMELERIDTO nesne = null;
            using (var reader = factory.CreateReader(cmd, false))
            if (reader.HasRows)
            {
                // Each row becomes a new DTO. With no rows, the HasRows check skips the loop and
                // an empty list, never null, is returned.
                while (reader.Read())
                {
                    // The mapping tests reader values through ToString() because
                    // DBNull.Value.ToString() is "", so NULL and empty both give 0; for example, a
                    // NULL matrah gives 0m, and 125.50 gives 125.50m. Date columns compare against
                    // DBNull.Value directly and use DateTime.MinValue when the value is missing.
                    nesne = new DTO.PUB_ICRAODEMELERIDTO
                    {
                        _ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0,
                        _PIN = (reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0,
                        _KONUM = (reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0,
                        _ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0,
                        _IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0,
                        _ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString(),
                        _ICRABASLIK_KAYITDAMGA = reader["icrabaslik_kayitdamga"].ToString(),
                        _IODURUM = (reader["IOdurum"].ToString() != "") ? Convert.ToInt32(reader["IOdurum"]) : 0,
                        _ODEMETIPI = (reader["odemetipi"].ToString() != "") ? Convert.ToInt32(reader["odemetipi"]) : 0,
                        _BELGETARIHI = (DateTime)((reader["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : reader["belgetarihi"]),
                        _BELGENO = (reader["belgeno"].ToString() != "") ? Convert.ToInt64(reader["belgeno"]) : 0,
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _MATRAH = (reader["matrah"].ToString() != "") ? Convert.ToDecimal(reader["matrah"]) : 0,
                        _BORDROTUTARI = (reader["bordrotutari"].ToString() != "") ? Convert.ToDecimal(reader["bordrotutari"]) : 0,
                        _SERBESTTUTAR = (reader["serbesttutar"].ToString() != "") ? Convert.ToDecimal(reader["serbesttutar"]) : 0,
                        _TUTAR = (reader["tutar"].ToString() != "") ? Convert.ToDecimal(reader["tutar"]) : 0,
                        _KESINTIBASLANGICDONEMI = (DateTime)((reader["kesintibaslangicdonemi"] == DBNull.Value) ? DateTime.MinValue : reader["kesintibaslangicdonemi"]),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0,
                        _PRIORITY = (reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0,
                        _FIRMNMBR = (reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0,
                        _FIRMYEAR = (reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0,
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (DateTime)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (DateTime)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"])
                    };
                    // Rows are added in the order the reader returns them; no sorting happens
                    // here.
                    dto.Add(nesne);
                }
            }
            // The using statement covers the whole if block, so the reader is disposed before the
            // list is returned.
            return dto;
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ KAYDI SİLME İŞLEMİNİ GERÇEKLEŞTİRİR
        public bool PUB_ICRAODEMELERIDelete(DTO.PUB_ICRAODEMELERIDTO PUB_ICRAODEMELERIdto)
        {
            // Stays false unless the command reports at least one affected row.
            bool donen = false;
            List<string> liste = new List<string>();
            // Only the ID is sent, so the delete matches on the ID alone and ignores every other
            // DTO value.
            liste.Add(PUB_ICRAODEMELERIdto._ID.ToString());
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Delete, liste);
            // An ID with no matching row affects 0 rows, and the method returns false without
            // throwing.
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                donen = true;
            }
            return donen;
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ KAYDI GÜNCELLEME İŞLEMİNİ GERÇEKLEŞTİRİR
        public bool PUB_ICRAODEMELERIUpdate(DTO.PUB_ICRAODEMELERIDTO PUB_ICRAODEMELERIdto)
        {
            // True only when at least one row was changed.
            bool donen = false;
            List<string> liste = new List<string>();
            // The ID goes first here, unlike in the insert methods, and the 26 column values
            // follow it, 27 entries in all, in the same order the read mapping uses.
            liste.Add(PUB_ICRAODEMELERIdto._ID.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._PIN.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._KONUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISARET.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._IMGIDX.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISEGIRISCIKIS_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._ICRABASLIK_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IODURUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ODEMETIPI.ToString());
            // A nullable date with no value is sent as null; otherwise the nullable's string text
            // is sent. Because the read methods give DateTime.MinValue rather than null for NULL
            // dates, a record that was read and then written back sends MinValue's text, not null.
            liste.Add((!PUB_ICRAODEMELERIdto._BELGETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._BELGETARIHI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._BELGENO.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ACIKLAMA);
            liste.Add(PUB_ICRAODEMELERIdto._MATRAH.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._BORDROTUTARI.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._SERBESTTUTAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._TUTAR.ToString());
            liste.Add((!PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._BAGLIDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._PRIORITY.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMNMBR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMYEAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRSTUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._FIRSTDATE.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._EDITUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._EDITDATE.ToString())));
            // CommandTypes.Update uses the same ordered list, so adding or moving a column means
            // changing this list, the insert lists and the read mappings together.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Update, liste);
            // A matching ID gives an affected count above 0 and a result of true; an unknown ID
            // gives false.
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                donen = true;
            }
            return donen;
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ KAYIT EKLEME İŞLEMİNİ GERÇEKLEŞTİRİR
        public bool PUB_ICRAODEMELERIInsert(DTO.PUB_ICRAODEMELERIDTO PUB_ICRAODEMELERIdto)
        {
            // True only when the insert reports at least one affected row.
            bool donen = false;
            List<string> liste = new List<string>();
            // The ID is not sent because the database assigns it; the list holds 26 values,
            // beginning at pin.
            liste.Add(PUB_ICRAODEMELERIdto._PIN.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._KONUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISARET.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._IMGIDX.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISEGIRISCIKIS_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._ICRABASLIK_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IODURUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ODEMETIPI.ToString());
            // Same handling of nullable dates as in the update: null when the date has no value,
            // otherwise its string text.
            liste.Add((!PUB_ICRAODEMELERIdto._BELGETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._BELGETARIHI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._BELGENO.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ACIKLAMA);
            liste.Add(PUB_ICRAODEMELERIdto._MATRAH.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._BORDROTUTARI.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._SERBESTTUTAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._TUTAR.ToString());
            liste.Add((!PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._BAGLIDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._PRIORITY.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMNMBR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMYEAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRSTUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._FIRSTDATE.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._EDITUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._EDITDATE.ToString())));
            // The insert's result is only the affected-row count, so the new ID is not returned;
            // use the insert-and-get method when the caller needs the stored record.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Insert, liste);
            // One inserted row gives an affected count of 1, and the method returns true.
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                donen = true;
            }
            return donen;
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ ID DEĞERİNE GÖRE TEK KAYDI GETİRİR
        public DTO.PUB_ICRAODEMELERIDTO GetPUB_ICRAODEMELERI(int ID)
        {
            // Stays null when no row has the given ID, so callers have to check for null.
            DTO.PUB_ICRAODEMELERIDTO nesne = null;
            List<string> liste = new List<string>();
            liste.Add(ID.ToString());
            // SelectForParam with the single ID value builds a query filtered by that ID.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.SelectForParam, liste);
            factory.Open();
            using (var reader = factory.CreateReader(cmd, false))
            if (reader.HasRows)
            {
                // If several rows came back, each pass overwrites the object, so the last row read
                // is the one returned.
                while (reader.Read())
                {
                    // The same column mapping as in the list readers; a change to one mapping has
                    // to be repeated in all three.
                    nesne = new DTO.PUB_ICRAODEMELERIDTO
                    {
                        _ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0,
                        _PIN = (reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0,
                        _KONUM = (reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0,
                        _ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0,
                        _IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0,
                        _ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString(),
                        _ICRABASLIK_KAYITDAMGA = reader["icrabaslik_kayitdamga"].ToString(),
                        _IODURUM = (reader["IOdurum"].ToString() != "") ? Convert.ToInt32(reader["IOdurum"]) : 0,
                        _ODEMETIPI = (reader["odemetipi"].ToString() != "") ? Convert.ToInt32(reader["odemetipi"]) : 0,
                        _BELGETARIHI = (DateTime)((reader["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : reader["belgetarihi"]),
                        _BELGENO = (reader["belgeno"].ToString() != "") ? Convert.ToInt64(reader["belgeno"]) : 0,
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _MATRAH = (reader["matrah"].ToString() != "") ? Convert.ToDecimal(reader["matrah"]) : 0,
                        _BORDROTUTARI = (reader["bordrotutari"].ToString() != "") ? Convert.ToDecimal(reader["bordrotutari"]) : 0,
                        _SERBESTTUTAR = (reader["serbesttutar"].ToString() != "") ? Convert.ToDecimal(reader["serbesttutar"]) : 0,
                        _TUTAR = (reader["tutar"].ToString() != "") ? Convert.ToDecimal(reader["tutar"]) : 0,
                        _KESINTIBASLANGICDONEMI = (DateTime)((reader["kesintibaslangicdonemi"] == DBNull.Value) ? DateTime.MinValue : reader["kesintibaslangicdonemi"]),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0,
                        _PRIORITY = (reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0,
                        _FIRMNMBR = (reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0,
                        _FIRMYEAR = (reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0,
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (DateTime)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (DateTime)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"])
                    };
                }
            }
            // Returns null for zero rows, otherwise one DTO built from the final row read.
            return nesne;
        }

        //---> STORED PROCEDURE VE KAYNAĞI PUB_ICRAODEMELERI İLE İLGİLİ KAYDI EKLER VE EKLENEN KAYDI GETİRİR
        public DTO.PUB_ICRAODEMELERIDTO InsertedandgetGetPUB_ICRAODEMELERI(DTO.PUB_ICRAODEMELERIDTO PUB_ICRAODEMELERIdto)
        {
            // Stays null if the insert gives no positive identity.
            DTO.PUB_ICRAODEMELERIDTO donen = null;
            List<string> liste = new List<string>();
            // The same 26-value order as the plain insert, without the ID, so both lists have to
            // be kept in step.
            liste.Add(PUB_ICRAODEMELERIdto._PIN.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._KONUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISARET.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._IMGIDX.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ISEGIRISCIKIS_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._ICRABASLIK_KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IODURUM.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ODEMETIPI.ToString());
            liste.Add((!PUB_ICRAODEMELERIdto._BELGETARIHI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._BELGETARIHI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._BELGENO.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._ACIKLAMA);
            liste.Add(PUB_ICRAODEMELERIdto._MATRAH.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._BORDROTUTARI.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._SERBESTTUTAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._TUTAR.ToString());
            liste.Add((!PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._KESINTIBASLANGICDONEMI.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._KAYITDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._BAGLIDAMGA);
            liste.Add(PUB_ICRAODEMELERIdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._PRIORITY.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMNMBR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRMYEAR.ToString());
            liste.Add(PUB_ICRAODEMELERIdto._FIRSTUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._FIRSTDATE.ToString())));
            liste.Add(PUB_ICRAODEMELERIdto._EDITUSER);
            liste.Add((!PUB_ICRAODEMELERIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_ICRAODEMELERIdto._EDITDATE.ToString())));
            // The command text is extended below with a SCOPE_IDENTITY query, so insert and
            // identity lookup go out in one batch.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Insert, liste);
            // The new row's identity (SCOPE_IDENTITY) is passed on as the ID for the follow-up fetch. If
            // it is zero or negative, no fetch runs and the method returns null.
            int eklenen = Convert.ToInt32(factory.CreateScalar(cmd + "; SELECT SCOPE_IDENTITY()", false));
            if (eklenen > 0)
            {
                // A second round trip through the single-record getter, which reads the row as it
                // was stored, including values filled in by the database.
                donen = GetPUB_ICRAODEMELERI(eklenen);
            }
            return donen;
        }

        /// <summary>
        /// Returns every row whose kayitdamga matches the given value, through a named custom
        /// procedure rather than a generated Select; a null kayitdamga throws at the ToString call
        /// before anything runs.
        /// </summary>
        public List<DTO.PUB_ICRAODEMELERIDTO> GetPUB_ICRAODEMELERI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> liste = new List<string>();
            // The search value is the only parameter, and it is passed as the string it already
            // is.
            liste.Add(kayitdamga.ToString());
            // The Custom command type takes the procedure name
            // "PUB_ICRAODEMELERI_kayitdamga_Search" as an extra argument, as well as the table
            // name and the value list.
            var cmd = helper.QueryCommand("PUB_ICRAODEMELERI", CommandTypes.Custom, "PUB_ICRAODEMELERI_kayitdamga_Search", liste);
            List<DTO.PUB_ICRAODEMELERIDTO> dto = new List<DTO.PUB_ICRAODEMELERIDTO>();
            factory.Open();
            DTO.PUB_ICRAODEMELERIDTO nesne = null;
            using (var reader = factory.CreateReader(cmd, false))
            if (reader.HasRows)
            {
                // Each matching row is mapped with the same rules as the other readers; no match
                // gives an empty list.
                while (reader.Read())
                {
                    // NULL numeric columns become 0 and NULL dates become DateTime.MinValue here
                    // too, so these values can't be told apart from real zero or minimum values
                    // after mapping.
                    nesne = new DTO.PUB_ICRAODEMELERIDTO
                    {
                        _ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0,
                        _PIN = (reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0,
                        _KONUM = (reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0,
                        _ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0,
                        _IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0,
                        _ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString(),
                        _ICRABASLIK_KAYITDAMGA = reader["icrabaslik_kayitdamga"].ToString(),
                        _IODURUM = (reader["IOdurum"].ToString() != "") ? Convert.ToInt32(reader["IOdurum"]) : 0,
                        _ODEMETIPI = (reader["odemetipi"].ToString() != "") ? Convert.ToInt32(reader["odemetipi"]) : 0,
                        _BELGETARIHI = (DateTime)((reader["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : reader["belgetarihi"]),
                        _BELGENO = (reader["belgeno"].ToString() != "") ? Convert.ToInt64(reader["belgeno"]) : 0,
                        _ACIKLAMA = reader["aciklama"].ToString(),
                        _MATRAH = (reader["matrah"].ToString() != "") ? Convert.ToDecimal(reader["matrah"]) : 0,
                        _BORDROTUTARI = (reader["bordrotutari"].ToString() != "") ? Convert.ToDecimal(reader["bordrotutari"]) : 0,
                        _SERBESTTUTAR = (reader["serbesttutar"].ToString() != "") ? Convert.ToDecimal(reader["serbesttutar"]) : 0,
                        _TUTAR = (reader["tutar"].ToString() != "") ? Convert.ToDecimal(reader["tutar"]) : 0,
                        _KESINTIBASLANGICDONEMI = (DateTime)((reader["kesintibaslangicdonemi"] == DBNull.Value) ? DateTime.MinValue : reader["kesintibaslangicdonemi"]),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0,
                        _PRIORITY = (reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0,
                        _FIRMNMBR = (reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0,
                        _FIRMYEAR = (reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0,
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (DateTime)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (DateTime)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"])
                    };
                    // Matches are added in the order the procedure returns them.
                    dto.Add(nesne);
                }
            }
            // Never null; an empty list means no row matched the search value.
            return dto;
        }

        #endregion
    }
}
