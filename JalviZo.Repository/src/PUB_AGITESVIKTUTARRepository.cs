/*
 * Reads and writes rows of the PUB_AGITESVIKTUTAR table. Each method asks DbHelper.QueryCommand
 * for SQL text by passing the table name, a CommandTypes value and a list of string values. It
 * then runs that text through a DataFactory whose connection string comes from the web session.
 * Read methods open the factory, walk a DbDataReader and copy each column into a
 * PUB_AGITESVIKTUTARDTO, turning NULLs into defaults. Write methods flatten a DTO into strings in
 * one fixed column order. InsertedandgetGetPUB_AGITESVIKTUTAR chains an insert with a lookup by
 * the new ID, and GetAllPUB_AGITESVIKTUTAR is the only method that uses the base class's
 * DoldurAktifDB instead of the factory.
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
using System.Data.Common;
using System.Web;
namespace JalviZo.Repository
{
 /// <summary>
 /// The connection strings given to the constructor go only to the base class; every other method
 /// works through the two fields below.
 /// </summary>
 public class PUB_AGITESVIKTUTARRepository : RalvaroBaseRepository, IBaseRepository
 {
  /// <summary>
  /// Used by every method to turn a table name, a command kind and a value list into SQL text.
  /// </summary>
  DbHelper helper=new DbHelper();
  /// <summary>
  /// This runs as a field initializer, before the constructor body. The repository can therefore
  /// only be created while HttpContext.Current has a session holding Current_SessionDB; with no
  /// request context, or with the key missing, construction ends in a NullReferenceException.
  /// </summary>
  DataFactory factory=new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
  public PUB_AGITESVIKTUTARRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString) : base(AktifDBConnectionString,GenelTanimDBConnectionString)
  {
  }
  public DataTable GetAllPUB_AGITESVIKTUTAR()
  {
   // An empty value list asks for the unfiltered select. The table is filled by the base class,
   // which received the constructor's connection strings, rather than by the session-bound
   // factory.
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Select,new List<string>());
   return DoldurAktifDB(SQL);
  }
  /// <summary>
  /// Returns every row as a DTO; an empty table yields an empty list, never null.
  /// </summary>
  public List<PUB_AGITESVIKTUTARDTO> GetPUB_AGITESVIKTUTARGenericList()
  {
   List<string> prms=new List<string>();
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Select,prms);
   List<PUB_AGITESVIKTUTARDTO> objs=new List<PUB_AGITESVIKTUTARDTO>();
   // The factory is opened before CreateReader is called on it.
   factory.Open();
   PUB_AGITESVIKTUTARDTO obj=null;DbDataReader rd=factory.CreateReader(SQL);
   // HasRows only guards the loop. Read advances one row at a time, and a fresh DTO is built for
   // each row, so no values carry over between rows.
   if(rd.HasRows) { while(rd.Read()) { obj=new PUB_AGITESVIKTUTARDTO();
     // A NULL column arrives as DBNull, whose ToString is the empty string, so a NULL ID maps to
     // 0. Any other value goes through Convert.ToInt32, which throws if the value cannot convert
     // to int.
     obj._ID=(rd["ID"].ToString()!="") ? Convert.ToInt32(rd["ID"]) : 0;
     obj._PIN=(rd["pin"].ToString()!="") ? Convert.ToInt32(rd["pin"]) : 0;
     obj._KONUM=(rd["konum"].ToString()!="") ? Convert.ToInt32(rd["konum"]) : 0;
     obj._ISARET=(rd["isaret"].ToString()!="") ? Convert.ToInt32(rd["isaret"]) : 0;
     obj._IMGIDX=(rd["imgidx"].ToString()!="") ? Convert.ToInt32(rd["imgidx"]) : 0;
     // Dates are tested against DBNull directly and fall back to DateTime.MinValue; the cast needs
     // the column to arrive as a DateTime.
     obj._DONEM=(rd["donem"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["donem"]);
     // A NULL flag reads as false. Otherwise Convert.ToBoolean takes a bit or a number, where 0
     // gives false and any other number gives true.
     obj._MUDAHALE_ET=(rd["mudahale_et"].ToString()!="") ? Convert.ToBoolean(rd["mudahale_et"]) : false;
     obj._GECENYIL_SGKGUN=(rd["gecenyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["gecenyil_sgkgun"]) : 0;
     obj._BUYIL_SGKGUN=(rd["buyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["buyil_sgkgun"]) : 0;
     obj._HESAP_SGKGUN=(rd["hesap_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["hesap_sgkgun"]) : 0;
     // The amount uses the same empty-string test and defaults to 0.
     obj._TESVIK_TUTARI=(rd["tesvik_tutari"].ToString()!="") ? Convert.ToDecimal(rd["tesvik_tutari"]) : 0;
     // Text columns are copied with ToString, so NULL becomes an empty string rather than null.
     obj._BOLUMPLANKOD=rd["bolumplankod"].ToString();
     obj._KAYITDAMGA=rd["kayitdamga"].ToString();
     obj._BAGLIDAMGA=rd["baglidamga"].ToString();
     obj._IDTRANSKAYIT=(rd["IDtranskayit"].ToString()!="") ? Convert.ToInt32(rd["IDtranskayit"]) : 0;
     obj._PRIORITY=(rd["priority"].ToString()!="") ? Convert.ToInt32(rd["priority"]) : 0;
     obj._FIRMNMBR=(rd["firmnmbr"].ToString()!="") ? Convert.ToInt32(rd["firmnmbr"]) : 0;
     obj._FIRMYEAR=(rd["firmyear"].ToString()!="") ? Convert.ToInt32(rd["firmyear"]) : 0;
     obj._FIRSTUSER=rd["firstuser"].ToString();
     obj._FIRSTDATE=(rd["firstdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["firstdate"]);
     obj._EDITUSER=rd["edituser"].ToString();
     // A row is added only after all its columns are mapped. An exception on any column ends the
     // whole call, and no partial list is returned.
     obj._EDITDATE=(rd["editdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["editdate"]);objs.Add(obj); } }
   rd.Close();
   return objs;
  }
  /// <summary>
  /// Uses the same row mapping as the full list, but the SQL comes from the named custom query
  /// PUB_AGITESVIKTUTAR_kayitdamga_Search, with the stamp as its only value.
  /// </summary>
  public List<PUB_AGITESVIKTUTARDTO> GetPUB_AGITESVIKTUTAR_kayitdamga_Search_GenericList(string kayitdamga)
  {
   // Calling ToString on the argument means a null kayitdamga throws before any SQL is built.
   List<string> prms=new List<string>();prms.Add(kayitdamga.ToString());
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Custom,"PUB_AGITESVIKTUTAR_kayitdamga_Search",prms);
   List<PUB_AGITESVIKTUTARDTO> objs=new List<PUB_AGITESVIKTUTARDTO>();
   factory.Open();
   PUB_AGITESVIKTUTARDTO obj=null;DbDataReader rd=factory.CreateReader(SQL);
   if(rd.HasRows) { while(rd.Read()) { obj=new PUB_AGITESVIKTUTARDTO();
     obj._ID=(rd["ID"].ToString()!="") ? Convert.ToInt32(rd["ID"]) : 0;
     obj._PIN=(rd["pin"].ToString()!="") ? Convert.ToInt32(rd["pin"]) : 0;
     obj._KONUM=(rd["konum"].ToString()!="") ? Convert.ToInt32(rd["konum"]) : 0;
     obj._ISARET=(rd["isaret"].ToString()!="") ? Convert.ToInt32(rd["isaret"]) : 0;
     obj._IMGIDX=(rd["imgidx"].ToString()!="") ? Convert.ToInt32(rd["imgidx"]) : 0;
     obj._DONEM=(rd["donem"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["donem"]);
     obj._MUDAHALE_ET=(rd["mudahale_et"].ToString()!="") ? Convert.ToBoolean(rd["mudahale_et"]) : false;
     obj._GECENYIL_SGKGUN=(rd["gecenyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["gecenyil_sgkgun"]) : 0;
     obj._BUYIL_SGKGUN=(rd["buyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["buyil_sgkgun"]) : 0;
     obj._HESAP_SGKGUN=(rd["hesap_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["hesap_sgkgun"]) : 0;
     obj._TESVIK_TUTARI=(rd["tesvik_tutari"].ToString()!="") ? Convert.ToDecimal(rd["tesvik_tutari"]) : 0;
     obj._BOLUMPLANKOD=rd["bolumplankod"].ToString();
     obj._KAYITDAMGA=rd["kayitdamga"].ToString();
     obj._BAGLIDAMGA=rd["baglidamga"].ToString();
     obj._IDTRANSKAYIT=(rd["IDtranskayit"].ToString()!="") ? Convert.ToInt32(rd["IDtranskayit"]) : 0;
     obj._PRIORITY=(rd["priority"].ToString()!="") ? Convert.ToInt32(rd["priority"]) : 0;
     obj._FIRMNMBR=(rd["firmnmbr"].ToString()!="") ? Convert.ToInt32(rd["firmnmbr"]) : 0;
     obj._FIRMYEAR=(rd["firmyear"].ToString()!="") ? Convert.ToInt32(rd["firmyear"]) : 0;
     obj._FIRSTUSER=rd["firstuser"].ToString();
     obj._FIRSTDATE=(rd["firstdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["firstdate"]);
     obj._EDITUSER=rd["edituser"].ToString();
     obj._EDITDATE=(rd["editdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["editdate"]);objs.Add(obj); } }
   rd.Close();
   return objs;
  }
  /// <summary>
  /// Returns true when the command reports at least one affected row. _ID is not among the values
  /// sent.
  /// </summary>
  public bool PUB_AGITESVIKTUTARInsert(PUB_AGITESVIKTUTARDTO PUB_AGITESVIKTUTARdto)
  {
   bool ret=false;
   List<string> prms=new List<string>();
   // The list carries no column names, so its positions are the only link to columns. These 21
   // values keep one order, which Update and InsertedandgetGetPUB_AGITESVIKTUTAR repeat.
   prms.Add(PUB_AGITESVIKTUTARdto._PIN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._KONUM.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._ISARET.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._IMGIDX.ToString());
   // Dates are sent as text with the day and month unpadded, a four-digit year and no time part,
   // so any time of day in _DONEM is dropped.
   prms.Add(string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._DONEM));
   // Convert.ToInt16 of a bool gives 1 or 0, so the flag is sent as the text 1 or 0.
   prms.Add(Convert.ToInt16(PUB_AGITESVIKTUTARdto._MUDAHALE_ET).ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._GECENYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BUYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._HESAP_SGKGUN.ToString());
   // The decimal is turned into text using the current culture's number format.
   prms.Add(PUB_AGITESVIKTUTARdto._TESVIK_TUTARI.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BOLUMPLANKOD);
   prms.Add(PUB_AGITESVIKTUTARdto._KAYITDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._BAGLIDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._IDTRANSKAYIT.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._PRIORITY.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMNMBR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMYEAR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTUSER);
   // The audit dates are nullable. A missing value is sent as null instead of text, and a present
   // one uses the same day.month.year form.
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._FIRSTDATE) : null);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITUSER);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._EDITDATE) : null);
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Insert,prms);
   // Any positive affected-row count counts as success; 0 leaves the result false.
   if(factory.CreateNonQuery(SQL)> 0) ret=true;
   return ret;
  }
  /// <summary>
  /// Returns null when no row matches the ID. If several rows come back, each one overwrites the
  /// last, so the final row read is returned.
  /// </summary>
  public PUB_AGITESVIKTUTARDTO GetPUB_AGITESVIKTUTAR(int ID)
  {
   PUB_AGITESVIKTUTARDTO PUB_AGITESVIKTUTARdto=null;
   List<string> prms=new List<string>();prms.Add(ID.ToString());
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.SelectForParam,prms);
   factory.Open();
   DbDataReader rd=factory.CreateReader(SQL);
   if(rd.HasRows) { while(rd.Read()) {
     PUB_AGITESVIKTUTARdto=new PUB_AGITESVIKTUTARDTO();
     PUB_AGITESVIKTUTARdto._ID=(rd["ID"].ToString()!="") ? Convert.ToInt32(rd["ID"]) : 0;
     PUB_AGITESVIKTUTARdto._PIN=(rd["pin"].ToString()!="") ? Convert.ToInt32(rd["pin"]) : 0;
     PUB_AGITESVIKTUTARdto._KONUM=(rd["konum"].ToString()!="") ? Convert.ToInt32(rd["konum"]) : 0;
     PUB_AGITESVIKTUTARdto._ISARET=(rd["isaret"].ToString()!="") ? Convert.ToInt32(rd["isaret"]) : 0;
     PUB_AGITESVIKTUTARdto._IMGIDX=(rd["imgidx"].ToString()!="") ? Convert.ToInt32(rd["imgidx"]) : 0;
     PUB_AGITESVIKTUTARdto._DONEM=(rd["donem"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["donem"]);
     PUB_AGITESVIKTUTARdto._MUDAHALE_ET=(rd["mudahale_et"].ToString()!="") ? Convert.ToBoolean(rd["mudahale_et"]) : false;
     PUB_AGITESVIKTUTARdto._GECENYIL_SGKGUN=(rd["gecenyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["gecenyil_sgkgun"]) : 0;
     PUB_AGITESVIKTUTARdto._BUYIL_SGKGUN=(rd["buyil_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["buyil_sgkgun"]) : 0;
     PUB_AGITESVIKTUTARdto._HESAP_SGKGUN=(rd["hesap_sgkgun"].ToString()!="") ? Convert.ToInt32(rd["hesap_sgkgun"]) : 0;
     PUB_AGITESVIKTUTARdto._TESVIK_TUTARI=(rd["tesvik_tutari"].ToString()!="") ? Convert.ToDecimal(rd["tesvik_tutari"]) : 0;
     PUB_AGITESVIKTUTARdto._BOLUMPLANKOD=rd["bolumplankod"].ToString();
     PUB_AGITESVIKTUTARdto._KAYITDAMGA=rd["kayitdamga"].ToString();
     PUB_AGITESVIKTUTARdto._BAGLIDAMGA=rd["baglidamga"].ToString();
     PUB_AGITESVIKTUTARdto._IDTRANSKAYIT=(rd["IDtranskayit"].ToString()!="") ? Convert.ToInt32(rd["IDtranskayit"]) : 0;
     PUB_AGITESVIKTUTARdto._PRIORITY=(rd["priority"].ToString()!="") ? Convert.ToInt32(rd["priority"]) : 0;
     PUB_AGITESVIKTUTARdto._FIRMNMBR=(rd["firmnmbr"].ToString()!="") ? Convert.ToInt32(rd["firmnmbr"]) : 0;
     PUB_AGITESVIKTUTARdto._FIRMYEAR=(rd["firmyear"].ToString()!="") ? Convert.ToInt32(rd["firmyear"]) : 0;
     PUB_AGITESVIKTUTARdto._FIRSTUSER=rd["firstuser"].ToString();
     PUB_AGITESVIKTUTARdto._FIRSTDATE=(rd["firstdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["firstdate"]);
     PUB_AGITESVIKTUTARdto._EDITUSER=rd["edituser"].ToString();
     PUB_AGITESVIKTUTARdto._EDITDATE=(rd["editdate"] == DBNull.Value) ? DateTime.MinValue : ((DateTime)rd["editdate"]); } }
   rd.Close();
   return PUB_AGITESVIKTUTARdto;
  }
  /// <summary>
  /// Inserts the same 21 values as PUB_AGITESVIKTUTARInsert, then rereads the stored row so the
  /// caller gets it as saved, including its new ID.
  /// </summary>
  public PUB_AGITESVIKTUTARDTO InsertedandgetGetPUB_AGITESVIKTUTAR(PUB_AGITESVIKTUTARDTO PUB_AGITESVIKTUTARdto)
  {
   PUB_AGITESVIKTUTARDTO ret=null;
   List<string> prms=new List<string>();
   prms.Add(PUB_AGITESVIKTUTARdto._PIN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._KONUM.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._ISARET.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._IMGIDX.ToString());
   prms.Add(string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._DONEM));
   prms.Add(Convert.ToInt16(PUB_AGITESVIKTUTARdto._MUDAHALE_ET).ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._GECENYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BUYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._HESAP_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._TESVIK_TUTARI.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BOLUMPLANKOD);
   prms.Add(PUB_AGITESVIKTUTARdto._KAYITDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._BAGLIDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._IDTRANSKAYIT.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._PRIORITY.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMNMBR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMYEAR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTUSER);
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._FIRSTDATE) : null);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITUSER);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._EDITDATE) : null);
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Insert,prms);
   // SELECT SCOPE_IDENTITY() is appended to the insert text, so one scalar call runs both
   // statements on SQL Server and returns the identity created in that scope. For example, an
   // identity of 57 becomes the int 57, which is then used as the lookup key.
   int i=Convert.ToInt32(factory.CreateScalar(SQL + "; SELECT SCOPE_IDENTITY()"));
   // Only a positive identity triggers the lookup; otherwise null is returned.
   if(i> 0) ret=GetPUB_AGITESVIKTUTAR(i);
   return ret;
  }
  /// <summary>
  /// Deletes by _ID alone and ignores every other field. An ID that matches no row gives false.
  /// </summary>
  public bool PUB_AGITESVIKTUTARDelete(PUB_AGITESVIKTUTARDTO PUB_AGITESVIKTUTARdto)
  {
   bool ret=false;
   List<string> prms=new List<string>();
   prms.Add(PUB_AGITESVIKTUTARdto._ID.ToString());
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Delete,prms);
   if(factory.CreateNonQuery(SQL)> 0) ret=true;
   return ret;
  }
  /// <summary>
  /// Sends _ID first, then the same 21 values in insert order. The positions must match what
  /// QueryCommand expects for CommandTypes.Update.
  /// </summary>
  public bool PUB_AGITESVIKTUTARUpdate(PUB_AGITESVIKTUTARDTO PUB_AGITESVIKTUTARdto)
  {
   bool ret=false;
   List<string> prms=new List<string>();
   prms.Add(PUB_AGITESVIKTUTARdto._ID.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._PIN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._KONUM.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._ISARET.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._IMGIDX.ToString());
   prms.Add(string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._DONEM));
   prms.Add(Convert.ToInt16(PUB_AGITESVIKTUTARdto._MUDAHALE_ET).ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._GECENYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BUYIL_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._HESAP_SGKGUN.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._TESVIK_TUTARI.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._BOLUMPLANKOD);
   prms.Add(PUB_AGITESVIKTUTARdto._KAYITDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._BAGLIDAMGA);
   prms.Add(PUB_AGITESVIKTUTARdto._IDTRANSKAYIT.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._PRIORITY.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMNMBR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRMYEAR.ToString());
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTUSER);
   prms.Add(PUB_AGITESVIKTUTARdto._FIRSTDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._FIRSTDATE) : null);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITUSER);
   prms.Add(PUB_AGITESVIKTUTARdto._EDITDATE.HasValue ? string.Format("{0:d.M.yyyy}", PUB_AGITESVIKTUTARdto._EDITDATE) : null);
   string SQL=helper.QueryCommand("PUB_AGITESVIKTUTAR",CommandTypes.Update,prms);
   // True only when the update touched at least one row, so an _ID with no matching row gives
   // false.
   if(factory.CreateNonQuery(SQL)> 0) ret=true;
   return ret;
  }
 }
}
