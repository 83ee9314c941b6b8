/*
 * Reads, inserts, updates and deletes rows of the PUB_BESSAGLIKSIG table, moving them to and from
 * PUB_BESSAGLIKSIGDTO objects. Each method builds a list of plain string values in a fixed column
 * order and passes it, with a CommandTypes value, to helper.QueryCommand to get query text. That
 * text is run on the shared factory: CreateReader for reads, CreateNonQuery for insert, update and
 * delete, and CreateScalar for the insert that returns the new row. All three reader methods turn
 * columns into DTO fields with the same rules: database NULL becomes 0, an empty string or
 * DateTime.MinValue. InsertedandgetGetPUB_BESSAGLIKSIG chains an insert into GetPUB_BESSAGLIKSIG
 * so the caller gets the stored row back. The helper and factory fields are created once per
 * repository instance, and the factory's connection text is taken from the current web session.
 */
namespace JalviZo.Repository
{
    #region Using Directives

    using JalviZo.Repository.Xml;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using JalviZo.Common.Contracts;
    using JalviZo.Repository.Fix;
    using JalviZo.Data;
    using JalviZo.DTO;

    #endregion    

    #region PUB_BESSAGLIKSIGRepository Class
    /// <summary>
    /// PUB_BESSAGLIKSIG Repository Class
    /// </summary>

    public class PUB_BESSAGLIKSIGRepository : RalvaroBaseRepository, IBaseRepository
    {
        #region Procedures a - Z
        #region - P -

        #region PUB_BESSAGLIKSIG_GenericList
        /// <summary>
        /// Database Select Record Method
        /// </summary>
        /// <returns>Generic Liste Çevrilmiş Result.</returns>
        public List<PUB_BESSAGLIKSIGDTO> GetPUB_BESSAGLIKSIGGenericList()
        {
            // An empty parameter list is passed because this select has no filter, so QueryCommand
            // gets nothing to put into a condition.
            List<string> parameter = new List<string>();
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Select, parameter);
            List<PUB_BESSAGLIKSIGDTO> listPUB_BESSAGLIKSIG = new List<PUB_BESSAGLIKSIGDTO>();
            // The factory is opened before the reader is created. The same factory instance is
            // shared by every method of this repository, so an open here affects later calls on
            // the same object.
            factory.Open();
            PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto = null;
            // The second argument, false, is passed the same way by every factory call in this
            // class.
            DbDataReader sqldr = factory.CreateReader(query, false);
            // HasRows guards the loop, so an empty result set skips straight to Close and returns
            // an empty list, never null.
            if (sqldr.HasRows)
            {
                while (sqldr.Read())
                {
                    // A new DTO is made for every row, so each list entry is a separate object and
                    // not one instance overwritten on each pass.
                    PUB_BESSAGLIKSIGdto = new PUB_BESSAGLIKSIGDTO();
                    // DBNull.Value.ToString() returns an empty string, so this test treats a
                    // database NULL as 0 instead of letting Convert.ToInt32 throw on DBNull. A
                    // column holding any other value is converted as is, so non-numeric text would
                    // throw.
                    PUB_BESSAGLIKSIGdto._ID = sqldr["ID"].ToString() != "" ? Convert.ToInt32(sqldr["ID"]) : 0;
                    PUB_BESSAGLIKSIGdto._PIN = (sqldr["pin"].ToString() != "" ? Convert.ToInt32(sqldr["pin"]) : 0);
                    PUB_BESSAGLIKSIGdto._KONUM = (sqldr["konum"].ToString() != "" ? Convert.ToInt32(sqldr["konum"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISARET = (sqldr["isaret"].ToString() != "" ? Convert.ToInt32(sqldr["isaret"]) : 0);
                    PUB_BESSAGLIKSIGdto._IMGIDX = (sqldr["imgidx"].ToString() != "" ? Convert.ToInt32(sqldr["imgidx"]) : 0);
                    // String columns are copied through ToString, so a NULL here becomes an empty
                    // string rather than null.
                    PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA = sqldr["isegiriscikis_kayitdamga"].ToString();
                    // donem is compared to DBNull.Value directly and cast to DateTime, so NULL
                    // becomes DateTime.MinValue. Any non-DateTime column value would make the cast
                    // throw.
                    PUB_BESSAGLIKSIGdto._DONEM = (sqldr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)sqldr["donem"]);
                    PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK = (sqldr["isveren_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_BES = (sqldr["isveren_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG = (sqldr["isveren_aile_sig"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_aile_sig"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK = (sqldr["isci_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_BES = (sqldr["isci_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_ZBES = (sqldr["isci_zbes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_zbes"]) : 0);
                    PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI = (sqldr["sgk_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["sgk_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI = (sqldr["gelirvergi_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["gelirvergi_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DVCINS = sqldr["r_dvcins"].ToString() != "" ? Convert.ToInt32(sqldr["r_dvcins"]) : 0;
                    // r_dvkuru is the only column read through its text form with float.Parse, so
                    // the stored value is turned into a string and parsed back. For example, a
                    // stored 1.5 becomes "1.5" and then 1.5f, using the current culture's number
                    // format.
                    PUB_BESSAGLIKSIGdto._R_DVKURU = sqldr["r_dvkuru"].ToString() != "" ? float.Parse(sqldr["r_dvkuru"].ToString()) : 0;
                    PUB_BESSAGLIKSIGdto._R_DEGER1 = (sqldr["r_deger1"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger1"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER2 = (sqldr["r_deger2"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger2"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER3 = (sqldr["r_deger3"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger3"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER4 = (sqldr["r_deger4"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger4"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER5 = (sqldr["r_deger5"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger5"]) : 0);
                    PUB_BESSAGLIKSIGdto._KAYITDAMGA = sqldr["kayitdamga"].ToString();
                    PUB_BESSAGLIKSIGdto._BAGLIDAMGA = sqldr["baglidamga"].ToString();
                    PUB_BESSAGLIKSIGdto._IDTRANSKAYIT = (sqldr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(sqldr["IDtranskayit"]) : 0);
                    PUB_BESSAGLIKSIGdto._PRIORITY = (sqldr["priority"].ToString() != "" ? Convert.ToInt32(sqldr["priority"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMNMBR = (sqldr["firmnmbr"].ToString() != "" ? Convert.ToInt32(sqldr["firmnmbr"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMYEAR = (sqldr["firmyear"].ToString() != "" ? Convert.ToInt32(sqldr["firmyear"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRSTUSER = sqldr["firstuser"].ToString();
                    // _FIRSTDATE is nullable, but a NULL column is still stored as
                    // DateTime.MinValue, so HasValue is true after any read. When such a DTO is
                    // passed to the insert or update methods, the formatted MinValue is sent
                    // instead of null.
                    PUB_BESSAGLIKSIGdto._FIRSTDATE = (sqldr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["firstdate"]);
                    PUB_BESSAGLIKSIGdto._EDITUSER = sqldr["edituser"].ToString();
                    PUB_BESSAGLIKSIGdto._EDITDATE = (sqldr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["editdate"]);
                    listPUB_BESSAGLIKSIG.Add(PUB_BESSAGLIKSIGdto);
                }
            }
            // The reader is closed before returning. It is not closed if a conversion above
            // throws, because there is no try/finally.
            sqldr.Close();
            return listPUB_BESSAGLIKSIG;
        }
        #endregion

        #region PUB_BESSAGLIKSIG_kayitdamga_Search_GenericList
        /// <summary>
        /// Database Select Procedure Record Method
        /// </summary>
        /// <returns>Generic Liste Çevrilmiş Result.</returns>
        public List<PUB_BESSAGLIKSIGDTO> GetPUB_BESSAGLIKSIG_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameter = new List<string>();
            // The single search value is the only parameter. A null kayitdamga would throw a
            // NullReferenceException here, before any query is built.
            parameter.Add(kayitdamga.ToString());
            // This overload names a custom command, PUB_BESSAGLIKSIG_kayitdamga_Search, and passes
            // the search value to it. Rows come back through the same column mapping as the
            // unfiltered list.
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Custom, "PUB_BESSAGLIKSIG_kayitdamga_Search", parameter);
            List<PUB_BESSAGLIKSIGDTO> listPUB_BESSAGLIKSIG = new List<PUB_BESSAGLIKSIGDTO>();
            factory.Open();
            PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto = null;
            DbDataReader sqldr = factory.CreateReader(query, false);
            // As in the unfiltered list, no matches give an empty list rather than null.
            if (sqldr.HasRows)
            {
                while (sqldr.Read())
                {
                    PUB_BESSAGLIKSIGdto = new PUB_BESSAGLIKSIGDTO();
                    PUB_BESSAGLIKSIGdto._ID = sqldr["ID"].ToString() != "" ? Convert.ToInt32(sqldr["ID"]) : 0;
                    PUB_BESSAGLIKSIGdto._PIN = (sqldr["pin"].ToString() != "" ? Convert.ToInt32(sqldr["pin"]) : 0);
                    PUB_BESSAGLIKSIGdto._KONUM = (sqldr["konum"].ToString() != "" ? Convert.ToInt32(sqldr["konum"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISARET = (sqldr["isaret"].ToString() != "" ? Convert.ToInt32(sqldr["isaret"]) : 0);
                    PUB_BESSAGLIKSIGdto._IMGIDX = (sqldr["imgidx"].ToString() != "" ? Convert.ToInt32(sqldr["imgidx"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA = sqldr["isegiriscikis_kayitdamga"].ToString();
                    PUB_BESSAGLIKSIGdto._DONEM = (sqldr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)sqldr["donem"]);
                    PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK = (sqldr["isveren_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_BES = (sqldr["isveren_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG = (sqldr["isveren_aile_sig"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_aile_sig"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK = (sqldr["isci_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_BES = (sqldr["isci_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_ZBES = (sqldr["isci_zbes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_zbes"]) : 0);
                    PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI = (sqldr["sgk_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["sgk_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI = (sqldr["gelirvergi_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["gelirvergi_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DVCINS = sqldr["r_dvcins"].ToString() != "" ? Convert.ToInt32(sqldr["r_dvcins"]) : 0;
                    PUB_BESSAGLIKSIGdto._R_DVKURU = sqldr["r_dvkuru"].ToString() != "" ? float.Parse(sqldr["r_dvkuru"].ToString()) : 0;
                    PUB_BESSAGLIKSIGdto._R_DEGER1 = (sqldr["r_deger1"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger1"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER2 = (sqldr["r_deger2"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger2"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER3 = (sqldr["r_deger3"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger3"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER4 = (sqldr["r_deger4"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger4"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER5 = (sqldr["r_deger5"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger5"]) : 0);
                    PUB_BESSAGLIKSIGdto._KAYITDAMGA = sqldr["kayitdamga"].ToString();
                    PUB_BESSAGLIKSIGdto._BAGLIDAMGA = sqldr["baglidamga"].ToString();
                    PUB_BESSAGLIKSIGdto._IDTRANSKAYIT = (sqldr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(sqldr["IDtranskayit"]) : 0);
                    PUB_BESSAGLIKSIGdto._PRIORITY = (sqldr["priority"].ToString() != "" ? Convert.ToInt32(sqldr["priority"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMNMBR = (sqldr["firmnmbr"].ToString() != "" ? Convert.ToInt32(sqldr["firmnmbr"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMYEAR = (sqldr["firmyear"].ToString() != "" ? Convert.ToInt32(sqldr["firmyear"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRSTUSER = sqldr["firstuser"].ToString();
                    PUB_BESSAGLIKSIGdto._FIRSTDATE = (sqldr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["firstdate"]);
                    PUB_BESSAGLIKSIGdto._EDITUSER = sqldr["edituser"].ToString();
                    PUB_BESSAGLIKSIGdto._EDITDATE = (sqldr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["editdate"]);
                    listPUB_BESSAGLIKSIG.Add(PUB_BESSAGLIKSIGdto);
                }
            }
            sqldr.Close();
            return listPUB_BESSAGLIKSIG;
        }
        #endregion

        #region PUB_BESSAGLIKSIGInsert
        /// <summary>
        /// Database Insert Procedure Record Method
        /// </summary>
        /// <param name="PUB_BESSAGLIKSIGdto">Script parametreleri PUB_BESSAGLIKSIGDTO sınıfında asagidaki ler ile dolduruldu. </param>
        public bool PUB_BESSAGLIKSIGInsert(PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto)
        {
            // result stays false unless the insert reports at least one affected row.
            bool result = false;
            List<string> parameter = new List<string>();
            // ID is not sent because the insert starts at _PIN. The values are added in a fixed
            // order with no names, so their position is the only link to the columns, and this
            // order must stay in step with the update method, which uses the same order after _ID.
            parameter.Add(PUB_BESSAGLIKSIGdto._PIN.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KONUM.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISARET.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._IMGIDX.ToString());
            // String fields are added as they are, so a null DTO string goes into the list as
            // null. Numeric fields go through ToString and are never null.
            parameter.Add(PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Dates are formatted as day.month.four-digit-year without leading zeros, so day 5 of
            // month 3 starts as "5.3.". _DONEM is not nullable, so a DTO read from a NULL column
            // sends the formatted DateTime.MinValue.
            parameter.Add(string.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._DONEM));
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_ZBES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVCINS.ToString());
            // _R_DVKURU is sent as the float's ToString text, which follows the current culture's
            // decimal separator.
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVKURU.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER1.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER2.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER3.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER4.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER5.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KAYITDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._BAGLIDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._PRIORITY.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMNMBR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMYEAR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRSTUSER);
            // A null _FIRSTDATE is sent as a null entry. Any value, including DateTime.MinValue
            // from a read, is formatted like _DONEM.
            parameter.Add(!PUB_BESSAGLIKSIGdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._FIRSTDATE.Value));
            parameter.Add(PUB_BESSAGLIKSIGdto._EDITUSER);
            parameter.Add(!PUB_BESSAGLIKSIGdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._EDITDATE.Value));
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Insert, parameter);
            // The affected-row count from CreateNonQuery is the only success signal. Zero or a
            // negative value leaves result false.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region SelectPUB_BESSAGLIKSIG
        /// <summary>
        /// Database Record Method
        /// </summary>
        public PUB_BESSAGLIKSIGDTO GetPUB_BESSAGLIKSIG(int ID)
        {
            // The DTO stays null when the ID matches no row, so callers must check for null.
            PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto = null;
            List<string> parameter = new List<string>();
            // The ID is the only parameter, and SelectForParam is the command type used to look up
            // a single row.
            parameter.Add(ID.ToString());
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.SelectForParam, parameter);
            factory.Open();
            DbDataReader sqldr = factory.CreateReader(query, false);
            if (sqldr.HasRows)
            {
                // Every row read overwrites the same variable, so if more than one row came back
                // the last one would be returned.
                while (sqldr.Read())
                {
                    PUB_BESSAGLIKSIGdto = new PUB_BESSAGLIKSIGDTO();
                    PUB_BESSAGLIKSIGdto._ID = sqldr["ID"].ToString() != "" ? Convert.ToInt32(sqldr["ID"]) : 0;
                    PUB_BESSAGLIKSIGdto._PIN = (sqldr["pin"].ToString() != "" ? Convert.ToInt32(sqldr["pin"]) : 0);
                    PUB_BESSAGLIKSIGdto._KONUM = (sqldr["konum"].ToString() != "" ? Convert.ToInt32(sqldr["konum"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISARET = (sqldr["isaret"].ToString() != "" ? Convert.ToInt32(sqldr["isaret"]) : 0);
                    PUB_BESSAGLIKSIGdto._IMGIDX = (sqldr["imgidx"].ToString() != "" ? Convert.ToInt32(sqldr["imgidx"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA = sqldr["isegiriscikis_kayitdamga"].ToString();
                    PUB_BESSAGLIKSIGdto._DONEM = (sqldr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)sqldr["donem"]);
                    PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK = (sqldr["isveren_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_BES = (sqldr["isveren_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG = (sqldr["isveren_aile_sig"].ToString() != "" ? Convert.ToDecimal(sqldr["isveren_aile_sig"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK = (sqldr["isci_ozel_saglik"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_ozel_saglik"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_BES = (sqldr["isci_bes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_bes"]) : 0);
                    PUB_BESSAGLIKSIGdto._ISCI_ZBES = (sqldr["isci_zbes"].ToString() != "" ? Convert.ToDecimal(sqldr["isci_zbes"]) : 0);
                    PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI = (sqldr["sgk_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["sgk_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI = (sqldr["gelirvergi_muafiyeti"].ToString() != "" ? Convert.ToDecimal(sqldr["gelirvergi_muafiyeti"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DVCINS = sqldr["r_dvcins"].ToString() != "" ? Convert.ToInt32(sqldr["r_dvcins"]) : 0;
                    PUB_BESSAGLIKSIGdto._R_DVKURU = sqldr["r_dvkuru"].ToString() != "" ? float.Parse(sqldr["r_dvkuru"].ToString()) : 0;
                    PUB_BESSAGLIKSIGdto._R_DEGER1 = (sqldr["r_deger1"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger1"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER2 = (sqldr["r_deger2"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger2"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER3 = (sqldr["r_deger3"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger3"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER4 = (sqldr["r_deger4"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger4"]) : 0);
                    PUB_BESSAGLIKSIGdto._R_DEGER5 = (sqldr["r_deger5"].ToString() != "" ? Convert.ToDecimal(sqldr["r_deger5"]) : 0);
                    PUB_BESSAGLIKSIGdto._KAYITDAMGA = sqldr["kayitdamga"].ToString();
                    PUB_BESSAGLIKSIGdto._BAGLIDAMGA = sqldr["baglidamga"].ToString();
                    PUB_BESSAGLIKSIGdto._IDTRANSKAYIT = (sqldr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(sqldr["IDtranskayit"]) : 0);
                    PUB_BESSAGLIKSIGdto._PRIORITY = (sqldr["priority"].ToString() != "" ? Convert.ToInt32(sqldr["priority"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMNMBR = (sqldr["firmnmbr"].ToString() != "" ? Convert.ToInt32(sqldr["firmnmbr"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRMYEAR = (sqldr["firmyear"].ToString() != "" ? Convert.ToInt32(sqldr["firmyear"]) : 0);
                    PUB_BESSAGLIKSIGdto._FIRSTUSER = sqldr["firstuser"].ToString();
                    PUB_BESSAGLIKSIGdto._FIRSTDATE = (sqldr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["firstdate"]);
                    PUB_BESSAGLIKSIGdto._EDITUSER = sqldr["edituser"].ToString();
                    PUB_BESSAGLIKSIGdto._EDITDATE = (sqldr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime?)sqldr["editdate"]);
                }
            }
            // The reader is closed before returning. The method has no other cleanup step.
            sqldr.Close();
            return PUB_BESSAGLIKSIGdto;
        }
        #endregion

        #region SelectPUB_BESSAGLIKSIGInsertedandget
        /// <summary>
        /// Database Insert Procedure Record Method
        /// </summary>
        /// <param name="PUB_BESSAGLIKSIGdto">Script parametreleri PUB_BESSAGLIKSIGDTO sınıfında asagidaki ler ile dolduruldu. </param>
        public PUB_BESSAGLIKSIGDTO InsertedandgetGetPUB_BESSAGLIKSIG(PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto)
        {
            // This stays null unless the new row's identity comes back greater than zero and
            // GetPUB_BESSAGLIKSIG then finds that row.
            PUB_BESSAGLIKSIGDTO resultPUB_BESSAGLIKSIGdto = null;
            List<string> parameter = new List<string>();
            // The parameter list is built in the same order as PUB_BESSAGLIKSIGInsert, so both
            // methods produce the same insert text.
            parameter.Add(PUB_BESSAGLIKSIGdto._PIN.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KONUM.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISARET.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._IMGIDX.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameter.Add(string.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._DONEM));
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_ZBES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVCINS.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVKURU.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER1.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER2.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER3.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER4.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER5.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KAYITDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._BAGLIDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._PRIORITY.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMNMBR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMYEAR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRSTUSER);
            parameter.Add(!PUB_BESSAGLIKSIGdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._FIRSTDATE.Value));
            parameter.Add(PUB_BESSAGLIKSIGdto._EDITUSER);
            parameter.Add(!PUB_BESSAGLIKSIGdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._EDITDATE.Value));
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Insert, parameter);
            // SELECT SCOPE_IDENTITY() is added after the insert text so that one scalar call both
            // inserts the row and returns the SQL Server identity value made in that scope.
            // Convert.ToInt32 turns that value, usually a numeric object, into the new ID.
            int resultid = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
            // An identity of 0 or less is taken as a failed insert, and no read-back is attempted.
            if (resultid > 0)
            {
                // The row is read back through the normal select path, so the returned DTO holds
                // what the database stored, including its ID and any values set by the database.
                // It is a new object, not the one passed in.
                resultPUB_BESSAGLIKSIGdto = GetPUB_BESSAGLIKSIG(resultid);
            }
            return resultPUB_BESSAGLIKSIGdto;
        }
        #endregion

        #region PUB_BESSAGLIKSIGDelete
        /// <summary>
        /// Database Delete Procedure Method
        /// </summary>
        /// <param name="PUB_BESSAGLIKSIGdto">Script parametreleri BESSAGLIKSIGDTO sınıfında asagidaki ler ile dolduruldu. </param>
        public bool PUB_BESSAGLIKSIGDelete(PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto)
        {
            bool result = false;
            List<string> parameter = new List<string>();
            // Only _ID is sent, so every other field of the DTO is ignored. For example, a DTO
            // with _ID 0 targets row 0, and the result is false when no row has that ID.
            parameter.Add(PUB_BESSAGLIKSIGdto._ID.ToString());
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Delete, parameter);
            // true means at least one row was removed. false covers both "no such ID" and a
            // command that changed nothing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion

        #region PUB_BESSAGLIKSIGUpdate
        /// <summary>
        /// Database Update Procedure Method
        /// </summary>
        /// <param name="PUB_BESSAGLIKSIGdto">Script parametreleri BESSAGLIKSIGDTO sınıfında asagidaki ler ile dolduruldu. </param>
        public bool PUB_BESSAGLIKSIGUpdate(PUB_BESSAGLIKSIGDTO PUB_BESSAGLIKSIGdto)
        {
            bool result = false;
            List<string> parameter = new List<string>();
            // _ID comes first here, followed by the same field order that the insert uses, so the
            // two lists differ only by this leading value.
            parameter.Add(PUB_BESSAGLIKSIGdto._ID.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._PIN.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KONUM.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISARET.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._IMGIDX.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameter.Add(string.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._DONEM));
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISVEREN_AILE_SIG.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_OZEL_SAGLIK.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_BES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._ISCI_ZBES.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._SGK_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._GELIRVERGI_MUAFIYETI.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVCINS.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DVKURU.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER1.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER2.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER3.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER4.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._R_DEGER5.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._KAYITDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._BAGLIDAMGA);
            parameter.Add(PUB_BESSAGLIKSIGdto._IDTRANSKAYIT.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._PRIORITY.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMNMBR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRMYEAR.ToString());
            parameter.Add(PUB_BESSAGLIKSIGdto._FIRSTUSER);
            // Date fields are sent the same way as on insert. A DTO filled by a reader carries
            // DateTime.MinValue instead of null for NULL columns, and that value is written back
            // in formatted form.
            parameter.Add(!PUB_BESSAGLIKSIGdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._FIRSTDATE.Value));
            parameter.Add(PUB_BESSAGLIKSIGdto._EDITUSER);
            parameter.Add(!PUB_BESSAGLIKSIGdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_BESSAGLIKSIGdto._EDITDATE.Value));
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Update, parameter);
            // The result is true only when the update changed at least one row. An unknown _ID
            // gives false, not an exception.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        #endregion
        #endregion
        #endregion


        #region PUB_BESSAGLIKSIG All Table Select
        /// <summary>
        /// PUB_BESSAGLIKSIG Main Table Default Select Method.
        /// </summary>            
        public DataTable GetAllPUB_BESSAGLIKSIG()
        {
            // This builds the same select text as GetPUB_BESSAGLIKSIGGenericList, but the rows
            // come back as a DataTable through the base class's DoldurAktifDB instead of the
            // shared factory. No DTO mapping or NULL-to-default conversion is done here.
            string query = helper.QueryCommand("PUB_BESSAGLIKSIG", CommandTypes.Select, new List<string>()); // ana tablonun sorgusunu aldık.
            return DoldurAktifDB(query); // table doldurup geri dönderdik.
        }
        #endregion
        /// <summary>
        /// The two connection strings are only passed on to RalvaroBaseRepository. The factory
        /// field below does not use them and takes its connection text from the session instead.
        /// </summary>
        public PUB_BESSAGLIKSIGRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) :
            base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// A new DbHelper is made for each repository instance. It only builds query text and is
        /// shared by all methods of that instance.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// This field initializer runs when the repository is constructed, before the base
        /// constructor body. It reads Session["Current_SessionDB"], so creating the repository
        /// outside a web request with a session, or before that key is set, throws at construction
        /// time. All reads, writes and deletes in this class then go through this one factory, and
        /// its connection comes from that session value, not from the constructor arguments.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
    }
    #endregion
}
