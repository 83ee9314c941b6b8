/*
 * Maps the PUB_AKORTBASLIK table to PUB_AKORTBASLIKDTO objects and back. Reads build one DTO per
 * row from a data reader, and writes turn a DTO into a list of strings in a fixed order. Each
 * statement comes from helper.QueryCommand, given the table name, a CommandTypes value and that
 * list. Most statements run on the factory that is built from the session's Current_SessionDB
 * value; GetAllPUB_AKORTBASLIK instead passes its statement to the inherited DoldurAktifDB. Insert
 * and Update send the same field sequence, with Update putting ID first, and
 * InsertedandgetGetPUB_AKORTBASLIK follows an insert with GetPUB_AKORTBASLIK so it can return the
 * stored row.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// The two connection strings go to RalvaroBaseRepository. No method below uses them directly:
    /// apart from GetAllPUB_AKORTBASLIK, every read and write goes through the factory field, whose
    /// database comes from the session.
    /// </summary>
    public class PUB_AKORTBASLIKRepository : RalvaroBaseRepository, IBaseRepository
    {
        #region Constructors
        /// <summary>
        /// Builds the SQL text for every method in this class. One instance is created with each
        /// repository object.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the base constructor. Creating a repository therefore
        /// needs HttpContext.Current with a session that holds Current_SessionDB; without a request
        /// context or without that key, the ToString call throws and no object is created. This
        /// session value, not the constructor arguments, decides which database the factory-based
        /// methods use.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// Only forwards both connection strings to the base class; the helper and factory are
        /// already set up by the field initializers above.
        /// </summary>
        public PUB_AKORTBASLIKRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {


        }

        #endregion

        /// <summary>
        /// Returns the whole table as a DataTable. It builds a plain Select with an empty parameter
        /// list and hands it to DoldurAktifDB, so no DTO mapping happens here.
        /// </summary>
        public DataTable GetAllPUB_AKORTBASLIK()
        {


            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Select, new List<string>());

            return DoldurAktifDB(sql);
        }
        /// <summary>
        /// Runs the same parameterless Select as GetAllPUB_AKORTBASLIK but returns typed DTOs, one
        /// per row in reader order. An empty table gives an empty list, never null.
        /// </summary>
        public List<PUB_AKORTBASLIKDTO> GetPUB_AKORTBASLIKGenericList()
        {
            List<string> parameters = new List<string>();


            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Select, parameters);


            List<PUB_AKORTBASLIKDTO> liste = new List<PUB_AKORTBASLIKDTO>();
            PUB_AKORTBASLIKDTO PUB_AKORTBASLIK_dto = null;
            // The factory is opened before a reader is requested from it; every reading method in
            // this class repeats this step on the shared factory field.
            factory.Open();

            var dr = factory.CreateReader(sql, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    PUB_AKORTBASLIK_dto = new PUB_AKORTBASLIKDTO();
                    // A database NULL becomes an empty string through ToString, so each numeric
                    // column maps NULL to 0. A non-empty value still goes through Convert, which
                    // throws if the stored value cannot be turned into a number. The same rule
                    // applies to every int column below and, through Convert.ToInt64, to belgeno.
                    PUB_AKORTBASLIK_dto._ID = ((dr["ID"].ToString() != "")) ? Convert.ToInt32(dr["ID"]) : 0;
                    PUB_AKORTBASLIK_dto._PIN = ((dr["pin"].ToString() != "")) ? Convert.ToInt32(dr["pin"]) : 0;
                    PUB_AKORTBASLIK_dto._KONUM = ((dr["konum"].ToString() != "")) ? Convert.ToInt32(dr["konum"]) : 0;
                    PUB_AKORTBASLIK_dto._ISARET = ((dr["isaret"].ToString() != "")) ? Convert.ToInt32(dr["isaret"]) : 0;
                    PUB_AKORTBASLIK_dto._IMGIDX = ((dr["imgidx"].ToString() != "")) ? Convert.ToInt32(dr["imgidx"]) : 0;
                    // String columns turn NULL into an empty string, so a caller cannot tell a
                    // NULL from a stored empty text.
                    PUB_AKORTBASLIK_dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    // belgetarihi, firstdate and editdate map NULL to DateTime.MinValue, while
                    // bastarihi and bittarihi map it to null. In both cases the cast needs the
                    // column to hold a DateTime.
                    PUB_AKORTBASLIK_dto._BELGETARIHI = (dr["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["belgetarihi"];
                    PUB_AKORTBASLIK_dto._BELGENO = ((dr["belgeno"].ToString() != "")) ? Convert.ToInt64(dr["belgeno"]) : 0;
                    PUB_AKORTBASLIK_dto._BASTARIHI = (dr["bastarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bastarihi"];
                    PUB_AKORTBASLIK_dto._BITTARIHI = (dr["bittarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bittarihi"];
                    // Unlike the integer columns, the rate is read through its text and
                    // float.Parse, which uses the current culture, the same culture the value's
                    // own ToString just used on this thread.
                    PUB_AKORTBASLIK_dto._AKORTORANI = ((dr["akortorani"].ToString() != "")) ? float.Parse(dr["akortorani"].ToString()) : 0;
                    PUB_AKORTBASLIK_dto._AMIRISEGIRISCIKIS_KAYITDAMGA = dr["amirisegiriscikis_kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._ACIKLAMA = dr["aciklama"].ToString();
                    PUB_AKORTBASLIK_dto._GRPADRES = ((dr["grpadres"].ToString() != "")) ? Convert.ToInt32(dr["grpadres"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPCARI = ((dr["grpcari"].ToString() != "")) ? Convert.ToInt32(dr["grpcari"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "")) ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpdepoyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "")) ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGENEL = ((dr["grpgenel"].ToString() != "")) ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "")) ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPKATALOG = ((dr["grpkatalog"].ToString() != "")) ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPLISTE = ((dr["grpliste"].ToString() != "")) ? Convert.ToInt32(dr["grpliste"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "")) ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPERSONEL = ((dr["grppersonel"].ToString() != "")) ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "")) ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "")) ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpsatisyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_AKORTBASLIK_dto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "")) ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    PUB_AKORTBASLIK_dto._PRIORITY = ((dr["priority"].ToString() != "")) ? Convert.ToInt32(dr["priority"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "")) ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMYEAR = ((dr["firmyear"].ToString() != "")) ? Convert.ToInt32(dr["firmyear"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRSTUSER = dr["firstuser"].ToString();
                    // firstdate follows the MinValue rule described for belgetarihi; editdate
                    // below does the same.
                    PUB_AKORTBASLIK_dto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_AKORTBASLIK_dto._EDITUSER = dr["edituser"].ToString();
                    PUB_AKORTBASLIK_dto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];

                    liste.Add(PUB_AKORTBASLIK_dto);

                }
            }

            dr.Close();

            return liste;
        }

        /// <summary>
        /// Runs the custom command named PUB_AKORTBASLIK_kayitdamga_Search with kayitdamga as its
        /// only argument. Each returned row is mapped with the same column rules as
        /// GetPUB_AKORTBASLIKGenericList, and no match gives an empty list.
        /// </summary>
        public List<PUB_AKORTBASLIKDTO> GetPUB_AKORTBASLIK_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> arguments = new List<string>();
            // kayitdamga must not be null: calling ToString on it throws NullReferenceException
            // before any SQL is built.
            arguments.Add(kayitdamga.ToString());

            // This overload takes the command name as well as the table name, unlike the Select,
            // Insert, Update and Delete calls elsewhere in this class.
            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Custom, "PUB_AKORTBASLIK_kayitdamga_Search", arguments);


            List<PUB_AKORTBASLIKDTO> liste = new List<PUB_AKORTBASLIKDTO>();
            PUB_AKORTBASLIKDTO PUB_AKORTBASLIK_dto = null;
            factory.Open();

            var dr = factory.CreateReader(sql, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // This column mapping is copied in GetPUB_AKORTBASLIKGenericList and
                    // GetPUB_AKORTBASLIK. A column that is added, renamed or converted differently
                    // has to be changed in all three places.
                    PUB_AKORTBASLIK_dto = new PUB_AKORTBASLIKDTO();
                    PUB_AKORTBASLIK_dto._ID = ((dr["ID"].ToString() != "")) ? Convert.ToInt32(dr["ID"]) : 0;
                    PUB_AKORTBASLIK_dto._PIN = ((dr["pin"].ToString() != "")) ? Convert.ToInt32(dr["pin"]) : 0;
                    PUB_AKORTBASLIK_dto._KONUM = ((dr["konum"].ToString() != "")) ? Convert.ToInt32(dr["konum"]) : 0;
                    PUB_AKORTBASLIK_dto._ISARET = ((dr["isaret"].ToString() != "")) ? Convert.ToInt32(dr["isaret"]) : 0;
                    PUB_AKORTBASLIK_dto._IMGIDX = ((dr["imgidx"].ToString() != "")) ? Convert.ToInt32(dr["imgidx"]) : 0;
                    PUB_AKORTBASLIK_dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._BELGETARIHI = (dr["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["belgetarihi"];
                    PUB_AKORTBASLIK_dto._BELGENO = ((dr["belgeno"].ToString() != "")) ? Convert.ToInt64(dr["belgeno"]) : 0;
                    PUB_AKORTBASLIK_dto._BASTARIHI = (dr["bastarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bastarihi"];
                    PUB_AKORTBASLIK_dto._BITTARIHI = (dr["bittarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bittarihi"];
                    PUB_AKORTBASLIK_dto._AKORTORANI = ((dr["akortorani"].ToString() != "")) ? float.Parse(dr["akortorani"].ToString()) : 0;
                    PUB_AKORTBASLIK_dto._AMIRISEGIRISCIKIS_KAYITDAMGA = dr["amirisegiriscikis_kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._ACIKLAMA = dr["aciklama"].ToString();
                    PUB_AKORTBASLIK_dto._GRPADRES = ((dr["grpadres"].ToString() != "")) ? Convert.ToInt32(dr["grpadres"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPCARI = ((dr["grpcari"].ToString() != "")) ? Convert.ToInt32(dr["grpcari"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "")) ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpdepoyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "")) ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGENEL = ((dr["grpgenel"].ToString() != "")) ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "")) ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPKATALOG = ((dr["grpkatalog"].ToString() != "")) ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPLISTE = ((dr["grpliste"].ToString() != "")) ? Convert.ToInt32(dr["grpliste"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "")) ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPERSONEL = ((dr["grppersonel"].ToString() != "")) ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "")) ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "")) ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpsatisyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_AKORTBASLIK_dto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "")) ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    PUB_AKORTBASLIK_dto._PRIORITY = ((dr["priority"].ToString() != "")) ? Convert.ToInt32(dr["priority"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "")) ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMYEAR = ((dr["firmyear"].ToString() != "")) ? Convert.ToInt32(dr["firmyear"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_AKORTBASLIK_dto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_AKORTBASLIK_dto._EDITUSER = dr["edituser"].ToString();
                    PUB_AKORTBASLIK_dto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];

                    liste.Add(PUB_AKORTBASLIK_dto);

                }
            }


            // The reader is closed before the list is returned.
            dr.Close();
            return liste;
        }

        /// <summary>
        /// Writes one new row from the DTO. It returns true when CreateNonQuery reports at least
        /// one affected row and false otherwise. _ID is not sent, so the new row's key is not taken
        /// from the DTO.
        /// </summary>
        public Boolean PUB_AKORTBASLIKInsert(PUB_AKORTBASLIKDTO PUB_AKORTBASLIKdto)
        {
            Boolean durum = false;
            List<string> parameters = new List<string>();
            // Each value is added as plain text. The list carries no column names, so position is
            // the only link between a value and its column. A new field must go in at the same
            // position here, in InsertedandgetGetPUB_AKORTBASLIK and in PUB_AKORTBASLIKUpdate.
            parameters.Add(PUB_AKORTBASLIKdto._PIN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KONUM.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._ISARET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._IMGIDX.ToString());
            // String fields are added as they are, so a null string in the DTO becomes a null
            // entry in the list.
            parameters.Add(PUB_AKORTBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            // Dates are written as day.month.year, with no leading zeros on day and month and a
            // four-digit year. belgetarihi is formatted without a HasValue test, unlike the
            // nullable dates below.
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BELGETARIHI));
            parameters.Add(PUB_AKORTBASLIKdto._BELGENO.ToString());
            // A missing bastarihi or bittarihi is sent as null, and a present one as formatted
            // text. These two fields therefore stay null when a DTO is read and then written back.
            parameters.Add(PUB_AKORTBASLIKdto._BASTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BASTARIHI) : null);
            parameters.Add(PUB_AKORTBASLIKdto._BITTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BITTARIHI) : null);
            // The float rate is turned into text with the current culture, the same culture
            // float.Parse uses when the rows are read back.
            parameters.Add(PUB_AKORTBASLIKdto._AKORTORANI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._AMIRISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._ACIKLAMA);
            parameters.Add(PUB_AKORTBASLIKdto._GRPADRES.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPCARI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPARTMAN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPOYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGELIRLER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGENEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPISTATISTIK.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPKATALOG.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPLISTE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPNAKLIYE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPERSONEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPLASIYER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPROJEHIZMET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPSATISYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._BAGLIDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._PRIORITY.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMNMBR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMYEAR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTUSER);
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._FIRSTDATE) : null);
            parameters.Add(PUB_AKORTBASLIKdto._EDITUSER);
            parameters.Add(PUB_AKORTBASLIKdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._EDITDATE) : null);

            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Insert, parameters);
            // result is the affected-row count. A count of 0 is reported as false rather than as
            // an exception.
            int result = factory.CreateNonQuery(sql, false);
            if (result > 0)
            {
                durum = true;
            }

            return durum;
        }

        /// <summary>
        /// Loads the row whose ID matches through a SelectForParam command and returns it as a DTO,
        /// or null when no row comes back. If the command returns several rows, each one overwrites
        /// the previous DTO, so the last row read is returned.
        /// </summary>
        public PUB_AKORTBASLIKDTO GetPUB_AKORTBASLIK(int ID)
        {

            // Stays null unless the loop below reads at least one row; that null is how callers,
            // InsertedandgetGetPUB_AKORTBASLIK included, learn that nothing was found.
            PUB_AKORTBASLIKDTO PUB_AKORTBASLIK_dto = null;
            List<string> arguments = new List<string>();
            arguments.Add(ID.ToString());

            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.SelectForParam, arguments);
            factory.Open();
            var dr = factory.CreateReader(sql, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    PUB_AKORTBASLIK_dto = new PUB_AKORTBASLIKDTO();
                    PUB_AKORTBASLIK_dto._ID = ((dr["ID"].ToString() != "")) ? Convert.ToInt32(dr["ID"]) : 0;
                    PUB_AKORTBASLIK_dto._PIN = ((dr["pin"].ToString() != "")) ? Convert.ToInt32(dr["pin"]) : 0;
                    PUB_AKORTBASLIK_dto._KONUM = ((dr["konum"].ToString() != "")) ? Convert.ToInt32(dr["konum"]) : 0;
                    PUB_AKORTBASLIK_dto._ISARET = ((dr["isaret"].ToString() != "")) ? Convert.ToInt32(dr["isaret"]) : 0;
                    PUB_AKORTBASLIK_dto._IMGIDX = ((dr["imgidx"].ToString() != "")) ? Convert.ToInt32(dr["imgidx"]) : 0;
                    PUB_AKORTBASLIK_dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._BELGETARIHI = (dr["belgetarihi"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["belgetarihi"];
                    PUB_AKORTBASLIK_dto._BELGENO = ((dr["belgeno"].ToString() != "")) ? Convert.ToInt64(dr["belgeno"]) : 0;
                    PUB_AKORTBASLIK_dto._BASTARIHI = (dr["bastarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bastarihi"];
                    PUB_AKORTBASLIK_dto._BITTARIHI = (dr["bittarihi"] == DBNull.Value) ? (DateTime?)null : (DateTime)dr["bittarihi"];
                    PUB_AKORTBASLIK_dto._AKORTORANI = ((dr["akortorani"].ToString() != "")) ? float.Parse(dr["akortorani"].ToString()) : 0;
                    PUB_AKORTBASLIK_dto._AMIRISEGIRISCIKIS_KAYITDAMGA = dr["amirisegiriscikis_kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._ACIKLAMA = dr["aciklama"].ToString();
                    PUB_AKORTBASLIK_dto._GRPADRES = ((dr["grpadres"].ToString() != "")) ? Convert.ToInt32(dr["grpadres"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPCARI = ((dr["grpcari"].ToString() != "")) ? Convert.ToInt32(dr["grpcari"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPARTMAN = ((dr["grpdepartman"].ToString() != "")) ? Convert.ToInt32(dr["grpdepartman"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPDEPOYERI = ((dr["grpdepoyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpdepoyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGELIRLER = ((dr["grpgelirler"].ToString() != "")) ? Convert.ToInt32(dr["grpgelirler"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPGENEL = ((dr["grpgenel"].ToString() != "")) ? Convert.ToInt32(dr["grpgenel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPISTATISTIK = ((dr["grpistatistik"].ToString() != "")) ? Convert.ToInt32(dr["grpistatistik"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPKATALOG = ((dr["grpkatalog"].ToString() != "")) ? Convert.ToInt32(dr["grpkatalog"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPLISTE = ((dr["grpliste"].ToString() != "")) ? Convert.ToInt32(dr["grpliste"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPNAKLIYE = ((dr["grpnakliye"].ToString() != "")) ? Convert.ToInt32(dr["grpnakliye"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPERSONEL = ((dr["grppersonel"].ToString() != "")) ? Convert.ToInt32(dr["grppersonel"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPLASIYER = ((dr["grpplasiyer"].ToString() != "")) ? Convert.ToInt32(dr["grpplasiyer"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPPROJEHIZMET = ((dr["grpprojehizmet"].ToString() != "")) ? Convert.ToInt32(dr["grpprojehizmet"]) : 0;
                    PUB_AKORTBASLIK_dto._GRPSATISYERI = ((dr["grpsatisyeri"].ToString() != "")) ? Convert.ToInt32(dr["grpsatisyeri"]) : 0;
                    PUB_AKORTBASLIK_dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_AKORTBASLIK_dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_AKORTBASLIK_dto._IDTRANSKAYIT = ((dr["IDtranskayit"].ToString() != "")) ? Convert.ToInt32(dr["IDtranskayit"]) : 0;
                    PUB_AKORTBASLIK_dto._PRIORITY = ((dr["priority"].ToString() != "")) ? Convert.ToInt32(dr["priority"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMNMBR = ((dr["firmnmbr"].ToString() != "")) ? Convert.ToInt32(dr["firmnmbr"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRMYEAR = ((dr["firmyear"].ToString() != "")) ? Convert.ToInt32(dr["firmyear"]) : 0;
                    PUB_AKORTBASLIK_dto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_AKORTBASLIK_dto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_AKORTBASLIK_dto._EDITUSER = dr["edituser"].ToString();
                    PUB_AKORTBASLIK_dto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];

                }
            }


            // Only the reader is closed here; the method then hands back whatever DTO the loop
            // built.
            dr.Close();
            return PUB_AKORTBASLIK_dto;
        }

        /// <summary>
        /// Inserts the DTO and then reads the new row back. The caller gets the values as stored,
        /// including the generated ID, instead of its own input object. Returns null when the
        /// identity read back is not positive or when no row is found under it.
        /// </summary>
        public PUB_AKORTBASLIKDTO InsertedandgetGetPUB_AKORTBASLIK(PUB_AKORTBASLIKDTO PUB_AKORTBASLIKdto)
        {
            PUB_AKORTBASLIKDTO PUB_AKORTBASLIK_dto = null;
            List<string> parameters = new List<string>();
            // Same field list and order as PUB_AKORTBASLIKInsert, and the two lists must stay
            // identical. _ID is left out here as well.
            parameters.Add(PUB_AKORTBASLIKdto._PIN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KONUM.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._ISARET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._IMGIDX.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BELGETARIHI));
            parameters.Add(PUB_AKORTBASLIKdto._BELGENO.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._BASTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BASTARIHI) : null);
            parameters.Add(PUB_AKORTBASLIKdto._BITTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BITTARIHI) : null);
            parameters.Add(PUB_AKORTBASLIKdto._AKORTORANI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._AMIRISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._ACIKLAMA);
            parameters.Add(PUB_AKORTBASLIKdto._GRPADRES.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPCARI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPARTMAN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPOYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGELIRLER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGENEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPISTATISTIK.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPKATALOG.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPLISTE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPNAKLIYE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPERSONEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPLASIYER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPROJEHIZMET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPSATISYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._BAGLIDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._PRIORITY.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMNMBR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMYEAR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTUSER);
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._FIRSTDATE) : null);
            parameters.Add(PUB_AKORTBASLIKdto._EDITUSER);
            parameters.Add(PUB_AKORTBASLIKdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._EDITDATE) : null);

            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Insert, parameters);
            // SELECT SCOPE_IDENTITY() is appended to the insert text so that one batch both writes
            // the row and returns the identity value created in that scope. CreateScalar returns
            // that value, and Convert.ToInt32 turns the numeric result into the int key used for
            // the reread.
            int result = Convert.ToInt32(factory.CreateScalar(sql + "; SELECT SCOPE_IDENTITY()", false));
            if (result > 0)
            {
                // A second round trip: GetPUB_AKORTBASLIK opens the factory again and maps the row
                // with the shared column rules, so the result matches what the other read methods
                // return.
                PUB_AKORTBASLIK_dto = GetPUB_AKORTBASLIK(result);

            }
            return PUB_AKORTBASLIK_dto;
        }
        /// <summary>
        /// Deletes by _ID alone, ignoring every other DTO field. It returns true only when at least
        /// one row was affected, so an ID that no longer exists gives false.
        /// </summary>
        public Boolean PUB_AKORTBASLIKDelete(PUB_AKORTBASLIKDTO PUB_AKORTBASLIKdto)
        {
            Boolean durum = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_AKORTBASLIKdto._ID.ToString());

            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Delete, parameters);
            int result = factory.CreateNonQuery(sql, false);
            if (result > 0)
            {
                durum = true;
            }

            return durum;
        }

        /// <summary>
        /// Rewrites the row with the DTO's _ID, sending every other field. It returns true only
        /// when some row was affected, so an unknown ID gives false.
        /// </summary>
        public Boolean PUB_AKORTBASLIKUpdate(PUB_AKORTBASLIKDTO PUB_AKORTBASLIKdto)
        {
            Boolean durum = false;
            List<string> parameters = new List<string>();
            // ID goes first, followed by the same sequence used in PUB_AKORTBASLIKInsert. Moving
            // any entry shifts every value after it by one position.
            parameters.Add(PUB_AKORTBASLIKdto._ID.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._PIN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KONUM.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._ISARET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._IMGIDX.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BELGETARIHI));
            parameters.Add(PUB_AKORTBASLIKdto._BELGENO.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._BASTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BASTARIHI) : null);
            parameters.Add(PUB_AKORTBASLIKdto._BITTARIHI.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._BITTARIHI) : null);
            parameters.Add(PUB_AKORTBASLIKdto._AKORTORANI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._AMIRISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._ACIKLAMA);
            parameters.Add(PUB_AKORTBASLIKdto._GRPADRES.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPCARI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPARTMAN.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPDEPOYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGELIRLER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPGENEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPISTATISTIK.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPKATALOG.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPLISTE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPNAKLIYE.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPERSONEL.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPLASIYER.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPPROJEHIZMET.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._GRPSATISYERI.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._KAYITDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._BAGLIDAMGA);
            parameters.Add(PUB_AKORTBASLIKdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._PRIORITY.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMNMBR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRMYEAR.ToString());
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTUSER);
            // A DTO produced by one of the readers holds DateTime.MinValue here instead of null
            // when firstdate was NULL. HasValue is then true, so the update sends that value's
            // formatted text rather than null; editdate behaves the same way on the next lines.
            parameters.Add(PUB_AKORTBASLIKdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._FIRSTDATE) : null);
            parameters.Add(PUB_AKORTBASLIKdto._EDITUSER);
            parameters.Add(PUB_AKORTBASLIKdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AKORTBASLIKdto._EDITDATE) : null);

            // Every field is sent, not just the changed ones. A DTO built by hand with fields left
            // unset sends 0 for its numbers and null for its strings and nullable dates.
            var sql = helper.QueryCommand("PUB_AKORTBASLIK", CommandTypes.Update, parameters);
            int result = factory.CreateNonQuery(sql, false);
            if (result > 0)
            {
                durum = true;
            }

            return durum;
        }

    }
}
