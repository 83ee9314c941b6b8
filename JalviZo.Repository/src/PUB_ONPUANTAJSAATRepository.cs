/*
 * Reads and writes rows of the PUB_ONPUANTAJSAAT table. Every method asks the shared DbHelper for
 * command text, giving it the table name, a command type (Select, SelectForParam, Insert, Update,
 * Delete, or a named Custom query) and an ordered list of string values. All methods except
 * GetAllPUB_ONPUANTAJSAAT run that text on a DataFactory bound to the database named in the web
 * session. The four row-level Custom methods rethrow failures as a plain Exception. The DTO
 * methods report success as more than zero affected rows, or return null or an empty list when
 * nothing is found. Reader methods fill missing values with 0, empty text or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Repository;
using JalviZo.DTO;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using JalviZo.Common;
using System.Globalization;

namespace JalviZo.Repository
{
    /// <summary>
    /// The base class receives the constructor's connection strings, but only
    /// GetAllPUB_ONPUANTAJSAAT reads through it (DoldurAktifDB). Every other method uses the
    /// factory field, which is tied to the session database instead.
    /// </summary>
    public class PUB_ONPUANTAJSAATRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Updates one punch row, identified by _KAYITDAMGA, through the custom query
        /// PUB_ONPUANTAJ_Satir_Update. The punch time is sent twice: once as full DateTime text and
        /// once as a time of day attached to the fixed base date in the format string. Returns a
        /// fixed success text, and any failure, including a parse error, reaches the caller as a
        /// new Exception.
        /// </summary>
        public string PUB_ONPUANTAJSAAT_Satir_Update(string _KAYITDAMGA, DateTime _TARIH, DateTime TARIH_GIRISCIKIS,  string _GIRISCIKIS)
        {
            try
            {
                // Keeps only the hour and minute of the punch and attaches them to the base date,
                // so a punch at 14:05:37 becomes the base date at 14:05:00; seconds are lost
                // because the short time text has none. ParseExact throws FormatException when the
                // current culture's short time text does not read as HH:mm, for example a 12-hour
                // form with an AM/PM mark.
                DateTime x_TARIH_GIRISCIKIS = DateTime.ParseExact("30/12/1899 " + TARIH_GIRISCIKIS.ToShortTimeString(), "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

                // The named query receives the values as an ordered list: date, in/out flag, full
                // punch time, base-date time, and the row key last. Reordering these lines changes
                // which value lands where. Each DateTime becomes text in the current culture's
                // default format.
                List<string> @params = new List<string>();
                @params.Add(_TARIH.ToString());
                @params.Add(_GIRISCIKIS.ToString());
                @params.Add(TARIH_GIRISCIKIS.ToString());
                @params.Add(x_TARIH_GIRISCIKIS.ToString());
                @params.Add(_KAYITDAMGA);

                string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_Satir_Update", @params);
                // The affected-row count is not checked, so a key that matches no row still
                // returns the success text.
                factory.CreateNonQuery(sqlCommand, false);

                return "Kayıt Başarılı ile düzenlendi.";
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type, inner exception and
                // stack trace are not carried into the new exception.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Removes the punch row(s) identified by _KAYITDAMGA through PUB_ONPUANTAJ_Satir_Sil. It
        /// returns the fixed text whatever number of rows were affected.
        /// </summary>
        public string PUB_ONPUANTAJSAAT_Satir_Sil(string _KAYITDAMGA)
        {
            try
            {
                List<string> @params = new List<string>();
                @params.Add(_KAYITDAMGA);

                string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_Satir_Sil", @params);
                factory.CreateNonQuery(sqlCommand, false);

                return "Kayıt başarı ile silindi";
            }
            catch (Exception ex)
            {
                // Unlike the update and insert methods, this one prefixes the message with "HATA:
                // ", so callers that show the message see a different text for delete failures.
                throw new Exception("HATA: " + ex.Message);
            }
        }
        /// <summary>
        /// Adds a punch row through PUB_ONPUANTAJ_Satir_Ekle. It sends the same four time values as
        /// PUB_ONPUANTAJSAAT_Satir_Update, followed by the staff key, the card number and the
        /// shared record key, and returns a fixed success text.
        /// </summary>
        public string PUB_ONPUANTAJSAAT_Satir_Ekle(string _PERSONELDAMGA,string _PERSONELKARTNO, string _ORTAKKAYITDAMGA,DateTime _TARIH,DateTime _TARIH_GIRISCIKIS, string _GIRISCIKIS)
        {
            try
            {
                // Same base-date conversion as in PUB_ONPUANTAJSAAT_Satir_Update, with the same
                // HH:mm requirement on the short time text; 08:30:59 is stored as the base date at
                // 08:30.
                DateTime _TARIH_GIRISCIKIS_ = DateTime.ParseExact("30/12/1899 " + _TARIH_GIRISCIKIS.ToShortTimeString(), "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);

                // Positions 0 to 3 match PUB_ONPUANTAJSAAT_Satir_Update. Positions 4 to 6 carry
                // the three identifiers that the update method replaces with a single row key.
                List<string> @params = new List<string>();
                @params.Add(_TARIH.ToString());
                @params.Add(_GIRISCIKIS.ToString());
                @params.Add(_TARIH_GIRISCIKIS.ToString());
                @params.Add(_TARIH_GIRISCIKIS_.ToString());
                @params.Add(_PERSONELDAMGA);
                @params.Add(_PERSONELKARTNO);
                @params.Add(_ORTAKKAYITDAMGA);

                string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_Satir_Ekle", @params);
                factory.CreateNonQuery(sqlCommand, false);

                return "Kayıt başarı ile eklendi.";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Runs the custom query PUB_ONPUANTAJ_PDKSSonrasi_Update, which takes no values. It
        /// returns true only when more than zero rows are affected; zero rows gives false rather
        /// than an exception.
        /// </summary>
        public bool PUB_ONPUANTAJSAAT_PDKSSonrasi_Update()
        {
            try
            {
                List<string> @params = new List<string>();

                string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_PDKSSonrasi_Update", @params);
                if (factory.CreateNonQuery(sqlCommand, false) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Fills a DataTable from the PUB_ONPUANTAJ_Rapor query for one header key, branch ID and
        /// project ID. TarihFiltresi is not in the value list; it is spliced into the command text
        /// after the text is built.
        /// </summary>
        public DataTable Get_AfterUploadFile_withBaslikDamga(string Baslikdamga, string TarihFiltresi, int SubeID, int ProjeID)
        {
            DataTable dt = new DataTable("PUB_ONPUANTAJSAAT");

            List<string> @params = new List<string>();
            @params.Add(Baslikdamga);
            @params.Add(SubeID.ToString());
            @params.Add(ProjeID.ToString());



            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_Rapor", @params);
            // The marker starts with --, which SQL reads as a line comment, so an empty filter
            // leaves the query without a date condition. A null filter is not equal to
            // String.Empty, so Replace runs, and with a null replacement it removes the marker.
            // Any other text is inserted as is and must already be valid SQL at that spot.
            if (TarihFiltresi != String.Empty)
            {
                sqlCommand = sqlCommand.Replace("--@TARIHFILTRESI@", TarihFiltresi);
            }
            // Fill adds columns from the result set, so the table's columns follow the query. When
            // no rows come back, the caller gets a table with columns but no rows.
            factory.CreateAdapter(sqlCommand, false).Fill(dt);

            return dt;
        }
        /// <summary>
        /// Fetches rows for one shared record key and one staff key on a given day through
        /// PUB_ONPUANTAJ_SeciliKisiGetir_OrtakveIseGirisKayitdamga. Tarih is sent as its
        /// current-culture ToString text, time part included.
        /// </summary>
        public DataTable Get_ONPUANTAJSeciliSatir(string ortakkayitdamga, string personelkayitdamga, DateTime Tarih)
        {
            DataTable dt = new DataTable("PUB_ONPUANTAJSAAT");

            List<string> @params = new List<string>();
            @params.Add(ortakkayitdamga);
            @params.Add(personelkayitdamga);
            @params.Add(Tarih.ToString());
            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJ_SeciliKisiGetir_OrtakveIseGirisKayitdamga", @params);
            factory.CreateAdapter(sqlCommand, false).Fill(dt);

            return dt;
        }


        /// <summary>
        /// Builds the command text for every method from the table name, command type and value
        /// list.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Created during construction, because field initializers run before the base constructor.
        /// It reads the session entry Current_SessionDB and ignores the constructor's connection
        /// strings. Constructing the repository therefore needs a current HttpContext whose session
        /// holds that entry; otherwise NullReferenceException is thrown before the constructor body
        /// runs.
        /// </summary>
        private DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class; the factory field never sees them.
        /// </summary>
        public PUB_ONPUANTAJSAATRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }

        #region Select

        /// <summary>
        /// The only method that reads through the base class (DoldurAktifDB) rather than the
        /// factory. It returns the plain Select result as a DataTable.
        /// </summary>
        public DataTable GetAllPUB_ONPUANTAJSAAT()
        {
            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(sqlCommand);
        }

        #endregion

        #region Select GenericList

        /// <summary>
        /// Reads the plain Select into DTOs. The factory is opened before the reader is created.
        /// The using block disposes the reader, but the factory is not closed in this method.
        /// Returns an empty list when there are no rows.
        /// </summary>
        public System.Collections.Generic.List<PUB_ONPUANTAJSAATDTO> GetPUB_ONPUANTAJSAATGenericList()
        {
            List<string> @params = new List<string>();

            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Select, @params);

            List<PUB_ONPUANTAJSAATDTO> list = new List<PUB_ONPUANTAJSAATDTO>();

            factory.Open();

            PUB_ONPUANTAJSAATDTO item = null;

            using (System.Data.Common.DbDataReader rdr = factory.CreateReader(sqlCommand, false))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    item = new PUB_ONPUANTAJSAATDTO();
                    // Mapping rules used by every reader in this class. An integer column that is
                    // NULL reads as "" through ToString and becomes 0; a text column that is NULL
                    // becomes "". A date column that is NULL becomes DateTime.MinValue, so a DTO
                    // read here never holds a null date. For example, a NULL pin gives _PIN 0, and
                    // a NULL editdate gives DateTime.MinValue.
                    item._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    item._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    item._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    item._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    item._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    item._TOPLU_ISLEM_UQ = rdr["toplu_islem_UQ"].ToString();
                    item._ORTAKKAYITDAMGA = rdr["ortakkayitdamga"].ToString();
                    item._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    item._PERSONELKARTNO = rdr["personelkartno"].ToString();
                    item._CALISMAHAREKETTIPI = (rdr["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(rdr["calismaharekettipi"]) : 0);
                    item._HAREKETSIRANO = (rdr["hareketsirano"].ToString() != "" ? Convert.ToInt32(rdr["hareketsirano"]) : 0);
                    item._GIRISCIKIS = (rdr["giriscikis"].ToString() != "" ? Convert.ToInt32(rdr["giriscikis"]) : 0);
                    // The (DateTime?) cast unboxes the column value. A column whose type is not a
                    // date throws InvalidCastException here.
                    item._TARIH = (rdr["tarih"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih"]));
                    item._TARIH_GIRISCIKIS = (rdr["tarih_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih_giriscikis"]));
                    item._CIHAZ_GIRISCIKIS = (rdr["cihaz_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["cihaz_giriscikis"]));
                    item._KAYIT_TARIHI = (rdr["kayit_tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_tarihi"]));
                    item._KAYIT_SAATI = (rdr["kayit_saati"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_saati"]));
                    item._MAKINENO = (rdr["makineno"].ToString() != "" ? Convert.ToInt32(rdr["makineno"]) : 0);
                    item._KAPINO = (rdr["kapino"].ToString() != "" ? Convert.ToInt32(rdr["kapino"]) : 0);
                    item._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    item._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    item._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    item._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    item._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    item._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    item._FIRSTUSER = rdr["firstuser"].ToString();
                    item._FIRSTDATE = (rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["firstdate"]));
                    item._EDITUSER = rdr["edituser"].ToString();
                    item._EDITDATE = (rdr["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["editdate"]));

                    // A new DTO is created for each row before it is added, so list entries never
                    // share an instance.
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// Uses the same column mapping as GetPUB_ONPUANTAJSAATGenericList, but its rows come from
        /// the custom query PUB_ONPUANTAJSAAT_kayitdamga_Search for one KAYITDAMGA value.
        /// InsertedandgetGetPUB_ONPUANTAJSAAT calls it to read back a row it has just inserted.
        /// </summary>
        public System.Collections.Generic.List<PUB_ONPUANTAJSAATDTO> GetPUB_ONPUANTAJSAAT_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> @params = new List<string>();
            // Calling ToString on a null key throws NullReferenceException before any command is
            // built.
            @params.Add(kayitdamga.ToString());

            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Custom, "PUB_ONPUANTAJSAAT_kayitdamga_Search", @params);

            List<PUB_ONPUANTAJSAATDTO> list = new List<PUB_ONPUANTAJSAATDTO>();

            factory.Open();

            PUB_ONPUANTAJSAATDTO item = null;

            using (System.Data.Common.DbDataReader rdr = factory.CreateReader(sqlCommand, false))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    item = new PUB_ONPUANTAJSAATDTO();
                    // The column names must match the search query's result; a column missing from
                    // the result makes the reader's indexer throw.
                    item._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    item._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    item._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    item._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    item._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    item._TOPLU_ISLEM_UQ = rdr["toplu_islem_UQ"].ToString();
                    item._ORTAKKAYITDAMGA = rdr["ortakkayitdamga"].ToString();
                    item._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    item._PERSONELKARTNO = rdr["personelkartno"].ToString();
                    item._CALISMAHAREKETTIPI = (rdr["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(rdr["calismaharekettipi"]) : 0);
                    item._HAREKETSIRANO = (rdr["hareketsirano"].ToString() != "" ? Convert.ToInt32(rdr["hareketsirano"]) : 0);
                    item._GIRISCIKIS = (rdr["giriscikis"].ToString() != "" ? Convert.ToInt32(rdr["giriscikis"]) : 0);
                    item._TARIH = (rdr["tarih"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih"]));
                    item._TARIH_GIRISCIKIS = (rdr["tarih_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih_giriscikis"]));
                    item._CIHAZ_GIRISCIKIS = (rdr["cihaz_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["cihaz_giriscikis"]));
                    item._KAYIT_TARIHI = (rdr["kayit_tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_tarihi"]));
                    item._KAYIT_SAATI = (rdr["kayit_saati"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_saati"]));
                    item._MAKINENO = (rdr["makineno"].ToString() != "" ? Convert.ToInt32(rdr["makineno"]) : 0);
                    item._KAPINO = (rdr["kapino"].ToString() != "" ? Convert.ToInt32(rdr["kapino"]) : 0);
                    item._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    item._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    item._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    item._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    item._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    item._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    item._FIRSTUSER = rdr["firstuser"].ToString();
                    item._FIRSTDATE = (rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["firstdate"]));
                    item._EDITUSER = rdr["edituser"].ToString();
                    item._EDITDATE = (rdr["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["editdate"]));

                    list.Add(item);
                }
            }

            return list;
        }

        #endregion

        /// <summary>
        /// Sends every DTO field except _ID through the generated Insert command, in the order
        /// listed. It returns true only when more than zero rows are affected and false otherwise.
        /// </summary>
        public bool PUB_ONPUANTAJSAATInsert(PUB_ONPUANTAJSAATDTO PUB_ONPUANTAJSAATdto)
        {
            bool result = false;

            List<string> @params = new List<string>();
            @params.Add(PUB_ONPUANTAJSAATdto._PIN.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KONUM.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._ISARET.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._IMGIDX.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._TOPLU_ISLEM_UQ);
            @params.Add(PUB_ONPUANTAJSAATdto._ORTAKKAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._PERSONELKARTNO);
            @params.Add(PUB_ONPUANTAJSAATdto._CALISMAHAREKETTIPI.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._HAREKETSIRANO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._GIRISCIKIS.ToString());
            // string.Format receives a string here, so the d.M.yyyy specifier has no effect. The
            // date goes out as its current-culture ToString text, time included. A null date is
            // sent as null. DateTime.MinValue, which the readers use for a missing date, is not
            // null and is sent as a real date.
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_TARIHI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_SAATI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_SAATI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._MAKINENO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAPINO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._BAGLIDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._IDTRANSKAYIT.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._PRIORITY.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMNMBR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMYEAR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTUSER);
            // FIRSTDATE and EDITDATE follow the same text rules as the five dates above.
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._FIRSTDATE.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._EDITUSER);
            @params.Add(PUB_ONPUANTAJSAATdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._EDITDATE.ToString()));

            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Insert, @params);
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Reads through the SelectForParam command with the ID as its only value. Each row read
        /// overwrites the previous DTO, so if several rows come back the last one is returned. With
        /// no rows the result is null.
        /// </summary>
        public PUB_ONPUANTAJSAATDTO GetPUB_ONPUANTAJSAAT(int ID)
        {
            PUB_ONPUANTAJSAATDTO pUB_ONPUANTAJSAATdto = null;

            List<string> @params = new List<string>();
            @params.Add(ID.ToString());


            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.SelectForParam, @params);

            factory.Open();

            using (System.Data.Common.DbDataReader rdr = factory.CreateReader(sqlCommand, false))
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    pUB_ONPUANTAJSAATdto = new PUB_ONPUANTAJSAATDTO();
                    pUB_ONPUANTAJSAATdto._ID = (rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    pUB_ONPUANTAJSAATdto._PIN = (rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    pUB_ONPUANTAJSAATdto._KONUM = (rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    pUB_ONPUANTAJSAATdto._ISARET = (rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    pUB_ONPUANTAJSAATdto._IMGIDX = (rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    pUB_ONPUANTAJSAATdto._TOPLU_ISLEM_UQ = rdr["toplu_islem_UQ"].ToString();
                    pUB_ONPUANTAJSAATdto._ORTAKKAYITDAMGA = rdr["ortakkayitdamga"].ToString();
                    pUB_ONPUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA = rdr["isegiriscikis_kayitdamga"].ToString();
                    pUB_ONPUANTAJSAATdto._PERSONELKARTNO = rdr["personelkartno"].ToString();
                    pUB_ONPUANTAJSAATdto._CALISMAHAREKETTIPI = (rdr["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(rdr["calismaharekettipi"]) : 0);
                    pUB_ONPUANTAJSAATdto._HAREKETSIRANO = (rdr["hareketsirano"].ToString() != "" ? Convert.ToInt32(rdr["hareketsirano"]) : 0);
                    pUB_ONPUANTAJSAATdto._GIRISCIKIS = (rdr["giriscikis"].ToString() != "" ? Convert.ToInt32(rdr["giriscikis"]) : 0);
                    pUB_ONPUANTAJSAATdto._TARIH = (rdr["tarih"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih"]));
                    pUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS = (rdr["tarih_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["tarih_giriscikis"]));
                    pUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS = (rdr["cihaz_giriscikis"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["cihaz_giriscikis"]));
                    pUB_ONPUANTAJSAATdto._KAYIT_TARIHI = (rdr["kayit_tarihi"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_tarihi"]));
                    pUB_ONPUANTAJSAATdto._KAYIT_SAATI = (rdr["kayit_saati"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["kayit_saati"]));
                    pUB_ONPUANTAJSAATdto._MAKINENO = (rdr["makineno"].ToString() != "" ? Convert.ToInt32(rdr["makineno"]) : 0);
                    pUB_ONPUANTAJSAATdto._KAPINO = (rdr["kapino"].ToString() != "" ? Convert.ToInt32(rdr["kapino"]) : 0);
                    pUB_ONPUANTAJSAATdto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    pUB_ONPUANTAJSAATdto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    pUB_ONPUANTAJSAATdto._IDTRANSKAYIT = (rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    pUB_ONPUANTAJSAATdto._PRIORITY = (rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    pUB_ONPUANTAJSAATdto._FIRMNMBR = (rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    pUB_ONPUANTAJSAATdto._FIRMYEAR = (rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    pUB_ONPUANTAJSAATdto._FIRSTUSER = rdr["firstuser"].ToString();
                    pUB_ONPUANTAJSAATdto._FIRSTDATE = (rdr["firstdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["firstdate"]));
                    pUB_ONPUANTAJSAATdto._EDITUSER = rdr["edituser"].ToString();
                    pUB_ONPUANTAJSAATdto._EDITDATE = (rdr["editdate"] == DBNull.Value ? DateTime.MinValue : ((DateTime?)rdr["editdate"]));
                }
            }

            return pUB_ONPUANTAJSAATdto;
        }

        /// <summary>
        /// Inserts the DTO with the same value list as PUB_ONPUANTAJSAATInsert, then reads the row
        /// back by _KAYITDAMGA to pick up values the insert does not send, such as _ID. Returns
        /// null when the insert affects no rows or the read-back finds nothing.
        /// </summary>
        public PUB_ONPUANTAJSAATDTO InsertedandgetGetPUB_ONPUANTAJSAAT(PUB_ONPUANTAJSAATDTO PUB_ONPUANTAJSAATdto)
        {
            PUB_ONPUANTAJSAATDTO pUB_ONPUANTAJSAATdto = null;

            List<string> @params = new List<string>();
            @params.Add(PUB_ONPUANTAJSAATdto._PIN.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KONUM.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._ISARET.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._IMGIDX.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._TOPLU_ISLEM_UQ);
            @params.Add(PUB_ONPUANTAJSAATdto._ORTAKKAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._PERSONELKARTNO);
            @params.Add(PUB_ONPUANTAJSAATdto._CALISMAHAREKETTIPI.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._HAREKETSIRANO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._GIRISCIKIS.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_TARIHI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_SAATI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_SAATI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._MAKINENO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAPINO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._BAGLIDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._IDTRANSKAYIT.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._PRIORITY.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMNMBR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMYEAR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTUSER);
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._FIRSTDATE.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._EDITUSER);
            @params.Add(PUB_ONPUANTAJSAATdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._EDITDATE.ToString()));

            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Insert, @params);

            int result = factory.CreateNonQuery(sqlCommand, false);
            if (result > 0)
            {
                // The read-back looks up _KAYITDAMGA, so the key must be set on the DTO before the
                // call. If several rows share that key, only the first returned row is used.
                List<PUB_ONPUANTAJSAATDTO> inserted = GetPUB_ONPUANTAJSAAT_kayitdamga_Search_GenericList(PUB_ONPUANTAJSAATdto._KAYITDAMGA);
                if (inserted.Count > 0)
                {
                    pUB_ONPUANTAJSAATdto = inserted[0];
                }
            }

            return pUB_ONPUANTAJSAATdto;
        }

        /// <summary>
        /// Deletes by _ID alone and ignores every other DTO field. Returns false when no row is
        /// affected.
        /// </summary>
        public bool PUB_ONPUANTAJSAATDelete(PUB_ONPUANTAJSAATDTO PUB_ONPUANTAJSAATdto)
        {
            bool result = false;

            List<string> @params = new List<string>();
            @params.Add(PUB_ONPUANTAJSAATdto._ID.ToString());

            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Delete, @params);
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Sends _ID first, then the same fields in the same order and with the same date text
        /// rules as the insert. Returns true only when at least one row is affected.
        /// </summary>
        public bool PUB_ONPUANTAJSAATUpdate(PUB_ONPUANTAJSAATDTO PUB_ONPUANTAJSAATdto)
        {
            bool result = false;

            List<string> @params = new List<string>();
            @params.Add(PUB_ONPUANTAJSAATdto._ID.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._PIN.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KONUM.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._ISARET.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._IMGIDX.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._TOPLU_ISLEM_UQ);
            @params.Add(PUB_ONPUANTAJSAATdto._ORTAKKAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._ISEGIRISCIKIS_KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._PERSONELKARTNO);
            @params.Add(PUB_ONPUANTAJSAATdto._CALISMAHAREKETTIPI.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._HAREKETSIRANO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._GIRISCIKIS.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._TARIH_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._CIHAZ_GIRISCIKIS.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_TARIHI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_TARIHI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._KAYIT_SAATI == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._KAYIT_SAATI.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._MAKINENO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAPINO.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._KAYITDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._BAGLIDAMGA);
            @params.Add(PUB_ONPUANTAJSAATdto._IDTRANSKAYIT.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._PRIORITY.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMNMBR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRMYEAR.ToString());
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTUSER);
            @params.Add(PUB_ONPUANTAJSAATdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._FIRSTDATE.ToString()));
            @params.Add(PUB_ONPUANTAJSAATdto._EDITUSER);
            @params.Add(PUB_ONPUANTAJSAATdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_ONPUANTAJSAATdto._EDITDATE.ToString()));

            // The Update command receives one more value than Insert; _ID sits at position 0 and
            // every later value is shifted by one.
            string sqlCommand = helper.QueryCommand("PUB_ONPUANTAJSAAT", CommandTypes.Update, @params);
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
            {
                result = true;
            }

            return result;
        }



    }
}
