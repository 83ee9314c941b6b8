/*
 * Maps rows of the PUB_CALISMAHAREKETTIPI table to PUB_CALISMAHAREKETTIPIDTO objects and writes
 * DTOs back, with no SQL text written in this class. Each method first asks the shared DbHelper
 * for command text, naming the table entry, a CommandTypes value and an ordered list of string
 * parameters. The text then goes to the session-bound DataFactory: as a reader for queries, a
 * non-query for insert, update and delete, or a scalar for insert-and-fetch. Reading methods call
 * factory.Open() before CreateReader and close the reader once the rows are copied. Column NULLs
 * become 0, false, an empty string, null or DateTime.MinValue depending on the field, and the
 * write methods share one parameter order, with Update putting the ID in front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.DTO;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table. Both connection strings go only to the base class. Every method
    /// here except GetAllPUB_CALISMAHAREKETTIPI runs its command through factory, whose database is
    /// chosen from the session instead.
    /// </summary>
    public class PUB_CALISMAHAREKETTIPIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// One DbHelper per repository instance, shared by every method to turn a table name,
        /// command type and parameter list into command text.
        /// </summary>
        DbHelper helper = new DbHelper();

        /// <summary>
        /// Built when the repository is created, from the session value Current_SessionDB.
        /// Constructing the repository therefore needs a live HTTP request whose session holds that
        /// key; otherwise the dereference throws before any method can run. Instance field
        /// initializers run before the base constructor body, so this happens ahead of the
        /// connection-string handling in the base.
        /// </summary>
        JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Passes both connection strings to the base unchanged; the helper and factory fields
        /// above are already initialized when this runs.
        /// </summary>
        public PUB_CALISMAHAREKETTIPIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// AktifDBConnectionString parametresi ile birlikte gönderilen Firma Veritabanından gerekli kayıtları select eder.
        /// DbHelper ile select edilen datayı gönderirken Aldığı parametreleri şu şekilde gönderir.
        /// Parameter1="PUB_CALISMAHAREKETTIPI" = Erişilecek Veritabanı Tablosu Adını Bildirir.
        /// Parameter2 = Yapılacak Erişim Biçimini Gösterir.Örnek : Select,Insert,Delete,Custom vb.
        /// Parameter3 = Eğer Parameter2 de Custom geçilmiş ise,"QueryList" xml dosyasındaki hangi Query Tag i çalıştırılacağını bildirir.
        /// Parameter4 = "PUB_CALISMAHAREKETTIPI" Xml dosyasında, Parameter3 deki Query Nolu Tag a gönderilecek Sql Parametrelerini içerir.
        /// Örnek:
        /// Sql Querysi şöyle olsun = "Select * From RALVARO_FIRMA_KULLANICI Where FIRM_KULLANICI_USERNAME_TR='@Parameter1' And FIRM_KULLANICI_PASSWORD_TR='@Parameter2'
        /// Parameter4 = Select * From RALVARO_FIRMA_KULLANICI Where FIRM_KULLANICI_USERNAME_TR='kullanici'And FIRM_KULLANICI_PASSWORD_='sifre'
        /// Yada
        /// Parameter4 = new List{"kullanici","sifre"}
        /// DbHelper Sınıfı Returndan Dönen ADO.Net Nesnesine göre ,Gerekli Veri Setine Doldurur ve sonrasında 
        /// repositorydeki ilgili DoldurmaMetodu ile Data dizisine doldurarak geri dönderir.
        /// </summary>
        public DataTable GetAllPUB_CALISMAHAREKETTIPI()
        {
            // Select with an empty parameter list, since the plain select entry takes no values.
            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Select, new List<String>());
            // The inherited DoldurAktifDB runs the text, and its DataTable is returned as is, with
            // no mapping to DTOs.
            return DoldurAktifDB(_commandText);
        }


        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIViewModel" İçin Return Edilen Data'lar Generictir,ViewModel de kullanılır.
        /// View de kullanılacak veriler bu Metod ile Doldurulur.Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.
        /// Nesne Özelliklerine Uygun Query Tagları ve Parametreleri mutlaka bu oluşturulan Xml dosyalarına eklenmelidir.
        /// Örn: PUB_CALISMAHAREKETTIPIGenericList
        /// </summary>
        public List<PUB_CALISMAHAREKETTIPIDTO> GetPUB_CALISMAHAREKETTIPIGenericList()
        {
            List<String> parameters = new List<String>();
            // Same select entry as GetAllPUB_CALISMAHAREKETTIPI, but here the rows are mapped to
            // DTOs instead of being returned as a DataTable.
            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Select, parameters);
            List<PUB_CALISMAHAREKETTIPIDTO> _PUB_CALISMAHAREKETTIPIDTOL = new List<PUB_CALISMAHAREKETTIPIDTO>();
            // Open must come before CreateReader below.
            factory.Open();
            PUB_CALISMAHAREKETTIPIDTO _PUB_CALISMAHAREKETTIPIdto = null;

            // Columns are read by name below, so the select must return every column named there;
            // a missing column makes the reader's indexer throw.
            DbDataReader _PUB_CALISMAHAREKETTIPIReader = factory.CreateReader(_commandText);
            // With no rows the loop is skipped, and an empty list, never null, is returned.
            if (_PUB_CALISMAHAREKETTIPIReader.HasRows)
            {
                while (_PUB_CALISMAHAREKETTIPIReader.Read())
                {
                    // A new DTO per row, so list entries never share an object.
                    _PUB_CALISMAHAREKETTIPIdto = new PUB_CALISMAHAREKETTIPIDTO();
                    // Integer columns pass a string test first. Convert.ToString of DBNull.Value
                    // is an empty string, so a NULL ID gives 0. A stored 15 gives "15", which
                    // passes the test, and Convert.ToInt32 then yields 15.
                    _PUB_CALISMAHAREKETTIPIdto._ID = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["ID"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["ID"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._PIN = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["pin"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["pin"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._KONUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["konum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["konum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._ISARET = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["isaret"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["isaret"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) : 0);
                    // Text columns use plain ToString, so a NULL becomes an empty string, not
                    // null.
                    _PUB_CALISMAHAREKETTIPIdto._ACIKLAMA = _PUB_CALISMAHAREKETTIPIReader["aciklama"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._SGKIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) : 0);
                    // Flag columns use the same test: NULL gives false, otherwise
                    // Convert.ToBoolean reads the stored value, so a bit of 1 becomes true.
                    _PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) != "" ? Convert.ToBoolean(_PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) : false);
                    _PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) != "" ? Convert.ToBoolean(_PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) : false);
                    _PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) : 0);
                    // Unlike the audit dates, a NULL gunluksure stays null. Any other value is
                    // cast straight to DateTime?, so the column must come back as a DateTime for
                    // the cast to succeed.
                    _PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["gunluksure"] == DBNull.Value) ? null : _PUB_CALISMAHAREKETTIPIReader["gunluksure"]);
                    _PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA = _PUB_CALISMAHAREKETTIPIReader["kayitdamga"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA = _PUB_CALISMAHAREKETTIPIReader["baglidamga"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._PRIORITY = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["priority"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["priority"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRMNMBR = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRMYEAR = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["firmyear"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["firmyear"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRSTUSER = _PUB_CALISMAHAREKETTIPIReader["firstuser"].ToString();
                    // A NULL firstdate becomes DateTime.MinValue rather than null, so the DTO
                    // always holds a value here and the write methods treat it as present;
                    // editdate below follows the same rule.
                    _PUB_CALISMAHAREKETTIPIdto._FIRSTDATE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["firstdate"] == DBNull.Value) ? DateTime.MinValue : _PUB_CALISMAHAREKETTIPIReader["firstdate"]);
                    _PUB_CALISMAHAREKETTIPIdto._EDITUSER = _PUB_CALISMAHAREKETTIPIReader["edituser"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._EDITDATE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["editdate"] == DBNull.Value) ? DateTime.MinValue : _PUB_CALISMAHAREKETTIPIReader["editdate"]);

                    _PUB_CALISMAHAREKETTIPIDTOL.Add(_PUB_CALISMAHAREKETTIPIdto);
                }
            }
            // The reader is closed only after every row has been copied, so the returned list no
            // longer depends on it.
            _PUB_CALISMAHAREKETTIPIReader.Close();
            return _PUB_CALISMAHAREKETTIPIDTOL;
        }
        /// <summary>
        /// Belirtilen Nesne,"PUB_CALISMAHAREKETTIPIDTO" İçin Return Edilen Data'lar Generictir,ViewModel de kullanılır.
        /// View de kullanılacak veriler bu Metod ile Doldurulur.Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.
        /// Nesne Özelliklerine Uygun Query Tagları ve Parametreleri mutlaka bu oluşturulan Xml dosyalarına eklenmelidir.
        /// Örn: PUB_CALISMAHAREKETTIPI_kayitdamga_Search_GenericList
        /// </summary>
        public List<PUB_CALISMAHAREKETTIPIDTO> GetPUB_CALISMAHAREKETTIPI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<String> parameters = new List<String>();
            // kayitdamga must not be null, because ToString is called on it; it is the single
            // parameter of the custom search entry.
            parameters.Add(kayitdamga.ToString());
            // The Custom type runs the named query PUB_CALISMAHAREKETTIPI_kayitdamga_Search
            // instead of the standard select. The row mapping below repeats the one in
            // GetPUB_CALISMAHAREKETTIPIGenericList, so a column added to one must be added to the
            // other.
            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Custom, "PUB_CALISMAHAREKETTIPI_kayitdamga_Search", parameters);
            List<PUB_CALISMAHAREKETTIPIDTO> _PUB_CALISMAHAREKETTIPIDTOL = new List<PUB_CALISMAHAREKETTIPIDTO>();
            factory.Open();
            PUB_CALISMAHAREKETTIPIDTO _PUB_CALISMAHAREKETTIPIdto = null;

            // The custom query must return all the columns read below, under the same names.
            DbDataReader _PUB_CALISMAHAREKETTIPIReader = factory.CreateReader(_commandText);
            // No match gives an empty list rather than null.
            if (_PUB_CALISMAHAREKETTIPIReader.HasRows)
            {
                while (_PUB_CALISMAHAREKETTIPIReader.Read())
                {
                    _PUB_CALISMAHAREKETTIPIdto = new PUB_CALISMAHAREKETTIPIDTO();
                    _PUB_CALISMAHAREKETTIPIdto._ID = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["ID"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["ID"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._PIN = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["pin"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["pin"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._KONUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["konum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["konum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._ISARET = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["isaret"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["isaret"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._ACIKLAMA = _PUB_CALISMAHAREKETTIPIReader["aciklama"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._SGKIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) != "" ? Convert.ToBoolean(_PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) : false);
                    _PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) != "" ? Convert.ToBoolean(_PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) : false);
                    _PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["gunluksure"] == DBNull.Value) ? null : _PUB_CALISMAHAREKETTIPIReader["gunluksure"]);
                    _PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA = _PUB_CALISMAHAREKETTIPIReader["kayitdamga"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA = _PUB_CALISMAHAREKETTIPIReader["baglidamga"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._PRIORITY = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["priority"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["priority"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRMNMBR = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRMYEAR = (Convert.ToString(_PUB_CALISMAHAREKETTIPIReader["firmyear"]) != "" ? Convert.ToInt32(_PUB_CALISMAHAREKETTIPIReader["firmyear"]) : 0);
                    _PUB_CALISMAHAREKETTIPIdto._FIRSTUSER = _PUB_CALISMAHAREKETTIPIReader["firstuser"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._FIRSTDATE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["firstdate"] == DBNull.Value) ? DateTime.MinValue : _PUB_CALISMAHAREKETTIPIReader["firstdate"]);
                    _PUB_CALISMAHAREKETTIPIdto._EDITUSER = _PUB_CALISMAHAREKETTIPIReader["edituser"].ToString();
                    _PUB_CALISMAHAREKETTIPIdto._EDITDATE = (DateTime?)((_PUB_CALISMAHAREKETTIPIReader["editdate"] == DBNull.Value) ? DateTime.MinValue : _PUB_CALISMAHAREKETTIPIReader["editdate"]);

                    _PUB_CALISMAHAREKETTIPIDTOL.Add(_PUB_CALISMAHAREKETTIPIdto);
                }
            }
            _PUB_CALISMAHAREKETTIPIReader.Close();
            return _PUB_CALISMAHAREKETTIPIDTOL;
        }

        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIDTO" İçin Yeni Kayıt Aktarır.Kayıt Başarılı ise True,Değilse False Return Eder.
        /// Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.Bu xml dosyasında Insert işlemi "CommandType=Insert" olan Xml tagı ile,Sql ve Gönderilecek Parametreler Xml de tanımlanmalıdır.
        /// Örn: PUB_CALISMAHAREKETTIPIInsert
        /// </summary>
        public bool PUB_CALISMAHAREKETTIPIInsert(PUB_CALISMAHAREKETTIPIDTO PUB_CALISMAHAREKETTIPIdto)
        {
            // Starts false and turns true only when the command reports affected rows.
            bool sonuc = false;

            // Parameters are positional strings with no names, so this order, without ID, is what
            // the Insert entry must expect. InsertedandgetGetPUB_CALISMAHAREKETTIPI builds the
            // same sequence, and PUB_CALISMAHAREKETTIPIUpdate builds it with ID in front.
            List<String> parameters = new List<String>();
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ISARET.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI.ToString());
            // Text fields are added as is, so a null string stays a null entry in the list.
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ACIKLAMA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._SGKIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI.ToString());
            // Flags are sent as numbers: Convert.ToInt16(true) is 1 and Convert.ToInt16(false) is
            // 0, so the text is "1" or "0".
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE).ToString());
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE).ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET.ToString());
            // A missing date goes in as a null entry; a present one is sent as text made from the
            // value.
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTUSER);
            // After a read, firstdate is never null because NULL became DateTime.MinValue. A DTO
            // that is loaded and written back therefore sends MinValue's text here instead of
            // null.
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITUSER);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._EDITDATE.ToString()) : null);

            // The Insert type selects the table's insert entry for these parameters.
            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Insert, parameters);
            // The return value is taken as the affected-row count: 0 or less gives false. Any
            // exception from the factory is not caught here and reaches the caller.
            int _retVal = factory.CreateNonQuery(_commandText);
            if (_retVal > 0)
                sonuc = true;

            return sonuc;
        }


        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIDTO" İçin ID'sine Göre Kaydı Getirir.Kayıt Bulunamazsa null Return Eder.
        /// Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.Bu xml dosyasında "CommandType=SelectForParam" olan Xml tagı ile,Sql ve Gönderilecek Parametreler Xml de tanımlanmalıdır.
        /// </summary>
        public PUB_CALISMAHAREKETTIPIDTO GetPUB_CALISMAHAREKETTIPI(int ID)
        {
            // Stays null when no row matches the ID.
            PUB_CALISMAHAREKETTIPIDTO PUB_CALISMAHAREKETTIPIdto = null;
            List<String> parameters = new List<String>();
            // The ID is the only parameter of the SelectForParam entry.
            parameters.Add(ID.ToString());

            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.SelectForParam, parameters);
            // Opened before the reader, as in the list methods.
            factory.Open();

            DbDataReader PUB_CALISMAHAREKETTIPIReader = factory.CreateReader(_commandText);
            if (PUB_CALISMAHAREKETTIPIReader.HasRows)
            {
                // Each row replaces the DTO, so if more than one row came back, only the last one
                // is returned.
                while (PUB_CALISMAHAREKETTIPIReader.Read())
                {
                    PUB_CALISMAHAREKETTIPIdto = new PUB_CALISMAHAREKETTIPIDTO();
                    PUB_CALISMAHAREKETTIPIdto._ID = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["ID"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["ID"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._PIN = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["pin"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["pin"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._KONUM = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["konum"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["konum"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._ISARET = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["isaret"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["isaret"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["calismaharekettipi"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._ACIKLAMA = PUB_CALISMAHAREKETTIPIReader["aciklama"].ToString();
                    PUB_CALISMAHAREKETTIPIdto._SGKIODURUM = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["sgkIOdurum"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["mesaiIOdurum"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["haftatatilIOdurum"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["gecgelmesgkkatsayisi"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) != "" ? Convert.ToBoolean(PUB_CALISMAHAREKETTIPIReader["erkengelmemesaiekle"]) : false);
                    PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) != "" ? Convert.ToBoolean(PUB_CALISMAHAREKETTIPIReader["fazlacalismamesaiekle"]) : false);
                    PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["gunlukmaxadet"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE = (DateTime?)((PUB_CALISMAHAREKETTIPIReader["gunluksure"] == DBNull.Value) ? null : PUB_CALISMAHAREKETTIPIReader["gunluksure"]);
                    PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA = PUB_CALISMAHAREKETTIPIReader["kayitdamga"].ToString();
                    PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA = PUB_CALISMAHAREKETTIPIReader["baglidamga"].ToString();
                    PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["IDtranskayit"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._PRIORITY = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["priority"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["priority"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._FIRMNMBR = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["firmnmbr"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._FIRMYEAR = (Convert.ToString(PUB_CALISMAHAREKETTIPIReader["firmyear"]) != "" ? Convert.ToInt32(PUB_CALISMAHAREKETTIPIReader["firmyear"]) : 0);
                    PUB_CALISMAHAREKETTIPIdto._FIRSTUSER = PUB_CALISMAHAREKETTIPIReader["firstuser"].ToString();
                    PUB_CALISMAHAREKETTIPIdto._FIRSTDATE = (DateTime?)((PUB_CALISMAHAREKETTIPIReader["firstdate"] == DBNull.Value) ? DateTime.MinValue : PUB_CALISMAHAREKETTIPIReader["firstdate"]);
                    PUB_CALISMAHAREKETTIPIdto._EDITUSER = PUB_CALISMAHAREKETTIPIReader["edituser"].ToString();
                    PUB_CALISMAHAREKETTIPIdto._EDITDATE = (DateTime?)((PUB_CALISMAHAREKETTIPIReader["editdate"] == DBNull.Value) ? DateTime.MinValue : PUB_CALISMAHAREKETTIPIReader["editdate"]);

                }
            }
            // Closed before returning; with no rows, the null set above is what comes back.
            PUB_CALISMAHAREKETTIPIReader.Close();
            return PUB_CALISMAHAREKETTIPIdto;
        }



        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIDTO" İçin Yeni Kayıt Aktarır.Kayıt Başarılı ise Eklenen Kaydı,Değilse null Return Eder.
        /// Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.Bu xml dosyasında Insert işlemi "CommandType=Insert" olan Xml tagı ile,Sql ve Gönderilecek Parametreler Xml de tanımlanmalıdır.
        /// Örn: PUB_CALISMAHAREKETTIPIInsert
        /// </summary>
        public PUB_CALISMAHAREKETTIPIDTO InsertedandgetGetPUB_CALISMAHAREKETTIPI(PUB_CALISMAHAREKETTIPIDTO PUB_CALISMAHAREKETTIPIdto)
        {
            // Null is returned unless a positive new ID comes back from the insert.
            PUB_CALISMAHAREKETTIPIDTO _PUB_CALISMAHAREKETTIPIdto = null;
            // Same parameter order as PUB_CALISMAHAREKETTIPIInsert, without ID.
            List<String> parameters = new List<String>();
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ISARET.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ACIKLAMA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._SGKIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI.ToString());
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE).ToString());
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE).ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTUSER);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITUSER);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._EDITDATE.ToString()) : null);

            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Insert, parameters);
            // SELECT SCOPE_IDENTITY() is appended so the same batch returns the identity value SQL
            // Server generated for the insert. CreateScalar yields that value and Convert.ToInt32
            // turns it into an int, so a new row with ID 57 gives 57. The insert entry's text must
            // therefore allow another statement to follow it.
            int _retVal = Convert.ToInt32(factory.CreateScalar(_commandText + "; SELECT SCOPE_IDENTITY()"));
            if (_retVal > 0)
                _PUB_CALISMAHAREKETTIPIdto = GetPUB_CALISMAHAREKETTIPI(_retVal);

            return _PUB_CALISMAHAREKETTIPIdto;
        }



        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIDTO" ID'sine Göre Kaydı Siler.Kayıt Başarılı ise True,Değilse False Return Eder.
        /// Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.Bu xml dosyasında Silme işlemi "CommandType=Delete" olan Xml tagı ile,Sql ve Gönderilecek Parametreler Xml de tanımlanmalıdır.
        /// Örn: PUB_CALISMAHAREKETTIPIDelete
        /// </summary>
        public bool PUB_CALISMAHAREKETTIPIDelete(PUB_CALISMAHAREKETTIPIDTO PUB_CALISMAHAREKETTIPIdto)
        {
            // False unless the delete affected a row.
            bool sonuc = false;

            List<String> parameters = new List<String>();
            // Only _ID is used; every other field of the DTO is ignored.
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ID.ToString());
            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Delete, parameters);
            // An ID that matches nothing deletes nothing and returns 0, so the method gives false.
            int _retVal = factory.CreateNonQuery(_commandText);
            if (_retVal > 0)
                sonuc = true;

            return sonuc;
        }

        /// <summary>
        /// Belirtilen Nesne,"DTO.PUB_CALISMAHAREKETTIPIDTO" İçin Var Olan Kayıt Günceller.Kayıt Başarılı ise True,Değilse False Return Eder.
        /// Bu Metod "PUB_CALISMAHAREKETTIPI" xml dosyasını kullanır.Bu xml dosyasında Güncelleme işlemi "CommandType=Update" olan Xml tagı ile,Sql ve Gönderilecek Parametreler Xml de tanımlanmalıdır.
        /// Örn: PUB_CALISMAHAREKETTIPIUpdate
        /// </summary>
        public bool PUB_CALISMAHAREKETTIPIUpdate(PUB_CALISMAHAREKETTIPIDTO PUB_CALISMAHAREKETTIPIdto)
        {
            bool sonuc = false;

            List<String> parameters = new List<String>();
            // ID comes first, followed by the fields in the insert order, so the Update entry
            // expects one more parameter than Insert, placed at the front.
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ID.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PIN.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KONUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ISARET.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._CALISMAHAREKETTIPI.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._ACIKLAMA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._SGKIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._MESAIIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._HAFTATATILIODURUM.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GECGELMESGKKATSAYISI.ToString());
            // Flags again become "1" or "0", as in the insert.
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._ERKENGELMEMESAIEKLE).ToString());
            parameters.Add(Convert.ToInt16(PUB_CALISMAHAREKETTIPIdto._FAZLACALISMAMESAIEKLE).ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKMAXADET.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._GUNLUKSURE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTUSER);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._FIRSTDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._FIRSTDATE.ToString()) : null);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITUSER);
            parameters.Add(PUB_CALISMAHAREKETTIPIdto._EDITDATE != null ? string.Format("{0:d.M.yyyy}", PUB_CALISMAHAREKETTIPIdto._EDITDATE.ToString()) : null);

            string _commandText = helper.QueryCommand("PUB_CALISMAHAREKETTIPI", CommandTypes.Update, parameters);
            // As with insert and delete, true only when at least one row was affected; an ID that
            // matches nothing gives false.
            int _retVal = factory.CreateNonQuery(_commandText);
            if (_retVal > 0)
                sonuc = true;

            return sonuc;
        }



    }
}
