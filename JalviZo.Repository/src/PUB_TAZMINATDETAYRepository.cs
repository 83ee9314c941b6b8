/*
 * Maps rows of the PUB_TAZMINATDETAY table to and from PUB_TAZMINATDETAYDTO objects.
 * DbHelper.QueryCommand builds the SQL text from the table name, a command type and a positional
 * list of string values. That text runs through a DataFactory bound to the database named in the
 * current web session. The three readers share one column-to-field mapping that turns database
 * NULLs into 0, empty strings or DateTime.MinValue. The write methods send the DTO fields in a
 * fixed order, and insert-and-get chains an insert, an identity read and a lookup by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using JalviZo.Common.Contracts;
using System.Data;
using System.Data.Common;


namespace JalviZo.Repository
{
  /// <summary>
  /// Every query method except GetAllPUB_TAZMINATDETAY goes through the factory field below rather
  /// than through the connection strings handed to the base constructor.
  /// </summary>
  public class PUB_TAZMINATDETAYRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Query builder shared by all methods; it receives only strings, so every value is turned
        /// into text before it is passed.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the repository is constructed, from the session entry "Current_SessionDB".
        /// Constructing the repository with no current HttpContext, or before that session entry is
        /// set, throws a NullReferenceException before the constructor body runs.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());


        /// <summary>
        /// Only forwards the two connection strings to the base class; the field initializers above
        /// have already run by the time the base constructor executes.
        /// </summary>
        public PUB_TAZMINATDETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
    : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }


       /// <summary>
       /// Builds a plain select with an empty value list and hands it to the base class's
       /// DoldurAktifDB, so the result is a DataTable rather than DTOs and nulls stay as DBNull.
       /// </summary>
       public DataTable GetAllPUB_TAZMINATDETAY()
        {
            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Select, new List<string> { });
            return DoldurAktifDB(sorgum);
        }

       /// <summary>
       /// Opens the factory, streams every row of the select through a DbDataReader and copies each
       /// column into a new DTO; an empty table yields an empty list, never null.
       /// </summary>
       public List<PUB_TAZMINATDETAYDTO> GetPUB_TAZMINATDETAYGenericList()
        {
            List<string> paramList = new List<string>();
        string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Select, paramList);
            List<PUB_TAZMINATDETAYDTO> PUB_TAZMINATDETAYList = new List<PUB_TAZMINATDETAYDTO>();
            // The factory has to be open before CreateReader is called; the reader is closed after
            // the loop ends.
            factory.Open();
            PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto=null;
            DbDataReader dr = factory.CreateReader(sorgum, false);
            // With no rows the loop is skipped and the list is returned empty.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    PUB_TAZMINATDETAYdto = new PUB_TAZMINATDETAYDTO();
                    // Numeric columns are tested through ToString because DBNull.Value prints as
                    // an empty string, so a NULL ID becomes 0 instead of making Convert.ToInt32
                    // throw.
                    PUB_TAZMINATDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
							PUB_TAZMINATDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
							PUB_TAZMINATDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
							PUB_TAZMINATDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
							PUB_TAZMINATDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
							// Text columns copy ToString directly, so a NULL becomes "" and the
							// DTO cannot tell a NULL from an empty value.
							PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA =dr["isegiriscikis_kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._TAZMINATKODU = (dr["tazminatkodu"].ToString() != "" ? Convert.ToInt32(dr["tazminatkodu"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITTIPI = (dr["kayittipi"].ToString() != "" ? Convert.ToInt32(dr["kayittipi"]) : 0);
							PUB_TAZMINATDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
							// Amount columns go through Convert.ToDecimal; a NULL gives 0, the
							// same as a stored zero.
							PUB_TAZMINATDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
							PUB_TAZMINATDETAYdto._BOL = (dr["bol"].ToString() != "" ? Convert.ToInt32(dr["bol"]) : 0);
							PUB_TAZMINATDETAYdto._CARP = (dr["carp"].ToString() != "" ? Convert.ToInt32(dr["carp"]) : 0);
							PUB_TAZMINATDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
							PUB_TAZMINATDETAYdto._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
							// Only this column is parsed from its text with float.Parse, which
							// uses the current culture, so the decimal separator in the printed
							// value has to match the thread culture.
							PUB_TAZMINATDETAYdto._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITDAMGA =dr["kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._BAGLIDAMGA =dr["baglidamga"].ToString();
							PUB_TAZMINATDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
							PUB_TAZMINATDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
							PUB_TAZMINATDETAYdto._FIRSTUSER =dr["firstuser"].ToString();			
							// NULL dates become DateTime.MinValue, not null, so HasValue is true
							// on every DTO read here; writing such a DTO back sends 1.1.0001
							// through the d.M.yyyy format rather than null.
							PUB_TAZMINATDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);
							PUB_TAZMINATDETAYdto._EDITUSER =dr["edituser"].ToString();			
							PUB_TAZMINATDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["editdate"]);
							PUB_TAZMINATDETAYList.Add(PUB_TAZMINATDETAYdto);
                }
            }
            // The reader is closed before the list is returned.
            dr.Close();
            return PUB_TAZMINATDETAYList;
        }

		/// <summary>
		/// Uses the same mapping as GetPUB_TAZMINATDETAYGenericList but filters by the kayitdamga
		/// value through a named custom command; the two mappings have to change together when a
		/// column is added.
		/// </summary>
		public List<PUB_TAZMINATDETAYDTO> GetPUB_TAZMINATDETAY_kayitdamga_Search_GenericList(String kayitdamga)
        {
            List<string> paramList = new List<string>();
            // kayitdamga must not be null, since ToString is called on it here.
            paramList.Add(kayitdamga.ToString());
            // The Custom command type takes the name of a stored query definition as an extra
            // argument, with the value list supplying its single parameter.
            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Custom, "PUB_TAZMINATDETAY_kayitdamga_Search", paramList);
            List<PUB_TAZMINATDETAYDTO> PUB_TAZMINATDETAYList = new List<PUB_TAZMINATDETAYDTO>();
            factory.Open();
            PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto=null;
            DbDataReader dr = factory.CreateReader(sorgum, false);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    PUB_TAZMINATDETAYdto = new PUB_TAZMINATDETAYDTO();
                    PUB_TAZMINATDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
							PUB_TAZMINATDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
							PUB_TAZMINATDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
							PUB_TAZMINATDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
							PUB_TAZMINATDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
							PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA =dr["isegiriscikis_kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._TAZMINATKODU = (dr["tazminatkodu"].ToString() != "" ? Convert.ToInt32(dr["tazminatkodu"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITTIPI = (dr["kayittipi"].ToString() != "" ? Convert.ToInt32(dr["kayittipi"]) : 0);
							PUB_TAZMINATDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
							PUB_TAZMINATDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
							PUB_TAZMINATDETAYdto._BOL = (dr["bol"].ToString() != "" ? Convert.ToInt32(dr["bol"]) : 0);
							PUB_TAZMINATDETAYdto._CARP = (dr["carp"].ToString() != "" ? Convert.ToInt32(dr["carp"]) : 0);
							PUB_TAZMINATDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
							PUB_TAZMINATDETAYdto._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
							// Culture-dependent parse, as in the list reader above.
							PUB_TAZMINATDETAYdto._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITDAMGA =dr["kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._BAGLIDAMGA =dr["baglidamga"].ToString();
							PUB_TAZMINATDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
							PUB_TAZMINATDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
							PUB_TAZMINATDETAYdto._FIRSTUSER =dr["firstuser"].ToString();			
							PUB_TAZMINATDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);
							PUB_TAZMINATDETAYdto._EDITUSER =dr["edituser"].ToString();			
							PUB_TAZMINATDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["editdate"]);
							PUB_TAZMINATDETAYList.Add(PUB_TAZMINATDETAYdto);
                }
            }
            dr.Close();
            return PUB_TAZMINATDETAYList;
        }

        /// <summary>
        /// Inserts one row and returns true when the factory reports at least one affected row; the
        /// DTO's _ID is not sent.
        /// </summary>
        public bool PUB_TAZMINATDETAYInsert(PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto)
        {
            bool isSuccess = false;
            List<string> paramList = new List<string>();
	// The helper matches values by position, so this order, from PIN first to EDITDATE last, must
	// stay in step with the insert definition and with the other two write methods.
	paramList.Add(PUB_TAZMINATDETAYdto._PIN.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KONUM.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISARET.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._IMGIDX.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._TAZMINATKODU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITTIPI.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._GELIRTUR_KOD.ToString());
	// Decimal and float values are turned into text with the current culture, so the separator in
	// a value such as 1234.5 depends on the thread culture.
	paramList.Add(PUB_TAZMINATDETAYdto._BRUTMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._BOL.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._CARP.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._NETMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVCINS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVKURU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER1.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER2.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER3.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER4.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER5.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._BAGLIDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._IDTRANSKAYIT.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._PRIORITY.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMNMBR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMYEAR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRSTUSER);
	// A date without a value is sent as null. Otherwise it is written as day.month.four-digit-year
	// without leading zeros, and the time of day is dropped from the text.
	paramList.Add((!PUB_TAZMINATDETAYdto._FIRSTDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._FIRSTDATE ));
	paramList.Add(PUB_TAZMINATDETAYdto._EDITUSER);
	paramList.Add((!PUB_TAZMINATDETAYdto._EDITDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._EDITDATE ));

            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Insert, paramList);
            // A count of zero, for example when nothing was inserted, leaves isSuccess false.
            if (factory.CreateNonQuery(sorgum, false) > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        /// <summary>
        /// Loads one row by ID and returns null when no row matches. If the query returns several
        /// rows, the fields of the last one win, because each Read replaces the DTO.
        /// </summary>
        public PUB_TAZMINATDETAYDTO GetPUB_TAZMINATDETAY(int ID)
        {
            PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto = null;
           
       List<string> paramList = new List<string>();
            paramList.Add(ID.ToString());
            // SelectForParam takes the ID as its only value.
            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.SelectForParam, paramList);
            factory.Open();
            DbDataReader dr = factory.CreateReader(sorgum, false);
            if (dr.HasRows)
            { 
                while (dr.Read())
                {
                    PUB_TAZMINATDETAYdto = new PUB_TAZMINATDETAYDTO();
                    // Same column mapping as the two list readers; all three have to change
                    // together.
                    PUB_TAZMINATDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
							PUB_TAZMINATDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
							PUB_TAZMINATDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
							PUB_TAZMINATDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
							PUB_TAZMINATDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
							PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA =dr["isegiriscikis_kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._TAZMINATKODU = (dr["tazminatkodu"].ToString() != "" ? Convert.ToInt32(dr["tazminatkodu"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITTIPI = (dr["kayittipi"].ToString() != "" ? Convert.ToInt32(dr["kayittipi"]) : 0);
							PUB_TAZMINATDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
							PUB_TAZMINATDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
							PUB_TAZMINATDETAYdto._BOL = (dr["bol"].ToString() != "" ? Convert.ToInt32(dr["bol"]) : 0);
							PUB_TAZMINATDETAYdto._CARP = (dr["carp"].ToString() != "" ? Convert.ToInt32(dr["carp"]) : 0);
							PUB_TAZMINATDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
							PUB_TAZMINATDETAYdto._R_DVCINS = (dr["r_dvcins"].ToString() != "" ? Convert.ToInt32(dr["r_dvcins"]) : 0);
							PUB_TAZMINATDETAYdto._R_DVKURU = (dr["r_dvkuru"].ToString() != "" ? float.Parse(dr["r_dvkuru"].ToString()) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER1 = (dr["r_deger1"].ToString() != "" ? Convert.ToDecimal(dr["r_deger1"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER2 = (dr["r_deger2"].ToString() != "" ? Convert.ToDecimal(dr["r_deger2"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER3 = (dr["r_deger3"].ToString() != "" ? Convert.ToDecimal(dr["r_deger3"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER4 = (dr["r_deger4"].ToString() != "" ? Convert.ToDecimal(dr["r_deger4"]) : 0);
							PUB_TAZMINATDETAYdto._R_DEGER5 = (dr["r_deger5"].ToString() != "" ? Convert.ToDecimal(dr["r_deger5"]) : 0);
							PUB_TAZMINATDETAYdto._KAYITDAMGA =dr["kayitdamga"].ToString();
							PUB_TAZMINATDETAYdto._BAGLIDAMGA =dr["baglidamga"].ToString();
							PUB_TAZMINATDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
							PUB_TAZMINATDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
							PUB_TAZMINATDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
							PUB_TAZMINATDETAYdto._FIRSTUSER =dr["firstuser"].ToString();			
							PUB_TAZMINATDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);
							PUB_TAZMINATDETAYdto._EDITUSER =dr["edituser"].ToString();			
							PUB_TAZMINATDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? (DateTime?)DateTime.MinValue : (DateTime?)dr["editdate"]);
							}
            }
            dr.Close();
            // Null here means no matching row.
            return PUB_TAZMINATDETAYdto;
        }

        /// <summary>
        /// Inserts the DTO and returns the row as read back from the database, so the caller sees
        /// the generated ID. Returns null when no positive identity comes back.
        /// </summary>
        public PUB_TAZMINATDETAYDTO InsertedandgetGetPUB_TAZMINATDETAY(PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto)
        {
            PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto2 = null;
            List<string> paramList = new List<string>();
	// Same value order as PUB_TAZMINATDETAYInsert; both lists have to change together.
	paramList.Add(PUB_TAZMINATDETAYdto._PIN.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KONUM.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISARET.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._IMGIDX.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._TAZMINATKODU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITTIPI.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._GELIRTUR_KOD.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._BRUTMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._BOL.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._CARP.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._NETMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVCINS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVKURU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER1.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER2.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER3.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER4.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER5.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._BAGLIDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._IDTRANSKAYIT.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._PRIORITY.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMNMBR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMYEAR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRSTUSER);
	paramList.Add((!PUB_TAZMINATDETAYdto._FIRSTDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._FIRSTDATE ));
	paramList.Add(PUB_TAZMINATDETAYdto._EDITUSER);
	paramList.Add((!PUB_TAZMINATDETAYdto._EDITDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._EDITDATE ));

            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Insert, paramList);
            // Appending SELECT SCOPE_IDENTITY() puts it in the same batch as the insert, so the
            // scalar is the identity created by this insert. Convert.ToInt32 turns the numeric
            // result into an int, so 42.0 becomes 42.
            int isSuccess = Convert.ToInt32(factory.CreateScalar(sorgum + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive identity triggers the re-read; that call opens the factory again and
            // reads through its own reader.
            if (isSuccess > 0)
            {
                PUB_TAZMINATDETAYdto2 = GetPUB_TAZMINATDETAY(isSuccess);
            }
            return PUB_TAZMINATDETAYdto2;
        }
        /// <summary>
        /// Deletes by _ID only and ignores every other field of the DTO. Returns true when at least
        /// one row was removed, and false when no row had that ID.
        /// </summary>
        public bool PUB_TAZMINATDETAYDelete(PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto)
        {
            bool isSuccess = false;
            List<string> paramList = new List<string>();
	paramList.Add(PUB_TAZMINATDETAYdto._ID.ToString());
	string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Delete, paramList);
            if (factory.CreateNonQuery(sorgum, false) > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }
        /// <summary>
        /// Updates the row whose ID is sent first and writes every other field, so the caller has
        /// to pass a complete DTO: fields left at their defaults are written as 0, "" or null.
        /// </summary>
        public bool PUB_TAZMINATDETAYUpdate(PUB_TAZMINATDETAYDTO PUB_TAZMINATDETAYdto)
        {
            bool isSuccess = false;
            List<string> paramList = new List<string>();
	// Unlike in the insert lists, the ID leads this list; the rest follows the insert order.
	paramList.Add(PUB_TAZMINATDETAYdto._ID.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._PIN.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KONUM.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISARET.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._IMGIDX.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._TAZMINATKODU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITTIPI.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._GELIRTUR_KOD.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._BRUTMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._BOL.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._CARP.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._NETMAAS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVCINS.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DVKURU.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER1.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER2.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER3.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER4.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._R_DEGER5.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._KAYITDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._BAGLIDAMGA);
	paramList.Add(PUB_TAZMINATDETAYdto._IDTRANSKAYIT.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._PRIORITY.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMNMBR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRMYEAR.ToString());
	paramList.Add(PUB_TAZMINATDETAYdto._FIRSTUSER);
	// Same date formatting as in the insert. A DTO read from this repository carries
	// DateTime.MinValue for NULL dates and so sends 1.1.0001.
	paramList.Add((!PUB_TAZMINATDETAYdto._FIRSTDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._FIRSTDATE ));
	paramList.Add(PUB_TAZMINATDETAYdto._EDITUSER);
	paramList.Add((!PUB_TAZMINATDETAYdto._EDITDATE.HasValue) ? null : String.Format("{0:d.M.yyyy}",PUB_TAZMINATDETAYdto._EDITDATE ));

            // Returns true when at least one row changed; an ID that matches no row returns false.
            string sorgum = helper.QueryCommand("PUB_TAZMINATDETAY", CommandTypes.Update, paramList);
            if (factory.CreateNonQuery(sorgum, false) > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }
}
}
