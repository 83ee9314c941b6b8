/*
 * Moves rows of the PUB_PUANTAJ table to and from PUB_PUANTAJDTO objects. Each method puts its
 * values into an ordered list of strings and passes that list, the table name and a command kind
 * to helper.QueryCommand, which returns SQL text. That text then runs through the factory as a
 * reader, non-query or scalar call, or through the base-class helpers SorguCalistir and
 * DoldurAktifDB. The three reader methods share one column-to-field mapping, where database nulls
 * become 0, empty strings or DateTime.MinValue. InsertedandgetGetPUB_PUANTAJ chains an insert with
 * GetPUB_PUANTAJ so it can read the new row back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System.Data;
using System.Data.SqlClient;
using JalviZo.Data;
using System.Data.Common;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using System.Web;
using Ninject;

namespace JalviZo.Repository
{
	/// <summary>
	/// Values reach QueryCommand only by their position in the list, so the order in each method
	/// must match what QueryCommand expects for that table and command kind. Insert and update
	/// share the same order, and update adds the ID in front.
	/// </summary>
	public class PUB_PUANTAJRepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Turns a table name, a command kind, an optional custom query name and positional values
		/// into SQL text. Every method in the class goes through it.
		/// </summary>
		DbHelper helper = new DbHelper();
		/// <summary>
		/// Built from the value stored in the web session under Current_SessionDB when an instance
		/// is created. Creating the repository therefore needs a current HttpContext with that
		/// session entry, or ToString on the missing value throws NullReferenceException.
		/// </summary>
		DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());


        /// <summary>
        /// Runs the custom query PUB_PUANTAJ_Degisti_IsaretUpdate with three positional values: the
        /// entry/exit stamp, the period and the mark. If the caller leaves out ISARET, -9 is sent.
        /// The result is whatever SorguCalistir from the base class reports.
        /// </summary>
        public bool PUB_PUANTAJ_Degisti_IsaretUpdate(string ISEGIRISCIKISDAMGA, DateTime DONEM, int ISARET = -9)
        {
            List<string> parametreler = new List<string>();
            parametreler.Add(ISEGIRISCIKISDAMGA);
            // DateTime.ToString() with no format uses the current culture's general pattern, time
            // included. The insert and update methods use d.M.yyyy instead, so the period text can
            // look different here.
            parametreler.Add(DONEM.ToString());
            parametreler.Add(ISARET.ToString());
            string sqlSorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Custom, "PUB_PUANTAJ_Degisti_IsaretUpdate", parametreler);
            return SorguCalistir(sqlSorgu, false);
        }


		/// <summary>
		/// Both connection strings go only to the base class. The helper and factory fields are set
		/// by their own initializers, so the factory is unaffected by these arguments and uses the
		/// session value.
		/// </summary>
		public PUB_PUANTAJRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString
			) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

        /// <summary>
        /// Runs the unfiltered Select built from an empty parameter list. The rows come back as a
        /// DataTable filled by the base-class DoldurAktifDB against the active database.
        /// </summary>
        public DataTable GetAllPUB_PUANTAJ() {
            string sqlSorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(sqlSorgu);
        }
		
		/// <summary>
		/// Reads every row of the unfiltered Select into a new DTO and returns them as a list. The
		/// result is an empty list, not null, when the table has no rows.
		/// </summary>
		public List<PUB_PUANTAJDTO> GetPUB_PUANTAJGenericList()
		{
            List<string> parametreler = new List<string>();
            string sqlSorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Select, parametreler);
            List<PUB_PUANTAJDTO> Liste = new List<PUB_PUANTAJDTO>();
            // The factory is opened before CreateReader on every read. The reader is disposed by
            // the using statement below.
            factory.Open();
            // Declared outside the loop, but a new instance is created for each row, so the list
            // never holds the same object twice.
            PUB_PUANTAJDTO DTO = null;
            // The body of the using statement is the whole if block. A reader with no rows skips
            // the loop, and the method returns the still-empty list.
            using (DbDataReader dr = factory.CreateReader(sqlSorgu, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    DTO = new PUB_PUANTAJDTO();
                    // Integer columns: a DBNull turns into an empty string through ToString, so a
                    // null becomes 0; any other value goes through Convert.ToInt32. A null pin
                    // therefore gives 0, and 42 gives 42.
                    DTO._ID = (dr["ID"].ToString() == "" ? 0 : Convert.ToInt32(dr["ID"]));
                    DTO._PIN = (dr["pin"].ToString() == "" ? 0 : Convert.ToInt32(dr["pin"]));
                    DTO._KONUM = (dr["konum"].ToString() == "" ? 0 : Convert.ToInt32(dr["konum"]));
                    DTO._ISARET = (dr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dr["isaret"]));
                    DTO._IMGIDX = (dr["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dr["imgidx"]));
                    // Text columns: DBNull.ToString gives an empty string, so a null column and a
                    // column holding an empty string look the same to callers.
                    DTO._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    // Date columns: DBNull becomes DateTime.MinValue. Any other value is unboxed
                    // directly, which needs the column to come back as a DateTime, or the cast
                    // throws InvalidCastException.
                    DTO._DONEM = (DateTime)(DBNull.Value == dr["donem"] ? (object)DateTime.MinValue : dr["donem"]);
                    DTO._PROFIL_NO = (dr["profil_no"].ToString() == "" ? 0 : Convert.ToInt32(dr["profil_no"]));
                    DTO._TABSIGKODU = dr["tabsigkodu"].ToString();
                    DTO._CALISMAYERI = (dr["calismayeri"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismayeri"]));
                    DTO._ARGEDOKTORATIPI = (dr["argedoktoratipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["argedoktoratipi"]));
                    DTO._CALISMATIPI = (dr["calismatipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismatipi"]));
                    DTO._CALISILANGUN = (dr["calisilangun"].ToString() == "" ? 0 : Convert.ToInt32(dr["calisilangun"]));
                    // Fractional columns are turned into text and read back with float.Parse. Both
                    // steps use the current culture, so a stored 7.5 gives 7.5f. Precision beyond
                    // what a float holds is lost.
                    DTO._HESAPGUN = (dr["hesapgun"].ToString() == "" ? 0 : float.Parse(dr["hesapgun"].ToString()));
                    DTO._SSKGUN = (dr["sskgun"].ToString() == "" ? 0 : Convert.ToInt32(dr["sskgun"]));
                    DTO._SSKSAATI = (dr["ssksaati"].ToString() == "" ? 0 : float.Parse(dr["ssksaati"].ToString()));
                    DTO._CALISILANSAAT = (dr["calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["calisilansaat"].ToString()));
                    DTO._SAATLI_SSKSAATI = (dr["saatli_ssksaati"].ToString() == "" ? 0 : float.Parse(dr["saatli_ssksaati"].ToString()));
                    DTO._SAATLI_CALISILANSAAT = (dr["saatli_calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["saatli_calisilansaat"].ToString()));
                    DTO._KAYITDAMGA = dr["kayitdamga"].ToString();
                    DTO._BAGLIDAMGA = dr["baglidamga"].ToString();
                    DTO._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dr["IDtranskayit"]));
                    DTO._PRIORITY = (dr["priority"].ToString() == "" ? 0 : Convert.ToInt32(dr["priority"]));
                    DTO._FIRMNMBR = (dr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmnmbr"]));
                    DTO._FIRMYEAR = (dr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmyear"]));
                    DTO._FIRSTUSER = dr["firstuser"].ToString();
                    DTO._FIRSTDATE = (DateTime)(DBNull.Value == dr["firstdate"] ? (object)DateTime.MinValue : dr["firstdate"]);
                    DTO._EDITUSER = dr["edituser"].ToString();
                    DTO._EDITDATE = (DateTime)(DBNull.Value == dr["editdate"] ? (object)DateTime.MinValue : dr["editdate"]);
                    Liste.Add(DTO);
                }
            }
            return Liste;
		}

		/// <summary>
		/// Same mapping as the unfiltered list, but it runs the custom query
		/// PUB_PUANTAJ_kayitdamga_Search with the stamp as its only value. It returns an empty list
		/// when nothing matches.
		/// </summary>
		public List<PUB_PUANTAJDTO> GetPUB_PUANTAJ_kayitdamga_Search_GenericList(string kayitdamga)
		{
            List<string> parametreler = new List<string>();
            // Calling ToString on a null stamp throws NullReferenceException before any query is
            // built.
            parametreler.Add(kayitdamga.ToString());
            string sqlSorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Custom, "PUB_PUANTAJ_kayitdamga_Search", parametreler);
            List<PUB_PUANTAJDTO> Liste = new List<PUB_PUANTAJDTO>();
            factory.Open();
            PUB_PUANTAJDTO DTO = null;
            using (DbDataReader dr = factory.CreateReader(sqlSorgu, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    DTO = new PUB_PUANTAJDTO();
                    DTO._ID = (dr["ID"].ToString() == "" ? 0 : Convert.ToInt32(dr["ID"]));
                    DTO._PIN = (dr["pin"].ToString() == "" ? 0 : Convert.ToInt32(dr["pin"]));
                    DTO._KONUM = (dr["konum"].ToString() == "" ? 0 : Convert.ToInt32(dr["konum"]));
                    DTO._ISARET = (dr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dr["isaret"]));
                    DTO._IMGIDX = (dr["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dr["imgidx"]));
                    DTO._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    DTO._DONEM = (DateTime)(DBNull.Value == dr["donem"] ? (object)DateTime.MinValue : dr["donem"]);
                    DTO._PROFIL_NO = (dr["profil_no"].ToString() == "" ? 0 : Convert.ToInt32(dr["profil_no"]));
                    DTO._TABSIGKODU = dr["tabsigkodu"].ToString();
                    DTO._CALISMAYERI = (dr["calismayeri"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismayeri"]));
                    DTO._ARGEDOKTORATIPI = (dr["argedoktoratipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["argedoktoratipi"]));
                    DTO._CALISMATIPI = (dr["calismatipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismatipi"]));
                    DTO._CALISILANGUN = (dr["calisilangun"].ToString() == "" ? 0 : Convert.ToInt32(dr["calisilangun"]));
                    DTO._HESAPGUN = (dr["hesapgun"].ToString() == "" ? 0 : float.Parse(dr["hesapgun"].ToString()));
                    DTO._SSKGUN = (dr["sskgun"].ToString() == "" ? 0 : Convert.ToInt32(dr["sskgun"]));
                    DTO._SSKSAATI = (dr["ssksaati"].ToString() == "" ? 0 : float.Parse(dr["ssksaati"].ToString()));
                    DTO._CALISILANSAAT = (dr["calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["calisilansaat"].ToString()));
                    DTO._SAATLI_SSKSAATI = (dr["saatli_ssksaati"].ToString() == "" ? 0 : float.Parse(dr["saatli_ssksaati"].ToString()));
                    DTO._SAATLI_CALISILANSAAT = (dr["saatli_calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["saatli_calisilansaat"].ToString()));
                    DTO._KAYITDAMGA = dr["kayitdamga"].ToString();
                    DTO._BAGLIDAMGA = dr["baglidamga"].ToString();
                    DTO._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dr["IDtranskayit"]));
                    DTO._PRIORITY = (dr["priority"].ToString() == "" ? 0 : Convert.ToInt32(dr["priority"]));
                    DTO._FIRMNMBR = (dr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmnmbr"]));
                    DTO._FIRMYEAR = (dr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmyear"]));
                    DTO._FIRSTUSER = dr["firstuser"].ToString();
                    DTO._FIRSTDATE = (DateTime)(DBNull.Value == dr["firstdate"] ? (object)DateTime.MinValue : dr["firstdate"]);
                    DTO._EDITUSER = dr["edituser"].ToString();
                    DTO._EDITDATE = (DateTime)(DBNull.Value == dr["editdate"] ? (object)DateTime.MinValue : dr["editdate"]);
                    Liste.Add(DTO);
                }
            }
            return Liste;
		}

		/// <summary>
		/// Inserts one row from the DTO. It sends 28 values in table order without the ID, so the
		/// database is left to set the key. It returns true only when at least one row was
		/// affected.
		/// </summary>
		public bool PUB_PUANTAJInsert(PUB_PUANTAJDTO PUB_PUANTAJdto)
		{
            bool Kontrol = false;
            List<string> parametreler = new List<string>();
            parametreler.Add(PUB_PUANTAJdto._PIN.ToString());
            parametreler.Add(PUB_PUANTAJdto._KONUM.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISARET.ToString());
            parametreler.Add(PUB_PUANTAJdto._IMGIDX.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Dates are formatted as d.M.yyyy, with no leading zeros and no time of day. Day 5 of
            // month 3 is written as 5.3 followed by the four-digit year. A DateTime.MinValue read
            // from a null column would be sent back as 1.1.0001.
            parametreler.Add(PUB_PUANTAJdto._DONEM == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._DONEM));
            parametreler.Add(PUB_PUANTAJdto._PROFIL_NO.ToString());
            parametreler.Add(PUB_PUANTAJdto._TABSIGKODU);
            parametreler.Add(PUB_PUANTAJdto._CALISMAYERI.ToString());
            parametreler.Add(PUB_PUANTAJdto._ARGEDOKTORATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISMATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANGUN.ToString());
            // Float fields are turned into text with the current culture, so under a culture that
            // uses a comma, 7.5 is sent as 7,5.
            parametreler.Add(PUB_PUANTAJdto._HESAPGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._KAYITDAMGA);
            parametreler.Add(PUB_PUANTAJdto._BAGLIDAMGA);
            parametreler.Add(PUB_PUANTAJdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_PUANTAJdto._PRIORITY.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMYEAR.ToString());
            // String fields are added as they are, so a null user or stamp goes into the list as
            // null and QueryCommand decides how to render it.
            parametreler.Add(PUB_PUANTAJdto._FIRSTUSER);
            parametreler.Add(PUB_PUANTAJdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._FIRSTDATE));
            parametreler.Add(PUB_PUANTAJdto._EDITUSER);
            parametreler.Add(PUB_PUANTAJdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._EDITDATE));
			string sqlsorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Insert, parametreler); 
            // CreateNonQuery returns the number of affected rows. Zero rows, for example when
            // nothing was inserted, leaves Kontrol false.
            if (factory.CreateNonQuery(sqlsorgu, false) > 0){Kontrol = true;}
            return Kontrol;
		}

		/// <summary>
		/// Looks up a row by ID with the SelectForParam command. It returns null when no row
		/// matches. If the query returns several rows, each one overwrites DTO, so the last row
		/// read is the one returned.
		/// </summary>
		public PUB_PUANTAJDTO GetPUB_PUANTAJ(int ID)
		{
            PUB_PUANTAJDTO DTO = null;
            List<string> parametreler = new List<string>();
            parametreler.Add(ID.ToString());
            string sqlSorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.SelectForParam, parametreler);
            factory.Open();
            using (DbDataReader dr = factory.CreateReader(sqlSorgu, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    DTO = new PUB_PUANTAJDTO();
                    DTO._ID = (dr["ID"].ToString() == "" ? 0 : Convert.ToInt32(dr["ID"]));
                    DTO._PIN = (dr["pin"].ToString() == "" ? 0 : Convert.ToInt32(dr["pin"]));
                    DTO._KONUM = (dr["konum"].ToString() == "" ? 0 : Convert.ToInt32(dr["konum"]));
                    DTO._ISARET = (dr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dr["isaret"]));
                    DTO._IMGIDX = (dr["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dr["imgidx"]));
                    DTO._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    DTO._DONEM = (DateTime)(DBNull.Value == dr["donem"] ? (object)DateTime.MinValue : dr["donem"]);
                    DTO._PROFIL_NO = (dr["profil_no"].ToString() == "" ? 0 : Convert.ToInt32(dr["profil_no"]));
                    DTO._TABSIGKODU = dr["tabsigkodu"].ToString();
                    DTO._CALISMAYERI = (dr["calismayeri"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismayeri"]));
                    DTO._ARGEDOKTORATIPI = (dr["argedoktoratipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["argedoktoratipi"]));
                    DTO._CALISMATIPI = (dr["calismatipi"].ToString() == "" ? 0 : Convert.ToInt32(dr["calismatipi"]));
                    DTO._CALISILANGUN = (dr["calisilangun"].ToString() == "" ? 0 : Convert.ToInt32(dr["calisilangun"]));
                    DTO._HESAPGUN = (dr["hesapgun"].ToString() == "" ? 0 : float.Parse(dr["hesapgun"].ToString()));
                    DTO._SSKGUN = (dr["sskgun"].ToString() == "" ? 0 : Convert.ToInt32(dr["sskgun"]));
                    DTO._SSKSAATI = (dr["ssksaati"].ToString() == "" ? 0 : float.Parse(dr["ssksaati"].ToString()));
                    DTO._CALISILANSAAT = (dr["calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["calisilansaat"].ToString()));
                    DTO._SAATLI_SSKSAATI = (dr["saatli_ssksaati"].ToString() == "" ? 0 : float.Parse(dr["saatli_ssksaati"].ToString()));
                    DTO._SAATLI_CALISILANSAAT = (dr["saatli_calisilansaat"].ToString() == "" ? 0 : float.Parse(dr["saatli_calisilansaat"].ToString()));
                    DTO._KAYITDAMGA = dr["kayitdamga"].ToString();
                    DTO._BAGLIDAMGA = dr["baglidamga"].ToString();
                    DTO._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dr["IDtranskayit"]));
                    DTO._PRIORITY = (dr["priority"].ToString() == "" ? 0 : Convert.ToInt32(dr["priority"]));
                    DTO._FIRMNMBR = (dr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmnmbr"]));
                    DTO._FIRMYEAR = (dr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dr["firmyear"]));
                    DTO._FIRSTUSER = dr["firstuser"].ToString();
                    DTO._FIRSTDATE = (DateTime)(DBNull.Value == dr["firstdate"] ? (object)DateTime.MinValue : dr["firstdate"]);
                    DTO._EDITUSER = dr["edituser"].ToString();
                    DTO._EDITDATE = (DateTime)(DBNull.Value == dr["editdate"] ? (object)DateTime.MinValue : dr["editdate"]);
                }
            }
            return DTO;
		}

		/// <summary>
		/// Inserts the DTO with the same 28 values as PUB_PUANTAJInsert and then returns the stored
		/// row as re-read from the database. It returns null when the returned key is not positive.
		/// </summary>
		public PUB_PUANTAJDTO InsertedandgetGetPUB_PUANTAJ(PUB_PUANTAJDTO PUB_PUANTAJdto)
		{
            PUB_PUANTAJDTO DTO = null;
            List<string> parametreler = new List<string>();
            parametreler.Add(PUB_PUANTAJdto._PIN.ToString());
            parametreler.Add(PUB_PUANTAJdto._KONUM.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISARET.ToString());
            parametreler.Add(PUB_PUANTAJdto._IMGIDX.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISEGIRISCIKIS_KAYITDAMGA);
            parametreler.Add(PUB_PUANTAJdto._DONEM == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._DONEM));
            parametreler.Add(PUB_PUANTAJdto._PROFIL_NO.ToString());
            parametreler.Add(PUB_PUANTAJdto._TABSIGKODU);
            parametreler.Add(PUB_PUANTAJdto._CALISMAYERI.ToString());
            parametreler.Add(PUB_PUANTAJdto._ARGEDOKTORATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISMATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._HESAPGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._KAYITDAMGA);
            parametreler.Add(PUB_PUANTAJdto._BAGLIDAMGA);
            parametreler.Add(PUB_PUANTAJdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_PUANTAJdto._PRIORITY.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMYEAR.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRSTUSER);
            parametreler.Add(PUB_PUANTAJdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._FIRSTDATE));
            parametreler.Add(PUB_PUANTAJdto._EDITUSER);
            parametreler.Add(PUB_PUANTAJdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._EDITDATE));
            string sqlsorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Insert, parametreler);
            // Appending SELECT SCOPE_IDENTITY() runs it in the same batch as the insert, so the
            // scalar is the identity value that insert created. Convert.ToInt32 turns the returned
            // decimal into an int. For example, a new identity of 57 leads to GetPUB_PUANTAJ(57).
            int retint = Convert.ToInt32(factory.CreateScalar(sqlsorgu + "; SELECT SCOPE_IDENTITY()", false));
            // The re-read goes back to the database, so the returned DTO shows what was actually
            // stored, including any defaults, rather than the object the caller passed in.
            if (retint > 0){DTO = GetPUB_PUANTAJ(retint);}
            return DTO;
		}

		/// <summary>
		/// Deletes by the DTO's ID only, and every other field is ignored. It returns true when at
		/// least one row was removed and false when no row had that ID.
		/// </summary>
		public bool PUB_PUANTAJDelete(PUB_PUANTAJDTO PUB_PUANTAJdto)
		{
            bool Kontrol = false;
            List<string> parametreler = new List<string>();
            parametreler.Add(PUB_PUANTAJdto._ID.ToString());
            string sqlsorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Delete, parametreler);
            if (factory.CreateNonQuery(sqlsorgu, false) > 0){Kontrol = true;}
            return Kontrol;
		}

		/// <summary>
		/// Updates the row identified by _ID and overwrites every other column with the DTO's
		/// values. Fields left at 0, null or DateTime.MinValue are written as they are rather than
		/// skipped.
		/// </summary>
		public bool PUB_PUANTAJUpdate(PUB_PUANTAJDTO PUB_PUANTAJdto)
		{
            bool Kontrol = false;
            List<string> parametreler = new List<string>();
            // The ID goes first, followed by the same 28 values in the same order as the insert.
            // Moving any Add call shifts every later value into the wrong column.
            parametreler.Add(PUB_PUANTAJdto._ID.ToString());
            parametreler.Add(PUB_PUANTAJdto._PIN.ToString());
            parametreler.Add(PUB_PUANTAJdto._KONUM.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISARET.ToString());
            parametreler.Add(PUB_PUANTAJdto._IMGIDX.ToString());
            parametreler.Add(PUB_PUANTAJdto._ISEGIRISCIKIS_KAYITDAMGA);
            parametreler.Add(PUB_PUANTAJdto._DONEM == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._DONEM));
            parametreler.Add(PUB_PUANTAJdto._PROFIL_NO.ToString());
            parametreler.Add(PUB_PUANTAJdto._TABSIGKODU);
            parametreler.Add(PUB_PUANTAJdto._CALISMAYERI.ToString());
            parametreler.Add(PUB_PUANTAJdto._ARGEDOKTORATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISMATIPI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._HESAPGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKGUN.ToString());
            parametreler.Add(PUB_PUANTAJdto._SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_SSKSAATI.ToString());
            parametreler.Add(PUB_PUANTAJdto._SAATLI_CALISILANSAAT.ToString());
            parametreler.Add(PUB_PUANTAJdto._KAYITDAMGA);
            parametreler.Add(PUB_PUANTAJdto._BAGLIDAMGA);
            parametreler.Add(PUB_PUANTAJdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_PUANTAJdto._PRIORITY.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRMYEAR.ToString());
            parametreler.Add(PUB_PUANTAJdto._FIRSTUSER);
            parametreler.Add(PUB_PUANTAJdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._FIRSTDATE));
            parametreler.Add(PUB_PUANTAJdto._EDITUSER);
            parametreler.Add(PUB_PUANTAJdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJdto._EDITDATE));
            string sqlsorgu = helper.QueryCommand("PUB_PUANTAJ", CommandTypes.Update, parametreler);
            // Returns true when at least one row was updated, and false when the ID matched
            // nothing.
            if (factory.CreateNonQuery(sqlsorgu, false) > 0) { Kontrol = true; }
            return Kontrol;
		}
	}
}
