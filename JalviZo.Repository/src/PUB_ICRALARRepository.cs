/*
 * Maps rows of the PUB_ICRALAR table to and from PUB_ICRALARDTO objects: it reads all rows, a
 * search by kayitdamga, or one row by ID, and it inserts, updates and deletes rows. Every method
 * first builds a positional list of string values, then asks DbHelper.QueryCommand for the SQL
 * text, then runs that text through a DataFactory whose database is chosen by the current web
 * session. The readers turn each column into a DTO field, and the writers turn each field back
 * into a string in a fixed order. The all-rows DataTable read is the one path that goes through
 * the base class instead of the factory. Two fields, the query builder and the factory, are shared
 * by all of these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Repository.Fix;
using JalviZo.DTO;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table; the two connection strings go to RalvaroBaseRepository, but most
    /// methods here work through the session-bound factory field rather than through those strings.
    /// </summary>
    public class PUB_ICRALARRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds the SQL text for each operation from a table name, a command type and the
        /// positional parameter list; each method creates a fresh parameter list, so nothing from
        /// one call carries into the next.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// The database is picked from the "Current_SessionDB" session value while the field
        /// initializer runs, which happens before the constructor body. Constructing the repository
        /// with no HttpContext, no session, or a missing key therefore throws a
        /// NullReferenceException, and a later change of that session value does not affect an
        /// instance that already exists.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// The body is empty because all setup happens in the base constructor and the field
        /// initializers above.
        /// </summary>
        public PUB_ICRALARRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
        /// <summary>
        /// Returns the whole table as an untyped DataTable built by the base class's DoldurAktifDB.
        /// It does not map rows to DTOs and does not use the factory field.
        /// </summary>
        public System.Data.DataTable GetAllPUB_ICRALAR()
        {
            // An empty parameter list with CommandTypes.Select asks the helper for an unfiltered
            // select on the table.
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(query);
        }
        /// <summary>
        /// Reads every row into a typed DTO list. An empty table gives an empty list, not null.
        /// </summary>
        public List<PUB_ICRALARDTO> GetPUB_ICRALARGenericList()
        {
            List<string> parameters = new List<string>();
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Select, parameters);
            List<PUB_ICRALARDTO> PUB_ICRALARList = new List<PUB_ICRALARDTO>();
            // The factory is opened before the reader is created; the write methods below call
            // CreateNonQuery without calling Open here first.
            factory.Open();
            PUB_ICRALARDTO PUB_ICRALARdto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(query, false);
            // With no rows the loop is skipped and the empty list built above is returned.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A new DTO is made for each row, so the list never holds the same object
                    // twice.
                    PUB_ICRALARdto = new PUB_ICRALARDTO();
                    // Numeric columns are tested through ToString(): DBNull turns into an empty
                    // string, so a NULL column maps to 0. A non-empty value that is not numeric
                    // makes Convert.ToInt32 throw instead of falling back to 0.
                    PUB_ICRALARdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    PUB_ICRALARdto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    PUB_ICRALARdto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    PUB_ICRALARdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    PUB_ICRALARdto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    // A NULL bit column gives false. Otherwise Convert.ToBoolean accepts a bool or
                    // a number, and any nonzero number gives true.
                    PUB_ICRALARdto._SECIM = (reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false);
                    // Text columns are copied through ToString(), so NULL becomes an empty string,
                    // never null.
                    PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_ICRALARdto._ICRADAIREKODU = (reader["icradairekodu"].ToString() != "" ? Convert.ToInt32(reader["icradairekodu"]) : 0);
                    // Only this date column keeps NULL as a null DateTime?. The other date columns
                    // below map NULL to DateTime.MinValue, so code that checks these fields with
                    // HasValue sees a value for them.
                    PUB_ICRALARdto._BELGETARIHI = (reader["belgetarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["belgetarihi"]);
                    PUB_ICRALARdto._DOSYANO = reader["dosyano"].ToString();
                    PUB_ICRALARdto._ALACAKLIUNVAN = reader["alacakliunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLITELNO = reader["alacaklitelno"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILUNVAN = reader["alacaklivekilunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILTELNO = reader["alacaklivekiltelno"].ToString();
                    // Decimal columns follow the same empty-string test, so a NULL amount reads as
                    // 0 and cannot be told apart from a stored zero.
                    PUB_ICRALARdto._ICRATUTARI = (reader["icratutari"].ToString() != "" ? Convert.ToDecimal(reader["icratutari"]) : 0);
                    // The conditional yields either DateTime.MinValue or the raw column object,
                    // and the outer cast unboxes it. A column value that is not a DateTime would
                    // throw InvalidCastException here.
                    PUB_ICRALARdto._KESINTIBASLANGICDONEMI = (DateTime)(reader["kesintibaslangicdonemi"] == DBNull.Value ? DateTime.MinValue : reader["kesintibaslangicdonemi"]);
                    PUB_ICRALARdto._KESINTISIRANO = (reader["kesintisirano"].ToString() != "" ? Convert.ToInt32(reader["kesintisirano"]) : 0);
                    PUB_ICRALARdto._AYLIKUCRETALANI = (reader["aylikucretalani"].ToString() != "" ? Convert.ToInt32(reader["aylikucretalani"]) : 0);
                    PUB_ICRALARdto._EKSITUTAR = (reader["eksitutar"].ToString() != "" ? Convert.ToDecimal(reader["eksitutar"]) : 0);
                    PUB_ICRALARdto._AYLIKICRAORANI = (reader["aylikicraorani"].ToString() != "" ? Convert.ToDecimal(reader["aylikicraorani"]) : 0);
                    PUB_ICRALARdto._AYLIKICRATUTARI = (reader["aylikicratutari"].ToString() != "" ? Convert.ToDecimal(reader["aylikicratutari"]) : 0);
                    PUB_ICRALARdto._NOT1 = reader["not1"].ToString();
                    PUB_ICRALARdto._NOT2 = reader["not2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI = (DateTime)(reader["tebligekarsi_belgetarihi"] == DBNull.Value ? DateTime.MinValue : reader["tebligekarsi_belgetarihi"]);
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1 = reader["tebligekarsi_aciklama1"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2 = reader["tebligekarsi_aciklama2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3 = reader["tebligekarsi_aciklama3"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4 = reader["tebligekarsi_aciklama4"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5 = reader["tebligekarsi_aciklama5"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_TARIHI = (DateTime)(reader["icrakapanis_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["icrakapanis_tarihi"]);
                    PUB_ICRALARdto._ICRAKAPANIS_ONAYI = (reader["icrakapanis_onayi"].ToString() != "" ? Convert.ToBoolean(reader["icrakapanis_onayi"]) : false);
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1 = reader["icrakapanis_aciklama1"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2 = reader["icrakapanis_aciklama2"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3 = reader["icrakapanis_aciklama3"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4 = reader["icrakapanis_aciklama4"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5 = reader["icrakapanis_aciklama5"].ToString();
                    PUB_ICRALARdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_ICRALARdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_ICRALARdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    PUB_ICRALARdto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    PUB_ICRALARdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    PUB_ICRALARdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    PUB_ICRALARdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_ICRALARdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_ICRALARdto._EDITUSER = reader["edituser"].ToString();
                    PUB_ICRALARdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    // The DTO is added only after every column is read, so an exception partway
                    // through a row leaves that row out of the list.
                    PUB_ICRALARList.Add(PUB_ICRALARdto);
                }
            }
            // All DTOs are fully built before Close, so the returned list does not depend on the
            // reader staying open.
            reader.Close();
            return PUB_ICRALARList;
        }
        /// <summary>
        /// Runs the named custom query "PUB_ICRALAR_kayitdamga_Search" with a single value and maps
        /// each result row exactly as GetPUB_ICRALARGenericList does. An empty result gives an
        /// empty list.
        /// </summary>
        public List<PUB_ICRALARDTO> GetPUB_ICRALAR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
            // Calling ToString() on the argument means a null kayitdamga throws
            // NullReferenceException before any query is built. The value is passed through
            // unchanged as the only positional parameter.
            parameters.Add(kayitdamga.ToString());
            // Uses the overload that takes a custom command name; what the search matches on is
            // decided by that named command in the helper.
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Custom, "PUB_ICRALAR_kayitdamga_Search", parameters);
            List<PUB_ICRALARDTO> PUB_ICRALARList = new List<PUB_ICRALARDTO>();
            factory.Open();
            PUB_ICRALARDTO PUB_ICRALARdto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(query, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The field mapping repeats the all-rows reader column for column, so any
                    // change to a column must be made in every reader in this class.
                    PUB_ICRALARdto = new PUB_ICRALARDTO();
                    PUB_ICRALARdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    PUB_ICRALARdto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    PUB_ICRALARdto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    PUB_ICRALARdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    PUB_ICRALARdto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    PUB_ICRALARdto._SECIM = (reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false);
                    PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_ICRALARdto._ICRADAIREKODU = (reader["icradairekodu"].ToString() != "" ? Convert.ToInt32(reader["icradairekodu"]) : 0);
                    // Again the one nullable date keeps NULL as null, while the other dates fall
                    // back to DateTime.MinValue.
                    PUB_ICRALARdto._BELGETARIHI = (reader["belgetarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["belgetarihi"]);
                    PUB_ICRALARdto._DOSYANO = reader["dosyano"].ToString();
                    PUB_ICRALARdto._ALACAKLIUNVAN = reader["alacakliunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLITELNO = reader["alacaklitelno"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILUNVAN = reader["alacaklivekilunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILTELNO = reader["alacaklivekiltelno"].ToString();
                    PUB_ICRALARdto._ICRATUTARI = (reader["icratutari"].ToString() != "" ? Convert.ToDecimal(reader["icratutari"]) : 0);
                    PUB_ICRALARdto._KESINTIBASLANGICDONEMI = (DateTime)(reader["kesintibaslangicdonemi"] == DBNull.Value ? DateTime.MinValue : reader["kesintibaslangicdonemi"]);
                    PUB_ICRALARdto._KESINTISIRANO = (reader["kesintisirano"].ToString() != "" ? Convert.ToInt32(reader["kesintisirano"]) : 0);
                    PUB_ICRALARdto._AYLIKUCRETALANI = (reader["aylikucretalani"].ToString() != "" ? Convert.ToInt32(reader["aylikucretalani"]) : 0);
                    PUB_ICRALARdto._EKSITUTAR = (reader["eksitutar"].ToString() != "" ? Convert.ToDecimal(reader["eksitutar"]) : 0);
                    PUB_ICRALARdto._AYLIKICRAORANI = (reader["aylikicraorani"].ToString() != "" ? Convert.ToDecimal(reader["aylikicraorani"]) : 0);
                    PUB_ICRALARdto._AYLIKICRATUTARI = (reader["aylikicratutari"].ToString() != "" ? Convert.ToDecimal(reader["aylikicratutari"]) : 0);
                    PUB_ICRALARdto._NOT1 = reader["not1"].ToString();
                    PUB_ICRALARdto._NOT2 = reader["not2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI = (DateTime)(reader["tebligekarsi_belgetarihi"] == DBNull.Value ? DateTime.MinValue : reader["tebligekarsi_belgetarihi"]);
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1 = reader["tebligekarsi_aciklama1"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2 = reader["tebligekarsi_aciklama2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3 = reader["tebligekarsi_aciklama3"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4 = reader["tebligekarsi_aciklama4"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5 = reader["tebligekarsi_aciklama5"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_TARIHI = (DateTime)(reader["icrakapanis_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["icrakapanis_tarihi"]);
                    PUB_ICRALARdto._ICRAKAPANIS_ONAYI = (reader["icrakapanis_onayi"].ToString() != "" ? Convert.ToBoolean(reader["icrakapanis_onayi"]) : false);
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1 = reader["icrakapanis_aciklama1"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2 = reader["icrakapanis_aciklama2"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3 = reader["icrakapanis_aciklama3"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4 = reader["icrakapanis_aciklama4"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5 = reader["icrakapanis_aciklama5"].ToString();
                    PUB_ICRALARdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_ICRALARdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_ICRALARdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    PUB_ICRALARdto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    PUB_ICRALARdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    PUB_ICRALARdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    PUB_ICRALARdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_ICRALARdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_ICRALARdto._EDITUSER = reader["edituser"].ToString();
                    PUB_ICRALARdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                    PUB_ICRALARList.Add(PUB_ICRALARdto);
                }
            }
            reader.Close();
            return PUB_ICRALARList;
        }
        /// <summary>
        /// Inserts one row from the DTO and returns true when CreateNonQuery reports a count above
        /// zero. _ID is not sent, so the new row's ID comes from the database side.
        /// </summary>
        public bool PUB_ICRALARInsert(PUB_ICRALARDTO PUB_ICRALARdto)
        {
            bool isComplete = false;
            // The parameters are positional: the order of Add calls must match the column order
            // QueryCommand uses for Insert. It is the same order as in Update, but without the
            // leading ID.
            List<string> parameters = new List<string>();
            parameters.Add(PUB_ICRALARdto._PIN.ToString());
            parameters.Add(PUB_ICRALARdto._KONUM.ToString());
            parameters.Add(PUB_ICRALARdto._ISARET.ToString());
            parameters.Add(PUB_ICRALARdto._IMGIDX.ToString());
            // A bool is sent as Int16 text, so true gives "1" and false gives "0".
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._SECIM).ToString());
            // A text field is passed as it is, so a null DTO string goes into the list as null
            // rather than as an empty string.
            parameters.Add(PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._ICRADAIREKODU.ToString());
            // A null date gives a null parameter. Otherwise the pattern has no padding and uses
            // literal dots, so day 5 of month 3 is written as "5.3." followed by the four-digit
            // year. A DateTime.MinValue left over from a read has a value, so it is formatted like
            // any other date.
            parameters.Add((!PUB_ICRALARdto._BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._DOSYANO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLITELNO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILTELNO);
            // Decimal.ToString() uses the current culture, so under a culture with a comma decimal
            // separator 12.5 is written as "12,5".
            parameters.Add(PUB_ICRALARdto._ICRATUTARI.ToString());
            parameters.Add((!PUB_ICRALARdto._KESINTIBASLANGICDONEMI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._KESINTIBASLANGICDONEMI));
            parameters.Add(PUB_ICRALARdto._KESINTISIRANO.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKUCRETALANI.ToString());
            parameters.Add(PUB_ICRALARdto._EKSITUTAR.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRAORANI.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRATUTARI.ToString());
            parameters.Add(PUB_ICRALARdto._NOT1);
            parameters.Add(PUB_ICRALARdto._NOT2);
            parameters.Add((!PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5);
            parameters.Add((!PUB_ICRALARdto._ICRAKAPANIS_TARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._ICRAKAPANIS_TARIHI));
            // The approval flag goes through the same bool-to-"1"/"0" conversion as _SECIM.
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._ICRAKAPANIS_ONAYI).ToString());
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5);
            parameters.Add(PUB_ICRALARdto._KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._BAGLIDAMGA);
            // The remaining integer fields are sent as plain invariant digits; a default 0 is sent
            // as "0", not as null.
            parameters.Add(PUB_ICRALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_ICRALARdto._PRIORITY.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMNMBR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMYEAR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRSTUSER);
            // The audit dates are formatted without a time part, so only the day, month and year
            // reach the query text.
            parameters.Add((!PUB_ICRALARdto._FIRSTDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._FIRSTDATE));
            parameters.Add(PUB_ICRALARdto._EDITUSER);
            parameters.Add((!PUB_ICRALARdto._EDITDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._EDITDATE));
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Insert, parameters);
            // Any positive return counts as success; zero or a negative value from CreateNonQuery
            // gives false. Exceptions are not caught and reach the caller.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                isComplete = true;
            }
            return isComplete;
        }
        /// <summary>
        /// Loads one row by ID. It returns null when no row matches, since the DTO variable starts
        /// as null and stays so when the reader is empty.
        /// </summary>
        public PUB_ICRALARDTO GetPUB_ICRALAR(int ID)
        {
            PUB_ICRALARDTO PUB_ICRALARdto = null;
            List<string> parameters = new List<string>();
            // The ID is the only positional parameter for the SelectForParam command.
            parameters.Add(ID.ToString());
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.SelectForParam, parameters);
            factory.Open();
            System.Data.Common.DbDataReader reader = factory.CreateReader(query, false);
            if (reader.HasRows)
            {
                // Each pass replaces the DTO, so if the query returns several rows the last one
                // read is the one returned.
                while (reader.Read())
                {
                    PUB_ICRALARdto = new PUB_ICRALARDTO();
                    PUB_ICRALARdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    PUB_ICRALARdto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
                    PUB_ICRALARdto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
                    PUB_ICRALARdto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
                    PUB_ICRALARdto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
                    PUB_ICRALARdto._SECIM = (reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false);
                    PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
                    PUB_ICRALARdto._ICRADAIREKODU = (reader["icradairekodu"].ToString() != "" ? Convert.ToInt32(reader["icradairekodu"]) : 0);
                    PUB_ICRALARdto._BELGETARIHI = (reader["belgetarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["belgetarihi"]);
                    PUB_ICRALARdto._DOSYANO = reader["dosyano"].ToString();
                    PUB_ICRALARdto._ALACAKLIUNVAN = reader["alacakliunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLITELNO = reader["alacaklitelno"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILUNVAN = reader["alacaklivekilunvan"].ToString();
                    PUB_ICRALARdto._ALACAKLIVEKILTELNO = reader["alacaklivekiltelno"].ToString();
                    PUB_ICRALARdto._ICRATUTARI = (reader["icratutari"].ToString() != "" ? Convert.ToDecimal(reader["icratutari"]) : 0);
                    PUB_ICRALARdto._KESINTIBASLANGICDONEMI = (DateTime)(reader["kesintibaslangicdonemi"] == DBNull.Value ? DateTime.MinValue : reader["kesintibaslangicdonemi"]);
                    PUB_ICRALARdto._KESINTISIRANO = (reader["kesintisirano"].ToString() != "" ? Convert.ToInt32(reader["kesintisirano"]) : 0);
                    PUB_ICRALARdto._AYLIKUCRETALANI = (reader["aylikucretalani"].ToString() != "" ? Convert.ToInt32(reader["aylikucretalani"]) : 0);
                    PUB_ICRALARdto._EKSITUTAR = (reader["eksitutar"].ToString() != "" ? Convert.ToDecimal(reader["eksitutar"]) : 0);
                    PUB_ICRALARdto._AYLIKICRAORANI = (reader["aylikicraorani"].ToString() != "" ? Convert.ToDecimal(reader["aylikicraorani"]) : 0);
                    PUB_ICRALARdto._AYLIKICRATUTARI = (reader["aylikicratutari"].ToString() != "" ? Convert.ToDecimal(reader["aylikicratutari"]) : 0);
                    PUB_ICRALARdto._NOT1 = reader["not1"].ToString();
                    PUB_ICRALARdto._NOT2 = reader["not2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI = (DateTime)(reader["tebligekarsi_belgetarihi"] == DBNull.Value ? DateTime.MinValue : reader["tebligekarsi_belgetarihi"]);
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1 = reader["tebligekarsi_aciklama1"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2 = reader["tebligekarsi_aciklama2"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3 = reader["tebligekarsi_aciklama3"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4 = reader["tebligekarsi_aciklama4"].ToString();
                    PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5 = reader["tebligekarsi_aciklama5"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_TARIHI = (DateTime)(reader["icrakapanis_tarihi"] == DBNull.Value ? DateTime.MinValue : reader["icrakapanis_tarihi"]);
                    PUB_ICRALARdto._ICRAKAPANIS_ONAYI = (reader["icrakapanis_onayi"].ToString() != "" ? Convert.ToBoolean(reader["icrakapanis_onayi"]) : false);
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1 = reader["icrakapanis_aciklama1"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2 = reader["icrakapanis_aciklama2"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3 = reader["icrakapanis_aciklama3"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4 = reader["icrakapanis_aciklama4"].ToString();
                    PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5 = reader["icrakapanis_aciklama5"].ToString();
                    PUB_ICRALARdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_ICRALARdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_ICRALARdto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    PUB_ICRALARdto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
                    PUB_ICRALARdto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    PUB_ICRALARdto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
                    PUB_ICRALARdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_ICRALARdto._FIRSTDATE = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]);
                    PUB_ICRALARdto._EDITUSER = reader["edituser"].ToString();
                    PUB_ICRALARdto._EDITDATE = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]);
                }
            }
            reader.Close();
            // The result is either null or a DTO mapped with the same NULL rules as the list
            // readers.
            return PUB_ICRALARdto;
        }
        /// <summary>
        /// Inserts a row with the same parameter list as PUB_ICRALARInsert, then reloads a row
        /// through GetPUB_ICRALAR. It returns null when the insert reports zero or less, or when
        /// the lookup finds nothing.
        /// </summary>
        public PUB_ICRALARDTO InsertedandgetGetPUB_ICRALAR(PUB_ICRALARDTO PUB_ICRALARdto)
        {
            PUB_ICRALARDTO getPUB_ICRALARdto = null;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_ICRALARdto._PIN.ToString());
            parameters.Add(PUB_ICRALARdto._KONUM.ToString());
            parameters.Add(PUB_ICRALARdto._ISARET.ToString());
            parameters.Add(PUB_ICRALARdto._IMGIDX.ToString());
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._SECIM).ToString());
            parameters.Add(PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._ICRADAIREKODU.ToString());
            parameters.Add((!PUB_ICRALARdto._BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._DOSYANO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLITELNO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILTELNO);
            parameters.Add(PUB_ICRALARdto._ICRATUTARI.ToString());
            parameters.Add((!PUB_ICRALARdto._KESINTIBASLANGICDONEMI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._KESINTIBASLANGICDONEMI));
            parameters.Add(PUB_ICRALARdto._KESINTISIRANO.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKUCRETALANI.ToString());
            parameters.Add(PUB_ICRALARdto._EKSITUTAR.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRAORANI.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRATUTARI.ToString());
            parameters.Add(PUB_ICRALARdto._NOT1);
            parameters.Add(PUB_ICRALARdto._NOT2);
            parameters.Add((!PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5);
            parameters.Add((!PUB_ICRALARdto._ICRAKAPANIS_TARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._ICRAKAPANIS_TARIHI));
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._ICRAKAPANIS_ONAYI).ToString());
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5);
            parameters.Add(PUB_ICRALARdto._KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._BAGLIDAMGA);
            parameters.Add(PUB_ICRALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_ICRALARdto._PRIORITY.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMNMBR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMYEAR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRSTUSER);
            parameters.Add((!PUB_ICRALARdto._FIRSTDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._FIRSTDATE));
            parameters.Add(PUB_ICRALARdto._EDITUSER);
            parameters.Add((!PUB_ICRALARdto._EDITDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._EDITDATE));
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Insert, parameters);
            // The integer from CreateNonQuery is kept and used directly as the ID for the reload
            // below.
            int id = factory.CreateNonQuery(query, false);
            if (id > 0)
            {
                // GetPUB_ICRALAR opens the factory and reads on its own, so the reload follows the
                // same path as a normal single-row read.
                getPUB_ICRALARdto = GetPUB_ICRALAR(id);
            }
            return getPUB_ICRALARdto;
        }
        /// <summary>
        /// Deletes by _ID alone, and every other DTO field is ignored. A DTO whose _ID was never
        /// set sends "0".
        /// </summary>
        public bool PUB_ICRALARDelete(PUB_ICRALARDTO PUB_ICRALARdto)
        {
            bool isComplete = false;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_ICRALARdto._ID.ToString());
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Delete, parameters);
            // True only when the delete reports at least one affected row, so an ID that does not
            // exist returns false instead of throwing.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                isComplete = true;
            }
            return isComplete;
        }
        /// <summary>
        /// Writes every DTO field back to the row chosen by _ID and returns true when at least one
        /// row is affected.
        /// </summary>
        public bool PUB_ICRALARUpdate(PUB_ICRALARDTO PUB_ICRALARdto)
        {
            bool isComplete = false;
            List<string> parameters = new List<string>();
            // ID comes first here, followed by exactly the Insert order, so QueryCommand's Update
            // layout depends on this leading position.
            parameters.Add(PUB_ICRALARdto._ID.ToString());
            parameters.Add(PUB_ICRALARdto._PIN.ToString());
            parameters.Add(PUB_ICRALARdto._KONUM.ToString());
            parameters.Add(PUB_ICRALARdto._ISARET.ToString());
            parameters.Add(PUB_ICRALARdto._IMGIDX.ToString());
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._SECIM).ToString());
            parameters.Add(PUB_ICRALARdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._ICRADAIREKODU.ToString());
            parameters.Add((!PUB_ICRALARdto._BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._DOSYANO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLITELNO);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILUNVAN);
            parameters.Add(PUB_ICRALARdto._ALACAKLIVEKILTELNO);
            parameters.Add(PUB_ICRALARdto._ICRATUTARI.ToString());
            parameters.Add((!PUB_ICRALARdto._KESINTIBASLANGICDONEMI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._KESINTIBASLANGICDONEMI));
            parameters.Add(PUB_ICRALARdto._KESINTISIRANO.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKUCRETALANI.ToString());
            parameters.Add(PUB_ICRALARdto._EKSITUTAR.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRAORANI.ToString());
            parameters.Add(PUB_ICRALARdto._AYLIKICRATUTARI.ToString());
            parameters.Add(PUB_ICRALARdto._NOT1);
            parameters.Add(PUB_ICRALARdto._NOT2);
            // Update formats dates the same way as Insert. A DTO loaded by a reader carries
            // DateTime.MinValue for a NULL date other than _BELGETARIHI, and that value is
            // formatted here rather than sent as null.
            parameters.Add((!PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._TEBLIGEKARSI_BELGETARIHI));
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._TEBLIGEKARSI_ACIKLAMA5);
            parameters.Add((!PUB_ICRALARdto._ICRAKAPANIS_TARIHI.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._ICRAKAPANIS_TARIHI));
            parameters.Add(Convert.ToInt16(PUB_ICRALARdto._ICRAKAPANIS_ONAYI).ToString());
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA1);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA2);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA3);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA4);
            parameters.Add(PUB_ICRALARdto._ICRAKAPANIS_ACIKLAMA5);
            parameters.Add(PUB_ICRALARdto._KAYITDAMGA);
            parameters.Add(PUB_ICRALARdto._BAGLIDAMGA);
            parameters.Add(PUB_ICRALARdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_ICRALARdto._PRIORITY.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMNMBR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRMYEAR.ToString());
            parameters.Add(PUB_ICRALARdto._FIRSTUSER);
            parameters.Add((!PUB_ICRALARdto._FIRSTDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._FIRSTDATE));
            parameters.Add(PUB_ICRALARdto._EDITUSER);
            parameters.Add((!PUB_ICRALARdto._EDITDATE.HasValue) ? null : string.Format("{0:d.M.yyyy}", PUB_ICRALARdto._EDITDATE));
            // CommandTypes.Update selects the update layout. The values are written as strings in
            // the order they were added above.
            string query = helper.QueryCommand("PUB_ICRALAR", CommandTypes.Update, parameters);
            // An ID that matches no row affects zero rows and gives false. Exceptions from the
            // factory pass through uncaught.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                isComplete = true;
            }
            return isComplete;
        }
    }
}
