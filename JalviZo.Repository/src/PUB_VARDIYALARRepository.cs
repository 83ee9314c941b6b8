/*
 * Reads and writes rows of the PUB_VARDIYALAR table, plus one query against PUB_IZINLER, for a web
 * application. Each method builds an ordered list of string values and asks the shared DbHelper to
 * turn a table name, a command kind and, for custom commands, a command name into SQL text. That
 * text then runs through the DataFactory bound to the session's database. Read methods either fill
 * a DataTable or walk a data reader and map each row into a PUB_VARDIYALARDTO, turning NULL
 * numbers into 0 and NULL dates into DateTime.MinValue. Write methods report success as at least
 * one affected row, and InsertedandgetGetPUB_VARDIYALAR chains an insert with GetPUB_VARDIYALAR to
 * hand back the stored row.
 */
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for shift rows; besides the generated-style CRUD methods it exposes three custom
    /// commands that DbHelper resolves by name.
    /// </summary>
    public class PUB_VARDIYALARRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method of the instance; here it is used only to turn a table name,
        /// command kind and parameter list into SQL text.
        /// </summary>
        DbHelper helper = new DbHelper();

        /// <summary>
        /// Built by a field initializer, so the repository can only be constructed inside a web
        /// request whose session holds a Current_SessionDB entry; if the session or the entry is
        /// missing, the ToString call throws before the constructor body runs. Every method except
        /// GetAllPUB_VARDIYALAR runs its SQL through this factory, not through the connection
        /// strings given to the constructor.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());


        /// <summary>
        /// Both connection strings go straight to the base class; in this class only
        /// GetAllPUB_VARDIYALAR reaches the base through DoldurAktifDB.
        /// </summary>
        public PUB_VARDIYALARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Runs the custom command PUB_IZINLER_izinonaylionaysiz with a location, a shift and a
        /// date, and returns the rows as a DataTable; no rows gives an empty table rather than
        /// null.
        /// </summary>
        public DataTable PUB_IZINLER_izinonaylionaysiz(string Konum, string Vardiya, string Tarih)
        {
            DataTable dt = new DataTable();



            // The list carries no names, so the order Konum, Vardiya, Tarih is the only thing that
            // ties each value to its slot in the custom command; reordering these lines changes
            // the query.
            List<string> parametreler = new List<string>();
            parametreler.Add(Konum);
            parametreler.Add(Vardiya);
            parametreler.Add(Tarih);

            // The table name here is PUB_IZINLER, not PUB_VARDIYALAR, even though the method lives
            // in the shift repository.
            string sqlQuery = helper.QueryCommand("PUB_IZINLER", CommandTypes.Custom, "PUB_IZINLER_izinonaylionaysiz", parametreler);
            // No explicit Open or Close here, unlike the reader-based methods below; the adapter
            // returned by the factory fills the table directly from the query text.
            factory.CreateAdapter(sqlQuery, false).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Lists shifts for a location and shift between two dates through the custom command
        /// PUB_VARDIYA_LISTELE_tarihArasi. Bas and Bit are passed on as the caller wrote them, so
        /// their text format is the caller's concern.
        /// </summary>
        public DataTable PUB_VARDIYA_LISTELE_tarihArasi(string Konum, string Vardiya, string Bas, string Bit)
        {
            DataTable dt = new DataTable();

            // Order is Konum, Vardiya, Bas, Bit; swapping the two dates swaps the range the
            // command receives.
            List<string> parametreler = new List<string>();
            parametreler.Add(Konum);
            parametreler.Add(Vardiya);
            parametreler.Add(Bas);
            parametreler.Add(Bit);

            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Custom, "PUB_VARDIYA_LISTELE_tarihArasi", parametreler);
            factory.CreateAdapter(sqlQuery, false).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Runs the custom command PUB_VARDIYA_GUNCELLE_SIL with seven values and returns true when
        /// it affects at least one row, false when it affects none.
        /// </summary>
        public bool PUB_VARDIYA_GUNCELLE_SIL(string Konum, string isegiriscikis, string Donem, string Tarih, int vardiyano, string calismaduzenkod, string mesaiucrettip)
        {

            bool sonuc = false;
            List<string> parametreler = new List<string>();
            parametreler.Add(Konum);
            parametreler.Add(isegiriscikis);
            parametreler.Add(Donem);
            parametreler.Add(Tarih);
            // vardiyano is the only int parameter; it is sent as its decimal text, for example 3
            // becomes "3".
            parametreler.Add(vardiyano.ToString());
            // ToString is called on calismaduzenkod and mesaiucrettip, so a null argument for
            // either throws a NullReferenceException before any SQL is built.
            parametreler.Add(calismaduzenkod.ToString());
            parametreler.Add(mesaiucrettip.ToString());

            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Custom, "PUB_VARDIYA_GUNCELLE_SIL", parametreler);
            // A command that matches no rows returns 0 and leaves sonuc false; it is not treated
            // as an error.
            if (factory.CreateNonQuery(sqlQuery, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }


        /// <summary>
        /// Returns every row of PUB_VARDIYALAR as a DataTable, built from a Select command with no
        /// parameters.
        /// </summary>
        public DataTable GetAllPUB_VARDIYALAR()
        {
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Select, new List<string>());
            // Unlike the other methods, execution goes through the inherited DoldurAktifDB rather
            // than the session-bound factory, so the database reached depends on the base class
            // and the constructor's connection strings.
            return DoldurAktifDB(sqlQuery);
        }

        /// <summary>
        /// Same Select as GetAllPUB_VARDIYALAR, but mapped row by row into DTOs; no rows gives an
        /// empty list, never null.
        /// </summary>
        public List<PUB_VARDIYALARDTO> GetPUB_VARDIYALARGenericList()
        {
            List<string> parametreler = new List<string>();


            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Select, parametreler);
            List<PUB_VARDIYALARDTO> list = new List<PUB_VARDIYALARDTO>();
            // The connection is opened before the try block, so if Open throws, the finally block
            // (and its Close) is never entered.
            factory.Open();
            PUB_VARDIYALARDTO PUB_VARDIYALARdto = null;
            try
            {
            // The using statement disposes the reader even if a conversion below throws; the
            // finally block then closes the connection.
            using (var drdr = factory.CreateReader(sqlQuery, false))
            if (drdr.HasRows)
            {
                while (drdr.Read())
                {
                    // A fresh DTO per row; reusing one instance would make every list entry point
                    // at the last row read.
                    PUB_VARDIYALARdto = new PUB_VARDIYALARDTO();
                    // A NULL column turns into DBNull, whose text is empty, so it maps to 0; any
                    // other value goes through Convert.ToInt32. For example, pin NULL gives 0, and
                    // pin 1045 gives 1045.
                    PUB_VARDIYALARdto._ID = (drdr["ID"].ToString() != "" ? Convert.ToInt32(drdr["ID"]) : 0);
                    PUB_VARDIYALARdto._PIN = (drdr["pin"].ToString() != "" ? Convert.ToInt32(drdr["pin"]) : 0);
                    PUB_VARDIYALARdto._KONUM = (drdr["konum"].ToString() != "" ? Convert.ToInt32(drdr["konum"]) : 0);
                    PUB_VARDIYALARdto._ISARET = (drdr["isaret"].ToString() != "" ? Convert.ToInt32(drdr["isaret"]) : 0);
                    PUB_VARDIYALARdto._VARDIYANO = (drdr["vardiyano"].ToString() != "" ? Convert.ToInt32(drdr["vardiyano"]) : 0);
                    // Text columns use ToString, so NULL arrives as an empty string, not null.
                    PUB_VARDIYALARdto._ACIKLAMA = drdr["aciklama"].ToString();
                    // NULL dates become DateTime.MinValue (1 January 0001). Otherwise the cast
                    // unboxes the stored value, which only succeeds if the column really holds a
                    // DateTime. A DTO read here and later sent to Insert or Update therefore
                    // carries a value, not null, for a date that was NULL.
                    PUB_VARDIYALARdto._TARIH_GIRIS = (DateTime)(drdr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_giris"]);
                    PUB_VARDIYALARdto._TARIH_CIKIS = (DateTime)(drdr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_cikis"]);
                    PUB_VARDIYALARdto._GUNDONGUSU = (DateTime)(drdr["gundongusu"] == DBNull.Value ? DateTime.MinValue : drdr["gundongusu"]);
                    PUB_VARDIYALARdto._ARAMOLA = (DateTime)(drdr["aramola"] == DBNull.Value ? DateTime.MinValue : drdr["aramola"]);
                    PUB_VARDIYALARdto._TATILSGKSAATI = (DateTime)(drdr["tatilsgksaati"] == DBNull.Value ? DateTime.MinValue : drdr["tatilsgksaati"]);
                    PUB_VARDIYALARdto._GIRISTOLERANS = (DateTime)(drdr["giristolerans"] == DBNull.Value ? DateTime.MinValue : drdr["giristolerans"]);
                    PUB_VARDIYALARdto._CIKISTOLERANS = (DateTime)(drdr["cikistolerans"] == DBNull.Value ? DateTime.MinValue : drdr["cikistolerans"]);
                    PUB_VARDIYALARdto._MESAIHESAPLAMATIPI = (drdr["mesaihesaplamatipi"].ToString() != "" ? Convert.ToInt32(drdr["mesaihesaplamatipi"]) : 0);
                    PUB_VARDIYALARdto._KAYITDAMGA = drdr["kayitdamga"].ToString();
                    PUB_VARDIYALARdto._BAGLIDAMGA = drdr["baglidamga"].ToString();
                    PUB_VARDIYALARdto._IDTRANSKAYIT = (drdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drdr["IDtranskayit"]) : 0);
                    PUB_VARDIYALARdto._PRIORITY = (drdr["priority"].ToString() != "" ? Convert.ToInt32(drdr["priority"]) : 0);
                    PUB_VARDIYALARdto._FIRMNMBR = (drdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(drdr["firmnmbr"]) : 0);
                    PUB_VARDIYALARdto._FIRMYEAR = (drdr["firmyear"].ToString() != "" ? Convert.ToInt32(drdr["firmyear"]) : 0);
                    PUB_VARDIYALARdto._FIRSTUSER = drdr["firstuser"].ToString();
                    PUB_VARDIYALARdto._FIRSTDATE = (DateTime)(drdr["firstdate"] == DBNull.Value ? DateTime.MinValue : drdr["firstdate"]);
                    PUB_VARDIYALARdto._EDITUSER = drdr["edituser"].ToString();
                    PUB_VARDIYALARdto._EDITDATE = (DateTime)(drdr["editdate"] == DBNull.Value ? DateTime.MinValue : drdr["editdate"]);

                    list.Add(PUB_VARDIYALARdto);
                }
            }
            }
            finally
            {
                // Closing here pairs with the Open above; each reader-based method opens and
                // closes the same factory, so calls on one instance must not overlap.
                factory.Close();
            }

            return list;
        }


        /// <summary>
        /// Looks up rows through the custom command PUB_VARDIYALAR_kayitdamga_Search with a single
        /// kayitdamga value, mapping each row exactly as GetPUB_VARDIYALARGenericList does.
        /// </summary>
        public List<PUB_VARDIYALARDTO> GetPUB_VARDIYALAR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parametreler = new List<string>();

            // ToString on a null kayitdamga throws, so the argument must not be null; an empty
            // string is passed through as is.
            parametreler.Add(kayitdamga.ToString());
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Custom, "PUB_VARDIYALAR_kayitdamga_Search", parametreler);
            List<PUB_VARDIYALARDTO> list = new List<PUB_VARDIYALARDTO>();
            // Same open, read, close pattern as the full list; if the column mapping changes
            // there, it must change here and in GetPUB_VARDIYALAR too.
            factory.Open();
            PUB_VARDIYALARDTO PUB_VARDIYALARdto = null;
            try
            {
            using (var drdr = factory.CreateReader(sqlQuery, false))
            if (drdr.HasRows)
            {
                while (drdr.Read())
                {
                    PUB_VARDIYALARdto = new PUB_VARDIYALARDTO();
                    PUB_VARDIYALARdto._ID = (drdr["ID"].ToString() != "" ? Convert.ToInt32(drdr["ID"]) : 0);
                    PUB_VARDIYALARdto._PIN = (drdr["pin"].ToString() != "" ? Convert.ToInt32(drdr["pin"]) : 0);
                    PUB_VARDIYALARdto._KONUM = (drdr["konum"].ToString() != "" ? Convert.ToInt32(drdr["konum"]) : 0);
                    PUB_VARDIYALARdto._ISARET = (drdr["isaret"].ToString() != "" ? Convert.ToInt32(drdr["isaret"]) : 0);
                    PUB_VARDIYALARdto._VARDIYANO = (drdr["vardiyano"].ToString() != "" ? Convert.ToInt32(drdr["vardiyano"]) : 0);
                    PUB_VARDIYALARdto._ACIKLAMA = drdr["aciklama"].ToString();
                    PUB_VARDIYALARdto._TARIH_GIRIS = (DateTime)(drdr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_giris"]);
                    PUB_VARDIYALARdto._TARIH_CIKIS = (DateTime)(drdr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_cikis"]);
                    PUB_VARDIYALARdto._GUNDONGUSU = (DateTime)(drdr["gundongusu"] == DBNull.Value ? DateTime.MinValue : drdr["gundongusu"]);
                    PUB_VARDIYALARdto._ARAMOLA = (DateTime)(drdr["aramola"] == DBNull.Value ? DateTime.MinValue : drdr["aramola"]);
                    PUB_VARDIYALARdto._TATILSGKSAATI = (DateTime)(drdr["tatilsgksaati"] == DBNull.Value ? DateTime.MinValue : drdr["tatilsgksaati"]);
                    PUB_VARDIYALARdto._GIRISTOLERANS = (DateTime)(drdr["giristolerans"] == DBNull.Value ? DateTime.MinValue : drdr["giristolerans"]);
                    PUB_VARDIYALARdto._CIKISTOLERANS = (DateTime)(drdr["cikistolerans"] == DBNull.Value ? DateTime.MinValue : drdr["cikistolerans"]);
                    PUB_VARDIYALARdto._MESAIHESAPLAMATIPI = (drdr["mesaihesaplamatipi"].ToString() != "" ? Convert.ToInt32(drdr["mesaihesaplamatipi"]) : 0);
                    PUB_VARDIYALARdto._KAYITDAMGA = drdr["kayitdamga"].ToString();
                    PUB_VARDIYALARdto._BAGLIDAMGA = drdr["baglidamga"].ToString();
                    PUB_VARDIYALARdto._IDTRANSKAYIT = (drdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drdr["IDtranskayit"]) : 0);
                    PUB_VARDIYALARdto._PRIORITY = (drdr["priority"].ToString() != "" ? Convert.ToInt32(drdr["priority"]) : 0);
                    PUB_VARDIYALARdto._FIRMNMBR = (drdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(drdr["firmnmbr"]) : 0);
                    PUB_VARDIYALARdto._FIRMYEAR = (drdr["firmyear"].ToString() != "" ? Convert.ToInt32(drdr["firmyear"]) : 0);
                    PUB_VARDIYALARdto._FIRSTUSER = drdr["firstuser"].ToString();
                    PUB_VARDIYALARdto._FIRSTDATE = (DateTime)(drdr["firstdate"] == DBNull.Value ? DateTime.MinValue : drdr["firstdate"]);
                    PUB_VARDIYALARdto._EDITUSER = drdr["edituser"].ToString();
                    PUB_VARDIYALARdto._EDITDATE = (DateTime)(drdr["editdate"] == DBNull.Value ? DateTime.MinValue : drdr["editdate"]);

                    list.Add(PUB_VARDIYALARdto);
                }
            }
            }
            finally
            {
                factory.Close();
            }

            return list;
        }

        /// <summary>
        /// Inserts one row from the DTO and returns true when at least one row was affected. _ID is
        /// not sent; the database assigns it.
        /// </summary>
        public bool PUB_VARDIYALARInsert(PUB_VARDIYALARDTO PUB_VARDIYALARdto)
        {
            bool sonuc = false;


            // Values go in column order from _PIN to _EDITDATE; InsertedandgetGetPUB_VARDIYALAR
            // and PUB_VARDIYALARUpdate build the same sequence, so a new column must be added at
            // the same position in all three.
            List<string> parametreler = new List<string>();

            parametreler.Add(PUB_VARDIYALARdto._PIN.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KONUM.ToString());
            parametreler.Add(PUB_VARDIYALARdto._ISARET.ToString());
            parametreler.Add(PUB_VARDIYALARdto._VARDIYANO.ToString());
            // Text fields are added as they stand, so a null _ACIKLAMA, _KAYITDAMGA, _BAGLIDAMGA,
            // _FIRSTUSER or _EDITUSER reaches QueryCommand as null.
            parametreler.Add(PUB_VARDIYALARdto._ACIKLAMA);
            // A nullable date without a value is sent as null; with a value, the text comes from
            // the nullable's ToString, so its layout follows the current culture.
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_GIRIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_CIKIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GUNDONGUSU.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GUNDONGUSU.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._ARAMOLA.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._ARAMOLA.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TATILSGKSAATI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TATILSGKSAATI.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GIRISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GIRISTOLERANS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._CIKISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._CIKISTOLERANS.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._MESAIHESAPLAMATIPI.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KAYITDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._BAGLIDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_VARDIYALARdto._PRIORITY.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMYEAR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRSTUSER);
            parametreler.Add(!PUB_VARDIYALARdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._FIRSTDATE.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._EDITUSER);
            parametreler.Add(!PUB_VARDIYALARdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._EDITDATE.ToString()));
            // Insert builds the statement from the table name and values alone; no custom command
            // name is involved.
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Insert, parametreler);
            if (factory.CreateNonQuery(sqlQuery, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }
        /// <summary>
        /// Fetches the row whose ID matches through a SelectForParam command and returns it as a
        /// DTO, or null when no row matches.
        /// </summary>
        public PUB_VARDIYALARDTO GetPUB_VARDIYALAR(int ID)
        {
            // Stays null unless the reader yields a row, which is how callers such as
            // InsertedandgetGetPUB_VARDIYALAR detect a missing record.
            PUB_VARDIYALARDTO dto = null;
            List<string> parametreler = new List<string>();

            parametreler.Add(ID.ToString());
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.SelectForParam, parametreler);
            factory.Open();
            try
            {
            using (var drdr = factory.CreateReader(sqlQuery, false))
            if (drdr.HasRows)
            {
                // Each row read replaces dto, so if more than one row came back the last one would
                // be returned.
                while (drdr.Read())
                {
                    dto = new PUB_VARDIYALARDTO();
                    dto._ID = (drdr["ID"].ToString() != "" ? Convert.ToInt32(drdr["ID"]) : 0);
                    dto._PIN = (drdr["pin"].ToString() != "" ? Convert.ToInt32(drdr["pin"]) : 0);
                    dto._KONUM = (drdr["konum"].ToString() != "" ? Convert.ToInt32(drdr["konum"]) : 0);
                    dto._ISARET = (drdr["isaret"].ToString() != "" ? Convert.ToInt32(drdr["isaret"]) : 0);
                    dto._VARDIYANO = (drdr["vardiyano"].ToString() != "" ? Convert.ToInt32(drdr["vardiyano"]) : 0);
                    dto._ACIKLAMA = drdr["aciklama"].ToString();
                    dto._TARIH_GIRIS = (DateTime)(drdr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_giris"]);
                    dto._TARIH_CIKIS = (DateTime)(drdr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : drdr["tarih_cikis"]);
                    dto._GUNDONGUSU = (DateTime)(drdr["gundongusu"] == DBNull.Value ? DateTime.MinValue : drdr["gundongusu"]);
                    dto._ARAMOLA = (DateTime)(drdr["aramola"] == DBNull.Value ? DateTime.MinValue : drdr["aramola"]);
                    dto._TATILSGKSAATI = (DateTime)(drdr["tatilsgksaati"] == DBNull.Value ? DateTime.MinValue : drdr["tatilsgksaati"]);
                    dto._GIRISTOLERANS = (DateTime)(drdr["giristolerans"] == DBNull.Value ? DateTime.MinValue : drdr["giristolerans"]);
                    dto._CIKISTOLERANS = (DateTime)(drdr["cikistolerans"] == DBNull.Value ? DateTime.MinValue : drdr["cikistolerans"]);
                    dto._MESAIHESAPLAMATIPI = (drdr["mesaihesaplamatipi"].ToString() != "" ? Convert.ToInt32(drdr["mesaihesaplamatipi"]) : 0);
                    dto._KAYITDAMGA = drdr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = drdr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (drdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(drdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = (drdr["priority"].ToString() != "" ? Convert.ToInt32(drdr["priority"]) : 0);
                    dto._FIRMNMBR = (drdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(drdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (drdr["firmyear"].ToString() != "" ? Convert.ToInt32(drdr["firmyear"]) : 0);
                    dto._FIRSTUSER = drdr["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(drdr["firstdate"] == DBNull.Value ? DateTime.MinValue : drdr["firstdate"]);
                    dto._EDITUSER = drdr["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(drdr["editdate"] == DBNull.Value ? DateTime.MinValue : drdr["editdate"]);
                }
            }
            }
            finally
            {
                // Runs whether or not mapping succeeded, so a failed conversion still closes the
                // connection before the exception leaves the method.
                factory.Close();
            }

            return dto;
        }

        /// <summary>
        /// Inserts the DTO with the same value order as PUB_VARDIYALARInsert, then reloads the new
        /// row by its identity. The result is null when the returned ID is not positive or the
        /// reload finds nothing.
        /// </summary>
        public PUB_VARDIYALARDTO InsertedandgetGetPUB_VARDIYALAR(PUB_VARDIYALARDTO PUB_VARDIYALARdto)
        {
            PUB_VARDIYALARDTO dto = null;

            List<string> parametreler = new List<string>();

            parametreler.Add(PUB_VARDIYALARdto._PIN.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KONUM.ToString());
            parametreler.Add(PUB_VARDIYALARdto._ISARET.ToString());
            parametreler.Add(PUB_VARDIYALARdto._VARDIYANO.ToString());
            parametreler.Add(PUB_VARDIYALARdto._ACIKLAMA);
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_GIRIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_CIKIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GUNDONGUSU.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GUNDONGUSU.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._ARAMOLA.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._ARAMOLA.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TATILSGKSAATI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TATILSGKSAATI.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GIRISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GIRISTOLERANS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._CIKISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._CIKISTOLERANS.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._MESAIHESAPLAMATIPI.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KAYITDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._BAGLIDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_VARDIYALARdto._PRIORITY.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMYEAR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRSTUSER);
            parametreler.Add(!PUB_VARDIYALARdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._FIRSTDATE.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._EDITUSER);
            parametreler.Add(!PUB_VARDIYALARdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._EDITDATE.ToString()));
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Insert, parametreler);
            // SELECT SCOPE_IDENTITY() is appended to the insert text so both run as one SQL Server
            // batch and the scalar result is the identity created by that insert. The decimal it
            // returns is converted to int, for example 57.0 becomes 57.
            int a = Convert.ToInt32(factory.CreateScalar(sqlQuery + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive ID triggers the reload; 0 or a negative value leaves dto null.
            if (a > 0)
            {
                // A second round trip; GetPUB_VARDIYALAR opens and closes the factory itself, so
                // the returned DTO reflects database defaults and the NULL-to-MinValue mapping
                // rather than the object passed in.
                dto = GetPUB_VARDIYALAR(a);
            }

            return dto;
        }
        /// <summary>
        /// Deletes by _ID only; every other field of the DTO is ignored. Returns false when no row
        /// had that ID.
        /// </summary>
        public bool PUB_VARDIYALARDelete(PUB_VARDIYALARDTO PUB_VARDIYALARdto)
        {
            bool sonuc = false;

            List<string> parametreler = new List<string>();

            // A DTO that was never loaded has _ID 0, which deletes nothing unless a row with ID 0
            // exists.
            parametreler.Add(PUB_VARDIYALARdto._ID.ToString());
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Delete, parametreler);
            if (factory.CreateNonQuery(sqlQuery, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }
        /// <summary>
        /// Updates the row identified by _ID with every other field of the DTO and returns true
        /// when at least one row changed.
        /// </summary>
        public bool PUB_VARDIYALARUpdate(PUB_VARDIYALARDTO PUB_VARDIYALARdto)
        {
            bool sonuc = false;

            List<string> parametreler = new List<string>();

            // _ID comes first here; the remaining values follow the insert order exactly.
            parametreler.Add(PUB_VARDIYALARdto._ID.ToString());
            parametreler.Add(PUB_VARDIYALARdto._PIN.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KONUM.ToString());
            parametreler.Add(PUB_VARDIYALARdto._ISARET.ToString());
            parametreler.Add(PUB_VARDIYALARdto._VARDIYANO.ToString());
            parametreler.Add(PUB_VARDIYALARdto._ACIKLAMA);
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_GIRIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TARIH_CIKIS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GUNDONGUSU.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GUNDONGUSU.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._ARAMOLA.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._ARAMOLA.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._TATILSGKSAATI.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._TATILSGKSAATI.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._GIRISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._GIRISTOLERANS.ToString()));
            parametreler.Add(!PUB_VARDIYALARdto._CIKISTOLERANS.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._CIKISTOLERANS.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._MESAIHESAPLAMATIPI.ToString());
            parametreler.Add(PUB_VARDIYALARdto._KAYITDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._BAGLIDAMGA);
            parametreler.Add(PUB_VARDIYALARdto._IDTRANSKAYIT.ToString());
            parametreler.Add(PUB_VARDIYALARdto._PRIORITY.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMNMBR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRMYEAR.ToString());
            parametreler.Add(PUB_VARDIYALARdto._FIRSTUSER);
            parametreler.Add(!PUB_VARDIYALARdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._FIRSTDATE.ToString()));
            parametreler.Add(PUB_VARDIYALARdto._EDITUSER);
            parametreler.Add(!PUB_VARDIYALARdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_VARDIYALARdto._EDITDATE.ToString()));
            string sqlQuery = helper.QueryCommand("PUB_VARDIYALAR", CommandTypes.Update, parametreler);
            // An _ID that matches no row affects zero rows and returns false without throwing.
            if (factory.CreateNonQuery(sqlQuery, false) > 0)
            {
                sonuc = true;
            }

            return sonuc;
        }
    }
}
