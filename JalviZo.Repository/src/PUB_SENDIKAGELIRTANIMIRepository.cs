/*
 * Maps the PUB_SENDIKAGELIRTANIMI table to PUB_SENDIKAGELIRTANIMIDTO objects and back, with list,
 * search, single-row, insert, update and delete operations. Every method asks
 * DbHelper.QueryCommand for SQL text built from the table name, a CommandTypes value and a
 * positional list of string parameters, then runs it through the session-bound DataFactory. The
 * one exception is the DataTable read, which goes through the base class's DoldurAktifDB. The
 * three readers repeat one column-to-field mapping and the three writers repeat one parameter
 * order, so a column change must be made in every copy. InsertedandgetGetPUB_SENDIKAGELIRTANIMI
 * chains an insert into the single-row read.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System.Data;
using System.Linq;


namespace JalviZo.Repository
{
    /// <summary>
    /// Implements IBaseRepository on top of RalvaroBaseRepository. The connection strings passed to
    /// the constructor only reach the base class, while most methods here use the factory field,
    /// whose connection comes from the web session instead.
    /// </summary>
    public class PUB_SENDIKAGELIRTANIMIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method to turn a table name, command type and parameter list into query
        /// text. It holds no per-call data here, so one instance serves all calls.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built during field initialisation, before the constructor body runs, from the session
        /// key Current_SessionDB. Constructing the repository outside an HTTP request with session
        /// state, or before that key is set, throws a NullReferenceException. The repository is
        /// therefore tied to the session that created it.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="AktifDBConnectionString">AktifDBConnectionString</param>
        /// <param name="GenelTanimDBConnectionString">GenelTanimDBConnectionString</param>
        public PUB_SENDIKAGELIRTANIMIRepository(String AktifDBConnectionString, String GenelTanimDBConnectionString)
            :
            base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// Returns all rows as an untyped DataTable. It uses the base class's DoldurAktifDB rather
        /// than the factory, so it reads through the base's active connection and not the session
        /// database.
        /// </summary>
        public DataTable GetAllPUB_SENDIKAGELIRTANIMI()
        {
            // An empty parameter list with CommandTypes.Select asks the helper for an unfiltered
            // select of the whole table.
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(query);
        }
        /// <summary>
        /// Reads every row into a typed list. The list is empty, never null, when the table has no
        /// rows. Null columns are replaced by defaults rather than surfaced, as described on the
        /// mapping lines below.
        /// </summary>
        public List<PUB_SENDIKAGELIRTANIMIDTO> GetPUB_SENDIKAGELIRTANIMIGenericList()
        {
            List<string> paramList = new List<string>();
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Select, paramList);
            List<PUB_SENDIKAGELIRTANIMIDTO> genericList = new List<PUB_SENDIKAGELIRTANIMIDTO>();
            // The factory is opened before the reader is requested. The using block then disposes
            // the reader whether the loop finishes or a conversion throws partway through a row.
            factory.Open();
            PUB_SENDIKAGELIRTANIMIDTO dto = null;
            using (DbDataReader rdr = factory.CreateReader(query, false))
            {
            // When HasRows is false the loop is skipped and the empty list created above is
            // returned.
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    // A fresh DTO is created for each row so that every list entry is a separate
                    // object. Reusing the outer variable only saves a declaration.
                    dto = new PUB_SENDIKAGELIRTANIMIDTO();
                    // A NULL column turns into an empty string through DBNull.ToString(), which
                    // selects 0. Otherwise the value is converted directly. For example, pin NULL
                    // gives _PIN 0, and pin 42 gives 42. The outer Convert.ToInt32 receives an int
                    // already and returns it unchanged. A non-numeric value would throw a
                    // FormatException.
                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    // Text columns are copied through ToString(), so a NULL sendika_kayitdamga
                    // becomes an empty string, not null. The same holds for kayitdamga,
                    // baglidamga, firstuser and edituser.
                    dto._SENDIKA_KAYITDAMGA = (rdr["sendika_kayitdamga"].ToString());
                    dto._SENDIKA_GELIRKODU = Convert.ToInt32(rdr["sendika_gelirkodu"].ToString() != "" ? Convert.ToInt32(rdr["sendika_gelirkodu"]) : 0);
                    dto._SENDIKA_GRUPNO = Convert.ToInt32(rdr["sendika_grupno"].ToString() != "" ? Convert.ToInt32(rdr["sendika_grupno"]) : 0);
                    // Unlike the nullable dates further down, sendika_donem maps to a non-nullable
                    // DateTime. A NULL here becomes DateTime.MinValue, so callers cannot tell a
                    // missing period from that value.
                    dto._SENDIKA_DONEM = Convert.ToDateTime(rdr["sendika_donem"] == DBNull.Value ? DateTime.MinValue : rdr["sendika_donem"]);
                    dto._SENDIKA_SIRANO = Convert.ToInt32(rdr["sendika_sirano"].ToString() != "" ? Convert.ToInt32(rdr["sendika_sirano"]) : 0);
                    // A NULL start date stays null through the nullable cast, and any other value
                    // goes through Convert.ToDateTime. The end, firstdate and editdate columns
                    // follow the same pattern.
                    dto._SENDIKA_BASTARIHSAAT = rdr["sendika_bastarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bastarihsaat"]);
                    dto._SENDIKA_BITTARIHSAAT = rdr["sendika_bittarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bittarihsaat"]);
                    dto._SENDIKA_UCRETKAYNAK = Convert.ToInt32(rdr["sendika_ucretkaynak"].ToString() != "" ? Convert.ToInt32(rdr["sendika_ucretkaynak"]) : 0);
                    // Same empty-string test as the integer columns, but decimal. A NULL
                    // sendika_tutar gives 0m, and 12.50 gives 12.50.
                    dto._SENDIKA_TUTAR = Convert.ToDecimal(rdr["sendika_tutar"].ToString() != "" ? Convert.ToDecimal(rdr["sendika_tutar"]) : 0);
                    dto._SENDIKA_BOLEN = Convert.ToInt32(rdr["sendika_bolen"].ToString() != "" ? Convert.ToInt32(rdr["sendika_bolen"]) : 0);
                    dto._SENDIKA_CARPAN = Convert.ToInt32(rdr["sendika_carpan"].ToString() != "" ? Convert.ToInt32(rdr["sendika_carpan"]) : 0);
                    dto._SENDIKA_MAX = Convert.ToInt32(rdr["sendika_max"].ToString() != "" ? Convert.ToInt32(rdr["sendika_max"]) : 0);
                    dto._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    dto._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = (rdr["firstuser"].ToString());
                    dto._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["firstdate"]);
                    dto._EDITUSER = (rdr["edituser"].ToString());
                    dto._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["editdate"]);
                    // Rows are appended in the order the reader returns them. No sorting or
                    // de-duplication happens here.
                    genericList.Add(dto);
                }
            }
            }
            return genericList;
        }
        /// <summary>
        /// Returns the rows selected by the helper's named custom command, using kayitdamga as its
        /// single parameter. The mapping and the empty-list behaviour match
        /// GetPUB_SENDIKAGELIRTANIMIGenericList.
        /// </summary>
        public List<PUB_SENDIKAGELIRTANIMIDTO> GetPUB_SENDIKAGELIRTANIMI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> paramList = new List<string>();
            // Calling ToString() on the argument means a null kayitdamga throws a
            // NullReferenceException before any query is built.
            paramList.Add(kayitdamga.ToString());
            // This overload of QueryCommand takes the custom command's name in addition to the
            // table name. How that name becomes SQL is decided by DbHelper.
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Custom, "PUB_SENDIKAGELIRTANIMI_kayitdamga_Search", paramList);
            List<PUB_SENDIKAGELIRTANIMIDTO> genericList = new List<PUB_SENDIKAGELIRTANIMIDTO>();
            factory.Open();
            PUB_SENDIKAGELIRTANIMIDTO dto = null;
            using (DbDataReader rdr = factory.CreateReader(query, false))
            {
            // When no rows match, the empty list is returned, which callers can tell apart from a
            // failure only by the absence of an exception.
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    dto = new PUB_SENDIKAGELIRTANIMIDTO();
                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    dto._SENDIKA_KAYITDAMGA = (rdr["sendika_kayitdamga"].ToString());
                    dto._SENDIKA_GELIRKODU = Convert.ToInt32(rdr["sendika_gelirkodu"].ToString() != "" ? Convert.ToInt32(rdr["sendika_gelirkodu"]) : 0);
                    dto._SENDIKA_GRUPNO = Convert.ToInt32(rdr["sendika_grupno"].ToString() != "" ? Convert.ToInt32(rdr["sendika_grupno"]) : 0);
                    dto._SENDIKA_DONEM = Convert.ToDateTime(rdr["sendika_donem"] == DBNull.Value ? DateTime.MinValue : rdr["sendika_donem"]);
                    dto._SENDIKA_SIRANO = Convert.ToInt32(rdr["sendika_sirano"].ToString() != "" ? Convert.ToInt32(rdr["sendika_sirano"]) : 0);
                    dto._SENDIKA_BASTARIHSAAT = rdr["sendika_bastarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bastarihsaat"]);
                    dto._SENDIKA_BITTARIHSAAT = rdr["sendika_bittarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bittarihsaat"]);
                    dto._SENDIKA_UCRETKAYNAK = Convert.ToInt32(rdr["sendika_ucretkaynak"].ToString() != "" ? Convert.ToInt32(rdr["sendika_ucretkaynak"]) : 0);
                    dto._SENDIKA_TUTAR = Convert.ToDecimal(rdr["sendika_tutar"].ToString() != "" ? Convert.ToDecimal(rdr["sendika_tutar"]) : 0);
                    dto._SENDIKA_BOLEN = Convert.ToInt32(rdr["sendika_bolen"].ToString() != "" ? Convert.ToInt32(rdr["sendika_bolen"]) : 0);
                    dto._SENDIKA_CARPAN = Convert.ToInt32(rdr["sendika_carpan"].ToString() != "" ? Convert.ToInt32(rdr["sendika_carpan"]) : 0);
                    dto._SENDIKA_MAX = Convert.ToInt32(rdr["sendika_max"].ToString() != "" ? Convert.ToInt32(rdr["sendika_max"]) : 0);
                    dto._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    dto._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    dto._FIRSTUSER = (rdr["firstuser"].ToString());
                    dto._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["firstdate"]);
                    dto._EDITUSER = (rdr["edituser"].ToString());
                    dto._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["editdate"]);
                    genericList.Add(dto);
                }
            }
            }
            // Holds zero or more DTOs, each filled by the same defaults for NULL columns as the
            // full-table read.
            return genericList;
        }
        /// <summary>
        /// Inserts one DTO and reports success as true when the factory returns a positive count.
        /// The _ID field is not sent, so the database or helper supplies the new key.
        /// </summary>
        public Boolean PUB_SENDIKAGELIRTANIMIInsert(PUB_SENDIKAGELIRTANIMIDTO PUB_SENDIKAGELIRTANIMIdto)
        {
            bool result = false;
            List<string> paramList = new List<string>();
            #region "Parametreler"
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PIN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KONUM.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._ISARET.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IMGIDX.ToString());
            // String fields are added as they are, so a null here reaches the helper as a null
            // list entry.
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GELIRKODU.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GRUPNO.ToString());
            // The date reaches the list as the text of DateTime.ToString() under the current
            // culture, because the value is already a string when the d.M.yyyy pattern is applied.
            // A DateTime.MinValue read from a NULL column is written back as that minimum date's
            // text.
            paramList.Add(string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_DONEM.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_SIRANO.ToString());
            // An unset nullable date is passed as null so the helper can write a database null. A
            // set value goes through the same string conversion as the period date.
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.ToString()));
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_UCRETKAYNAK.ToString());
            // Decimal text depends on the current culture's decimal separator. For example, 12.5
            // can become either 12.5 or 12,5.
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_TUTAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BOLEN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_CARPAN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_MAX.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._BAGLIDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PRIORITY.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMNMBR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMYEAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRSTUSER);
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._EDITUSER);
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._EDITDATE.ToString()));
            #endregion
            // CommandTypes.Insert with the list above. The parameter count must match the number
            // of insertable columns the helper builds for.
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Insert, paramList);
            // Any positive value counts as success. Zero or a negative value leaves result false,
            // and exceptions from the factory propagate to the caller.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Loads one row by its ID, or returns null when no row matches. Integer, text and date
        /// defaults for NULL columns are the same as in the list readers.
        /// </summary>
        public PUB_SENDIKAGELIRTANIMIDTO GetPUB_SENDIKAGELIRTANIMI(int ID)
        {
            PUB_SENDIKAGELIRTANIMIDTO genericList = null;
            List<string> paramList = new List<string>();
            // The ID is the only parameter for CommandTypes.SelectForParam. Which column the
            // helper filters on is decided by DbHelper.
            paramList.Add(ID.ToString());
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.SelectForParam, paramList);
            factory.Open();
            using (DbDataReader rdr = factory.CreateReader(query, false))
            {
            if (rdr.HasRows)
            {
                // If several rows come back, each one replaces the DTO built from the previous
                // row, so the last row read is returned.
                while (rdr.Read())
                {
                    genericList = new PUB_SENDIKAGELIRTANIMIDTO();
                    genericList._ID = Convert.ToInt32(rdr["ID"].ToString() != "" ? Convert.ToInt32(rdr["ID"]) : 0);
                    genericList._PIN = Convert.ToInt32(rdr["pin"].ToString() != "" ? Convert.ToInt32(rdr["pin"]) : 0);
                    genericList._KONUM = Convert.ToInt32(rdr["konum"].ToString() != "" ? Convert.ToInt32(rdr["konum"]) : 0);
                    genericList._ISARET = Convert.ToInt32(rdr["isaret"].ToString() != "" ? Convert.ToInt32(rdr["isaret"]) : 0);
                    genericList._IMGIDX = Convert.ToInt32(rdr["imgidx"].ToString() != "" ? Convert.ToInt32(rdr["imgidx"]) : 0);
                    genericList._SENDIKA_KAYITDAMGA = (rdr["sendika_kayitdamga"].ToString());
                    genericList._SENDIKA_GELIRKODU = Convert.ToInt32(rdr["sendika_gelirkodu"].ToString() != "" ? Convert.ToInt32(rdr["sendika_gelirkodu"]) : 0);
                    genericList._SENDIKA_GRUPNO = Convert.ToInt32(rdr["sendika_grupno"].ToString() != "" ? Convert.ToInt32(rdr["sendika_grupno"]) : 0);
                    genericList._SENDIKA_DONEM = Convert.ToDateTime(rdr["sendika_donem"] == DBNull.Value ? DateTime.MinValue : rdr["sendika_donem"]);
                    genericList._SENDIKA_SIRANO = Convert.ToInt32(rdr["sendika_sirano"].ToString() != "" ? Convert.ToInt32(rdr["sendika_sirano"]) : 0);
                    genericList._SENDIKA_BASTARIHSAAT = rdr["sendika_bastarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bastarihsaat"]);
                    genericList._SENDIKA_BITTARIHSAAT = rdr["sendika_bittarihsaat"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["sendika_bittarihsaat"]);
                    genericList._SENDIKA_UCRETKAYNAK = Convert.ToInt32(rdr["sendika_ucretkaynak"].ToString() != "" ? Convert.ToInt32(rdr["sendika_ucretkaynak"]) : 0);
                    genericList._SENDIKA_TUTAR = Convert.ToDecimal(rdr["sendika_tutar"].ToString() != "" ? Convert.ToDecimal(rdr["sendika_tutar"]) : 0);
                    genericList._SENDIKA_BOLEN = Convert.ToInt32(rdr["sendika_bolen"].ToString() != "" ? Convert.ToInt32(rdr["sendika_bolen"]) : 0);
                    genericList._SENDIKA_CARPAN = Convert.ToInt32(rdr["sendika_carpan"].ToString() != "" ? Convert.ToInt32(rdr["sendika_carpan"]) : 0);
                    genericList._SENDIKA_MAX = Convert.ToInt32(rdr["sendika_max"].ToString() != "" ? Convert.ToInt32(rdr["sendika_max"]) : 0);
                    genericList._KAYITDAMGA = (rdr["kayitdamga"].ToString());
                    genericList._BAGLIDAMGA = (rdr["baglidamga"].ToString());
                    genericList._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(rdr["IDtranskayit"]) : 0);
                    genericList._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() != "" ? Convert.ToInt32(rdr["priority"]) : 0);
                    genericList._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() != "" ? Convert.ToInt32(rdr["firmnmbr"]) : 0);
                    genericList._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() != "" ? Convert.ToInt32(rdr["firmyear"]) : 0);
                    genericList._FIRSTUSER = (rdr["firstuser"].ToString());
                    genericList._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["firstdate"]);
                    genericList._EDITUSER = (rdr["edituser"].ToString());
                    genericList._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rdr["editdate"]);
                }
            }
            }
            // Null when the reader had no rows. Otherwise it is the single DTO filled above,
            // despite the variable's list-like name.
            return genericList;
        }
        /// <summary>
        /// Inserts the DTO, then reads the stored row back so the caller gets the database's
        /// values, such as the generated ID. It returns null when the insert's return value is not
        /// positive.
        /// </summary>
        public PUB_SENDIKAGELIRTANIMIDTO InsertedandgetGetPUB_SENDIKAGELIRTANIMI(PUB_SENDIKAGELIRTANIMIDTO PUB_SENDIKAGELIRTANIMIdto)
        {
            PUB_SENDIKAGELIRTANIMIDTO genericList = null;
            List<string> paramList = new List<string>();
            #region "Parametreler"
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PIN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KONUM.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._ISARET.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IMGIDX.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GELIRKODU.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GRUPNO.ToString());
            paramList.Add(string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_DONEM.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_SIRANO.ToString());
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.ToString()));
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_UCRETKAYNAK.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_TUTAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BOLEN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_CARPAN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_MAX.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._BAGLIDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PRIORITY.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMNMBR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMYEAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRSTUSER);
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._EDITUSER);
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._EDITDATE.ToString()));
            #endregion
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Insert, paramList);
            // The value returned by CreateNonQuery is used twice: first as the success test, then
            // as the ID handed to GetPUB_SENDIKAGELIRTANIMI.
            int last = factory.CreateNonQuery(query, false);
            if (last > 0)
            {
                // The lookup runs through the same factory right after the insert. If no row has
                // that ID, the method returns null even though the insert reported a positive
                // value.
                genericList = GetPUB_SENDIKAGELIRTANIMI(last);
            }
            return genericList;
        }
        /// <summary>
        /// Deletes by the DTO's _ID alone, so the other fields may hold anything. A DTO whose _ID
        /// is 0, as the readers produce for a NULL ID column, targets ID 0.
        /// </summary>
        public Boolean PUB_SENDIKAGELIRTANIMIDelete(PUB_SENDIKAGELIRTANIMIDTO PUB_SENDIKAGELIRTANIMIdto)
        {
            bool result = false;
            List<string> paramList = new List<string>();
            #region "Parametreler"
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._ID.ToString());
            #endregion
            // CommandTypes.Delete with the single ID parameter. The result is true only when the
            // factory returns a positive value.
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Delete, paramList);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Writes every DTO field back to the row identified by _ID, including fields the caller
        /// did not change. It returns true when the factory reports a positive count.
        /// </summary>
        public Boolean PUB_SENDIKAGELIRTANIMIUpdate(PUB_SENDIKAGELIRTANIMIDTO PUB_SENDIKAGELIRTANIMIdto)
        {
            bool result = false;
            List<string> paramList = new List<string>();
            #region "Parametreler"
            // Unlike the insert lists, the update list starts with the ID. Every later parameter
            // therefore sits one position further along than in the insert, which is the order the
            // helper's Update command relies on.
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._ID.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PIN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KONUM.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._ISARET.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IMGIDX.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GELIRKODU.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_GRUPNO.ToString());
            // The period date is always sent, never null. A DTO read from a NULL sendika_donem
            // therefore writes DateTime.MinValue's text back on update.
            paramList.Add(string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_DONEM.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_SIRANO.ToString());
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BASTARIHSAAT.ToString()));
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BITTARIHSAAT.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_UCRETKAYNAK.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_TUTAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_BOLEN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_CARPAN.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._SENDIKA_MAX.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._KAYITDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._BAGLIDAMGA);
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._IDTRANSKAYIT.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._PRIORITY.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMNMBR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRMYEAR.ToString());
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._FIRSTUSER);
            // The audit dates are taken from the DTO as given. Nothing here stamps editdate or
            // edituser, so the caller must set them before the update if they should change.
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._FIRSTDATE.ToString()));
            paramList.Add(PUB_SENDIKAGELIRTANIMIdto._EDITUSER);
            paramList.Add(!PUB_SENDIKAGELIRTANIMIdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKAGELIRTANIMIdto._EDITDATE.ToString()));
            #endregion
            // The update is built from the table name and the list above. Which column the helper
            // uses to find the row to change, presumably the leading ID, is decided inside
            // DbHelper.
            string query = helper.QueryCommand("PUB_SENDIKAGELIRTANIMI", CommandTypes.Update, paramList);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            // False when no row matched the update, because the factory then returns zero. A
            // database error surfaces as an exception rather than as false.
            return result;
        }   

    }
}
