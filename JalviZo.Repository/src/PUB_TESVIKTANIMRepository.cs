/*
 * Reads and writes rows of the PUB_TESVIKTANIM table. Every method gets its SQL text from
 * DbHelper.QueryCommand, passing the table name, a command kind and a list of string values
 * matched by position. GetAllPUB_TESVIKTANIM fills a DataTable through the base class's
 * DoldurAktifDB. All other reads and writes run on a DataFactory built from the value in the
 * Current_SessionDB session entry. The three DTO readers map each row with the same rules: null
 * integers become 0, null dates become DateTime.MinValue and null text becomes an empty string.
 * InsertedandgetGetPUB_TESVIKTANIM chains an insert with GetPUB_TESVIKTANIM to hand back the
 * stored row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Xml;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using System.Web;
using JalviZo.Data;

namespace JalviZo.Repository
{
    /// <summary>
    /// PUB_TESVIKTANIMRepository Sýnýfý
    /// </summary>
    public class PUB_TESVIKTANIMRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Each method asks this helper for the text of one command on PUB_TESVIKTANIM, chosen by a
        /// CommandTypes value plus, for custom commands, a command name.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Created when the repository is constructed, from the Current_SessionDB session entry, so
        /// construction needs a current HTTP request whose session holds that key; otherwise the
        /// chained member access or ToString throws NullReferenceException. The constructor's
        /// connection strings are never given to this factory.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());


        /// <summary>
        /// Both connection strings go only to the base class; in this class only
        /// GetAllPUB_TESVIKTANIM, through DoldurAktifDB, uses the base for data access.
        /// </summary>
        public PUB_TESVIKTANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }




        /// <summary>
        /// PUB_TESVIKTANIM Tüm Kayýtlerini Listeler.

        /// </summary>
        public DataTable GetAllPUB_TESVIKTANIM()
        {
            // An empty parameter list gives QueryCommand no values to filter on.
            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Select, new List<string>());
            // Unlike every other read here, this one goes through the base class and returns an
            // untyped DataTable instead of DTOs.
            return DoldurAktifDB(query);


        }
        /// <summary>
        /// PUB_TESVIKTANIM Tüm Kayýtlerini DTO Listesi olarak Listeler.
        /// </summary>
        public List<PUB_TESVIKTANIMDTO> GetPUB_TESVIKTANIMGenericList()
        {
            // Parameters stays empty, so this is the same Select as GetAllPUB_TESVIKTANIM, but
            // read row by row into DTOs through factory.
            List<String> Parameters = new List<string>();

            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Select, Parameters);
            List<PUB_TESVIKTANIMDTO> list = new List<PUB_TESVIKTANIMDTO>();


            // The factory is opened before CreateReader is called on it.
            factory.Open();
            PUB_TESVIKTANIMDTO dto = null;
            DbDataReader dr = factory.CreateReader(query, false);

            // With no rows the loop never runs and the caller gets an empty list, not null.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new PUB_TESVIKTANIMDTO();
                    // DBNull.ToString gives an empty string, so a null ID yields (int?)null and
                    // then 0 through ??; a stored 42 goes through Convert.ToInt32 and stays 42.
                    // Every integer column below follows this pattern, so a stored 0 and a stored
                    // null both come back as 0.
                    dto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : (int?)null) ?? 0;
                    dto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : (int?)null) ?? 0;
                    dto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : (int?)null) ?? 0;
                    dto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : (int?)null) ?? 0;
                    dto._GRUBU = (dr["grubu"].ToString() != "" ? Convert.ToInt32(dr["grubu"]) : (int?)null) ?? 0;
                    dto._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : (int?)null) ?? 0;
                    // Text columns are read with ToString directly, so a null adi becomes an empty
                    // string, never null.
                    dto._ADI = dr["adi"].ToString();
                    // A null date is stored as DateTime.MinValue rather than leaving the nullable
                    // property without a value; any non-null value must already be a DateTime, or
                    // the cast throws InvalidCastException.
                    dto._BASLA_TARIHI = (DateTime)(dr["basla_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["basla_tarihi"]);
                    dto._BITIS_TARIHI = (DateTime)(dr["bitis_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["bitis_tarihi"]);
                    dto._TESVIKNO = dr["tesvikno"].ToString();
                    dto._ILILCEKODU = (dr["ililcekodu"].ToString() != "" ? Convert.ToInt32(dr["ililcekodu"]) : (int?)null) ?? 0;
                    dto._ISCISAYISI = (dr["iscisayisi"].ToString() != "" ? Convert.ToInt32(dr["iscisayisi"]) : (int?)null) ?? 0;
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : (int?)null) ?? 0;
                    dto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : (int?)null) ?? 0;
                    dto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : (int?)null) ?? 0;
                    dto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : (int?)null) ?? 0;
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);


                    // A new DTO is created for each row, so each list entry is a separate object.
                    list.Add(dto);
                }
            }
            dr.Close();
            return list;
        }

        /// <summary>
        /// PUB_TESVIKTANIM_kayitdamga_Search Arar.
        /// </summary>
        public List<PUB_TESVIKTANIMDTO> GetPUB_TESVIKTANIM_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<String> Parameters = new List<string>();
            // The search text is the only positional value; a null kayitdamga throws
            // NullReferenceException at ToString before any query is built.
            Parameters.Add(kayitdamga.ToString());


            // The Custom kind together with the name PUB_TESVIKTANIM_kayitdamga_Search selects the
            // query text QueryCommand builds. The row mapping below is the same as in
            // GetPUB_TESVIKTANIMGenericList and GetPUB_TESVIKTANIM, so a column change has to be
            // made in all three readers.
            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Custom, "PUB_TESVIKTANIM_kayitdamga_Search", Parameters);
            List<PUB_TESVIKTANIMDTO> list = new List<PUB_TESVIKTANIMDTO>();


            factory.Open();
            PUB_TESVIKTANIMDTO dto = null;
            DbDataReader dr = factory.CreateReader(query, false);

            // No matching row leaves the list empty.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new PUB_TESVIKTANIMDTO();
                    dto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : (int?)null) ?? 0;
                    dto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : (int?)null) ?? 0;
                    dto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : (int?)null) ?? 0;
                    dto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : (int?)null) ?? 0;
                    dto._GRUBU = (dr["grubu"].ToString() != "" ? Convert.ToInt32(dr["grubu"]) : (int?)null) ?? 0;
                    dto._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : (int?)null) ?? 0;
                    dto._ADI = dr["adi"].ToString();
                    dto._BASLA_TARIHI = (DateTime)(dr["basla_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["basla_tarihi"]);
                    dto._BITIS_TARIHI = (DateTime)(dr["bitis_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["bitis_tarihi"]);
                    dto._TESVIKNO = dr["tesvikno"].ToString();
                    dto._ILILCEKODU = (dr["ililcekodu"].ToString() != "" ? Convert.ToInt32(dr["ililcekodu"]) : (int?)null) ?? 0;
                    dto._ISCISAYISI = (dr["iscisayisi"].ToString() != "" ? Convert.ToInt32(dr["iscisayisi"]) : (int?)null) ?? 0;
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : (int?)null) ?? 0;
                    dto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : (int?)null) ?? 0;
                    dto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : (int?)null) ?? 0;
                    dto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : (int?)null) ?? 0;
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);


                    list.Add(dto);
                }
            }
            dr.Close();
            return list;
        }

        /// <summary>
        /// PUB_TESVIKTANIM tablosuna kayýt yapar.
        /// </summary>
        public bool PUB_TESVIKTANIMInsert(PUB_TESVIKTANIMDTO PUB_TESVIKTANIMdto)
        {
            // Stays false unless the command reports at least one affected row.
            bool result = false;


            List<string> Parameters = new List<string>();
            // Values are added without names, so their order is the only link to the columns. The
            // order is the reader's column order with ID left out, unlike the update, which sends
            // ID first.
            Parameters.Add(PUB_TESVIKTANIMdto._PIN.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KONUM.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISARET.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._GRUBU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KOD.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ADI);
            // A date without a value is passed as a null string. Otherwise the date is written as
            // day.month.year without leading zeros, so the 5th day of the 3rd month gives 5.3
            // followed by the four-digit year.
            Parameters.Add(!PUB_TESVIKTANIMdto._BASLA_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BASLA_TARIHI.Value));
            Parameters.Add(!PUB_TESVIKTANIMdto._BITIS_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BITIS_TARIHI.Value));
            Parameters.Add(PUB_TESVIKTANIMdto._TESVIKNO);
            Parameters.Add(PUB_TESVIKTANIMdto._ILILCEKODU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISCISAYISI.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KAYITDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._BAGLIDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._IDTRANSKAYIT.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._PRIORITY.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMNMBR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMYEAR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRSTUSER);
            // firstdate and editdate follow the same rule as the other dates: null stays null,
            // other values use the d.M.yyyy pattern.
            Parameters.Add(!PUB_TESVIKTANIMdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._FIRSTDATE.Value));
            Parameters.Add(PUB_TESVIKTANIMdto._EDITUSER);
            Parameters.Add(!PUB_TESVIKTANIMdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._EDITDATE.Value));


            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Insert, Parameters);


            // Success means a positive affected-row count. The new ID is not returned here;
            // InsertedandgetGetPUB_TESVIKTANIM returns the stored row instead.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }


            return result;
        }

        /// <summary>
        ///  PUB_TESVIKTANIM tablosundan arguman olarak gönderilen filtreye göre kayýt listesi  
        ///  PUB_TESVIKTANIMDTO nesnesi olarak geri döner
        /// </summary>
        public PUB_TESVIKTANIMDTO GetPUB_TESVIKTANIM(int ID)
        {
            // Stays null when no row comes back for the ID, so callers must check for null.
            PUB_TESVIKTANIMDTO PUB_TESVIKTANIMdto = null;
            List<String> Parameters = new List<string>();
            Parameters.Add(ID.ToString());


            // SelectForParam receives the single ID value as its only parameter.
            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.SelectForParam, Parameters);


            factory.Open();
            DbDataReader dr = factory.CreateReader(query, false);

            if (dr.HasRows)
            {
                // Each row replaces the DTO built for the previous one, so if several rows came
                // back, only the last would be returned.
                while (dr.Read())
                {
                    PUB_TESVIKTANIMdto = new PUB_TESVIKTANIMDTO();
                    PUB_TESVIKTANIMdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._GRUBU = (dr["grubu"].ToString() != "" ? Convert.ToInt32(dr["grubu"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._ADI = dr["adi"].ToString();
                    PUB_TESVIKTANIMdto._BASLA_TARIHI = (DateTime)(dr["basla_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["basla_tarihi"]);
                    PUB_TESVIKTANIMdto._BITIS_TARIHI = (DateTime)(dr["bitis_tarihi"] == DBNull.Value ? DateTime.MinValue : dr["bitis_tarihi"]);
                    PUB_TESVIKTANIMdto._TESVIKNO = dr["tesvikno"].ToString();
                    PUB_TESVIKTANIMdto._ILILCEKODU = (dr["ililcekodu"].ToString() != "" ? Convert.ToInt32(dr["ililcekodu"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._ISCISAYISI = (dr["iscisayisi"].ToString() != "" ? Convert.ToInt32(dr["iscisayisi"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_TESVIKTANIMdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_TESVIKTANIMdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : (int?)null) ?? 0;
                    PUB_TESVIKTANIMdto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_TESVIKTANIMdto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
                    PUB_TESVIKTANIMdto._EDITUSER = dr["edituser"].ToString();
                    PUB_TESVIKTANIMdto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
                }
            }
            dr.Close();
            return PUB_TESVIKTANIMdto;
        }


        /// <summary>
        /// PUB_TESVIKTANIM tablosuna kayýt yapar ve kayýt objesini geri döndürür.
        /// </summary>
        public PUB_TESVIKTANIMDTO InsertedandgetGetPUB_TESVIKTANIM(PUB_TESVIKTANIMDTO PUB_TESVIKTANIMdto)
        {
            // Returned as null when the identity read back is not positive.
            PUB_TESVIKTANIMDTO resultDTO = null;


            List<string> Parameters = new List<string>();
            // This is the same 21-value positional list as PUB_TESVIKTANIMInsert, and the two must
            // be kept in step.
            Parameters.Add(PUB_TESVIKTANIMdto._PIN.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KONUM.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISARET.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._GRUBU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KOD.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ADI);
            Parameters.Add(!PUB_TESVIKTANIMdto._BASLA_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BASLA_TARIHI.Value));
            Parameters.Add(!PUB_TESVIKTANIMdto._BITIS_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BITIS_TARIHI.Value));
            Parameters.Add(PUB_TESVIKTANIMdto._TESVIKNO);
            Parameters.Add(PUB_TESVIKTANIMdto._ILILCEKODU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISCISAYISI.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KAYITDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._BAGLIDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._IDTRANSKAYIT.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._PRIORITY.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMNMBR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMYEAR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRSTUSER);
            Parameters.Add(!PUB_TESVIKTANIMdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._FIRSTDATE.Value));
            Parameters.Add(PUB_TESVIKTANIMdto._EDITUSER);
            Parameters.Add(!PUB_TESVIKTANIMdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._EDITDATE.Value));


            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Insert, Parameters);


            // SELECT SCOPE_IDENTITY() is appended to the insert text, so one scalar call runs both
            // statements. It returns the identity value this insert created in the same scope, and
            // Convert.ToInt32 turns that numeric result into an int.
            int InsertedId = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));


            // Only a positive identity leads to a read-back; zero or less leaves resultDTO null.
            if (InsertedId > 0)
            {
                // The row is read back rather than returning the argument, so columns stored as
                // null come back as 0, empty text or DateTime.MinValue under the reader rules.
                resultDTO = GetPUB_TESVIKTANIM(InsertedId);
            }


            return resultDTO;
        }


        /// <summary>
        /// PUB_TESVIKTANIM tablosundan kay?t silmek için kullan?lan, 
        /// Arguman olarak gönderilen PUB_TESVIKTANIM nesnesini parametre olarak gönderir.
        /// </summary>
        public bool PUB_TESVIKTANIMDelete(PUB_TESVIKTANIMDTO PUB_TESVIKTANIMdto)
        {
            bool result = false;
            List<string> Parameters = new List<string>();
            // Only _ID is sent and every other property of the DTO is ignored, so a DTO with just
            // the ID set is enough.
            Parameters.Add(PUB_TESVIKTANIMdto._ID.ToString());


            // The Delete kind gets the ID as its single value.
            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Delete, Parameters);


            // Any positive affected-row count counts as success; a count of zero returns false
            // without raising an error.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }


            return result;
        }

        /// <summary>
        /// PUB_TESVIKTANIM tablosunda güncelleme yapar.
        /// </summary>
        public bool PUB_TESVIKTANIMUpdate(PUB_TESVIKTANIMDTO PUB_TESVIKTANIMdto)
        {
            bool result = false;


            List<string> Parameters = new List<string>();
            // ID comes first, followed by the same 21 values in the same order as the insert, so
            // these positions must stay aligned with PUB_TESVIKTANIMInsert.
            Parameters.Add(PUB_TESVIKTANIMdto._ID.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._PIN.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KONUM.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISARET.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._GRUBU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KOD.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ADI);
            Parameters.Add(!PUB_TESVIKTANIMdto._BASLA_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BASLA_TARIHI.ToString()));
            Parameters.Add(!PUB_TESVIKTANIMdto._BITIS_TARIHI.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._BITIS_TARIHI.ToString()));
            Parameters.Add(PUB_TESVIKTANIMdto._TESVIKNO);
            Parameters.Add(PUB_TESVIKTANIMdto._ILILCEKODU.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._ISCISAYISI.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._KAYITDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._BAGLIDAMGA);
            Parameters.Add(PUB_TESVIKTANIMdto._IDTRANSKAYIT.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._PRIORITY.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMNMBR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRMYEAR.ToString());
            Parameters.Add(PUB_TESVIKTANIMdto._FIRSTUSER);
            Parameters.Add(!PUB_TESVIKTANIMdto._FIRSTDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._FIRSTDATE.ToString()));
            Parameters.Add(PUB_TESVIKTANIMdto._EDITUSER);
            Parameters.Add(!PUB_TESVIKTANIMdto._EDITDATE.HasValue ? (string)null : String.Format("{0:d.M.yyyy}", PUB_TESVIKTANIMdto._EDITDATE.ToString()));


            // The Update kind receives 22 values, one more than the insert because of the leading
            // ID.
            string query = helper.QueryCommand("PUB_TESVIKTANIM", CommandTypes.Update, Parameters);


            // True when at least one row is affected, false when the count is zero.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }


            return result;
        }


    }
}
