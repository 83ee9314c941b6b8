/*
 * Reads and writes workplace rows of the ORT_KONUMTANIM table, either as DataTables built from SQL
 * text or as ORT_KONUMTANIMDTO objects. SQL comes from two places: some of it is assembled in this
 * class, and the rest comes from DbHelper.QueryCommand, which takes a table name, a command type
 * and a positional list of string values. DataTable results are handed to DoldurAktifDB from the
 * base class. DTO reads and writes go through the factory field, which is built from the session
 * value Current_SessionDB rather than from the constructor arguments. All three DTO readers map
 * every column by name with the same conversion rules, and the insert and update methods send the
 * DTO fields in one shared order, so a column change has to reach all of these blocks together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.DTO;
using JalviZo.Data;

namespace JalviZo.Repository
{
    /// <summary>
    /// A repository for one table with two access paths that do not share a connection source. The
    /// raw-SQL methods return through the base class, which receives the constructor's connection
    /// strings. The DTO methods use the factory field, whose connection value comes from session
    /// state. A caller that needs both paths to hit the same database depends on those two sources
    /// agreeing.
    /// </summary>
    public class ORT_KONUMTANIMRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// A single DbHelper per repository instance builds the SQL text for the Select,
        /// SelectForParam, Custom, Insert, Delete and Update commands used below. Each command
        /// receives the table name "ORT_KONUMTANIM" and a list of string values.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// The session key "Current_SessionDB" is read when the repository is constructed, so it
        /// can only be created inside a request that has session state holding that key. Outside
        /// such a request, or without the key, construction throws before the constructor body
        /// runs.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// Field initializers run before the base constructor call, so the session lookup for
        /// factory happens before base(...) is reached. The two connection strings go only to the
        /// base class, and factory is not reassigned here. The DTO methods therefore keep using the
        /// session-based factory, whatever these arguments say.
        /// </summary>
        public ORT_KONUMTANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }

        /// <summary>
        /// Turns one workplace ID from the caller into SQL text. Only a value that parses as an int
        /// goes into the statement as digits; anything else becomes the literal NULL. For example,
        /// "12" gives "12", " 7" and "+7" give "7", and "abc" or "" give "NULL". An IN list item of
        /// NULL matches no row, so a bad entry drops out of the result without breaking the list
        /// syntax.
        /// </summary>
        private static string KonumIdMetni(string konum)
        {
            // konumId is only used when TryParse succeeds. A value outside the int range, such as
            // "3000000000", fails the parse and becomes NULL like any other non-number.
            int konumId;
            // konumId.ToString() writes the parsed number back out rather than the caller's
            // original text. Leading signs, spaces and leading zeros are therefore normalised
            // ("007" gives "7").
            return int.TryParse(konum, out konumId) ? konumId.ToString() : "NULL";
        }

        /// <summary>
        /// Returns the active workplaces whose ID is in konumListesi. The list must not be null and
        /// should hold at least one entry, because every entry becomes one item of the IN list. A
        /// duplicate ID has no effect on the result: IN matches each row at most once.
        /// </summary>
        public DataTable GetORT_KONUMTANIMGenericList_konum(List<string> konumListesi)
        {
            // WITH(NOLOCK) is the SQL Server table hint that reads without waiting on shared
            // locks. The same hint is used on both tables in PersonelSayisinaGoreHazirla.
            string sqlString = " SELECT * FROM ORT_KONUMTANIM WITH(NOLOCK)";
            // SqlOzel collects only the WHERE part. It is appended to the fixed select once the
            // loop has finished.
            StringBuilder SqlOzel = new StringBuilder();
            // aktifpasif = 1 limits the result to active workplaces, the same rule
            // PersonelSayisinaGoreHazirla applies.
            SqlOzel.Append(" WHERE aktifpasif = 1 and ID in (");
            // The loop walks the list by index so it can recognise the last entry. An empty list
            // adds no items, and the text then ends in "ID in ()".
            for (int i = 0; i < konumListesi.Count; i++)
            {
                // Each entry goes through KonumIdMetni, so only integers or NULL reach the
                // statement text.
                SqlOzel.Append(KonumIdMetni(konumListesi[i]));
                // A comma is added between items but not after the last one. For example,
                // ["3","x","5"] gives "3,NULL,5".
                if (i < konumListesi.Count - 1)
                {
                    // Only the separator is conditional. Each entry, valid or not, still produces
                    // exactly one item.
                    SqlOzel.Append(",");
                }
            }
            // The closing parenthesis is added once after the loop, whatever the list length. With
            // ["8"], the filter reads " WHERE aktifpasif = 1 and ID in (8)".
            SqlOzel.Append(")");
            // The filter text starts with a space, so joining it to the select gives "...
            // WITH(NOLOCK) WHERE ..." without any further separator.
            sqlString += SqlOzel.ToString();
            // The finished text goes to DoldurAktifDB from the base class, and its DataTable is
            // returned unchanged.
            return DoldurAktifDB(sqlString);
        }

        /// <summary>
        /// Lists the active workplaces with their address and tax fields, plus personel_sayi, the
        /// number of employment rows grouped under each workplace for the period Donem. A null or
        /// empty KonumListesi leaves out the ID filter, so every active workplace is returned.
        /// </summary>
        public DataTable PersonelSayisinaGoreHazirla(List<string> KonumListesi, DateTime Donem)
        {
            // konumS1 stays empty unless the list has entries. Every KonumIdMetni result is
            // non-empty, so even a list of only bad entries such as ["a","b"] gives "NULL,NULL".
            // That still adds the filter, which then matches no workplace.
            string konumS1 = "";
            // The null check comes first so that a null list is treated like an empty one instead
            // of throwing.
            if (KonumListesi != null && KonumListesi.Count > 0)
            {
                // The same KonumIdMetni rule as the single-list query applies. For example,
                // ["4","","9"] becomes "4,NULL,9".
                konumS1 = string.Join(",", KonumListesi.Select(KonumIdMetni));
            }

            // ORT_KONUMTANIM.ID is qualified because both joined tables are referenced; konum on
            // PUB_ISEGIRISCIKIS is matched against it in the ON clause. The other columns are left
            // bare, so they must stay unique across the two tables.
            string sqlString = " SELECT ORT_KONUMTANIM.ID,adres1,adres2,il,ilce,subekisaadi,unvan1,unvan2,soyadi,vergidairekod,vergidairesi,vergino,tckimliknr,COUNT(PUB_ISEGIRISCIKIS.konum) personel_sayi FROM ORT_KONUMTANIM WITH(NOLOCK) \n "
                             + "\n LEFT JOIN PUB_ISEGIRISCIKIS WITH(NOLOCK) \n"
                             + " ON PUB_ISEGIRISCIKIS.konum = ORT_KONUMTANIM.ID";
            // The WHERE clause is kept apart from sqlString so that it can be appended after the
            // join conditions further down. It applies the same aktifpasif = 1 rule as
            // GetORT_KONUMTANIMGenericList_konum.
            string kosulS = " \n WHERE aktifpasif = 1";

            // konumS1 is empty only when the list was null or empty, and then no ID restriction is
            // added.
            if (!string.IsNullOrEmpty(konumS1))
            {
                // For ["4","9"], this adds " AND ORT_KONUMTANIM.ID IN (4,9) " plus a newline, so
                // only those two workplaces remain, and only if they are active.
                kosulS += " AND ORT_KONUMTANIM.ID IN (" + konumS1 + ") \n";
            }
            // Keeps rows whose entry date is on or before Donem, or is missing. These conditions are
            // part of the ON clause, so a workplace with no matching rows is still listed. Style 103 in
            // CONVERT reads the text as day/month/year, which is the order "dd/MM/yyyy" writes.
            sqlString += " \n AND (PUB_ISEGIRISCIKIS.isegiristarihi IS NULL or (PUB_ISEGIRISCIKIS.isegiristarihi  <=  CONVERT(DATETIME,'" + Donem.ToString("dd/MM/yyyy") + "',103)))";

            // Keeps rows whose exit date is missing or falls on or after the day before Donem. For
            // Donem on the 1st of a month, someone who left on the last day of the previous month
            // is still counted.
            sqlString += " \n AND (PUB_ISEGIRISCIKIS.isdencikistarihi IS NULL or (PUB_ISEGIRISCIKIS.isdencikistarihi  >=  CONVERT(DATETIME,'" + Donem.AddDays(-1).ToString("dd/MM/yyyy") + "',103)))";

            // The WHERE text is appended only after both date conditions, which is what keeps
            // those conditions inside the ON clause. If kosulS were added earlier, the date tests
            // would land in the WHERE clause. A workplace whose joined rows all fail the date
            // tests would then drop out instead of being listed with a count of zero.
            sqlString += kosulS;

            // The GROUP BY must list every column in the SELECT except the COUNT. A column added
            // to one list has to be added to the other, or the server rejects the statement.
            sqlString += " \n GROUP by ORT_KONUMTANIM.ID,adres1,adres2,il,ilce,subekisaadi,unvan1,unvan2,soyadi,vergidairekod,vergidairesi,vergino,tckimliknr ";

            // personel_sayi counts non-null konum values per group. A workplace with three
            // qualifying rows gets 3. A workplace with no matching row gets one LEFT JOIN row
            // whose konum is NULL, which COUNT skips, so it gets 0.
            return DoldurAktifDB(sqlString);
        }

        /// <summary>
        /// Runs the plain select that DbHelper builds for the table, passing no parameters, and
        /// returns the rows as a DataTable instead of DTOs.
        /// </summary>
        public DataTable GetAllORT_KONUMTANIM()
        {
            // The empty value list gives the same unfiltered select that
            // GetORT_KONUMTANIMGenericList runs. Here the rows are returned through DoldurAktifDB,
            // with whatever column types the database delivers.
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(sqlString);
        }

        /// <summary>
        /// Listing; JalviZo.DTO.ORT_KONUMTANIMDTO
        /// </summary>
        /// <returns>List<JalviZo.DTO.ORT_KONUMTANIMDTO></returns>
        public List<ORT_KONUMTANIMDTO> GetORT_KONUMTANIMGenericList()
        {
            // No values are added, so the helper builds the Select command with nothing to fill
            // in.
            List<string> paramValue = new List<string>();
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Select, paramValue);
            List<ORT_KONUMTANIMDTO> _ItemList = new List<ORT_KONUMTANIMDTO>();
            // dto is declared outside the loop but reassigned a new instance for every row.
            ORT_KONUMTANIMDTO dto = null;
            // The factory must be open before CreateReader is called. It stays open until the
            // reader has been closed at the end of the method.
            factory.Open();
            // The reader is read once, forward only. Every column is fetched by name inside the
            // loop while the current row is positioned.
            DbDataReader dbReader = factory.CreateReader(sqlString, false);
            // With no rows, the empty list is returned rather than null.
            if (dbReader.HasRows)
            {
                // Read returns false after the last row, so each pass maps exactly one row into
                // exactly one DTO.
                while (dbReader.Read())
                {
                    // A fresh DTO per row matters. Reusing one instance would fill the list with
                    // references to the same object, all showing the last row's values.
                    dto = new ORT_KONUMTANIMDTO();

                    // DBNull.Value.ToString() is "", so this test catches NULL columns as well as
                    // empty text before the value is converted.
                    dto._ID = (dbReader["ID"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ID"]));
                    // Whole-number columns follow the same pattern as ID: NULL or empty text gives
                    // 0, otherwise Convert.ToInt32 converts the raw value. A stored value outside
                    // the int range makes Convert.ToInt32 throw an OverflowException and ends the
                    // read.
                    dto._PIN = (dbReader["pin"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["pin"]));
                    dto._ISARET = (dbReader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isaret"]));
                    dto._IMGIDX = (dbReader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["imgidx"]));
                    // For flag columns, NULL gives false. Otherwise Convert.ToBoolean converts the
                    // stored value: a bool passes through, a numeric 0 gives false and any other
                    // number gives true.
                    dto._AKTIFPASIF = (dbReader["aktifpasif"].ToString() == "" ? false : Convert.ToBoolean(dbReader["aktifpasif"]));
                    // Text columns are read with ToString, so a NULL becomes an empty string.
                    // These DTO fields are therefore never null after a read.
                    dto._SUBEKISAADI = dbReader["subekisaadi"].ToString();
                    dto._UNVAN1 = dbReader["unvan1"].ToString();
                    dto._UNVAN2 = dbReader["unvan2"].ToString();
                    dto._SOYADI = dbReader["soyadi"].ToString();
                    // Code columns such as vergidairekod are stored as int, so a code with leading
                    // zeros in the database's text form would lose them. A NULL code reads as 0.
                    dto._VERGIDAIREKOD = (dbReader["vergidairekod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["vergidairekod"]));
                    dto._VERGIDAIRESI = dbReader["vergidairesi"].ToString();
                    dto._VERGINO = dbReader["vergino"].ToString();
                    dto._TCKIMLIKNR = dbReader["tckimliknr"].ToString();
                    dto._MERNISNO = dbReader["mernisno"].ToString();
                    dto._TICARETSICILMUDUR = (dbReader["ticaretsicilmudur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ticaretsicilmudur"]));
                    dto._TICARETSICILNO = dbReader["ticaretsicilno"].ToString();
                    dto._EMEKLISANDIKNO = dbReader["emeklisandikno"].ToString();
                    dto._BAGKURNO = dbReader["bagkurno"].ToString();
                    dto._BEYANFALIYETKOD = (dbReader["beyanfaliyetkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyanfaliyetkod"]));
                    dto._MESLEKGRUPKOD = (dbReader["meslekgrupkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["meslekgrupkod"]));
                    dto._SERBESTBOLGEKODU = (dbReader["serbestbolgekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["serbestbolgekodu"]));
                    dto._ADRES1 = dbReader["adres1"].ToString();
                    dto._ADRES2 = dbReader["adres2"].ToString();
                    dto._BINAADI = dbReader["binaadi"].ToString();
                    dto._BINANO = dbReader["binano"].ToString();
                    dto._KAPINO = dbReader["kapino"].ToString();
                    dto._KASABAKOY = dbReader["kasabakoy"].ToString();
                    // postakod is kept as an int, and an unset postal code reads as 0. An update
                    // therefore writes "0" for it, not NULL.
                    dto._POSTAKOD = (dbReader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["postakod"]));
                    dto._ADRESNO = dbReader["adresno"].ToString();
                    dto._SEMT = dbReader["semt"].ToString();
                    dto._ILCE = dbReader["ilce"].ToString();
                    dto._IL = dbReader["il"].ToString();
                    dto._ULKEKODU = (dbReader["ulkekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ulkekodu"]));
                    dto._TEL1 = dbReader["tel1"].ToString();
                    dto._TEL2 = dbReader["tel2"].ToString();
                    dto._GSM = dbReader["gsm"].ToString();
                    dto._FAX = dbReader["fax"].ToString();
                    dto._EPOSTA = dbReader["eposta"].ToString();
                    dto._WEBADRESI = dbReader["webadresi"].ToString();
                    dto._SSKMUDURLUKADI = dbReader["sskmudurlukadi"].ToString();
                    // A NULL date is stored as DateTime.MinValue, not as null. A DTO read here and
                    // written back therefore sends a date value through the null checks in Insert
                    // and Update.
                    dto._SSKACILISTARIHI = (DateTime?)(dbReader["sskacilistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskacilistarihi"]);
                    dto._SSKKAPANISTARIHI = (DateTime?)(dbReader["sskkapanistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskkapanistarihi"]);
                    dto._ISYERITURU = (dbReader["isyerituru"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerituru"]));
                    dto._ISYERIKODU = (dbReader["isyerikodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerikodu"]));
                    dto._ISYERIMULKIYETDURUMU = (dbReader["isyerimulkiyetdurumu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerimulkiyetdurumu"]));
                    dto._SSK_M = dbReader["ssk_m"].ToString();
                    dto._SSK_ISKOLU = dbReader["ssk_iskolu"].ToString();
                    dto._SSK_UNITE = dbReader["ssk_unite"].ToString();
                    dto._SSK_YENI = dbReader["ssk_yeni"].ToString();
                    dto._SSK_SIRANO = dbReader["ssk_sirano"].ToString();
                    dto._SSK_IL = dbReader["ssk_il"].ToString();
                    dto._SSK_ILCE = dbReader["ssk_ilce"].ToString();
                    dto._SSK_KONT = dbReader["ssk_kont"].ToString();
                    dto._ARACIKODU = dbReader["aracikodu"].ToString();
                    dto._CALBOL_M = dbReader["calbol_m"].ToString();
                    dto._CALBOL_ISKOLU = dbReader["calbol_iskolu"].ToString();
                    dto._CALBOL_SIRANO = dbReader["calbol_sirano"].ToString();
                    dto._CALBOL_IL = dbReader["calbol_il"].ToString();
                    dto._ISKURADI = dbReader["iskuradi"].ToString();
                    dto._ISKURNO = dbReader["iskurno"].ToString();
                    // float.Parse reads the text with the current culture. The decimal separator
                    // in the column's string form has to match that culture.
                    dto._KVSKPORANI = (dbReader["kvskporani"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kvskporani"].ToString()));
                    // All float columns use the same pattern: empty or NULL gives 0, and anything
                    // else is parsed from its string form. A stored 30 gives 30f.
                    dto._KIDEMTAZMINATGUNU = (dbReader["kidemtazminatgunu"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kidemtazminatgunu"].ToString()));
                    dto._SSKGUNLUKCALISMASAATI = (dbReader["sskgunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["sskgunlukcalismasaati"].ToString()));
                    dto._TELAFIGUNLUKCALISMASAATI = (dbReader["telafigunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["telafigunlukcalismasaati"].ToString()));
                    dto._AVANSODEMESINIRI = (dbReader["avansodemesiniri"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["avansodemesiniri"].ToString()));
                    // avansodemelerden sits among the float fields but is read as an int, and the
                    // insert and update send it through int ToString.
                    dto._AVANSODEMELERDEN = (dbReader["avansodemelerden"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["avansodemelerden"]));
                    dto._DEVREDENSGKUCRETI = (dbReader["devredensgkucreti"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["devredensgkucreti"].ToString()));
                    dto._BEYANDEFTERTUR = (dbReader["beyandeftertur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyandeftertur"]));
                    dto._EDEFTER_KAYITDAMGA = dbReader["edefter_kayitdamga"].ToString();
                    // Same flag rule as aktifpasif: a NULL e-invoice flag reads as false, and an
                    // update sends that false back as "0".
                    dto._EFATURAUYGULAMASINATABI = (dbReader["efaturauygulamasinatabi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efaturauygulamasinatabi"]));
                    dto._EFATURA_BASDONEMI = (DateTime?)(dbReader["efatura_basdonemi"] == DBNull.Value ? DateTime.MinValue : dbReader["efatura_basdonemi"]);
                    dto._EFATURA_GONDERIMARACI = (dbReader["efatura_gonderimaraci"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["efatura_gonderimaraci"]));
                    dto._EFATURA_PROGRAMFATURASERINO = dbReader["efatura_programfaturaserino"].ToString();
                    // This field is read with Convert.ToInt64, unlike the other whole-number
                    // fields, which use Int32.
                    dto._EFATURA_PROGRAMFATURANO = (dbReader["efatura_programfaturano"].ToString() == "" ? 0 : Convert.ToInt64(dbReader["efatura_programfaturano"]));
                    dto._EFATURA_SENDERPOSTBOXNAME = dbReader["efatura_senderpostboxname"].ToString();
                    dto._EFATURA_RECEIVERPOSTBOXNAME = dbReader["efatura_receiverpostboxname"].ToString();
                    dto._EFATURA_IMZALIMI = (dbReader["efatura_imzalimi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efatura_imzalimi"]));
                    dto._KAYITDAMGA = dbReader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dbReader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dbReader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["IDtranskayit"]));
                    dto._PRIORITY = (dbReader["priority"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["priority"]));
                    dto._FIRMNMBR = (dbReader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmnmbr"]));
                    dto._FIRMYEAR = (dbReader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmyear"]));
                    dto._FIRSTUSER = dbReader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(dbReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dbReader["firstdate"]);
                    dto._EDITUSER = dbReader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(dbReader["editdate"] == DBNull.Value ? DateTime.MinValue : dbReader["editdate"]);
                    // The DTO is added only after every column has been mapped. An exception on
                    // any column leaves the loop, so no partial list is returned.
                    _ItemList.Add(dto);
                }
            }
            // The reader is closed before the factory, in the reverse order of opening.
            dbReader.Close();
            // factory is an instance field, so every call on this repository opens and closes the
            // same DataFactory object.
            factory.Close();
            // The list keeps the order in which the reader delivered the rows. No ordering is
            // added here.
            return _ItemList;
        }
        /// <summary>
        /// Listing; JalviZo.DTO.ORT_KONUMTANIMDTO
        /// </summary>
        /// <returns>List<JalviZo.DTO.ORT_KONUMTANIMDTO></returns>
        public List<ORT_KONUMTANIMDTO> GetORT_KONUMTANIM_kayitdamga_Search_GenericList(string kayitdamga)
        {
            // Exactly one value goes into the list, which the custom command below consumes.
            List<string> paramValue = new List<string>();
            // kayitdamga must not be null; calling ToString on null throws before any query runs.
            paramValue.Add(kayitdamga.ToString());
            // CommandTypes.Custom takes the name of a command defined by the helper, here
            // ORT_KONUMTANIM_kayitdamga_Search, together with the value list. The returned text is
            // run as it is.
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Custom, "ORT_KONUMTANIM_kayitdamga_Search", paramValue);
            List<ORT_KONUMTANIMDTO> _ItemList = new List<ORT_KONUMTANIMDTO>();
            ORT_KONUMTANIMDTO dto = null;
            // The open, read and close sequence matches GetORT_KONUMTANIMGenericList: open first,
            // then read, and close the reader before the factory.
            factory.Open();
            DbDataReader dbReader = factory.CreateReader(sqlString, false);
            // No match returns an empty list, never null.
            if (dbReader.HasRows)
            {
                while (dbReader.Read())
                {
                    // The mapping below repeats the one in GetORT_KONUMTANIMGenericList field for
                    // field. A column added to or renamed in the table has to be changed in all
                    // three reader methods, or one of them reads a name that is not in the result.
                    dto = new ORT_KONUMTANIMDTO();

                    dto._ID = (dbReader["ID"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ID"]));
                    dto._PIN = (dbReader["pin"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["pin"]));
                    dto._ISARET = (dbReader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isaret"]));
                    dto._IMGIDX = (dbReader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["imgidx"]));
                    // aktifpasif is copied as it is, and this search does not filter on it in this
                    // method, so inactive workplaces with a matching kayitdamga can appear in the
                    // list.
                    dto._AKTIFPASIF = (dbReader["aktifpasif"].ToString() == "" ? false : Convert.ToBoolean(dbReader["aktifpasif"]));
                    dto._SUBEKISAADI = dbReader["subekisaadi"].ToString();
                    dto._UNVAN1 = dbReader["unvan1"].ToString();
                    dto._UNVAN2 = dbReader["unvan2"].ToString();
                    dto._SOYADI = dbReader["soyadi"].ToString();
                    dto._VERGIDAIREKOD = (dbReader["vergidairekod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["vergidairekod"]));
                    dto._VERGIDAIRESI = dbReader["vergidairesi"].ToString();
                    dto._VERGINO = dbReader["vergino"].ToString();
                    dto._TCKIMLIKNR = dbReader["tckimliknr"].ToString();
                    dto._MERNISNO = dbReader["mernisno"].ToString();
                    dto._TICARETSICILMUDUR = (dbReader["ticaretsicilmudur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ticaretsicilmudur"]));
                    dto._TICARETSICILNO = dbReader["ticaretsicilno"].ToString();
                    dto._EMEKLISANDIKNO = dbReader["emeklisandikno"].ToString();
                    dto._BAGKURNO = dbReader["bagkurno"].ToString();
                    dto._BEYANFALIYETKOD = (dbReader["beyanfaliyetkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyanfaliyetkod"]));
                    dto._MESLEKGRUPKOD = (dbReader["meslekgrupkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["meslekgrupkod"]));
                    dto._SERBESTBOLGEKODU = (dbReader["serbestbolgekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["serbestbolgekodu"]));
                    dto._ADRES1 = dbReader["adres1"].ToString();
                    dto._ADRES2 = dbReader["adres2"].ToString();
                    dto._BINAADI = dbReader["binaadi"].ToString();
                    dto._BINANO = dbReader["binano"].ToString();
                    dto._KAPINO = dbReader["kapino"].ToString();
                    dto._KASABAKOY = dbReader["kasabakoy"].ToString();
                    dto._POSTAKOD = (dbReader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["postakod"]));
                    dto._ADRESNO = dbReader["adresno"].ToString();
                    dto._SEMT = dbReader["semt"].ToString();
                    dto._ILCE = dbReader["ilce"].ToString();
                    dto._IL = dbReader["il"].ToString();
                    dto._ULKEKODU = (dbReader["ulkekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ulkekodu"]));
                    dto._TEL1 = dbReader["tel1"].ToString();
                    dto._TEL2 = dbReader["tel2"].ToString();
                    dto._GSM = dbReader["gsm"].ToString();
                    dto._FAX = dbReader["fax"].ToString();
                    dto._EPOSTA = dbReader["eposta"].ToString();
                    dto._WEBADRESI = dbReader["webadresi"].ToString();
                    dto._SSKMUDURLUKADI = dbReader["sskmudurlukadi"].ToString();
                    dto._SSKACILISTARIHI = (DateTime?)(dbReader["sskacilistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskacilistarihi"]);
                    dto._SSKKAPANISTARIHI = (DateTime?)(dbReader["sskkapanistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskkapanistarihi"]);
                    dto._ISYERITURU = (dbReader["isyerituru"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerituru"]));
                    dto._ISYERIKODU = (dbReader["isyerikodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerikodu"]));
                    dto._ISYERIMULKIYETDURUMU = (dbReader["isyerimulkiyetdurumu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerimulkiyetdurumu"]));
                    dto._SSK_M = dbReader["ssk_m"].ToString();
                    dto._SSK_ISKOLU = dbReader["ssk_iskolu"].ToString();
                    dto._SSK_UNITE = dbReader["ssk_unite"].ToString();
                    dto._SSK_YENI = dbReader["ssk_yeni"].ToString();
                    dto._SSK_SIRANO = dbReader["ssk_sirano"].ToString();
                    dto._SSK_IL = dbReader["ssk_il"].ToString();
                    dto._SSK_ILCE = dbReader["ssk_ilce"].ToString();
                    dto._SSK_KONT = dbReader["ssk_kont"].ToString();
                    dto._ARACIKODU = dbReader["aracikodu"].ToString();
                    dto._CALBOL_M = dbReader["calbol_m"].ToString();
                    dto._CALBOL_ISKOLU = dbReader["calbol_iskolu"].ToString();
                    dto._CALBOL_SIRANO = dbReader["calbol_sirano"].ToString();
                    dto._CALBOL_IL = dbReader["calbol_il"].ToString();
                    dto._ISKURADI = dbReader["iskuradi"].ToString();
                    dto._ISKURNO = dbReader["iskurno"].ToString();
                    dto._KVSKPORANI = (dbReader["kvskporani"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kvskporani"].ToString()));
                    dto._KIDEMTAZMINATGUNU = (dbReader["kidemtazminatgunu"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kidemtazminatgunu"].ToString()));
                    dto._SSKGUNLUKCALISMASAATI = (dbReader["sskgunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["sskgunlukcalismasaati"].ToString()));
                    dto._TELAFIGUNLUKCALISMASAATI = (dbReader["telafigunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["telafigunlukcalismasaati"].ToString()));
                    dto._AVANSODEMESINIRI = (dbReader["avansodemesiniri"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["avansodemesiniri"].ToString()));
                    dto._AVANSODEMELERDEN = (dbReader["avansodemelerden"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["avansodemelerden"]));
                    dto._DEVREDENSGKUCRETI = (dbReader["devredensgkucreti"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["devredensgkucreti"].ToString()));
                    dto._BEYANDEFTERTUR = (dbReader["beyandeftertur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyandeftertur"]));
                    dto._EDEFTER_KAYITDAMGA = dbReader["edefter_kayitdamga"].ToString();
                    dto._EFATURAUYGULAMASINATABI = (dbReader["efaturauygulamasinatabi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efaturauygulamasinatabi"]));
                    dto._EFATURA_BASDONEMI = (DateTime?)(dbReader["efatura_basdonemi"] == DBNull.Value ? DateTime.MinValue : dbReader["efatura_basdonemi"]);
                    dto._EFATURA_GONDERIMARACI = (dbReader["efatura_gonderimaraci"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["efatura_gonderimaraci"]));
                    dto._EFATURA_PROGRAMFATURASERINO = dbReader["efatura_programfaturaserino"].ToString();
                    dto._EFATURA_PROGRAMFATURANO = (dbReader["efatura_programfaturano"].ToString() == "" ? 0 : Convert.ToInt64(dbReader["efatura_programfaturano"]));
                    dto._EFATURA_SENDERPOSTBOXNAME = dbReader["efatura_senderpostboxname"].ToString();
                    dto._EFATURA_RECEIVERPOSTBOXNAME = dbReader["efatura_receiverpostboxname"].ToString();
                    dto._EFATURA_IMZALIMI = (dbReader["efatura_imzalimi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efatura_imzalimi"]));
                    // The kayitdamga column is read back like any other text column, so a NULL
                    // stamp in a matching row shows as "".
                    dto._KAYITDAMGA = dbReader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dbReader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dbReader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["IDtranskayit"]));
                    dto._PRIORITY = (dbReader["priority"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["priority"]));
                    dto._FIRMNMBR = (dbReader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmnmbr"]));
                    dto._FIRMYEAR = (dbReader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmyear"]));
                    dto._FIRSTUSER = dbReader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(dbReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dbReader["firstdate"]);
                    dto._EDITUSER = dbReader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(dbReader["editdate"] == DBNull.Value ? DateTime.MinValue : dbReader["editdate"]);
                    // Each matching row becomes its own list entry. Several workplaces sharing one
                    // kayitdamga all appear.
                    _ItemList.Add(dto);
                }
            }
            dbReader.Close();
            factory.Close();
            return _ItemList;
        }


        /// <summary>
        /// Inserts one workplace and reports whether at least one row was affected. paramValue is
        /// positional: its order must match the column order the helper uses for the insert. _ID is
        /// not sent, so the database assigns it.
        /// </summary>
        public bool ORT_KONUMTANIMInsert(ORT_KONUMTANIMDTO ORT_KONUMTANIMdto)
        {
            // retVal starts false and changes only when the affected count is positive.
            Boolean retVal = false;
            List<string> paramValue = new List<string>();
            // Each number is turned into text with ToString before it goes into the list. The list
            // carries strings only.
            paramValue.Add(ORT_KONUMTANIMdto._PIN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISARET.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._IMGIDX.ToString());
            // Flags are sent as "1" or "0" rather than "True" or "False".
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._AKTIFPASIF)).ToString());
            // Text fields are added without conversion, so a null string stays null in the list. A
            // DTO filled by one of the readers holds "" there instead, and "" is what gets sent.
            paramValue.Add(ORT_KONUMTANIMdto._SUBEKISAADI);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN1);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN2);
            paramValue.Add(ORT_KONUMTANIMdto._SOYADI);
            // The tax office code is sent as its int text. An unset code goes out as "0", not as
            // an empty value.
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIREKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIRESI);
            paramValue.Add(ORT_KONUMTANIMdto._VERGINO);
            paramValue.Add(ORT_KONUMTANIMdto._TCKIMLIKNR);
            paramValue.Add(ORT_KONUMTANIMdto._MERNISNO);
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILMUDUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILNO);
            paramValue.Add(ORT_KONUMTANIMdto._EMEKLISANDIKNO);
            paramValue.Add(ORT_KONUMTANIMdto._BAGKURNO);
            paramValue.Add(ORT_KONUMTANIMdto._BEYANFALIYETKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._MESLEKGRUPKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SERBESTBOLGEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRES1);
            paramValue.Add(ORT_KONUMTANIMdto._ADRES2);
            paramValue.Add(ORT_KONUMTANIMdto._BINAADI);
            paramValue.Add(ORT_KONUMTANIMdto._BINANO);
            paramValue.Add(ORT_KONUMTANIMdto._KAPINO);
            paramValue.Add(ORT_KONUMTANIMdto._KASABAKOY);
            paramValue.Add(ORT_KONUMTANIMdto._POSTAKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRESNO);
            paramValue.Add(ORT_KONUMTANIMdto._SEMT);
            paramValue.Add(ORT_KONUMTANIMdto._ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._IL);
            paramValue.Add(ORT_KONUMTANIMdto._ULKEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TEL1);
            paramValue.Add(ORT_KONUMTANIMdto._TEL2);
            paramValue.Add(ORT_KONUMTANIMdto._GSM);
            paramValue.Add(ORT_KONUMTANIMdto._FAX);
            paramValue.Add(ORT_KONUMTANIMdto._EPOSTA);
            paramValue.Add(ORT_KONUMTANIMdto._WEBADRESI);
            paramValue.Add(ORT_KONUMTANIMdto._SSKMUDURLUKADI);
            // A null date sends a null parameter. DateTime.MinValue is not null and is sent as a
            // value.
            paramValue.Add(ORT_KONUMTANIMdto._SSKACILISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKACILISTARIHI));
            // The format d.M.yyyy writes day and month without leading zeros and a four-digit
            // year. The dots are literal characters in a custom format, not a culture separator. A
            // day of 5 in month 3 gives "5.3." followed by the year.
            paramValue.Add(ORT_KONUMTANIMdto._SSKKAPANISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKKAPANISTARIHI));
            paramValue.Add(ORT_KONUMTANIMdto._ISYERITURU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIMULKIYETDURUMU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSK_M);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_UNITE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_YENI);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_IL);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_KONT);
            paramValue.Add(ORT_KONUMTANIMdto._ARACIKODU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_M);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_IL);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURADI);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURNO);
            // Numeric values are formatted with the current culture, so the decimal separator of
            // float fields depends on it.
            paramValue.Add(ORT_KONUMTANIMdto._KVSKPORANI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KIDEMTAZMINATGUNU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSKGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TELAFIGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMESINIRI.ToString());
            // This int field is placed among the float fields. Its position here has to match the
            // helper's column order, like every other entry.
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMELERDEN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._DEVREDENSGKUCRETI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._BEYANDEFTERTUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EDEFTER_KAYITDAMGA);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURAUYGULAMASINATABI)).ToString());
            // The e-invoice start period uses the same nullable rule and d.M.yyyy format as the
            // SSK dates above.
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_BASDONEMI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EFATURA_BASDONEMI));
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_GONDERIMARACI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURASERINO);
            // The Int64 invoice number is written with ToString, so values beyond the int range
            // still go out whole.
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURANO.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_SENDERPOSTBOXNAME);
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_RECEIVERPOSTBOXNAME);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURA_IMZALIMI)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KAYITDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._BAGLIDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._IDTRANSKAYIT.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._PRIORITY.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMNMBR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMYEAR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTUSER);
            // The record stamps are sent from the DTO as given. Nothing in this method sets
            // FIRSTDATE or EDITDATE, so the caller has to fill them in.
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._FIRSTDATE));
            paramValue.Add(ORT_KONUMTANIMdto._EDITUSER);
            paramValue.Add(ORT_KONUMTANIMdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EDITDATE));
            // The helper receives the complete ordered list. A field added, removed or moved here
            // without the same change in the helper's column order shifts every later value into
            // the wrong column.
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Insert, paramValue);
            // Success means the reported affected count is above zero. An insert that touches no
            // row returns false instead of throwing.
            if (factory.CreateNonQuery(sqlString, false) > 0)
            {

                retVal = true;
            }
            // Only the boolean is returned. A caller that needs the new ID should use
            // InsertedandgetGetORT_KONUMTANIM.
            return retVal;
        }

        /// <summary>
        /// Looks up one workplace by ID and returns null when no row matches. If several rows came
        /// back, each would overwrite dto and only the last would be kept.
        /// </summary>
        public ORT_KONUMTANIMDTO GetORT_KONUMTANIM(int ID)
        {
            ORT_KONUMTANIMDTO dto = null;
            List<string> paramValue = new List<string>();
            // The ID is the only value, and SelectForParam builds the lookup from it. An ID that
            // matches no row is not an error; it simply leaves dto null.
            paramValue.Add(ID.ToString());
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.SelectForParam, paramValue);
            // Opened here and closed before the return, so InsertedandgetGetORT_KONUMTANIM gets a
            // fully read DTO from this call.
            factory.Open();
            DbDataReader dbReader = factory.CreateReader(sqlString, false);
            if (dbReader.HasRows)
            {
                // dto is created only inside the loop, so the null return on no rows relies on it
                // starting as null.
                while (dbReader.Read())
                {
                    dto = new ORT_KONUMTANIMDTO();

                    // Same column mapping and conversion rules as the two list readers. A NULL
                    // date, for example, still comes back as DateTime.MinValue here.
                    dto._ID = (dbReader["ID"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ID"]));
                    dto._PIN = (dbReader["pin"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["pin"]));
                    dto._ISARET = (dbReader["isaret"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isaret"]));
                    dto._IMGIDX = (dbReader["imgidx"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["imgidx"]));
                    dto._AKTIFPASIF = (dbReader["aktifpasif"].ToString() == "" ? false : Convert.ToBoolean(dbReader["aktifpasif"]));
                    dto._SUBEKISAADI = dbReader["subekisaadi"].ToString();
                    dto._UNVAN1 = dbReader["unvan1"].ToString();
                    dto._UNVAN2 = dbReader["unvan2"].ToString();
                    dto._SOYADI = dbReader["soyadi"].ToString();
                    dto._VERGIDAIREKOD = (dbReader["vergidairekod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["vergidairekod"]));
                    dto._VERGIDAIRESI = dbReader["vergidairesi"].ToString();
                    dto._VERGINO = dbReader["vergino"].ToString();
                    dto._TCKIMLIKNR = dbReader["tckimliknr"].ToString();
                    dto._MERNISNO = dbReader["mernisno"].ToString();
                    dto._TICARETSICILMUDUR = (dbReader["ticaretsicilmudur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ticaretsicilmudur"]));
                    dto._TICARETSICILNO = dbReader["ticaretsicilno"].ToString();
                    dto._EMEKLISANDIKNO = dbReader["emeklisandikno"].ToString();
                    dto._BAGKURNO = dbReader["bagkurno"].ToString();
                    dto._BEYANFALIYETKOD = (dbReader["beyanfaliyetkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyanfaliyetkod"]));
                    dto._MESLEKGRUPKOD = (dbReader["meslekgrupkod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["meslekgrupkod"]));
                    dto._SERBESTBOLGEKODU = (dbReader["serbestbolgekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["serbestbolgekodu"]));
                    dto._ADRES1 = dbReader["adres1"].ToString();
                    dto._ADRES2 = dbReader["adres2"].ToString();
                    dto._BINAADI = dbReader["binaadi"].ToString();
                    dto._BINANO = dbReader["binano"].ToString();
                    dto._KAPINO = dbReader["kapino"].ToString();
                    dto._KASABAKOY = dbReader["kasabakoy"].ToString();
                    dto._POSTAKOD = (dbReader["postakod"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["postakod"]));
                    dto._ADRESNO = dbReader["adresno"].ToString();
                    dto._SEMT = dbReader["semt"].ToString();
                    dto._ILCE = dbReader["ilce"].ToString();
                    dto._IL = dbReader["il"].ToString();
                    dto._ULKEKODU = (dbReader["ulkekodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["ulkekodu"]));
                    dto._TEL1 = dbReader["tel1"].ToString();
                    dto._TEL2 = dbReader["tel2"].ToString();
                    dto._GSM = dbReader["gsm"].ToString();
                    dto._FAX = dbReader["fax"].ToString();
                    dto._EPOSTA = dbReader["eposta"].ToString();
                    dto._WEBADRESI = dbReader["webadresi"].ToString();
                    dto._SSKMUDURLUKADI = dbReader["sskmudurlukadi"].ToString();
                    dto._SSKACILISTARIHI = (DateTime?)(dbReader["sskacilistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskacilistarihi"]);
                    dto._SSKKAPANISTARIHI = (DateTime?)(dbReader["sskkapanistarihi"] == DBNull.Value ? DateTime.MinValue : dbReader["sskkapanistarihi"]);
                    dto._ISYERITURU = (dbReader["isyerituru"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerituru"]));
                    dto._ISYERIKODU = (dbReader["isyerikodu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerikodu"]));
                    dto._ISYERIMULKIYETDURUMU = (dbReader["isyerimulkiyetdurumu"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["isyerimulkiyetdurumu"]));
                    dto._SSK_M = dbReader["ssk_m"].ToString();
                    dto._SSK_ISKOLU = dbReader["ssk_iskolu"].ToString();
                    dto._SSK_UNITE = dbReader["ssk_unite"].ToString();
                    dto._SSK_YENI = dbReader["ssk_yeni"].ToString();
                    dto._SSK_SIRANO = dbReader["ssk_sirano"].ToString();
                    dto._SSK_IL = dbReader["ssk_il"].ToString();
                    dto._SSK_ILCE = dbReader["ssk_ilce"].ToString();
                    dto._SSK_KONT = dbReader["ssk_kont"].ToString();
                    dto._ARACIKODU = dbReader["aracikodu"].ToString();
                    dto._CALBOL_M = dbReader["calbol_m"].ToString();
                    dto._CALBOL_ISKOLU = dbReader["calbol_iskolu"].ToString();
                    dto._CALBOL_SIRANO = dbReader["calbol_sirano"].ToString();
                    dto._CALBOL_IL = dbReader["calbol_il"].ToString();
                    dto._ISKURADI = dbReader["iskuradi"].ToString();
                    dto._ISKURNO = dbReader["iskurno"].ToString();
                    dto._KVSKPORANI = (dbReader["kvskporani"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kvskporani"].ToString()));
                    dto._KIDEMTAZMINATGUNU = (dbReader["kidemtazminatgunu"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["kidemtazminatgunu"].ToString()));
                    dto._SSKGUNLUKCALISMASAATI = (dbReader["sskgunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["sskgunlukcalismasaati"].ToString()));
                    dto._TELAFIGUNLUKCALISMASAATI = (dbReader["telafigunlukcalismasaati"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["telafigunlukcalismasaati"].ToString()));
                    dto._AVANSODEMESINIRI = (dbReader["avansodemesiniri"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["avansodemesiniri"].ToString()));
                    dto._AVANSODEMELERDEN = (dbReader["avansodemelerden"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["avansodemelerden"]));
                    dto._DEVREDENSGKUCRETI = (dbReader["devredensgkucreti"].ToString() == "" ? float.Parse("0") : float.Parse(dbReader["devredensgkucreti"].ToString()));
                    dto._BEYANDEFTERTUR = (dbReader["beyandeftertur"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["beyandeftertur"]));
                    dto._EDEFTER_KAYITDAMGA = dbReader["edefter_kayitdamga"].ToString();
                    dto._EFATURAUYGULAMASINATABI = (dbReader["efaturauygulamasinatabi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efaturauygulamasinatabi"]));
                    dto._EFATURA_BASDONEMI = (DateTime?)(dbReader["efatura_basdonemi"] == DBNull.Value ? DateTime.MinValue : dbReader["efatura_basdonemi"]);
                    dto._EFATURA_GONDERIMARACI = (dbReader["efatura_gonderimaraci"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["efatura_gonderimaraci"]));
                    dto._EFATURA_PROGRAMFATURASERINO = dbReader["efatura_programfaturaserino"].ToString();
                    dto._EFATURA_PROGRAMFATURANO = (dbReader["efatura_programfaturano"].ToString() == "" ? 0 : Convert.ToInt64(dbReader["efatura_programfaturano"]));
                    dto._EFATURA_SENDERPOSTBOXNAME = dbReader["efatura_senderpostboxname"].ToString();
                    dto._EFATURA_RECEIVERPOSTBOXNAME = dbReader["efatura_receiverpostboxname"].ToString();
                    dto._EFATURA_IMZALIMI = (dbReader["efatura_imzalimi"].ToString() == "" ? false : Convert.ToBoolean(dbReader["efatura_imzalimi"]));
                    dto._KAYITDAMGA = dbReader["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dbReader["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dbReader["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["IDtranskayit"]));
                    dto._PRIORITY = (dbReader["priority"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["priority"]));
                    dto._FIRMNMBR = (dbReader["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmnmbr"]));
                    dto._FIRMYEAR = (dbReader["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(dbReader["firmyear"]));
                    dto._FIRSTUSER = dbReader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)(dbReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dbReader["firstdate"]);
                    dto._EDITUSER = dbReader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)(dbReader["editdate"] == DBNull.Value ? DateTime.MinValue : dbReader["editdate"]);
                }
            }
            dbReader.Close();
            factory.Close();
            // Returns the mapped DTO, or null when the reader had no rows.
            return dto;
        }

        /// <summary>
        /// Inserts like ORT_KONUMTANIMInsert, then reloads the row by the new row's identity
        /// (SCOPE_IDENTITY).
        /// </summary>
        public ORT_KONUMTANIMDTO InsertedandgetGetORT_KONUMTANIM(ORT_KONUMTANIMDTO ORT_KONUMTANIMdto)
        {
            // dto stays null unless the insert reports a positive identity.
            ORT_KONUMTANIMDTO dto = null;
            List<string> paramValue = new List<string>();
            // Parameter order must stay identical to ORT_KONUMTANIMInsert, since both feed the
            // same Insert command.
            paramValue.Add(ORT_KONUMTANIMdto._PIN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISARET.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._IMGIDX.ToString());
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._AKTIFPASIF)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SUBEKISAADI);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN1);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN2);
            paramValue.Add(ORT_KONUMTANIMdto._SOYADI);
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIREKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIRESI);
            paramValue.Add(ORT_KONUMTANIMdto._VERGINO);
            paramValue.Add(ORT_KONUMTANIMdto._TCKIMLIKNR);
            paramValue.Add(ORT_KONUMTANIMdto._MERNISNO);
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILMUDUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILNO);
            paramValue.Add(ORT_KONUMTANIMdto._EMEKLISANDIKNO);
            paramValue.Add(ORT_KONUMTANIMdto._BAGKURNO);
            paramValue.Add(ORT_KONUMTANIMdto._BEYANFALIYETKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._MESLEKGRUPKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SERBESTBOLGEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRES1);
            paramValue.Add(ORT_KONUMTANIMdto._ADRES2);
            paramValue.Add(ORT_KONUMTANIMdto._BINAADI);
            paramValue.Add(ORT_KONUMTANIMdto._BINANO);
            paramValue.Add(ORT_KONUMTANIMdto._KAPINO);
            paramValue.Add(ORT_KONUMTANIMdto._KASABAKOY);
            paramValue.Add(ORT_KONUMTANIMdto._POSTAKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRESNO);
            paramValue.Add(ORT_KONUMTANIMdto._SEMT);
            paramValue.Add(ORT_KONUMTANIMdto._ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._IL);
            paramValue.Add(ORT_KONUMTANIMdto._ULKEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TEL1);
            paramValue.Add(ORT_KONUMTANIMdto._TEL2);
            paramValue.Add(ORT_KONUMTANIMdto._GSM);
            paramValue.Add(ORT_KONUMTANIMdto._FAX);
            paramValue.Add(ORT_KONUMTANIMdto._EPOSTA);
            paramValue.Add(ORT_KONUMTANIMdto._WEBADRESI);
            paramValue.Add(ORT_KONUMTANIMdto._SSKMUDURLUKADI);
            paramValue.Add(ORT_KONUMTANIMdto._SSKACILISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKACILISTARIHI));
            paramValue.Add(ORT_KONUMTANIMdto._SSKKAPANISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKKAPANISTARIHI));
            paramValue.Add(ORT_KONUMTANIMdto._ISYERITURU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIMULKIYETDURUMU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSK_M);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_UNITE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_YENI);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_IL);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_KONT);
            paramValue.Add(ORT_KONUMTANIMdto._ARACIKODU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_M);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_IL);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURADI);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURNO);
            paramValue.Add(ORT_KONUMTANIMdto._KVSKPORANI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KIDEMTAZMINATGUNU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSKGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TELAFIGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMESINIRI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMELERDEN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._DEVREDENSGKUCRETI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._BEYANDEFTERTUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EDEFTER_KAYITDAMGA);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURAUYGULAMASINATABI)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_BASDONEMI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EFATURA_BASDONEMI));
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_GONDERIMARACI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURASERINO);
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURANO.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_SENDERPOSTBOXNAME);
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_RECEIVERPOSTBOXNAME);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURA_IMZALIMI)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KAYITDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._BAGLIDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._IDTRANSKAYIT.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._PRIORITY.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMNMBR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMYEAR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTUSER);
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._FIRSTDATE));
            paramValue.Add(ORT_KONUMTANIMdto._EDITUSER);
            paramValue.Add(ORT_KONUMTANIMdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EDITDATE));
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Insert, paramValue);
            // The identity query is appended to the insert text and both run as one batch through
            // CreateScalar. SCOPE_IDENTITY therefore returns the identity created by this insert,
            // in the same scope. The returned numeric value is then converted to int.
            int InsertId = Convert.ToInt32(factory.CreateScalar(sqlString + "; SELECT SCOPE_IDENTITY()", false));
            // Zero or a negative value is treated as a failed insert and yields null without a
            // lookup.
            if (InsertId > 0)
            {

                // The reload goes through GetORT_KONUMTANIM, so defaults filled in by the
                // database, such as the ID, come back in the returned DTO.
                dto = GetORT_KONUMTANIM(InsertId);
            }
            // The caller gets either the row as the database now holds it or null. No boolean
            // success flag is returned here.
            return dto;
        }
        /// <summary>
        /// Deletes by _ID alone; every other DTO field is ignored. Returns false when no row had
        /// that ID.
        /// </summary>
        public bool ORT_KONUMTANIMDelete(ORT_KONUMTANIMDTO ORT_KONUMTANIMdto)
        {
            Boolean retVal = false;
            List<string> paramValue = new List<string>();
            // Only _ID is placed in the list, so the helper's Delete command takes a single value,
            // and a DTO with _ID 0 targets the row with ID 0.
            paramValue.Add(ORT_KONUMTANIMdto._ID.ToString());
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Delete, paramValue);
            if (factory.CreateNonQuery(sqlString, false) > 0)
            {
                retVal = true;
            }
            // true means at least one row was reported as deleted.
            return retVal;
        }
        /// <summary>
        /// Writes every field of the DTO back by _ID. Any field left at its default is stored as
        /// that default rather than skipped.
        /// </summary>
        public bool ORT_KONUMTANIMUpdate(ORT_KONUMTANIMDTO ORT_KONUMTANIMdto)
        {
            // Same success rule as insert and delete: a positive affected count gives true.
            Boolean retVal = false;
            List<string> paramValue = new List<string>();
            // _ID goes first here, ahead of the same field order the insert uses. The helper's
            // Update command must expect that layout.
            paramValue.Add(ORT_KONUMTANIMdto._ID.ToString());
            // From here on the values follow the insert order exactly, shifted one position by
            // _ID. The same formatting applies: nullable dates send null or d.M.yyyy text, and
            // flags send 1 or 0.
            paramValue.Add(ORT_KONUMTANIMdto._PIN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISARET.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._IMGIDX.ToString());
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._AKTIFPASIF)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SUBEKISAADI);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN1);
            paramValue.Add(ORT_KONUMTANIMdto._UNVAN2);
            paramValue.Add(ORT_KONUMTANIMdto._SOYADI);
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIREKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._VERGIDAIRESI);
            paramValue.Add(ORT_KONUMTANIMdto._VERGINO);
            paramValue.Add(ORT_KONUMTANIMdto._TCKIMLIKNR);
            paramValue.Add(ORT_KONUMTANIMdto._MERNISNO);
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILMUDUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TICARETSICILNO);
            paramValue.Add(ORT_KONUMTANIMdto._EMEKLISANDIKNO);
            paramValue.Add(ORT_KONUMTANIMdto._BAGKURNO);
            paramValue.Add(ORT_KONUMTANIMdto._BEYANFALIYETKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._MESLEKGRUPKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SERBESTBOLGEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRES1);
            paramValue.Add(ORT_KONUMTANIMdto._ADRES2);
            paramValue.Add(ORT_KONUMTANIMdto._BINAADI);
            paramValue.Add(ORT_KONUMTANIMdto._BINANO);
            paramValue.Add(ORT_KONUMTANIMdto._KAPINO);
            paramValue.Add(ORT_KONUMTANIMdto._KASABAKOY);
            paramValue.Add(ORT_KONUMTANIMdto._POSTAKOD.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ADRESNO);
            paramValue.Add(ORT_KONUMTANIMdto._SEMT);
            paramValue.Add(ORT_KONUMTANIMdto._ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._IL);
            paramValue.Add(ORT_KONUMTANIMdto._ULKEKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TEL1);
            paramValue.Add(ORT_KONUMTANIMdto._TEL2);
            paramValue.Add(ORT_KONUMTANIMdto._GSM);
            paramValue.Add(ORT_KONUMTANIMdto._FAX);
            paramValue.Add(ORT_KONUMTANIMdto._EPOSTA);
            paramValue.Add(ORT_KONUMTANIMdto._WEBADRESI);
            paramValue.Add(ORT_KONUMTANIMdto._SSKMUDURLUKADI);
            paramValue.Add(ORT_KONUMTANIMdto._SSKACILISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKACILISTARIHI));
            paramValue.Add(ORT_KONUMTANIMdto._SSKKAPANISTARIHI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._SSKKAPANISTARIHI));
            paramValue.Add(ORT_KONUMTANIMdto._ISYERITURU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIKODU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._ISYERIMULKIYETDURUMU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSK_M);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_UNITE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_YENI);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_IL);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_ILCE);
            paramValue.Add(ORT_KONUMTANIMdto._SSK_KONT);
            paramValue.Add(ORT_KONUMTANIMdto._ARACIKODU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_M);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_ISKOLU);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_SIRANO);
            paramValue.Add(ORT_KONUMTANIMdto._CALBOL_IL);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURADI);
            paramValue.Add(ORT_KONUMTANIMdto._ISKURNO);
            paramValue.Add(ORT_KONUMTANIMdto._KVSKPORANI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KIDEMTAZMINATGUNU.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._SSKGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._TELAFIGUNLUKCALISMASAATI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMESINIRI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._AVANSODEMELERDEN.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._DEVREDENSGKUCRETI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._BEYANDEFTERTUR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EDEFTER_KAYITDAMGA);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURAUYGULAMASINATABI)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_BASDONEMI == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EFATURA_BASDONEMI));
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_GONDERIMARACI.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURASERINO);
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_PROGRAMFATURANO.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_SENDERPOSTBOXNAME);
            paramValue.Add(ORT_KONUMTANIMdto._EFATURA_RECEIVERPOSTBOXNAME);
            paramValue.Add((Convert.ToInt16(ORT_KONUMTANIMdto._EFATURA_IMZALIMI)).ToString());
            paramValue.Add(ORT_KONUMTANIMdto._KAYITDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._BAGLIDAMGA);
            paramValue.Add(ORT_KONUMTANIMdto._IDTRANSKAYIT.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._PRIORITY.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMNMBR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRMYEAR.ToString());
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTUSER);
            paramValue.Add(ORT_KONUMTANIMdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._FIRSTDATE));
            paramValue.Add(ORT_KONUMTANIMdto._EDITUSER);
            paramValue.Add(ORT_KONUMTANIMdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", ORT_KONUMTANIMdto._EDITDATE));
            // The Update command receives all values, _ID first. Adding a field means changing
            // this list, both insert lists and the helper together.
            string sqlString = helper.QueryCommand("ORT_KONUMTANIM", CommandTypes.Update, paramValue);
            // false means no row had the given ID, or nothing was reported as affected.
            if (factory.CreateNonQuery(sqlString, false) > 0)
            {
                retVal = true;
            }
            // Returns the boolean result only. The updated row is not reloaded, so a caller that
            // needs database-side values should call GetORT_KONUMTANIM afterwards.
            return retVal;
        }
    }
}
