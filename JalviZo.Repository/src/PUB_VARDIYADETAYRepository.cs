/*
 * Reads and writes rows of the PUB_VARDIYADETAY table, mapping each row to a PUB_VARDIYADETAYDTO
 * or back. Every method first builds a positional list of string values, then has the DbHelper
 * turn the table name, a CommandTypes value and, for searches, a named custom query into SQL text.
 * Reads run that text through the session-bound DataFactory and copy reader columns into a new DTO
 * per row, while inserts, updates and deletes report success from the CreateNonQuery result. The
 * only exception is the full-table DataTable read, which goes through the base class instead.
 * InsertedandgetGetPUB_VARDIYADETAY chains an insert with a lookup by GetPUB_VARDIYADETAY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Web;

using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;

using JalviZo.Common.Contracts;

using JalviZo.DTO;

using JalviZo.Common;


namespace JalviZo.Repository
{
    /// <summary>
    /// Inherits DoldurAktifDB from RalvaroBaseRepository, which serves the DataTable read. All the
    /// DTO reads and all the writes bypass the base class and go through the factory field instead.
    /// </summary>
    public class PUB_VARDIYADETAYRepository : RalvaroBaseRepository, IBaseRepository
    {

        /// <summary>
        /// Builds every command text in this class. It is given only the table name, a CommandTypes
        /// value, an optional custom query name and a list of values without column names, so the
        /// position of each value is what identifies it.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Initialised whenever an instance is constructed, before the constructor body runs. It
        /// reads HttpContext.Current.Session, so creating the repository outside a request with
        /// session state, or when the "Current_SessionDB" key is missing, throws
        /// NullReferenceException. Its connection comes from that session value, not from the
        /// connection strings handed to the constructor.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Only forwards both connection strings to the base class. The helper and factory fields
        /// are already set up by their initialisers at this point.
        /// </summary>
        public PUB_VARDIYADETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Returns the whole table as an untyped DataTable. The empty list means the select takes
        /// no parameters. GetPUB_VARDIYADETAYGenericList builds the same command but maps the rows
        /// to DTOs through the factory instead.
        /// </summary>
        public DataTable GetAllPUB_VARDIYADETAY()
        {
            List<string> liste = new List<string>();
            var sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Select, liste);

            return DoldurAktifDB(sqlKomut);
        }

        /// <summary>
        /// Runs the custom query PUB_VARDIYADETAY_VardiyaNoTarihAra with two values, shift number
        /// first and date second. The result holds one DTO per row and is an empty list, never
        /// null, when nothing matches.
        /// </summary>
        public List<PUB_VARDIYADETAYDTO> GetPUB_VARDIYADETAY_VardiyaTarih_Search(int VardiyaNo, DateTime Tarih)
        {
            List<string> liste = new List<string>();
            liste.Add(VardiyaNo.ToString());
            // DateTime.ToString() with no format uses the current culture and includes the time of
            // day, so the text the query receives depends on the server's culture settings.
            liste.Add(Tarih.ToString());
            var sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Custom, "PUB_VARDIYADETAY_VardiyaNoTarihAra", liste);

            List<PUB_VARDIYADETAYDTO> list = new List<PUB_VARDIYADETAYDTO>();

            // The connection is opened before the reader is created. Every reader method in this
            // class repeats this step.
            factory.Open();

            PUB_VARDIYADETAYDTO dd = null;
            // The using statement takes the following if statement as its body, so the reader is
            // disposed once the if block finishes, whether or not it had rows.
            using (DbDataReader dr = factory.CreateReader(sqlKomut, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dd = new PUB_VARDIYADETAYDTO();
                    // Unlike the other readers, this method converts values with the toInt, toIntN
                    // and toDateTimeN helpers rather than inline DBNull checks. Null columns here
                    // are therefore handled by those helpers and may not come out as 0 or
                    // DateTime.MinValue the way they do elsewhere.
                    dd._ID = dr["ID"].toInt();
                    dd._PIN = dr["pin"].toIntN();
                    dd._KONUM = dr["konum"].toInt();
                    dd._ISARET = dr["isaret"].toIntN();
                    dd._VARDIYANO = dr["vardiyano"].toInt();
                    dd._GUN = dr["gun"].toInt();
                    dd._TARIH_GIRIS = dr["tarih_giris"].toDateTimeN();
                    dd._TARIH_CIKIS = dr["tarih_cikis"].toDateTimeN();
                    dd._SSKSAATI = dr["ssksaati"].toDateTimeN();
                    dd._CALISILANSAAT = dr["calisilansaat"].toDateTimeN();
                    dd._SABITMESAISAAT = dr["sabitmesaisaat"].toDateTimeN();
                    dd._CALISMATIPI = dr["calismatipi"].toIntN();
                    dd._CALISMADUZENIKODU = dr["calismaduzenikodu"].toIntN();
                    dd._MESAIUCRETTIPI = dr["mesaiucrettipi"].toIntN();
                    // Text columns use plain ToString(), and DBNull.ToString() gives an empty
                    // string, so a NULL stamp comes back as "" rather than null.
                    dd._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dd._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dd._IDTRANSKAYIT = dr["IDtranskayit"].toIntN();
                    dd._PRIORITY = dr["priority"].toIntN();
                    dd._FIRMNMBR = dr["firmnmbr"].toIntN();
                    dd._FIRMYEAR = dr["firmyear"].toIntN();
                    dd._FIRSTUSER = dr["firstuser"].ToString();
                    dd._FIRSTDATE = dr["firstdate"].toDateTimeN();
                    dd._EDITUSER = dr["edituser"].ToString();
                    dd._EDITDATE = dr["editdate"].toDateTimeN();

                    // A fresh DTO is created on every iteration before it is added, so each list
                    // entry is a separate object even though the dd variable is reused.
                    list.Add(dd);
                }
            }

            return list;
        }
        /// <summary>
        /// Runs the same parameterless select as GetAllPUB_VARDIYADETAY but returns typed DTOs. It
        /// yields an empty list when the table has no rows.
        /// </summary>
        public List<PUB_VARDIYADETAYDTO> GetPUB_VARDIYADETAYGenericList()
        {
            List<string> liste = new List<string>();
            var sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Select, liste);

            List<PUB_VARDIYADETAYDTO> list = new List<PUB_VARDIYADETAYDTO>();

            factory.Open();

            PUB_VARDIYADETAYDTO dd = null;
            using (DbDataReader dr = factory.CreateReader(sqlKomut, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dd = new PUB_VARDIYADETAYDTO();
                    // DBNull.ToString() returns "", so a NULL numeric column maps to 0. For
                    // example, a row with pin NULL and konum 3 yields _PIN 0 and _KONUM 3, and a
                    // NULL cannot be told apart from a stored 0. Any other non-empty value goes
                    // through Convert.ToInt32, so text that does not parse as an integer throws.
                    dd._ID = dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0;
                    dd._PIN = dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0;
                    dd._KONUM = dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0;
                    dd._ISARET = dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0;
                    dd._VARDIYANO = dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0;
                    dd._GUN = dr["gun"].ToString() != "" ? Convert.ToInt32(dr["gun"]) : 0;
                    // Both branches of the conditional are typed object, and the outer cast
                    // unboxes the result. A NULL date therefore becomes DateTime.MinValue, and a
                    // column value that is not a DateTime throws InvalidCastException.
                    dd._TARIH_GIRIS = (DateTime)(dr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : dr["tarih_giris"]);
                    dd._TARIH_CIKIS = (DateTime)(dr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : dr["tarih_cikis"]);
                    dd._SSKSAATI = (DateTime)(dr["ssksaati"] == DBNull.Value ? DateTime.MinValue : dr["ssksaati"]);
                    dd._CALISILANSAAT = (DateTime)(dr["calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr["calisilansaat"]);
                    dd._SABITMESAISAAT = (DateTime)(dr["sabitmesaisaat"] == DBNull.Value ? DateTime.MinValue : dr["sabitmesaisaat"]);
                    dd._CALISMATIPI = dr["calismatipi"].ToString() != "" ? Convert.ToInt32(dr["calismatipi"]) : 0;
                    dd._CALISMADUZENIKODU = dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0;
                    dd._MESAIUCRETTIPI = dr["mesaiucrettipi"].ToString() != "" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0;
                    // NULL text columns become "" here, matching the other readers.
                    dd._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dd._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dd._IDTRANSKAYIT = dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    dd._PRIORITY = dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0;
                    dd._FIRMNMBR = dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    dd._FIRMYEAR = dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0;
                    // The audit user columns follow the same rule: NULL becomes "".
                    dd._FIRSTUSER = dr["firstuser"].ToString();
                    dd._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dd._EDITUSER = dr["edituser"].ToString();
                    dd._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);

                    list.Add(dd);
                }
            }

            return list;
        }


        /// <summary>
        /// Runs the custom query PUB_VARDIYADETAY_kayitdamga_Search with the stamp as its only
        /// value. Calling ToString() on a null kayitdamga throws NullReferenceException before any
        /// SQL is built, so callers must pass a non-null string.
        /// </summary>
        public List<PUB_VARDIYADETAYDTO> GetPUB_VARDIYADETAY_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> liste = new List<string>();
            liste.Add(kayitdamga.ToString());
            var sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Custom, "PUB_VARDIYADETAY_kayitdamga_Search", liste);

            List<PUB_VARDIYADETAYDTO> list = new List<PUB_VARDIYADETAYDTO>();

            factory.Open();

            PUB_VARDIYADETAYDTO dd = null;
            // The reader is disposed when the if block ends, the same as in the other readers.
            using (DbDataReader dr = factory.CreateReader(sqlKomut, false))
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dd = new PUB_VARDIYADETAYDTO();
                    // The column mapping is identical to GetPUB_VARDIYADETAYGenericList and
                    // GetPUB_VARDIYADETAY. Adding or renaming a column means editing all four
                    // reader loops and the three write lists.
                    dd._ID = dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0;
                    dd._PIN = dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0;
                    dd._KONUM = dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0;
                    dd._ISARET = dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0;
                    dd._VARDIYANO = dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0;
                    dd._GUN = dr["gun"].ToString() != "" ? Convert.ToInt32(dr["gun"]) : 0;
                    dd._TARIH_GIRIS = (DateTime)(dr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : dr["tarih_giris"]);
                    dd._TARIH_CIKIS = (DateTime)(dr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : dr["tarih_cikis"]);
                    dd._SSKSAATI = (DateTime)(dr["ssksaati"] == DBNull.Value ? DateTime.MinValue : dr["ssksaati"]);
                    dd._CALISILANSAAT = (DateTime)(dr["calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr["calisilansaat"]);
                    dd._SABITMESAISAAT = (DateTime)(dr["sabitmesaisaat"] == DBNull.Value ? DateTime.MinValue : dr["sabitmesaisaat"]);
                    dd._CALISMATIPI = dr["calismatipi"].ToString() != "" ? Convert.ToInt32(dr["calismatipi"]) : 0;
                    dd._CALISMADUZENIKODU = dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0;
                    dd._MESAIUCRETTIPI = dr["mesaiucrettipi"].ToString() != "" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0;
                    dd._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dd._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dd._IDTRANSKAYIT = dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    dd._PRIORITY = dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0;
                    dd._FIRMNMBR = dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    dd._FIRMYEAR = dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0;
                    dd._FIRSTUSER = dr["firstuser"].ToString();
                    // A NULL firstdate or editdate also becomes DateTime.MinValue, so callers see
                    // MinValue wherever the database holds no date.
                    dd._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dd._EDITUSER = dr["edituser"].ToString();
                    dd._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);

                    list.Add(dd);
                }
            }

            return list;
        }



        /// <summary>
        /// Sends 22 values in the column order used by the readers, with ID left out. It returns
        /// true only when CreateNonQuery reports a positive count. A zero or negative result gives
        /// false, while exceptions from the helper or factory are not caught.
        /// </summary>
        public bool PUB_VARDIYADETAYInsert(PUB_VARDIYADETAYDTO PUB_VARDIYADETAYdto)
        {
            bool islemDurum = false;
            List<string> liste = new List<string>();
            // Numeric fields are sent as their ToString() text.
            liste.Add(PUB_VARDIYADETAYdto._PIN.ToString());
            liste.Add(PUB_VARDIYADETAYdto._KONUM.ToString());
            liste.Add(PUB_VARDIYADETAYdto._ISARET.ToString());
            liste.Add(PUB_VARDIYADETAYdto._VARDIYANO.ToString());
            liste.Add(PUB_VARDIYADETAYdto._GUN.ToString());
            // A null date becomes a null list entry. Otherwise the entry is the text returned by
            // the value's parameterless ToString(), which follows the current culture.
            liste.Add(PUB_VARDIYADETAYdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_GIRIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_CIKIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SSKSAATI.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._CALISILANSAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SABITMESAISAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SABITMESAISAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISMATIPI.ToString());
            liste.Add(PUB_VARDIYADETAYdto._CALISMADUZENIKODU.ToString());
            liste.Add(PUB_VARDIYADETAYdto._MESAIUCRETTIPI.ToString());
            // String fields are added as they are, so a null stamp or user name reaches the helper
            // as a null entry.
            liste.Add(PUB_VARDIYADETAYdto._KAYITDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._BAGLIDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_VARDIYADETAYdto._PRIORITY.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMNMBR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMYEAR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRSTUSER);
            // The audit dates use the same null-or-ToString rule as the shift dates above.
            liste.Add(PUB_VARDIYADETAYdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._FIRSTDATE.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._EDITUSER);
            liste.Add(PUB_VARDIYADETAYdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._EDITDATE.ToString()));

            string sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Insert, liste);
            // Success is judged solely by a positive CreateNonQuery result.
            if (factory.CreateNonQuery(sqlKomut, false) > 0)
            {
                islemDurum = true;
            }
            else
            {
                islemDurum = false;
            }
            return islemDurum;
        }
        /// <summary>
        /// Looks up by ID using SelectForParam with a single value. It returns null when no row
        /// comes back. If several rows come back, each iteration replaces dd, so the last row read
        /// is the one returned.
        /// </summary>
        public PUB_VARDIYADETAYDTO GetPUB_VARDIYADETAY(int ID)
        {
            PUB_VARDIYADETAYDTO dd = null;
            List<string> liste = new List<string>();
            liste.Add(ID.ToString());
            string sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.SelectForParam, liste);

            // Opens the connection before reading, the same as in the list readers.
            factory.Open();
            using (DbDataReader dr = factory.CreateReader(sqlKomut, false))
            if (dr.HasRows)
            {
                // The loop keeps only one DTO rather than collecting them, which is why only the
                // last row survives.
                while (dr.Read())
                {
                    dd = new PUB_VARDIYADETAYDTO();
                    dd._ID = dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0;
                    dd._PIN = dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0;
                    dd._KONUM = dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0;
                    dd._ISARET = dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0;
                    dd._VARDIYANO = dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0;
                    dd._GUN = dr["gun"].ToString() != "" ? Convert.ToInt32(dr["gun"]) : 0;
                    dd._TARIH_GIRIS = (DateTime)(dr["tarih_giris"] == DBNull.Value ? DateTime.MinValue : dr["tarih_giris"]);
                    dd._TARIH_CIKIS = (DateTime)(dr["tarih_cikis"] == DBNull.Value ? DateTime.MinValue : dr["tarih_cikis"]);
                    dd._SSKSAATI = (DateTime)(dr["ssksaati"] == DBNull.Value ? DateTime.MinValue : dr["ssksaati"]);
                    dd._CALISILANSAAT = (DateTime)(dr["calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr["calisilansaat"]);
                    dd._SABITMESAISAAT = (DateTime)(dr["sabitmesaisaat"] == DBNull.Value ? DateTime.MinValue : dr["sabitmesaisaat"]);
                    dd._CALISMATIPI = dr["calismatipi"].ToString() != "" ? Convert.ToInt32(dr["calismatipi"]) : 0;
                    dd._CALISMADUZENIKODU = dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0;
                    dd._MESAIUCRETTIPI = dr["mesaiucrettipi"].ToString() != "" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0;
                    dd._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dd._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dd._IDTRANSKAYIT = dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    dd._PRIORITY = dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0;
                    dd._FIRMNMBR = dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    dd._FIRMYEAR = dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0;
                    dd._FIRSTUSER = dr["firstuser"].ToString();
                    dd._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dd._EDITUSER = dr["edituser"].ToString();
                    dd._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }
            // The result is null unless at least one row was read.
            return dd;
        }

        /// <summary>
        /// Builds the same 22-value list as PUB_VARDIYADETAYInsert and runs the insert. Then it
        /// passes the positive value returned by CreateNonQuery to GetPUB_VARDIYADETAY as the ID to
        /// load. It returns null when that value is zero or negative, or when the lookup finds no
        /// row for it.
        /// </summary>
        public PUB_VARDIYADETAYDTO InsertedandgetGetPUB_VARDIYADETAY(PUB_VARDIYADETAYDTO PUB_VARDIYADETAYdto)
        {
            PUB_VARDIYADETAYDTO dd = null;
            List<string> liste = new List<string>();
            liste.Add(PUB_VARDIYADETAYdto._PIN.ToString());
            liste.Add(PUB_VARDIYADETAYdto._KONUM.ToString());
            liste.Add(PUB_VARDIYADETAYdto._ISARET.ToString());
            liste.Add(PUB_VARDIYADETAYdto._VARDIYANO.ToString());
            liste.Add(PUB_VARDIYADETAYdto._GUN.ToString());
            // Date fields follow the same null-or-ToString rule as in PUB_VARDIYADETAYInsert.
            liste.Add(PUB_VARDIYADETAYdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_GIRIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_CIKIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SSKSAATI.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._CALISILANSAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SABITMESAISAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SABITMESAISAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISMATIPI.ToString());
            liste.Add(PUB_VARDIYADETAYdto._CALISMADUZENIKODU.ToString());
            liste.Add(PUB_VARDIYADETAYdto._MESAIUCRETTIPI.ToString());
            // Stamps and user names go in unchanged, and nulls are kept.
            liste.Add(PUB_VARDIYADETAYdto._KAYITDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._BAGLIDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_VARDIYADETAYdto._PRIORITY.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMNMBR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMYEAR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRSTUSER);
            liste.Add(PUB_VARDIYADETAYdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._FIRSTDATE.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._EDITUSER);
            liste.Add(PUB_VARDIYADETAYdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._EDITDATE.ToString()));

            string sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Insert, liste);
            // The int returned by CreateNonQuery is kept, not just tested, because it becomes the
            // argument of the follow-up lookup.
            int eklenenID = factory.CreateNonQuery(sqlKomut, false);
            if (eklenenID > 0)
            {
                // The follow-up read is a second round trip through GetPUB_VARDIYADETAY, which
                // calls factory.Open again before creating its reader.
                dd = GetPUB_VARDIYADETAY(eklenenID);
            }

            return dd;
        }

        /// <summary>
        /// Deletes by _ID alone, and every other field of the DTO is ignored. For example, a DTO
        /// whose _ID is 0 produces the list ["0"]. It returns true only when CreateNonQuery reports
        /// a positive count.
        /// </summary>
        public bool PUB_VARDIYADETAYDelete(PUB_VARDIYADETAYDTO PUB_VARDIYADETAYdto)
        {
            bool islemDurum = false;
            List<string> liste = new List<string>();
            // The ID is the only value the Delete command receives.
            liste.Add(PUB_VARDIYADETAYdto._ID.ToString());
            string sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Delete, liste);
            if (factory.CreateNonQuery(sqlKomut, false) > 0)
            {
                islemDurum = true;
            }
            else
            {
                islemDurum = false;
            }
            return islemDurum;
        }

        /// <summary>
        /// Sends 23 values: the ID first, then the same 22 fields in the same order as the insert.
        /// The DTO must therefore carry the ID of an existing row. It returns true only when
        /// CreateNonQuery reports a positive count.
        /// </summary>
        public bool PUB_VARDIYADETAYUpdate(PUB_VARDIYADETAYDTO PUB_VARDIYADETAYdto)
        {
            bool islemDurum = false;
            List<string> liste = new List<string>();
            // Placing the ID first is what separates this list from the insert list. Every later
            // field shifts one position.
            liste.Add(PUB_VARDIYADETAYdto._ID.ToString());
            liste.Add(PUB_VARDIYADETAYdto._PIN.ToString());
            liste.Add(PUB_VARDIYADETAYdto._KONUM.ToString());
            liste.Add(PUB_VARDIYADETAYdto._ISARET.ToString());
            liste.Add(PUB_VARDIYADETAYdto._VARDIYANO.ToString());
            liste.Add(PUB_VARDIYADETAYdto._GUN.ToString());
            // Date fields follow the same null-or-ToString rule as in PUB_VARDIYADETAYInsert.
            liste.Add(PUB_VARDIYADETAYdto._TARIH_GIRIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_GIRIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._TARIH_CIKIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._TARIH_CIKIS.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SSKSAATI == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SSKSAATI.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISILANSAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._CALISILANSAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._SABITMESAISAAT == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._SABITMESAISAAT.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._CALISMATIPI.ToString());
            liste.Add(PUB_VARDIYADETAYdto._CALISMADUZENIKODU.ToString());
            liste.Add(PUB_VARDIYADETAYdto._MESAIUCRETTIPI.ToString());
            liste.Add(PUB_VARDIYADETAYdto._KAYITDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._BAGLIDAMGA);
            liste.Add(PUB_VARDIYADETAYdto._IDTRANSKAYIT.ToString());
            liste.Add(PUB_VARDIYADETAYdto._PRIORITY.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMNMBR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRMYEAR.ToString());
            liste.Add(PUB_VARDIYADETAYdto._FIRSTUSER);
            // The audit dates are sent back as well, so whatever the DTO holds for firstdate and
            // editdate is written.
            liste.Add(PUB_VARDIYADETAYdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._FIRSTDATE.ToString()));
            liste.Add(PUB_VARDIYADETAYdto._EDITUSER);
            liste.Add(PUB_VARDIYADETAYdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYADETAYdto._EDITDATE.ToString()));

            string sqlKomut = helper.QueryCommand("PUB_VARDIYADETAY", CommandTypes.Update, liste);
            // Zero or a negative count gives false. Exceptions from the helper or factory are not
            // caught here.
            if (factory.CreateNonQuery(sqlKomut, false) > 0)
            {
                islemDurum = true;
            }
            else
            {
                islemDurum = false;
            }
            return islemDurum;
        }


    }
}
