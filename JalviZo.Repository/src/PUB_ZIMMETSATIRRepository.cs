/*
 * Reads, inserts, updates and deletes rows of the PUB_ZIMMETSATIR table, handing them back as a
 * DataTable, as lists of PUB_ZIMMETSATIRDTO or as a single DTO. Each method builds its command
 * text with DbHelper.QueryCommand from the table name, a command type and an ordered list of
 * string values, then runs it through the shared DataFactory. The reading methods open the
 * factory, copy each column into a DTO field, then close the reader and the factory in that order.
 * InsertedandgetGetPUB_ZIMMETSATIR chains an insert to GetPUB_ZIMMETSATIR, so a newly added row
 * comes back as it was stored.
 */
using System;
using System.Collections.Generic;
using JalviZo.DTO;
using JalviZo.Data;
using System.Data;
using System.Web;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    /// <summary>
    /// Every method shares the two instance fields below, so one repository instance keeps one
    /// DataFactory for all of its calls.
    /// </summary>
    public class PUB_ZIMMETSATIRRepository : RalvaroBaseRepository, IBaseRepository
    {
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built while the repository is being constructed, from the session value
        /// "Current_SessionDB" rather than from the constructor's connection strings. It needs
        /// HttpContext.Current and a session holding that key; otherwise building the repository
        /// throws a NullReferenceException.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class; the factory above does not use them.
        /// </summary>
        public PUB_ZIMMETSATIRRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
                : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// Tablodaki bütün PUB_ZIMMETSATIR verilerini çeker.
        /// </summary>
        /// <params>no params</params>
        /// <returns>DataTable</returns>
        public DataTable GetAllPUB_ZIMMETSATIR()
        {
            // An empty value list gives the unfiltered select, and the base-class DoldurAktifDB
            // runs it and fills the DataTable.
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(sqlCommand);
        }

        /// <summary>
        /// Bütün PUB_ZIMMETSATIR verilerini çekip jenerik liste olarak gönderir
        /// </summary>
        /// <params></params> no params
        /// <returns>Jenerik Liste PUB_ZIMMETSATIRDTO </returns>
        public List<PUB_ZIMMETSATIRDTO> GetPUB_ZIMMETSATIRGenericList()
        {
            List<string> list = new List<string>();

            // With an empty list this is the same unfiltered select as GetAllPUB_ZIMMETSATIR, but
            // here the rows are mapped into DTOs by hand.
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Select, list);

            List<PUB_ZIMMETSATIRDTO> dtoList = new List<PUB_ZIMMETSATIRDTO>();
            //Open DB Connection
            factory.Open();

            PUB_ZIMMETSATIRDTO dtoClass = null;

            // The reader is created on the connection opened just above, and it has to be closed
            // before factory.Close at the end.
            var reader = factory.CreateReader(sqlCommand, false);

            //Create List
    
            if (reader.HasRows)
            {
                // Each row produces a new DTO, so a table with no rows returns an empty list,
                // never null.
                while (reader.Read())
                {
                    dtoClass = new PUB_ZIMMETSATIRDTO();
                    // DBNull.ToString() gives an empty string, so a null numeric column becomes 0
                    // and does not throw. A stored 12 becomes 12. A value that is not a whole
                    // number, or one outside the int range, still makes Convert.ToInt32 throw.
                    dtoClass._ID = ((reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0);
                    dtoClass._PIN = ((reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0);
                    // The ternary has already turned a null konum into 0, and the int? cast always
                    // holds a value. The ?? 0 therefore never applies, and konum ends up mapped
                    // like the other int columns.
                    dtoClass._KONUM = (((int?)((reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0)) 
                    
                     ?? 0)
                    ;
                    dtoClass._ISARET = ((reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0);
                    dtoClass._IMGIDX = ((reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0);
                    // Text columns go through ToString(), so a null column arrives as an empty
                    // string, not as null.
                    dtoClass._ZIMMETBASLIKKAYITDAMGA = reader["zimmetbaslikkayitdamga"].ToString();
                    dtoClass._STOKKOD = reader["stokkod"].ToString();
                    // Read with Convert.ToInt64, so long values fit. A 13-digit number such as
                    // 8690000000000 is larger than int.MaxValue (2147483647).
                    dtoClass._BARKODU = ((reader["barkodu"].ToString() != "") ? Convert.ToInt64(reader["barkodu"]) : 0);
                    // The value is turned into a string and parsed back with float.Parse under the
                    // current culture, so both steps use the same decimal separator. Only about
                    // seven significant digits survive as a float.
                    dtoClass._ADET = ((reader["adet"].ToString() != "") ? float.Parse(reader["adet"].ToString()) : 0);
                    dtoClass._ACIKLAMA = reader["aciklama"].ToString();
                    dtoClass._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dtoClass._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dtoClass._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    dtoClass._PRIORITY = ((reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0);
                    dtoClass._FIRMNMBR = ((reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    dtoClass._FIRMYEAR = ((reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0);
                    dtoClass._FIRSTUSER = reader["firstuser"].ToString();
                    // A null date becomes DateTime.MinValue. The direct cast needs the column to
                    // come back as a DateTime, so any other stored type throws
                    // InvalidCastException.
                    dtoClass._FIRSTDATE = ((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["firstdate"]);
                    dtoClass._EDITUSER = reader["edituser"].ToString();
                    dtoClass._EDITDATE = ((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["editdate"]);
                    dtoList.Add(dtoClass);
                }
            }
            // Closing the reader first frees the connection, so the factory can then be closed.
            reader.Close();
            factory.Close();
            return dtoList;
        }

        /// <summary>
        /// PUB_ZIMMETSATIR verilerini kayitdamga ya gore çekip jenerik liste olarak gönderir
        /// </summary>
        /// <params></params> string
        /// <returns>Jenerik Liste PUB_ZIMMETSATIRDTO </returns>
        public List<PUB_ZIMMETSATIRDTO> GetPUB_ZIMMETSATIR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> list = new List<string>();
            list.Add(kayitdamga.ToString());
            // The single search value is sent as a Custom command under the name
            // PUB_ZIMMETSATIR_kayitdamga_Search. A null kayitdamga throws a NullReferenceException
            // at ToString() above, before any query is built.
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Custom, "PUB_ZIMMETSATIR_kayitdamga_Search", list);

            List<PUB_ZIMMETSATIRDTO> dtoList = new List<PUB_ZIMMETSATIRDTO>();
            //Open DB Connection
            factory.Open();

            PUB_ZIMMETSATIRDTO dtoClass = null;

            // Rows are mapped exactly as in GetPUB_ZIMMETSATIRGenericList, so the same null-to-0,
            // empty-string and MinValue rules apply here.
            var reader = factory.CreateReader(sqlCommand, false);

            //Create List
    
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dtoClass = new PUB_ZIMMETSATIRDTO();
                    dtoClass._ID = ((reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0);
                    dtoClass._PIN = ((reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0);
                    dtoClass._KONUM = (((int?)((reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0)) 
                    
                     ?? 0)
                    ;
                    dtoClass._ISARET = ((reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0);
                    dtoClass._IMGIDX = ((reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0);
                    dtoClass._ZIMMETBASLIKKAYITDAMGA = reader["zimmetbaslikkayitdamga"].ToString();
                    dtoClass._STOKKOD = reader["stokkod"].ToString();
                    dtoClass._BARKODU = ((reader["barkodu"].ToString() != "") ? Convert.ToInt64(reader["barkodu"]) : 0);
                    dtoClass._ADET = ((reader["adet"].ToString() != "") ? float.Parse(reader["adet"].ToString()) : 0);
                    dtoClass._ACIKLAMA = reader["aciklama"].ToString();
                    dtoClass._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dtoClass._BAGLIDAMGA = reader["baglidamga"].ToString();
                    dtoClass._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    dtoClass._PRIORITY = ((reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0);
                    dtoClass._FIRMNMBR = ((reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    dtoClass._FIRMYEAR = ((reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0);
                    dtoClass._FIRSTUSER = reader["firstuser"].ToString();
                    dtoClass._FIRSTDATE = ((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["firstdate"]);
                    dtoClass._EDITUSER = reader["edituser"].ToString();
                    dtoClass._EDITDATE = ((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["editdate"]);
                    // Every matching row is added, so duplicate kayitdamga values give several
                    // DTOs.
                    dtoList.Add(dtoClass);
                }
            }
            // Same closing order as in the unfiltered list: the reader first, then the factory.
            reader.Close();
            factory.Close();
            return dtoList;
        }

        /// <summary>
        /// Gönderilen PUB_ZIMMETSATIR dtosundaki verileri PUB_ZIMMETSATIR tablosuna ekler
        /// </summary>
        /// <params>PUB_ZIMMETSATIRDTO</params>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETSATIRInsert(PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto)
        {

            // Stays false unless the insert reports at least one affected row.
            bool cevap = false;

            // QueryCommand gets the values by position only. The order of these Add calls, pin
            // through editdate without ID, must therefore match what it expects for an Insert.
            List<string> list = new List<string>();
            list.Add(PUB_ZIMMETSATIRdto._PIN.ToString());
            list.Add(PUB_ZIMMETSATIRdto._KONUM.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ISARET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._IMGIDX.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ZIMMETBASLIKKAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._STOKKOD);
            list.Add(PUB_ZIMMETSATIRdto._BARKODU.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ADET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ACIKLAMA);
            list.Add(PUB_ZIMMETSATIRdto._KAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._BAGLIDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._IDTRANSKAYIT.ToString());
            list.Add(PUB_ZIMMETSATIRdto._PRIORITY.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMNMBR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMYEAR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRSTUSER);
            // The d.M.yyyy format writes day, month and year with no leading zeros and drops the
            // time of day. DateTime.MinValue, which a null column was read as, is formatted like
            // any other value instead of being sent as null.
            list.Add((PUB_ZIMMETSATIRdto._FIRSTDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._FIRSTDATE));
            list.Add(PUB_ZIMMETSATIRdto._EDITUSER);
            list.Add((PUB_ZIMMETSATIRdto._EDITDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._EDITDATE));
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Insert, list);

            // CreateNonQuery returns the affected-row count, and a count of 0 leaves cevap false.
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
                cevap = true;

            return cevap;
        }

        /// <summary>
        /// Gönderilen ID ye göre veritabanından verileri çekip PUB_ZIMMETSATIRdto olarak gönderir
        /// </summary>
        /// <params>int</params>
        /// <returns>PUB_ZIMMETSATIRDTO</returns>
        public PUB_ZIMMETSATIRDTO GetPUB_ZIMMETSATIR(int ID)
        {

            // Stays null when no row has this ID, so callers must check for null.
            PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto = null;

            List<string> list = new List<string>();
            list.Add(ID.ToString());
            // SelectForParam with the ID as its single value selects that one record.
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.SelectForParam, list);

            factory.Open();
            var reader = factory.CreateReader(sqlCommand, false);
           


            if (reader.HasRows)
            {
                // Each row replaces the DTO, so if more than one row came back, the last one read
                // would be returned.
                while (reader.Read())
                {
                    PUB_ZIMMETSATIRdto = new PUB_ZIMMETSATIRDTO();

                    // Same column mapping and null defaults as in the list methods.
                    PUB_ZIMMETSATIRdto._ID = ((reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0);
                    PUB_ZIMMETSATIRdto._PIN = ((reader["pin"].ToString() != "") ? Convert.ToInt32(reader["pin"]) : 0);
                    PUB_ZIMMETSATIRdto._KONUM = (((int?)((reader["konum"].ToString() != "") ? Convert.ToInt32(reader["konum"]) : 0)) 
                    
                     ?? 0)
                    ;
                    PUB_ZIMMETSATIRdto._ISARET = ((reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0);
                    PUB_ZIMMETSATIRdto._IMGIDX = ((reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0);
                    PUB_ZIMMETSATIRdto._ZIMMETBASLIKKAYITDAMGA = reader["zimmetbaslikkayitdamga"].ToString();
                    PUB_ZIMMETSATIRdto._STOKKOD = reader["stokkod"].ToString();
                    PUB_ZIMMETSATIRdto._BARKODU = ((reader["barkodu"].ToString() != "") ? Convert.ToInt64(reader["barkodu"]) : 0);
                    PUB_ZIMMETSATIRdto._ADET = ((reader["adet"].ToString() != "") ? float.Parse(reader["adet"].ToString()) : 0);
                    PUB_ZIMMETSATIRdto._ACIKLAMA = reader["aciklama"].ToString();
                    PUB_ZIMMETSATIRdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    PUB_ZIMMETSATIRdto._BAGLIDAMGA = reader["baglidamga"].ToString();
                    PUB_ZIMMETSATIRdto._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "") ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
                    PUB_ZIMMETSATIRdto._PRIORITY = ((reader["priority"].ToString() != "") ? Convert.ToInt32(reader["priority"]) : 0);
                    PUB_ZIMMETSATIRdto._FIRMNMBR = ((reader["firmnmbr"].ToString() != "") ? Convert.ToInt32(reader["firmnmbr"]) : 0);
                    PUB_ZIMMETSATIRdto._FIRMYEAR = ((reader["firmyear"].ToString() != "") ? Convert.ToInt32(reader["firmyear"]) : 0);
                    PUB_ZIMMETSATIRdto._FIRSTUSER = reader["firstuser"].ToString();
                    PUB_ZIMMETSATIRdto._FIRSTDATE = ((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["firstdate"]);
                    PUB_ZIMMETSATIRdto._EDITUSER = reader["edituser"].ToString();
                    PUB_ZIMMETSATIRdto._EDITDATE = ((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["editdate"]);
                }
            }

            // Closes the reader and then the factory, so this method can be called again, as
            // InsertedandgetGetPUB_ZIMMETSATIR does.
            reader.Close();
            factory.Close();
            return PUB_ZIMMETSATIRdto;
        }
        /// <summary>
        /// Gönderilen dtoClasdaki verileri PUB_ZIMMETSATIR tablosuna ekler ve eklenen kaydı döndürür
        /// </summary>
        /// <params>PUB_ZIMMETSATIRDTO</params>
        /// <returns>PUB_ZIMMETSATIRDTO</returns>
        public PUB_ZIMMETSATIRDTO InsertedandgetGetPUB_ZIMMETSATIR(PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto)
        {
            // Stays null if the insert yields no identity above 0.
            PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto2 = null;

            List<string> list = new List<string>();
            // The values are in the same order as PUB_ZIMMETSATIRInsert, because the same Insert
            // command is built from them.
            list.Add(PUB_ZIMMETSATIRdto._PIN.ToString());
            list.Add(PUB_ZIMMETSATIRdto._KONUM.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ISARET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._IMGIDX.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ZIMMETBASLIKKAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._STOKKOD);
            list.Add(PUB_ZIMMETSATIRdto._BARKODU.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ADET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ACIKLAMA);
            list.Add(PUB_ZIMMETSATIRdto._KAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._BAGLIDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._IDTRANSKAYIT.ToString());
            list.Add(PUB_ZIMMETSATIRdto._PRIORITY.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMNMBR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMYEAR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRSTUSER);
            list.Add((PUB_ZIMMETSATIRdto._FIRSTDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._FIRSTDATE));
            list.Add(PUB_ZIMMETSATIRdto._EDITUSER);
            list.Add((PUB_ZIMMETSATIRdto._EDITDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._EDITDATE));
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Insert, list);

            // Appending SELECT SCOPE_IDENTITY() makes the batch return the identity generated by
            // this insert in the same scope, so inserts made elsewhere don't interfere. SQL Server
            // returns it as a numeric value, and Convert.ToInt32 narrows it: 57 becomes 57.
            int cevap = Convert.ToInt32(factory.CreateScalar(sqlCommand + "; SELECT SCOPE_IDENTITY()", false));
            if (cevap > 0)
                PUB_ZIMMETSATIRdto2 = GetPUB_ZIMMETSATIR(cevap);

            return PUB_ZIMMETSATIRdto2;
        }

        /// <summary>
        /// ID ye gore gonderilen PUB_ZIMMETSATIR bilgilerini arar ve o id li verileri siler
        /// </summary>
        /// <params>PUB_ZIMMETSATIRDTO</params>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETSATIRDelete(PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto)
        {
            bool cevap = false;

            List<string> list = new List<string>();
            // Only _ID is sent, so every other field of the DTO is ignored when deleting.
            list.Add(PUB_ZIMMETSATIRdto._ID.ToString());
            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Delete, list);

            // Returns true only if at least one row was deleted. An ID that doesn't exist gives
            // false.
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
                cevap = true;

            return cevap;
        }

        /// <summary>
        /// Gönderilen PUB_ZIMMETSATIR dtosundaki verileri gönderilen id ye gore günceller
        /// </summary>
        /// <params>PUB_ZIMMETSATIRDTO</params>
        /// <returns>bool</returns>
        public bool PUB_ZIMMETSATIRUpdate(PUB_ZIMMETSATIRDTO PUB_ZIMMETSATIRdto)
        {
            bool cevap = false;

            List<string> list = new List<string>();
            // ID comes first and selects the row. The remaining values follow the same order as in
            // the insert.
            list.Add(PUB_ZIMMETSATIRdto._ID.ToString());
            list.Add(PUB_ZIMMETSATIRdto._PIN.ToString());
            list.Add(PUB_ZIMMETSATIRdto._KONUM.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ISARET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._IMGIDX.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ZIMMETBASLIKKAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._STOKKOD);
            list.Add(PUB_ZIMMETSATIRdto._BARKODU.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ADET.ToString());
            list.Add(PUB_ZIMMETSATIRdto._ACIKLAMA);
            list.Add(PUB_ZIMMETSATIRdto._KAYITDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._BAGLIDAMGA);
            list.Add(PUB_ZIMMETSATIRdto._IDTRANSKAYIT.ToString());
            list.Add(PUB_ZIMMETSATIRdto._PRIORITY.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMNMBR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRMYEAR.ToString());
            list.Add(PUB_ZIMMETSATIRdto._FIRSTUSER);
            // Same date formatting as in the insert, so any time of day in firstdate or editdate
            // is lost on update.
            list.Add((PUB_ZIMMETSATIRdto._FIRSTDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._FIRSTDATE));
            list.Add(PUB_ZIMMETSATIRdto._EDITUSER);
            list.Add((PUB_ZIMMETSATIRdto._EDITDATE == null) ? null : String.Format("{0:d.M.yyyy}", PUB_ZIMMETSATIRdto._EDITDATE));

            string sqlCommand = helper.QueryCommand("PUB_ZIMMETSATIR", CommandTypes.Update, list);

            // Returns false when no row has the given ID, since no row is then affected.
            if (factory.CreateNonQuery(sqlCommand, false) > 0)
                cevap = true;

            return cevap;
        }


    }
}
