/*
 * Runs report and print queries for employment entry/exit data. List and summary methods build SQL
 * filter text, either group/location IN lists or a one-month window [first day, first day of next
 * month) written as dd/MM/yyyy for CONVERT style 103, and return DataTables from DoldurAktifDB.
 * The Yazdir_ methods gather several command texts into a dictionary keyed by the table names the
 * print layout binds to, and return the SqlDataSource built by Doldur. PersonelBordroDetay runs
 * the same payroll queries at once and returns the tables by name. The helper and factory fields
 * and the constructor are declared here as well.
 */
using DevExpress.DataAccess.Sql;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Object : (Entites) 
    /// Description: PUB_ISEGIRISCIKIS Class for Pers_isegiriscikis table,provides database access methods foropertaions.
    /// </summary>
    public partial class PUB_ISEGIRISCIKISRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Lists people who left during the current calendar month, optionally limited by
        /// project-service group and location.
        /// </summary>
        public System.Data.DataTable PersonelListesiBuAyIstenAyrilanlar(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string ANDOR = "AND")
        {
            List<string> Wheres = new List<string>();
            string AND_OR = "";
            if (Grup != null && Grup.Count != 0)
            {
                // Group codes and location IDs are written into IN lists exactly as in the list
                // methods of the other part.
                Wheres.Add(" (GIRISCIKIS.grpprojehizmet IN (" + string.Join(",", Grup.Select(s => s._KOD).ToArray()) + ")" +
                    ")");
            }
            if (Konum != null && Konum.Count != 0)
            {
                Wheres.Add(" (GIRISCIKIS.konum IN (" + string.Join(",", Konum.Select(s => s._ID).ToArray()) + ")" +
                    ")");
            }

            if (Wheres.Count > 0)
            {
                // Baglac supplies " OR " or " AND " with spaces around it. For example, two
                // fragments with ANDOR "or" become "AND ( (…) OR  (…))".
                AND_OR = "AND (" + String.Join(Baglac(ANDOR), Wheres.ToArray()) + ")";
            }

            // EOMONTH(GETDATE(), -1) is the last day of the previous month, and one day later is
            // the first of this month. EOMONTH(GETDATE(), 0) plus one day is the first of next
            // month. For example, on the 20th of a month the window is the 1st of that month up
            // to, but not including, the 1st of the next.
            AND_OR += " AND GIRISCIKIS.isdencikistarihi IS NOT NULL AND GIRISCIKIS.isdencikistarihi >= DATEADD(DAY, 1, EOMONTH(GETDATE(), -1)) AND GIRISCIKIS.isdencikistarihi < DATEADD(DAY, 1, EOMONTH(GETDATE(), 0)) \n";

            // Reuses the new-starters query; only the filter text passed to it differs.
            string commandText_Personel_Listesi = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Personel_Listesi_YeniGirenler",
                new List<string> { AND_OR }
            );

            // Returns the rows DoldurAktifDB reads for that command text.
            return base.DoldurAktifDB(commandText_Personel_Listesi);
        }
        /// <summary>
        /// Returns the personnel-list query for one person, identified by their
        /// personel_kayitdamga, over the given date bounds.
        /// </summary>
        public System.Data.DataTable PersonelBilgisi(string KIMLIKDAMGA,string Baslangic,string Bitis)
        {
            List<string> Wheres = new List<string>();
            string AND_OR = "";
            
                // Single quotes in the stamp are doubled and null becomes empty, so the value is
                // written as one SQL string literal.
                Wheres.Add(" (GIRISCIKIS.personel_kayitdamga  = '" + (KIMLIKDAMGA ?? "").Replace("'", "''") + "')");
            

            // One condition is always added above, so this branch always runs.
            if (Wheres.Count > 0)
            {
                AND_OR = "AND (" + String.Join(" AND ", Wheres.ToArray()) + ")";
            }

            // The values are passed in the same order PersonelListesi uses: filter, Baslangic,
            // Bitis.
            string commandText_Personel_Listesi = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_Personel_Listesi", new List<string> { AND_OR,Baslangic,Bitis });

            return base.DoldurAktifDB(commandText_Personel_Listesi);
        }
        
        /// <summary>
        /// Lists one person's payroll periods, optionally only those with kilit = 1.
        /// </summary>
        public System.Data.DataTable PersonelBordroDonemListesi(string KIMLIKDAMGA, bool SadeceKilitliDonemleriListele)
        {
            List<string> Wheres = new List<string>();
            string AND_OR = "";
            if (SadeceKilitliDonemleriListele == true)
            {
                // The column name is unqualified, so it resolves against the tables used in the
                // custom query.
                Wheres.Add("kilit = 1");
            }
            if (Wheres.Count > 0)
            {
                AND_OR = "AND (" + String.Join(" AND ", Wheres.ToArray()) + ")";
            }

            // Here the stamp comes first and the filter second, which is the reverse of the list
            // methods.
            string commandText = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_BordroDonemListesi", new List<string> { KIMLIKDAMGA, AND_OR });

            return base.DoldurAktifDB(commandText);
        }
        /// <summary>
        /// The twelve-month payroll summary. Donem only narrows the result to one month when it
        /// parses; SadeceKilitliGoster adds the lock condition.
        /// </summary>
        public System.Data.DataTable OnIkiAylikOzet_Bordro_Raporu(string Personel_Kimlik_Damga, string Donem =null, bool SadeceKilitliGoster = false)
        {
            try
            {
                // An empty Filtre means no month restriction is sent.
                string Filtre = string.Empty;
                if (!string.IsNullOrEmpty(Donem))
                {
                    try
                    {
                        // Only dd/MM/yyyy is accepted. Any other text throws, the empty catch
                        // swallows it, and Filtre stays empty, so the report covers every period.
                        var dt = DateTime.ParseExact(Donem, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        // For example, Donem "17/03/yyyy" gives ilkGun on the 1st of March,
                        // ayinSonGunu on the 31st, and AddDays(1) the 1st of April. The filter
                        // becomes donem >= 01/03 AND donem < 01/04.
                        var ilkGun = new DateTime(dt.Year, dt.Month, 1);
                        var ayinSonGunu = ilkGun.AddMonths(1).AddDays(-1);
                        Filtre = string.Format(
                            " AND BORDRO.donem >= CONVERT(DATETIME,'{0:dd/MM/yyyy}',103) AND BORDRO.donem < CONVERT(DATETIME,'{1:dd/MM/yyyy}',103)",
                            ilkGun, ayinSonGunu.AddDays(1));
                    }
                    catch { }
                }
                // Exec PUB_ISEGIRISCIKIS_12AylikOzetBordro @Personel_Kimlik_Damga = '20231024093544633', @Filtre = '', @TariheGoreFiltre = ''
                string kilitFiltre = SadeceKilitliGoster ? " AND FIRMABEYAN.kilit = 1" : string.Empty;
                // Arguments go in the order stamp, lock filter, month filter.
                string commandText = helper.QueryCommand(
                    "PUB_ISEGIRISCIKIS",
                    CommandTypes.Custom,
                    "PUB_ISEGIRISCIKIS_12AylikOzetBordro",
                    new List<string> { Personel_Kimlik_Damga, kilitFiltre, Filtre }
                );

                return base.DoldurAktifDB(commandText);
            }
            catch (Exception)
            {

                // The catch only rethrows, so the original stack trace is kept and nothing is
                // handled here.
                throw;
            }
        }
        /// <summary>
        /// 12 aylık özet gelirler raporu.
        /// Seçilen döneme göre son 12 ayın gelirler özetini getirir.
        /// Bordro dönemine kilit filtresi entegre edildi.
        /// </summary>
        /// <param name="Personel_Kimlik_Damga">Personel kimlik damga</param>
        /// <param name="Donem">Seçilen dönem (opsiyonel)</param>
        /// <param name="SadeceKilitliGoster">true ise sadece kilitli bordro dönemlerindeki gelirleri getirir</param>
        /// <returns>Gelirler özeti</returns>
        public System.Data.DataTable OnIkiAylikOzet_Gelirler_Raporu(string Personel_Kimlik_Damga, string Donem = null, bool SadeceKilitliGoster = false)
        {
            try
            {
                var filtre = string.Empty;
                if (!string.IsNullOrEmpty(Donem))
                {
                    try
                    {
                        // Dots are turned into slashes first, so "17.03.yyyy" parses as well as
                        // "17/03/yyyy". Other formats are swallowed, leaving the filter empty.
                        var dt = DateTime.ParseExact(Donem.Replace(".", "/"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        var ilkGun = new DateTime(dt.Year, dt.Month, 1);
                        var ayinSonGunu = ilkGun.AddMonths(1).AddDays(-1);
                        filtre = string.Format(
                            " AND GELIRLER.donem >= CONVERT(DATETIME,'{0:dd/MM/yyyy}',103) AND GELIRLER.donem < CONVERT(DATETIME,'{1:dd/MM/yyyy}',103)",
                            ilkGun, ayinSonGunu.AddDays(1));
                    }
                    catch { }
                }
                // The lock condition is built the same way as in the payroll summary.
                string kilitFiltre = SadeceKilitliGoster ? " AND FIRMABEYAN.kilit = 1" : string.Empty;
                // Arguments go in the order stamp, lock filter, month filter, as in the payroll
                // summary.
                string commandText = helper.QueryCommand(
                    "PUB_ISEGIRISCIKIS",
                    CommandTypes.Custom,
                    "PUB_ISEGIRISCIKIS_12AylikOzetGelirler",
                   new List<string> { Personel_Kimlik_Damga, kilitFiltre, filtre }
                );

                return base.DoldurAktifDB(commandText);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Unlike the other twelve-month summaries, this one has no lock option and passes only two
        /// values.
        /// </summary>
        public System.Data.DataTable OnIkiAylikOzet_Icralar_Raporu(string Personel_Kimlik_Damga, string Donem = null)
        {
            try
            {
                var filtre = string.Empty;
                if (!string.IsNullOrEmpty(Donem))
                {
                    try
                    {
                        // Only dd/MM/yyyy is accepted here; a parse failure leaves the filter
                        // empty.
                        var dt = DateTime.ParseExact(Donem, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        var ilkGun = new DateTime(dt.Year, dt.Month, 1);
                        var ayinSonGunu = ilkGun.AddMonths(1).AddDays(-1);
                        // The month window is tested against kesintibaslangicdonemi, not against a
                        // donem column.
                        filtre = string.Format(
                            " AND ICRALAR.kesintibaslangicdonemi >= CONVERT(DATETIME,'{0:dd/MM/yyyy}',103) AND ICRALAR.kesintibaslangicdonemi < CONVERT(DATETIME,'{1:dd/MM/yyyy}',103)",
                            ilkGun, ayinSonGunu.AddDays(1));
                    }
                    catch { }
                }
                // Exec PUB_ISEGIRISCIKIS_12AylikOzetIcralar @Personel_Kimlik_Damga = '20231024093544633'
                var commandText = helper.QueryCommand(
                    "PUB_ISEGIRISCIKIS",
                    CommandTypes.Custom,
                    "PUB_ISEGIRISCIKIS_12AylikOzetIcralar",
                   new List<string> { Personel_Kimlik_Damga, filtre }
                );

                return base.DoldurAktifDB(commandText);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 12 aylık özet mesailer raporu.
        /// Seçilen döneme göre son 12 ayın mesailer özetini getirir.
        /// Bordro dönemine kilit filtresi entegre edildi.
        /// </summary>
        /// <param name="Personel_Kimlik_Damga">Personel kimlik damga</param>
        /// <param name="Donem">Seçilen dönem (opsiyonel)</param>
        /// <param name="SadeceKilitliGoster">true ise sadece kilitli bordro dönemlerindeki mesailer getirilir</param>
        /// <returns>Mesailer özeti</returns>
        public System.Data.DataTable OnIkiAylikOzet_Mesailer_Raporu(string Personel_Kimlik_Damga, string Donem = null, bool SadeceKilitliGoster = false)
        {
            try
            {
                var filtre = string.Empty;
                // Whitespace-only input is treated like no period.
                if (!string.IsNullOrWhiteSpace(Donem))
                {
                    // Five patterns are tried. The single-digit forms accept text like "7.3.yyyy";
                    // the ISO form expects year first.
                    string[] formats = { "dd/MM/yyyy", "dd.MM.yyyy", "yyyy-MM-dd", "d.M.yyyy", "d/M/yyyy" };
                    DateTime parsed;
                    // TryParseExact avoids exceptions; a failed parse leaves filtre empty, which
                    // means all periods.
                    if (DateTime.TryParseExact(Donem.Trim(), formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsed))
                    {
                        var ilkGun = new DateTime(parsed.Year, parsed.Month, 1);
                        var ayinSonGunu = ilkGun.AddMonths(1).AddDays(-1);
                        filtre = string.Format(
                            " AND MESAILER.donem >= CONVERT(DATETIME,'{0:dd/MM/yyyy}',103) AND MESAILER.donem < CONVERT(DATETIME,'{1:dd/MM/yyyy}',103)",
                            ilkGun, ayinSonGunu.AddDays(1));
                    }
                }

                // Kilit filtresi: sadece kilitli bordro dönemlerini dahil et
                string kilitFiltre = SadeceKilitliGoster ? " AND FIRMABEYAN.kilit = 1" : string.Empty;

                // Arguments go in the order stamp, lock filter, month filter.
                string commandText = helper.QueryCommand(
                    "PUB_ISEGIRISCIKIS",
                    CommandTypes.Custom,
                    "PUB_ISEGIRISCIKIS_12AylikOzetMesailer",
                     new List<string> { Personel_Kimlik_Damga, kilitFiltre, filtre }
                );

                return base.DoldurAktifDB(commandText);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 12 aylık özet puantaj raporu.
        /// Seçilen döneme göre son 12 ayın puantaj özetini getirir.
        /// Bordro dönemine kilit filtresi entegre edildi.
        /// </summary>
        /// <param name="Personel_Kimlik_Damga">Personel kimlik damga</param>
        /// <param name="Donem">Seçilen dönem (opsiyonel)</param>
        /// <param name="SadeceKilitliGoster">true ise sadece kilitli bordro dönemlerindeki puantajlar getirilir</param>
        /// <returns>Puantaj özeti</returns>
        public System.Data.DataTable OnIkiAylikOzet_Puantaj_Raporu(string Personel_Kimlik_Damga, string Donem = null, bool SadeceKilitliGoster = false)
        {
            try
            {
                var filtre = string.Empty;
                if (!string.IsNullOrEmpty(Donem))
                {
                    try
                    {
                        // Only dd/MM/yyyy is accepted here; other text is swallowed and gives no
                        // month filter.
                        var dt = DateTime.ParseExact(Donem, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        var ilkGun = new DateTime(dt.Year, dt.Month, 1);
                        var ayinSonGunu = ilkGun.AddMonths(1).AddDays(-1);
                        filtre = string.Format(
                            " AND PUANTAJ.donem >= CONVERT(DATETIME,'{0:dd/MM/yyyy}',103) AND PUANTAJ.donem < CONVERT(DATETIME,'{1:dd/MM/yyyy}',103)",
                            ilkGun, ayinSonGunu.AddDays(1));
                    }
                    catch { }
                }
                // The same lock fragment, naming FIRMABEYAN, is appended.
                string kilitFiltre = SadeceKilitliGoster ? " AND FIRMABEYAN.kilit = 1" : string.Empty;
                string commandText = helper.QueryCommand(
                    "PUB_ISEGIRISCIKIS",
                    CommandTypes.Custom,
                    "PUB_ISEGIRISCIKIS_12AylikOzetPuantaj",
                  new List<string> { Personel_Kimlik_Damga, kilitFiltre, filtre }
                );

                return base.DoldurAktifDB(commandText);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Puantaj dökümünü tek ay olarak getirir
        /// </summary>
        /// <param name="Ay_IlkGun">Ayın ilk günü</param>
        /// <param name="Ay_SonGun_Sonrasi">Ayın son günü sonrası</param>
        /// <param name="Personel_Kimlik_Damga">Personel kimlik damgası</param>
        /// <param name="SadeceKilitliGoster">true ise sadece kilitli bordro dönemlerindeki puantaj gösterilir</param>
        /// <returns>Puantaj dökümü</returns>
        public System.Data.DataTable PuantajDokumuTekAy(string Personel_Kimlik_Damga, string Ay_IlkGun, string Ay_SonGun_Sonrasi, bool SadeceKilitliGoster = false)
        {
            // Kilit filtresi: sadece kilitli bordro dönemlerini dahil et
            string kilitFiltre = SadeceKilitliGoster ? " AND FIRMABEYAN.kilit = 1" : string.Empty;

            // The two dates are passed as given, with no parsing, so callers must supply them in
            // the form the custom query expects. The order is stamp, lock filter, first day, day
            // after.
            string commandText = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_PuantajDokumuTekAy",
                new List<string> { Personel_Kimlik_Damga, kilitFiltre, Ay_IlkGun, Ay_SonGun_Sonrasi }
            );

            return base.DoldurAktifDB(commandText);
        }

        /// <summary>
        /// Bordro dönemi kilitli mi kontrol eder
        /// </summary>
        public bool BordroKilitliMi(string Konum, DateTime Donem)
        {
            try
            {
                // Donem is formatted with the invariant culture, so the separator is always "/".
                // The third value is always an empty string.
                var sorgu = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_BordroKilit_Kontrolu", new List<string>
                {
                 Konum,
                 Donem.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                 ""
             });
                var dt = base.DoldurAktifDB(sorgu);
                // The period counts as locked when the query returns at least one row; no column
                // is inspected.
                return dt.Rows.Count > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

       

        /// <summary>
        /// Returns the lock rows for the given period, mapped to BRD_KILITLER objects.
        /// </summary>
        public List<BRD_KILITLER> BordroKilitleri(DateTime Donem)
        {
            try
            {

                // Donem is formatted the same way as in BordroKilitliMi, followed by an empty
                // string.
                var sorgu = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_BordroKilit_Donemler", new List<string>
                {
                 Donem.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                 ""
             });
                // The generic DoldurAktifDB maps each row to a BRD_KILITLER.
                return base.DoldurAktifDB<BRD_KILITLER>(sorgu);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region YAZICI RAPOR METOTLARI
        /// <summary>
        /// Personel Listesi Excel Tablosu Çıktısı Alma
        /// </summary>
        /// <returns></returns>
        public SqlDataSource Yazdir_Personel_Listesi(List<GRP_PROJEHIZMETDTO> Grup, List<ORT_KONUMTANIMDTO> Konum, string Baslangic, string Bitis, string ANDOR = "AND")
        {
            // Builds the same optional group/location filter as the DataTable list methods, but
            // returns a SqlDataSource for printing.
            List<string> Wheres = new List<string>();
            string AND_OR = "";
            if (Grup != null && Grup.Count != 0)
            {
                Wheres.Add(" (GIRISCIKIS.grpprojehizmet IN (" + string.Join(",", Grup.Select(s => s._KOD).ToArray()) + ")" +
                    ")");
            }
            if (Konum != null && Konum.Count != 0)
            {
                Wheres.Add(" (GIRISCIKIS.konum IN (" + string.Join(",", Konum.Select(s => s._ID).ToArray()) + ")" +
                    ")");
            }

            if (Wheres.Count > 0)
            {
                AND_OR = "AND (" + String.Join(Baglac(ANDOR), Wheres.ToArray()) + ")";
            }

            // The check runs after the filter is built and throws only when both lists are null.
            // Empty lists pass and produce an unfiltered list.
            if (Konum == null && Grup == null)
            {
                throw new Exception("Bir Şube veya Proje seçimi olmalıdır.");
            }

            // Exec PUB_ISEGIRISCIKIS_Personel_Listesi @AndWhere = '', @Baslangic = '01/01/2025', @Bitis = '31/12/2025'
            string commandText_Personel_Listesi = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_Personel_Listesi", new List<string> { AND_OR, Baslangic, Bitis });

            // Each dictionary key becomes a table name in the returned SqlDataSource, so keys must
            // match the names the layout uses.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("PUB_ISEGIRISCIKIS_Personel_Listesi", commandText_Personel_Listesi); // Bu tablonun adı PUB_ISEGIRISCIKIS_Personel_Listesi olmak zorunda
            // The firm definition table is always included, unfiltered.
            dict.Add("ORT_FIRMATANIM", "SELECT * FROM ORT_FIRMATANIM WITH(NOLOCK)"); // Bu kısım her zaman kalsın.

            // Doldur builds the SqlDataSource from the name/command pairs.
            return base.Doldur(dict);
        }
        /// <summary>
        /// Personel Cari Hesap Ekstresi Çıktısı Alma
        /// </summary>
        /// <param name="personelDamga"></param>
        /// <param name="Konum"></param>
        /// <returns></returns>
        public SqlDataSource Yazdir_CalisanCariHesapEkstre(string personelDamga, string Konum)
        {
            // Produces a statement for one employee plus that employee's location row.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // Exec PUB_ISEGIRISCIKIS_CalisanCariHesapEkstre @personeldamga = '20250825133504453'
            string commandText_Ekstre = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_CalisanCariHesapEkstre",
                new List<string> { personelDamga }
            );

            dict.Add("PUB_ISEGIRISCIKIS_CalisanCariHesapEkstre", commandText_Ekstre); // Sql de PUB_ISEGIRISCIKIS_CalisanCariHesapEkstre Olmak zorunda
            // GuvenliId writes either the integer or the word NULL. "ID = NULL" matches no row
            // under standard NULL comparison, so a bad Konum gives an empty location table instead
            // of a syntax error.
            dict.Add("ORT_KONUMTANIM", "SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum));

            return base.Doldur(dict);
        }
        /// <summary>
        /// İzin Talep Formu Çıktısı Alma
        /// </summary>
        /// <param name="Damga"></param>
        /// <param name="KIMLIKDAMGA"></param>
        /// <param name="Konum"></param>
        /// <returns></returns>
        public SqlDataSource Yazdir_IzinTalepFormu(string Damga, string KIMLIKDAMGA, string Konum)
        {
            // Builds three tables for the leave-request form: the leave record, the location and
            // the person's details.
            Dictionary<string, string> dict = new Dictionary<string, string>();


            // Exec PUB_IZINLER_YaziciRaporu @Damga = '20250726084134477'
            string commandText = helper.QueryCommand("PUB_IZINLER", CommandTypes.Custom, "PUB_IZINLER_YaziciRaporu", new List<string> { Damga });

            // Exec PUB_ISEGIRISCIKIS_PersonelBilgisi @KIMLIKDAMGA = '20240520094913007'
            string commandText_Bilgi = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_PersonelBilgisi", new List<string> { KIMLIKDAMGA,"" });

            // The dictionary keys PUB_IZIN, ORT_KONUMTANIM and KIMLIK are the names the form binds
            // to.
            dict.Add("PUB_IZIN", commandText); // Sql de PUB_IZIN Olmak zorunda
            // The location query uses the same GuvenliId rule as the other print methods.
            dict.Add("ORT_KONUMTANIM", "SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum));
            dict.Add("KIMLIK", commandText_Bilgi); // Sql de KIMLIK Olmak zorunda

            // Doldur builds the SqlDataSource from the three name/command pairs.
            return base.Doldur(dict);
        }
        /// <summary>
        /// Avans Talep Formu Çıktısı Alma
        /// </summary>
        /// <param name="Damga"></param>
        /// <param name="KIMLIKDAMGA"></param>
        /// <param name="Konum"></param>
        /// <returns></returns>
        public SqlDataSource Yazdir_AvansTalepFormu(string Damga, string KIMLIKDAMGA, string Konum)
        {
            // Has the same shape as the leave form, with the payment header query in place of the
            // leave query.
            Dictionary<string, string> dict = new Dictionary<string, string>();


            // Exec PUB_ODEMEBASLIK_YaziciRaporu @Damga = '20250623070602553'
            string commandText = helper.QueryCommand("PUB_ODEMEBASLIK", CommandTypes.Custom, "PUB_ODEMEBASLIK_YaziciRaporu", new List<string> { Damga });

            // Exec PUB_ISEGIRISCIKIS_PersonelBilgisi @KIMLIKDAMGA = '20240520094913007'
            string commandText_Bilgi = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Custom, "PUB_ISEGIRISCIKIS_PersonelBilgisi", new List<string> { KIMLIKDAMGA,"" });

            // ODEME, ORT_KONUMTANIM and KIMLIK are the names the form binds to.
            dict.Add("ODEME", commandText); // Sql de ODEME Olmak zorunda
            dict.Add("ORT_KONUMTANIM", "SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum));
            dict.Add("KIMLIK", commandText_Bilgi); // Sql de KIMLIK Olmak zorunda

            // Doldur builds the SqlDataSource from the three pairs.
            return base.Doldur(dict);
        }
        /// <summary>
        /// Hesap Pusulası Yazdırma
        /// </summary>
        /// <param name="iseGirisCikisDamga"></param>
        /// <param name="Donem"></param>
        /// <param name="Konum"></param>
        /// <returns></returns>
        public SqlDataSource Yazdir_PersonelHesapPusulasi(string iseGirisCikisDamga, DateTime Donem, string Konum)
        {
            // Builds the four payroll tables and the location for one month's pay slip.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Subtracting Day - 1 days moves to the 1st of the month and keeps the time part. For
            // example, Donem on the 17th goes back 16 days.
            var ilk = Donem.AddDays(-1 * (Donem.Day - 1));
            // The last day is derived from the first day, so the month's length is handled. A
            // February first day gives the 28th or 29th.
            var ayinSonGunu = ilk.AddMonths(1).AddDays(-1);
            // The first day of the next month serves as the exclusive upper bound. All four
            // queries get the same six values: stamp, Konum, first day, last day, next first day
            // and an empty string.
            var sonrakiAyIlkGun = ilk.AddMonths(1);
            // Exec PUB_ISEGIRISCIKIS_Bordro_Raporu @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_Bordro_Raporu = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Bordro_Raporu",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroToplamlari @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_BordroToplamlari = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroToplamlari",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroIcmali @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_BordroIcmali = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroIcmali",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_Pusula @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_Pusula = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Pusula",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );

            // The keys must stay identical to the query names, as the existing comments require.
            dict.Add("PUB_ISEGIRISCIKIS_Bordro_Raporu", commandText_Bordro_Raporu); // Sql de PUB_ISEGIRISCIKIS_Bordro_Raporu Olmak zorunda
            dict.Add("PUB_ISEGIRISCIKIS_BordroToplamlari", commandText_BordroToplamlari); // Sql de PUB_ISEGIRISCIKIS_BordroToplamlari Olmak zorunda
            dict.Add("PUB_ISEGIRISCIKIS_BordroIcmali", commandText_BordroIcmali); // Sql de PUB_ISEGIRISCIKIS_BordroIcmali Olmak zorunda
            dict.Add("PUB_ISEGIRISCIKIS_Pusula", commandText_Pusula); // Sql de PUB_ISEGIRISCIKIS_Pusula Olmak zorunda
            // A non-integer Konum becomes NULL here, while the raw Konum string is still passed to
            // the four queries above.
            dict.Add("ORT_KONUMTANIM", "SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum));

            return base.Doldur(dict);
        }
        /// <summary>
        /// Uses the same month derivation and queries as the pay slip, but without the Pusula table
        /// or the location table.
        /// </summary>
        public SqlDataSource Yazdir_PersonelBordrosu(string iseGirisCikisDamga, DateTime Donem, string Konum)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // This is the same first-day calculation as in the pay slip: Day - 1 days are
            // subtracted.
            var ilk = Donem.AddDays(-1 * (Donem.Day - 1));
            var ayinSonGunu = ilk.AddMonths(1).AddDays(-1);
            var sonrakiAyIlkGun = ilk.AddMonths(1);
            // Exec PUB_ISEGIRISCIKIS_Bordro_Raporu @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_Bordro_Raporu = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Bordro_Raporu",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroToplamlari @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_BordroToplamlari = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroToplamlari",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroIcmali @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '20/10/2025', @Bor_Bitis_Donemi = '19/11/2025'
            string commandText_BordroIcmali = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroIcmali",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    ilk.ToString("dd/MM/yyyy"),
                    ayinSonGunu.ToString("dd/MM/yyyy"),
                    sonrakiAyIlkGun.ToString("dd/MM/yyyy"),
                    ""
                }
            );

            // The keys must stay identical to the query names, as the existing comments require.
            dict.Add("PUB_ISEGIRISCIKIS_Bordro_Raporu", commandText_Bordro_Raporu); // Sql de PUB_ISEGIRISCIKIS_Bordro_Raporu Olmak zorunda
            dict.Add("PUB_ISEGIRISCIKIS_BordroToplamlari", commandText_BordroToplamlari); // Sql de PUB_ISEGIRISCIKIS_BordroToplamlari Olmak zorunda
            dict.Add("PUB_ISEGIRISCIKIS_BordroIcmali", commandText_BordroIcmali); // Sql de PUB_ISEGIRISCIKIS_BordroIcmali Olmak zorunda

            // Doldur builds the SqlDataSource from the three pairs.
            return base.Doldur(dict);
        }
        /// <summary>
        /// Passes only the first day of Donem's month, followed by an empty string.
        /// </summary>
        public SqlDataSource Yazdir_DatevBordro(string iseGirisCikisDamga, DateTime Donem, string Konum)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            
            // Exec PUB_ISEGIRISCIKIS_DatevBordro @FisDamga = '20240520094913007', @Konum = '2', @Bor_Baslangic_Donemi = '01/04/2020'
            string commandText_Bordro_Raporu = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_DatevBordro",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    Donem.AddDays(-1 * (Donem.Day - 1)).ToString("dd/MM/yyyy"),
                    ""
                }
            );

            // The DatevBordro query is stored under the Bordro_Raporu key, so the layout binds to
            // that name for both report types.
            dict.Add("PUB_ISEGIRISCIKIS_Bordro_Raporu", commandText_Bordro_Raporu); // Sql de PUB_ISEGIRISCIKIS_Bordro_Raporu Olmak zorunda
            // A non-integer Konum becomes NULL here, as in the other print methods.
            dict.Add("ORT_KONUMTANIM", "SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum));
            
            // Doldur builds the SqlDataSource from the two pairs.
            return base.Doldur(dict);
        }
        /// <summary>
        /// Personel Bordro Detayları
        /// </summary>
        /// <param name="iseGirisCikisDamga"></param>
        /// <param name="Konum"></param>
        /// <param name="Secilen_Ay_IlkGun"></param>
        /// <param name="Secilen_Ay_SonGun"></param>
        /// <param name="Secilen_Ay_Sonrasi_IlkGun"></param>
        /// <returns></returns>
        public Dictionary<string, DataTable> PersonelBordroDetay(string iseGirisCikisDamga, string Konum, string Secilen_Ay_IlkGun, string Secilen_Ay_SonGun, string Secilen_Ay_Sonrasi_IlkGun)
        {
            // Unlike the Yazdir_ methods, this one runs each query immediately and returns filled
            // DataTables keyed by name. The date strings are passed on unchanged.
            var ret = new Dictionary<string, DataTable>();
            // Exec PUB_ISEGIRISCIKIS_Bordro_Raporu @FisDamga = '20240520094913007', @Konum = '2', @Secilen_Ay_IlkGun = '01/01/2025', @Secilen_Ay_SonGun = '31/01/2025', @Secilen_Ay_Sonrasi_IlkGun = '01/02/2025'
            string commandText_Bordro_Raporu = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Bordro_Raporu",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    Secilen_Ay_IlkGun,
                    Secilen_Ay_SonGun,
                    Secilen_Ay_Sonrasi_IlkGun,
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroToplamlari @FisDamga = '20240520094913007', @Konum = '2', @Secilen_Ay_IlkGun = '01/01/2025', @Secilen_Ay_SonGun = '31/01/2025', @Secilen_Ay_Sonrasi_IlkGun = '01/02/2025'
            string commandText_BordroToplamlari = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroToplamlari",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    Secilen_Ay_IlkGun,
                    Secilen_Ay_SonGun,
                    Secilen_Ay_Sonrasi_IlkGun,
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_BordroIcmali @FisDamga = '20240520094913007', @Konum = '2', @Secilen_Ay_IlkGun = '01/01/2025', @Secilen_Ay_SonGun = '31/01/2025', @Secilen_Ay_Sonrasi_IlkGun = '01/02/2025'
            string commandText_BordroIcmali = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_BordroIcmali",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    Secilen_Ay_IlkGun,
                    Secilen_Ay_SonGun,
                    Secilen_Ay_Sonrasi_IlkGun,
                    ""
                }
            );
            // Exec PUB_ISEGIRISCIKIS_Pusula @FisDamga = '20240520094913007', @Konum = '2', @Secilen_Ay_IlkGun = '01/01/2025', @Secilen_Ay_SonGun = '31/01/2025', @Secilen_Ay_Sonrasi_IlkGun = '01/02/2025'
            string commandText_Pusula = helper.QueryCommand(
                "PUB_ISEGIRISCIKIS",
                CommandTypes.Custom,
                "PUB_ISEGIRISCIKIS_Pusula",
                new List<string> {
                    iseGirisCikisDamga,
                    Konum,
                    Secilen_Ay_IlkGun,
                    Secilen_Ay_SonGun,
                    Secilen_Ay_Sonrasi_IlkGun,
                    ""
                }
            );

            // The five queries run one after another in this order; an exception in any of them
            // stops the method before it returns.
            ret.Add("PUB_ISEGIRISCIKIS_Bordro_Raporu", DoldurAktifDB(commandText_Bordro_Raporu)); // PUB_ISEGIRISCIKIS_Bordro_Raporu
            ret.Add("PUB_ISEGIRISCIKIS_BordroToplamlari", DoldurAktifDB(commandText_BordroToplamlari)); // PUB_ISEGIRISCIKIS_BordroToplamlari
            ret.Add("PUB_ISEGIRISCIKIS_BordroIcmali", DoldurAktifDB(commandText_BordroIcmali)); // PUB_ISEGIRISCIKIS_BordroIcmali
            ret.Add("PUB_ISEGIRISCIKIS_Pusula", DoldurAktifDB(commandText_Pusula)); // PUB_ISEGIRISCIKIS_Pusula
            // The location table uses the same GuvenliId rule as the print methods.
            ret.Add("ORT_KONUMTANIM", DoldurAktifDB("SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK) WHERE ID = " + GuvenliId(Konum)));

            // The returned dictionary holds five tables under the keys shown above.
            return ret;
        }
        /// <summary>
        /// Personel Bordro Detayları (gelirlerle birlikte)
        /// </summary>
        /// <param name="iseGirisCikisDamga"></param>
        /// <param name="Konum"></param>
        /// <param name="Secilen_Ay_IlkGun"></param>
        /// <param name="Secilen_Ay_SonGun"></param>
        /// <param name="Secilen_Ay_Sonrasi_IlkGun"></param>
        /// <param name="Personel_Kimlik_Damga"></param>
        /// <returns></returns>
        public Dictionary<string, DataTable> PersonelBordroDetayWithGelirler(string iseGirisCikisDamga, string Konum, string Secilen_Ay_IlkGun, string Secilen_Ay_SonGun, string Secilen_Ay_Sonrasi_IlkGun, string Personel_Kimlik_Damga, bool SadeceKilitliGoster = false)
        {
            // Starts from the five detail tables and then adds up to three more.
            var ret = PersonelBordroDetay(iseGirisCikisDamga, Konum, Secilen_Ay_IlkGun, Secilen_Ay_SonGun, Secilen_Ay_Sonrasi_IlkGun);
            
            // Personel gelir, puantaj ve mesai raporlarını ekleme
            if (!string.IsNullOrEmpty(Personel_Kimlik_Damga) && !string.IsNullOrEmpty(Secilen_Ay_IlkGun))
            {
                // Secilen_Ay_IlkGun is used as the period. The income summary accepts dd/MM/yyyy
                // or the dotted form; other text gives an unfiltered twelve-month result.
                ret.Add("PUB_ISEGIRISCIKIS_GelirRaporu", OnIkiAylikOzet_Gelirler_Raporu(Personel_Kimlik_Damga, Secilen_Ay_IlkGun, SadeceKilitliGoster: SadeceKilitliGoster));
                // A null next-month day is passed on as an empty string.
                string sonrakiAyIlkGun = !string.IsNullOrEmpty(Secilen_Ay_Sonrasi_IlkGun) ? Secilen_Ay_Sonrasi_IlkGun : "";
                ret.Add("PUB_ISEGIRISCIKIS_PuantajDokumu", PuantajDokumuTekAy(Personel_Kimlik_Damga, Secilen_Ay_IlkGun, sonrakiAyIlkGun, SadeceKilitliGoster: SadeceKilitliGoster));
                // The overtime summary accepts more date formats than the income one.
                // Dictionary.Add would throw on a repeated key, but these three keys differ from
                // the five already present.
                ret.Add("PUB_ISEGIRISCIKIS_MesaiRaporu", OnIkiAylikOzet_Mesailer_Raporu(Personel_Kimlik_Damga, Secilen_Ay_IlkGun, SadeceKilitliGoster: SadeceKilitliGoster));
            }
            
            // Without a stamp or a first day, only the five detail tables come back.
            return ret;
        }
        #endregion

        /// <summary>
        /// int.TryParse allows surrounding whitespace, so " 12 " gives "12". Null, empty,
        /// non-numeric or out-of-range text gives the literal "NULL".
        /// </summary>
        private static string GuvenliId(string deger)
        {
            int id;
            return int.TryParse(deger, out id) ? id.ToString() : "NULL";
        }

        /// <summary>
        /// Returns the joiner with spaces around it. Null or anything other than "OR" gives " AND
        /// ".
        /// </summary>
        private static string Baglac(string deger)
        {
            return string.Equals((deger ?? "").Trim(), "OR", StringComparison.OrdinalIgnoreCase) ? " OR " : " AND ";
        }

        /// <summary>
        /// The helper turns a table name, a command type, a query name and positional values into
        /// command text.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// The factory is created when the repository is constructed, from the session value
        /// "Current_SessionDB". Construction therefore needs an HttpContext with a session holding
        /// that key, or the ToString call throws.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class; the factory above takes its
        /// connection from the session instead.
        /// </summary>
        public PUB_ISEGIRISCIKISRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        #region GetAll
        /// <summary>
        /// Runs the plain Select command for the table with no values and returns every row.
        /// </summary>
        public DataTable GetAllPUB_ISEGIRISCIKIS()
        {
            string commandText_PUB_ISEGIRISCIKIS = helper.QueryCommand("PUB_ISEGIRISCIKIS", CommandTypes.Select, new List<string>{ });

            return base.DoldurAktifDB(commandText_PUB_ISEGIRISCIKIS);
        }
        #endregion
    }
}
