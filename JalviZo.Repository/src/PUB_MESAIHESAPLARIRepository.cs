/*
 * Maps rows of the PUB_MESAIHESAPLARI table to PUB_MESAIHESAPLARIDTO objects and back, to list,
 * search, fetch, insert, update and delete them. Each method flattens its inputs into a list of
 * strings, has the shared DbHelper turn that list into a command string for the table, and runs it
 * through the shared DataFactory. Readers fill DTOs column by column and replace database nulls
 * with 0, false, empty strings or default DateTime values. Writers serialize DTO fields in one
 * fixed order, with booleans as "1"/"0" and dates as short day.month.year strings.
 * InsertedandgetGetPUB_MESAIHESAPLARI chains an insert with GetPUB_MESAIHESAPLARI, so the caller
 * gets back the row as the database stored it.
 */
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.DTO;
using JalviZo.Repository.Xml;
using System.Web;
using JalviZo.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using JalviZo.Common;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for the PUB_MESAIHESAPLARI table. Every method except GetAllPUB_MESAIHESAPLARI
    /// runs its command on the factory field rather than on the connection strings handed to the
    /// base constructor.
    /// </summary>
    public class PUB_MESAIHESAPLARIRepository : RalvaroBaseRepository , IBaseRepository
    {
        
        
        
         /// <summary>
         /// Builds the command strings. It is given only the table name, a command kind and a
         /// positional list of values, so a value's place in that list is the only thing linking it
         /// to a column.
         /// </summary>
         DbHelper helper = new DbHelper();

         /// <summary>
         /// Built from the "Current_SessionDB" session entry when the repository is constructed, so
         /// it needs a live HttpContext with a session that holds that key; otherwise calling
         /// ToString on a null throws and the repository cannot be created.
         /// </summary>
         DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
         
         

        /// <summary>
        /// Passes both connection strings to the base class. The session-bound helper and factory
        /// fields above are set up independently of these arguments.
        /// </summary>
        public PUB_MESAIHESAPLARIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
           
        }

        

        /// <summary>
        /// Returns every row as an untyped DataTable. It goes through the base class's
        /// DoldurAktifDB instead of the factory, so it can reach a different database than the
        /// DTO-returning methods.
        /// </summary>
        public DataTable GetAllPUB_MESAIHESAPLARI()
        {
            string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Select,new List<string> { });
            return DoldurAktifDB(command);
        }


        /// <summary>
        /// Loads every row of the table as DTOs. It returns an empty list, not null, when the table
        /// has no rows.
        /// </summary>
        public List<PUB_MESAIHESAPLARIDTO> GetPUB_MESAIHESAPLARIGenericList()
        {
            // An empty value list asks QueryCommand for an unfiltered Select.
            List<string> values = new List<string> { };
            string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Select,values);
            List<PUB_MESAIHESAPLARIDTO> myEnumerable = new List<PUB_MESAIHESAPLARIDTO>();
            factory.Open();
            PUB_MESAIHESAPLARIDTO entity = null;
            // The using block disposes the reader once all rows have been read, even if a
            // conversion throws partway through a row.
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(command,false))
            {
                // When there are no rows the loop is skipped and the empty list created above is
                // returned.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        entity = new PUB_MESAIHESAPLARIDTO();
                                // DBNull.ToString() yields an empty string, so a null ID becomes 0
                                // and Convert.ToInt32 is never called on DBNull. The same
                                // empty-string test guards every numeric and boolean column below.
                                entity._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			entity._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			entity._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			entity._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			entity._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
			// Text columns need no guard, since a null column simply becomes an empty string.
			entity._ACIKLAMA = dr["aciklama"].ToString();
			// A null bit column reads as false, so the DTO cannot tell a stored false apart from a
			// missing value.
			entity._AMESAI_GUNLUKCALISMAYIGECERSE = (dr["amesai_gunlukcalismayigecerse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_gunlukcalismayigecerse"]) : false);
			entity._AMESAI_TATILLERDE = (dr["amesai_tatillerde"].ToString() != "" ? Convert.ToBoolean(dr["amesai_tatillerde"]) : false);
			entity._AMESAI_ERKENISEGELIRSE = (dr["amesai_erkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_erkenisegelirse"]) : false);
			entity._AMESAI_DIGERGUNERKENISEGELIRSE = (dr["amesai_digergunerkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_digergunerkenisegelirse"]) : false);
			entity._AMESAI_AKSAMGECCIKMISSA = (dr["amesai_aksamgeccikmissa"].ToString() != "" ? Convert.ToBoolean(dr["amesai_aksamgeccikmissa"]) : false);
			entity._EMESAI_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_gunlukcalismaninaltindaysa"]) : false);
			entity._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"]) : false);
			entity._DENKLESTIRME_ARALIGI = (dr["denklestirme_araligi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_araligi"]) : 0);
			entity._DENKLESTIRME_TIPI = (dr["denklestirme_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_tipi"]) : 0);
			entity._DENKLESTIRME_MESAI_TIPI = (dr["denklestirme_mesai_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_mesai_tipi"]) : 0);
			// Decimal columns use the same guard and default to 0 when the column is null.
			entity._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT = (dr["denklestirilemeyen_gunluk_max_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["denklestirilemeyen_gunluk_max_calisma_saat"]) : 0);
			entity._HAFTA_TATILI_BASLANGIC_GUNU = (dr["hafta_tatili_baslangic_gunu"].ToString() != "" ? Convert.ToInt32(dr["hafta_tatili_baslangic_gunu"]) : 0);
			entity._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT = (dr["hafta_tatili_hakki_icin_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["hafta_tatili_hakki_icin_calisma_saat"]) : 0);
			entity._YILLIK_BELLI_SAATTEN_SONRASI_MESAI = (dr["yillik_belli_saatten_sonrasi_mesai"].ToString() != "" ? Convert.ToDecimal(dr["yillik_belli_saatten_sonrasi_mesai"]) : 0);
			entity._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI = (dr["aydaki_artan_gunlerin_denklesmesi"].ToString() != "" ? Convert.ToInt32(dr["aydaki_artan_gunlerin_denklesmesi"]) : 0);
			entity._KAYITDAMGA = dr["kayitdamga"].ToString();
			entity._BAGLIDAMGA = dr["baglidamga"].ToString();
			entity._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			entity._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			entity._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			entity._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			entity._FIRSTUSER = dr["firstuser"].ToString();
			// A null date becomes new DateTime(), which equals DateTime.MinValue. The write
			// methods turn MinValue back into a null value, so a missing date survives a
			// read-then-update round trip. A non-null value must already be a DateTime, because it
			// is cast directly.
			entity._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["firstdate"]);
			entity._EDITUSER = dr["edituser"].ToString();
			entity._EDITDATE = (dr["editdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["editdate"]);
 						// A fresh DTO is created for each row, so every entry in the list is a
 						// separate object.
 						myEnumerable.Add(entity);
                    }
                }
            }
            return myEnumerable;
        }

        /// <summary>
        /// Returns the rows that the named custom query "PUB_MESAIHESAPLARI_kayitdamga_Search"
        /// selects for the given kayitdamga value. Rows are mapped exactly as in
        /// GetPUB_MESAIHESAPLARIGenericList, and an empty list comes back when nothing matches.
        /// </summary>
        public List<PUB_MESAIHESAPLARIDTO> GetPUB_MESAIHESAPLARI_kayitdamga_Search_GenericList(global::System.String kayitdamga)
        {
            List<string> values = new List<string> { };

                     // A null kayitdamga throws here, before any command is built or any
                     // connection is opened.
                     values.Add( kayitdamga.ToString() );
            // The Custom command kind takes the name of a stored query in addition to the table,
            // and the single search value fills that query's parameter slot.
            string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Custom, "PUB_MESAIHESAPLARI_kayitdamga_Search",values);
            List<PUB_MESAIHESAPLARIDTO> myEnumerable = new List<PUB_MESAIHESAPLARIDTO>();
            factory.Open();
            PUB_MESAIHESAPLARIDTO entity = null;
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(command,false))
            {
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        entity = new PUB_MESAIHESAPLARIDTO();
                                // The mapping from here to the Add call repeats the one in
                                // GetPUB_MESAIHESAPLARIGenericList. A column change must be made
                                // in both places and in GetPUB_MESAIHESAPLARI.
                                entity._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			entity._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			entity._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			entity._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			entity._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
			entity._ACIKLAMA = dr["aciklama"].ToString();
			entity._AMESAI_GUNLUKCALISMAYIGECERSE = (dr["amesai_gunlukcalismayigecerse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_gunlukcalismayigecerse"]) : false);
			entity._AMESAI_TATILLERDE = (dr["amesai_tatillerde"].ToString() != "" ? Convert.ToBoolean(dr["amesai_tatillerde"]) : false);
			entity._AMESAI_ERKENISEGELIRSE = (dr["amesai_erkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_erkenisegelirse"]) : false);
			entity._AMESAI_DIGERGUNERKENISEGELIRSE = (dr["amesai_digergunerkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_digergunerkenisegelirse"]) : false);
			entity._AMESAI_AKSAMGECCIKMISSA = (dr["amesai_aksamgeccikmissa"].ToString() != "" ? Convert.ToBoolean(dr["amesai_aksamgeccikmissa"]) : false);
			entity._EMESAI_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_gunlukcalismaninaltindaysa"]) : false);
			entity._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"]) : false);
			entity._DENKLESTIRME_ARALIGI = (dr["denklestirme_araligi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_araligi"]) : 0);
			entity._DENKLESTIRME_TIPI = (dr["denklestirme_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_tipi"]) : 0);
			entity._DENKLESTIRME_MESAI_TIPI = (dr["denklestirme_mesai_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_mesai_tipi"]) : 0);
			entity._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT = (dr["denklestirilemeyen_gunluk_max_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["denklestirilemeyen_gunluk_max_calisma_saat"]) : 0);
			entity._HAFTA_TATILI_BASLANGIC_GUNU = (dr["hafta_tatili_baslangic_gunu"].ToString() != "" ? Convert.ToInt32(dr["hafta_tatili_baslangic_gunu"]) : 0);
			entity._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT = (dr["hafta_tatili_hakki_icin_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["hafta_tatili_hakki_icin_calisma_saat"]) : 0);
			entity._YILLIK_BELLI_SAATTEN_SONRASI_MESAI = (dr["yillik_belli_saatten_sonrasi_mesai"].ToString() != "" ? Convert.ToDecimal(dr["yillik_belli_saatten_sonrasi_mesai"]) : 0);
			entity._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI = (dr["aydaki_artan_gunlerin_denklesmesi"].ToString() != "" ? Convert.ToInt32(dr["aydaki_artan_gunlerin_denklesmesi"]) : 0);
			entity._KAYITDAMGA = dr["kayitdamga"].ToString();
			entity._BAGLIDAMGA = dr["baglidamga"].ToString();
			entity._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			entity._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			entity._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			entity._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			entity._FIRSTUSER = dr["firstuser"].ToString();
			entity._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["firstdate"]);
			entity._EDITUSER = dr["edituser"].ToString();
			entity._EDITDATE = (dr["editdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["editdate"]);
 						myEnumerable.Add(entity);
                    }
                }
            }
            return myEnumerable;
        }

        /// <summary>
        /// Inserts the DTO as a new row and returns true when the command reports at least one
        /// affected row. _ID is not sent, so the database assigns it, and the caller's DTO is not
        /// updated with that new ID.
        /// </summary>
        public Boolean PUB_MESAIHESAPLARIInsert(PUB_MESAIHESAPLARIDTO PUB_MESAIHESAPLARIdto)
        {
            Boolean result = false;
            List<string> veriler = new List<string> { };
            
				// Values start at _PIN and run in column order through _EDITDATE. This sequence is
				// shared with InsertedandgetGetPUB_MESAIHESAPLARI, and with Update after its
				// leading ID, so adding or reordering a field means changing all three lists.
				veriler.Add(PUB_MESAIHESAPLARIdto._PIN.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KONUM.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ISARET.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KOD.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ACIKLAMA);
				// Convert.ToInt16 on a bool gives 1 for true and 0 for false, so each flag is
				// written as "1" or "0".
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_GUNLUKCALISMAYIGECERSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_TATILLERDE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_ERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_DIGERGUNERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_AKSAMGECCIKMISSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_ARALIGI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_TIPI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_MESAI_TIPI.ToString());
				// Decimal.ToString follows the current thread culture. For example, 7.5 is written
				// as "7,5" under a culture that uses a comma as its decimal separator.
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_BASLANGIC_GUNU.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._YILLIK_BELLI_SAATTEN_SONRASI_MESAI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KAYITDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._BAGLIDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._IDTRANSKAYIT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._PRIORITY.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMNMBR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMYEAR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRSTUSER);
				// MinValue, which the readers produce for a null date, is sent as a null entry.
				// Any other date is written as day.month.four-digit year with no leading zeros,
				// and its time of day is dropped.
				veriler.Add((PUB_MESAIHESAPLARIdto._FIRSTDATE == null || PUB_MESAIHESAPLARIdto._FIRSTDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._FIRSTDATE)));
				veriler.Add(PUB_MESAIHESAPLARIdto._EDITUSER);
				veriler.Add((PUB_MESAIHESAPLARIdto._EDITDATE == null || PUB_MESAIHESAPLARIdto._EDITDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._EDITDATE)));
 				string command1 = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Insert, veriler);
                // A count of zero affected rows leaves the result false, and no exception is
                // raised for that case.
                if (factory.CreateNonQuery(command1,false) > 0)
                {
                    result = true;
                }
            
            return result;
        }

 		/// <summary>
 		/// Fetches one row by its ID through a SelectForParam command. It returns null when no row
 		/// matches, so callers must check for null before using the result.
 		/// </summary>
 		public PUB_MESAIHESAPLARIDTO GetPUB_MESAIHESAPLARI(global::System.Int32 ID)
        {
            PUB_MESAIHESAPLARIDTO myEnumerable = null;
            List<string> list = new List<string>();
            
                     list.Add(ID.ToString());
            string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.SelectForParam, list);
            factory.Open();
            using (System.Data.Common.DbDataReader dr = factory.CreateReader(command,false))
            {
                if (dr.HasRows)
                {
                    // Each row read replaces the DTO built from the previous one. If the query
                    // ever returned several rows, only the last would be returned.
                    while (dr.Read())
                    {
                        myEnumerable = new PUB_MESAIHESAPLARIDTO();
                        	                    myEnumerable._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
			myEnumerable._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
			myEnumerable._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
			myEnumerable._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
			myEnumerable._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
			myEnumerable._ACIKLAMA = dr["aciklama"].ToString();
			myEnumerable._AMESAI_GUNLUKCALISMAYIGECERSE = (dr["amesai_gunlukcalismayigecerse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_gunlukcalismayigecerse"]) : false);
			myEnumerable._AMESAI_TATILLERDE = (dr["amesai_tatillerde"].ToString() != "" ? Convert.ToBoolean(dr["amesai_tatillerde"]) : false);
			myEnumerable._AMESAI_ERKENISEGELIRSE = (dr["amesai_erkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_erkenisegelirse"]) : false);
			myEnumerable._AMESAI_DIGERGUNERKENISEGELIRSE = (dr["amesai_digergunerkenisegelirse"].ToString() != "" ? Convert.ToBoolean(dr["amesai_digergunerkenisegelirse"]) : false);
			myEnumerable._AMESAI_AKSAMGECCIKMISSA = (dr["amesai_aksamgeccikmissa"].ToString() != "" ? Convert.ToBoolean(dr["amesai_aksamgeccikmissa"]) : false);
			myEnumerable._EMESAI_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_gunlukcalismaninaltindaysa"]) : false);
			myEnumerable._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA = (dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"].ToString() != "" ? Convert.ToBoolean(dr["emesai_mesaivarsa_gunlukcalismaninaltindaysa"]) : false);
			myEnumerable._DENKLESTIRME_ARALIGI = (dr["denklestirme_araligi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_araligi"]) : 0);
			myEnumerable._DENKLESTIRME_TIPI = (dr["denklestirme_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_tipi"]) : 0);
			myEnumerable._DENKLESTIRME_MESAI_TIPI = (dr["denklestirme_mesai_tipi"].ToString() != "" ? Convert.ToInt32(dr["denklestirme_mesai_tipi"]) : 0);
			myEnumerable._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT = (dr["denklestirilemeyen_gunluk_max_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["denklestirilemeyen_gunluk_max_calisma_saat"]) : 0);
			myEnumerable._HAFTA_TATILI_BASLANGIC_GUNU = (dr["hafta_tatili_baslangic_gunu"].ToString() != "" ? Convert.ToInt32(dr["hafta_tatili_baslangic_gunu"]) : 0);
			myEnumerable._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT = (dr["hafta_tatili_hakki_icin_calisma_saat"].ToString() != "" ? Convert.ToDecimal(dr["hafta_tatili_hakki_icin_calisma_saat"]) : 0);
			myEnumerable._YILLIK_BELLI_SAATTEN_SONRASI_MESAI = (dr["yillik_belli_saatten_sonrasi_mesai"].ToString() != "" ? Convert.ToDecimal(dr["yillik_belli_saatten_sonrasi_mesai"]) : 0);
			myEnumerable._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI = (dr["aydaki_artan_gunlerin_denklesmesi"].ToString() != "" ? Convert.ToInt32(dr["aydaki_artan_gunlerin_denklesmesi"]) : 0);
			myEnumerable._KAYITDAMGA = dr["kayitdamga"].ToString();
			myEnumerable._BAGLIDAMGA = dr["baglidamga"].ToString();
			myEnumerable._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
			myEnumerable._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
			myEnumerable._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
			myEnumerable._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
			myEnumerable._FIRSTUSER = dr["firstuser"].ToString();
			myEnumerable._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["firstdate"]);
			myEnumerable._EDITUSER = dr["edituser"].ToString();
			myEnumerable._EDITDATE = (dr["editdate"] == DBNull.Value ? new DateTime() : (DateTime)dr["editdate"]);
 					}
                }
            }         

            // Still null here when the reader had no rows.
            return myEnumerable;
        }

  		 /// <summary>
  		 /// Inserts the DTO and returns the stored row as read back from the database, with its
  		 /// generated ID. It returns null when the insert yields no positive identity.
  		 /// </summary>
  		 public PUB_MESAIHESAPLARIDTO InsertedandgetGetPUB_MESAIHESAPLARI(PUB_MESAIHESAPLARIDTO PUB_MESAIHESAPLARIdto)
        {
            PUB_MESAIHESAPLARIDTO PUB_MESAIHESAPLARI = null;
            List<string> veriler = new List<string>();
 				// Same value order as PUB_MESAIHESAPLARIInsert, without _ID.
 				veriler.Add(PUB_MESAIHESAPLARIdto._PIN.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KONUM.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ISARET.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KOD.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ACIKLAMA);
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_GUNLUKCALISMAYIGECERSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_TATILLERDE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_ERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_DIGERGUNERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_AKSAMGECCIKMISSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_ARALIGI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_TIPI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_MESAI_TIPI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_BASLANGIC_GUNU.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._YILLIK_BELLI_SAATTEN_SONRASI_MESAI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KAYITDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._BAGLIDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._IDTRANSKAYIT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._PRIORITY.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMNMBR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMYEAR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRSTUSER);
				veriler.Add((PUB_MESAIHESAPLARIdto._FIRSTDATE == null || PUB_MESAIHESAPLARIdto._FIRSTDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._FIRSTDATE)));
				veriler.Add(PUB_MESAIHESAPLARIdto._EDITUSER);
				veriler.Add((PUB_MESAIHESAPLARIdto._EDITDATE == null || PUB_MESAIHESAPLARIdto._EDITDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._EDITDATE)));
 			string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Insert, veriler);
            // SCOPE_IDENTITY() is SQL Server's last identity value generated in the current scope.
            // Appending it to the insert batch returns the new row's ID from the same CreateScalar
            // call.
            int _id = Convert.ToInt32(factory.CreateScalar(command + "; SELECT SCOPE_IDENTITY()",false));

            // Zero or a negative value is treated as "no row created", and the method returns null
            // without a lookup.
            if (_id > 0)
            {
                // Reading the row back returns the values as the database stored them, including
                // any defaults it filled in, rather than echoing the input DTO.
                PUB_MESAIHESAPLARI = GetPUB_MESAIHESAPLARI(_id);
            }
            
            return PUB_MESAIHESAPLARI;
        }



        /// <summary>
        /// Deletes the row whose ID matches the DTO's _ID and returns true if at least one row was
        /// affected. Only _ID is read from the DTO.
        /// </summary>
        public Boolean PUB_MESAIHESAPLARIDelete(PUB_MESAIHESAPLARIDTO PUB_MESAIHESAPLARIdto)
        {
            Boolean result = false;
            List<string> veriler = new List<string> { };
            
				// An ID of 0 is sent as "0", which normally matches no identity row, so the method
				// returns false.
				veriler.Add(PUB_MESAIHESAPLARIdto._ID.ToString());
				
            string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Delete, veriler);
            // Returns false when no row had that ID.
            if (factory.CreateNonQuery(command,false) > 0)
            {
                result = true;
            }
        
            return result;
        }

        /// <summary>
        /// Writes every DTO field over the row identified by _ID and returns true if at least one
        /// row was affected. Fields not set on the DTO overwrite the stored values with 0, false,
        /// empty text or null dates.
        /// </summary>
        public Boolean PUB_MESAIHESAPLARIUpdate(PUB_MESAIHESAPLARIDTO PUB_MESAIHESAPLARIdto)
        {
            Boolean result = false;
            List<string> veriler = new List<string> { };
            
				// _ID comes first, followed by the same field order used by the insert methods.
				veriler.Add(PUB_MESAIHESAPLARIdto._ID.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._PIN.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KONUM.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ISARET.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KOD.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._ACIKLAMA);
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_GUNLUKCALISMAYIGECERSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_TATILLERDE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_ERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_DIGERGUNERKENISEGELIRSE)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._AMESAI_AKSAMGECCIKMISSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add((Convert.ToInt16(PUB_MESAIHESAPLARIdto._EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA)).ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_ARALIGI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_TIPI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRME_MESAI_TIPI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_BASLANGIC_GUNU.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._YILLIK_BELLI_SAATTEN_SONRASI_MESAI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._AYDAKI_ARTAN_GUNLERIN_DENKLESMESI.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._KAYITDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._BAGLIDAMGA);
				veriler.Add(PUB_MESAIHESAPLARIdto._IDTRANSKAYIT.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._PRIORITY.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMNMBR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRMYEAR.ToString());
				veriler.Add(PUB_MESAIHESAPLARIdto._FIRSTUSER);
				veriler.Add((PUB_MESAIHESAPLARIdto._FIRSTDATE == null || PUB_MESAIHESAPLARIdto._FIRSTDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._FIRSTDATE)));
				veriler.Add(PUB_MESAIHESAPLARIdto._EDITUSER);
				veriler.Add((PUB_MESAIHESAPLARIdto._EDITDATE == null || PUB_MESAIHESAPLARIdto._EDITDATE == DateTime.MinValue ? (String)null : String.Format("{0:d.M.yyyy}",PUB_MESAIHESAPLARIdto._EDITDATE)));
 				string command = helper.QueryCommand("PUB_MESAIHESAPLARI", CommandTypes.Update, veriler);
            // An ID that matches no row gives zero affected rows, so the method returns false.
            if(factory.CreateNonQuery(command,false) > 0)
            {
                result = true;
            }
            
            return result;
        }

  }
    
}
