/*
 * Reads and writes rows of the GNL_FASTREPORTLAR table, mapping each row to a GNL_FASTREPORTLARDTO
 * and back. Every method passes a table name, a command kind and an ordered list of string values
 * to helper to build the SQL text. It then hands that text to the shared factory to run as a
 * reader, a non-query or a scalar. Reads turn database nulls into 0, false, an empty string, a
 * null byte array or DateTime.MinValue, while writes send booleans as "1"/"0" and the byte array
 * as Base64 text. The value lists carry no column names, so their order alone ties each value to a
 * column. InsertedandgetGetGNL_FASTREPORTLAR chains an insert with GetGNL_FASTREPORTLAR to return
 * the row as stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Data;


namespace JalviZo.Repository
{ 
/// <summary>
/// GNL_FASTREPORTLAR Reposistory Sınıfı
/// </summary>
public class GNL_FASTREPORTLARRepository :RalvaroBaseRepository, IBaseRepository
{
	/// <summary>
	/// helper only builds command text; running it is left to factory.
	/// </summary>
	DbHelper helper = new DbHelper();
	/// <summary>
	/// The factory's connection value is read from the session key Current_SessionGT when the
	/// repository is constructed, not from the constructor arguments. Creating an instance outside
	/// a web request, or before that key is set, throws.
	/// </summary>
	DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionGT"].ToString());


/// <summary>
/// The two connection strings go only to the base class; the helper and factory fields are already
/// initialised before this body runs.
/// </summary>
public GNL_FASTREPORTLARRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString) : base(AktifDBConnectionString,GenelTanimDBConnectionString)
{
}


/// <summary>
/// GNL_FASTREPORTLAR DataTable
/// </summary>
/// <returns>DataTable</returns>
public DataTable GetAllGNL_FASTREPORTLAR()
{
// An empty parameter list gives a plain select of the whole table. The result comes from the base
// class's DoldurGT rather than from factory.
string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Select, new List<string>{});
    return DoldurGT(commandText);
}


/// <summary>
/// GNL_FASTREPORTLAR Dto Generic List
/// </summary>
/// <returns>List</returns>
public List<GNL_FASTREPORTLARDTO> GetGNL_FASTREPORTLARGenericList()
{
	List<GNL_FASTREPORTLARDTO> gneric_gnl_fastreportlarlist = new List<GNL_FASTREPORTLARDTO>();
List<string> parameters = new List<string>{};
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Select, parameters);
	// factory is opened before the reader is created; the same factory instance serves every
	// method called on this repository.
	factory.Open();
	GNL_FASTREPORTLARDTO gnl_fastreportlarnesne = null;
	// The using covers the whole if block, so the reader is disposed after the last row is mapped
	// whether or not any row came back. With no rows the empty list is returned.
	using (DbDataReader dr = factory.CreateReader(commandText,false))
	if (dr.HasRows)
	{
	   while (dr.Read())
	   {
       gnl_fastreportlarnesne = new GNL_FASTREPORTLARDTO();
                        // A DBNull column gives "" from ToString, so a null ID, isaret or formtipi
                        // becomes 0 instead of throwing. For example, a null ID gives "" and then
                        // 0, while 17 gives "17" and then 17.
                        gnl_fastreportlarnesne._ID =Convert.ToInt32((dr["ID"].ToString()==""?0:Convert.ToInt32(dr["ID"]))); 
                        gnl_fastreportlarnesne._ISARET =Convert.ToInt32((dr["isaret"].ToString()==""?0:Convert.ToInt32(dr["isaret"]))); 
                        // The same null rule applies to bit columns: a null defaultform or kullan
                        // becomes false.
                        gnl_fastreportlarnesne._DEFAULTFORM =Convert.ToBoolean((dr["defaultform"].ToString()==""?false:Convert.ToBoolean(dr["defaultform"]))); 
                        gnl_fastreportlarnesne._KULLAN =Convert.ToBoolean((dr["kullan"].ToString()==""?false:Convert.ToBoolean(dr["kullan"]))); 
                        gnl_fastreportlarnesne._FORMTIPI =Convert.ToInt32((dr["formtipi"].ToString()==""?0:Convert.ToInt32(dr["formtipi"]))); 
                        // Text columns go through ToString, so a database null becomes "" and
                        // these fields are never null after a read.
                        gnl_fastreportlarnesne._FIRMAKISAKOD =Convert.ToString(dr["firmakisakod"].ToString()); 
                        gnl_fastreportlarnesne._FORMADI =Convert.ToString(dr["formadi"].ToString()); 
                        gnl_fastreportlarnesne._ANAFORMADI =Convert.ToString(dr["anaformadi"].ToString()); 
                        gnl_fastreportlarnesne._ACIKLAMA =Convert.ToString(dr["aciklama"].ToString()); 
                        // The file field stays null when the column is null; otherwise the value
                        // is cast directly to byte[], so the column must come back as binary data.
                        gnl_fastreportlarnesne._VERITABANI_DOSYA =(byte[])(dr["veritabani_dosya"].ToString()==""?null:dr["veritabani_dosya"]); 
                        gnl_fastreportlarnesne._KAYITDAMGA =Convert.ToString(dr["kayitdamga"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTUSER =Convert.ToString(dr["firstuser"].ToString()); 
                        // A null firstdate becomes DateTime.MinValue rather than a null DateTime?.
                        // A null check on _FIRSTDATE therefore never detects a missing date from a
                        // read.
                        gnl_fastreportlarnesne._FIRSTDATE =(dr["firstdate"]==DBNull.Value? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);  
// Each row gets its own DTO instance, so the list holds one entry per returned row in reader
// order.
gneric_gnl_fastreportlarlist.Add(gnl_fastreportlarnesne);
	   }
	}
	return gneric_gnl_fastreportlarlist;
}


/// <summary>
/// Kayıtdamgasına göre GNL_FASTREPORTLAR Dto Generic List
/// </summary>
/// <returns>List</returns>
public List<GNL_FASTREPORTLARDTO> GetGNL_FASTREPORTLAR_kayitdamga_Search_GenericList(string kayitdamga)
{
	List<GNL_FASTREPORTLARDTO> gneric_gnl_fastreportlarlist = new List<GNL_FASTREPORTLARDTO>();
	List<string> prm = new List<string>();
                    // The single value is the search key for the custom query named
                    // GNL_FASTREPORTLAR_kayitdamga_Search. A null kayitdamga throws on ToString
                    // here, before any database call.
                    prm.Add(kayitdamga.ToString());
	// The Custom command kind takes the name of a query in addition to the table name; the row
	// mapping below matches the full-list method.
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Custom,"GNL_FASTREPORTLAR_kayitdamga_Search",prm);
	factory.Open();
	GNL_FASTREPORTLARDTO gnl_fastreportlarnesne = null;
	using (DbDataReader dr = factory.CreateReader(commandText,false))
	if (dr.HasRows)
	{
	   while (dr.Read())
	   {
       gnl_fastreportlarnesne = new GNL_FASTREPORTLARDTO();
                        gnl_fastreportlarnesne._ID =Convert.ToInt32((dr["ID"].ToString()==""?0:Convert.ToInt32(dr["ID"]))); 
                        gnl_fastreportlarnesne._ISARET =Convert.ToInt32((dr["isaret"].ToString()==""?0:Convert.ToInt32(dr["isaret"]))); 
                        gnl_fastreportlarnesne._DEFAULTFORM =Convert.ToBoolean((dr["defaultform"].ToString()==""?false:Convert.ToBoolean(dr["defaultform"]))); 
                        gnl_fastreportlarnesne._KULLAN =Convert.ToBoolean((dr["kullan"].ToString()==""?false:Convert.ToBoolean(dr["kullan"]))); 
                        gnl_fastreportlarnesne._FORMTIPI =Convert.ToInt32((dr["formtipi"].ToString()==""?0:Convert.ToInt32(dr["formtipi"]))); 
                        gnl_fastreportlarnesne._FIRMAKISAKOD =Convert.ToString(dr["firmakisakod"].ToString()); 
                        gnl_fastreportlarnesne._FORMADI =Convert.ToString(dr["formadi"].ToString()); 
                        gnl_fastreportlarnesne._ANAFORMADI =Convert.ToString(dr["anaformadi"].ToString()); 
                        gnl_fastreportlarnesne._ACIKLAMA =Convert.ToString(dr["aciklama"].ToString()); 
                        gnl_fastreportlarnesne._VERITABANI_DOSYA =(byte[])(dr["veritabani_dosya"].ToString()==""?null:dr["veritabani_dosya"]); 
                        gnl_fastreportlarnesne._KAYITDAMGA =Convert.ToString(dr["kayitdamga"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTUSER =Convert.ToString(dr["firstuser"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTDATE =(dr["firstdate"]==DBNull.Value? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);  
gneric_gnl_fastreportlarlist.Add(gnl_fastreportlarnesne);
	   }
	}
	return gneric_gnl_fastreportlarlist;
}


/// <summary>
/// FormAdına Göre Bul
/// </summary>
/// <param name="Form_Adi"></param>
/// <returns></returns>
public List<GNL_FASTREPORTLARDTO> GNL_FASTREPORTLAR_FormAdindanBul(string Form_Adi)
{
	List<GNL_FASTREPORTLARDTO> gneric_gnl_fastreportlarlist = new List<GNL_FASTREPORTLARDTO>();
         List<string> prm = new List<string>();
                    // Form_Adi is added as is, so a null value goes into the list unchanged. Every
                    // row the query returns becomes one DTO.
                    prm.Add(Form_Adi);
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Custom, "GNL_FASTREPORTLAR_FormAdindanBul",prm);
	factory.Open();
	GNL_FASTREPORTLARDTO gnl_fastreportlarnesne = null;
	using (DbDataReader dr = factory.CreateReader(commandText,false))
	if (dr.HasRows)
	{
	   while (dr.Read())
	   {
       gnl_fastreportlarnesne = new GNL_FASTREPORTLARDTO();
                        gnl_fastreportlarnesne._ID =Convert.ToInt32((dr["ID"].ToString()==""?0:Convert.ToInt32(dr["ID"]))); 
                        gnl_fastreportlarnesne._ISARET =Convert.ToInt32((dr["isaret"].ToString()==""?0:Convert.ToInt32(dr["isaret"]))); 
                        gnl_fastreportlarnesne._DEFAULTFORM =Convert.ToBoolean((dr["defaultform"].ToString()==""?false:Convert.ToBoolean(dr["defaultform"]))); 
                        gnl_fastreportlarnesne._KULLAN =Convert.ToBoolean((dr["kullan"].ToString()==""?false:Convert.ToBoolean(dr["kullan"]))); 
                        gnl_fastreportlarnesne._FORMTIPI =Convert.ToInt32((dr["formtipi"].ToString()==""?0:Convert.ToInt32(dr["formtipi"]))); 
                        gnl_fastreportlarnesne._FIRMAKISAKOD =Convert.ToString(dr["firmakisakod"].ToString()); 
                        gnl_fastreportlarnesne._FORMADI =Convert.ToString(dr["formadi"].ToString()); 
                        gnl_fastreportlarnesne._ANAFORMADI =Convert.ToString(dr["anaformadi"].ToString()); 
                        gnl_fastreportlarnesne._ACIKLAMA =Convert.ToString(dr["aciklama"].ToString()); 
                        gnl_fastreportlarnesne._VERITABANI_DOSYA =(byte[])(dr["veritabani_dosya"].ToString()==""?null:dr["veritabani_dosya"]); 
                        gnl_fastreportlarnesne._KAYITDAMGA =Convert.ToString(dr["kayitdamga"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTUSER =Convert.ToString(dr["firstuser"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTDATE =(dr["firstdate"]==DBNull.Value? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);  
gneric_gnl_fastreportlarlist.Add(gnl_fastreportlarnesne);
	   }
	}
	return gneric_gnl_fastreportlarlist;
}


/// <summary>
/// GNL_FASTREPORTLAR Dto
/// </summary>
/// <param name="GNL_FASTREPORTLARdto">GNL_FASTREPORTLAR Dto</param>
/// <returns>Bool</returns>
public bool GNL_FASTREPORTLARInsert(GNL_FASTREPORTLARDTO GNL_FASTREPORTLARdto)
{
    bool sonuc = false;
	List<string> prm = new List<string>();
                      // The order is isaret, defaultform, kullan, formtipi, firmakisakod, formadi,
                      // anaformadi, aciklama, file, kayitdamga, firstuser, firstdate. _ID is not
                      // sent.
                      prm.Add(GNL_FASTREPORTLARdto._ISARET.ToString()); 
                      // Convert.ToInt16 turns true into 1 and false into 0, so the flag is sent as
                      // the text "1" or "0".
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._DEFAULTFORM).ToString()); 
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._KULLAN).ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMTIPI.ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRMAKISAKOD); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ANAFORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ACIKLAMA); 
                      // The byte array is sent as Base64 text, so bytes 01 02 03 become "AQID"; a
                      // null array stays null in the list.
                      prm.Add(GNL_FASTREPORTLARdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_FASTREPORTLARdto._VERITABANI_DOSYA));
                      prm.Add(GNL_FASTREPORTLARdto._KAYITDAMGA); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTUSER); 
                      // A missing date stays null; otherwise the date is sent as text produced
                      // from the stored value.
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}",GNL_FASTREPORTLARdto._FIRSTDATE.ToString()));
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Insert,prm);
	// The insert counts as successful when at least one row is affected; zero affected rows gives
	// false.
	if (factory.CreateNonQuery(commandText,false) >0)
	{
		sonuc = true;
	}
	return sonuc;
}


/// <summary>
/// GNL_FASTREPORTLAR Dto Getir
/// </summary>
/// <param name="ID">Primary Key</param>
/// <returns>GNL_FASTREPORTLAR Dto </returns>
public GNL_FASTREPORTLARDTO GetGNL_FASTREPORTLAR(int ID)
{
	GNL_FASTREPORTLARDTO gnl_fastreportlarnesne = null;
	List<string> prm = new List<string>();
                   // ID is the only parameter and is used by the SelectForParam command kind.
                   prm.Add(ID.ToString());                   
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.SelectForParam,prm);
	factory.Open();
	using (DbDataReader dr = factory.CreateReader(commandText,false))
	if (dr.HasRows)
	{
	   // If more than one row comes back, each new DTO replaces the previous one, so the last row
	   // wins. With no rows the method returns null.
	   while (dr.Read())
	   {
       gnl_fastreportlarnesne = new GNL_FASTREPORTLARDTO();
                        gnl_fastreportlarnesne._ID =Convert.ToInt32((dr["ID"].ToString()==""?0:Convert.ToInt32(dr["ID"]))); 
                        gnl_fastreportlarnesne._ISARET =Convert.ToInt32((dr["isaret"].ToString()==""?0:Convert.ToInt32(dr["isaret"]))); 
                        gnl_fastreportlarnesne._DEFAULTFORM =Convert.ToBoolean((dr["defaultform"].ToString()==""?false:Convert.ToBoolean(dr["defaultform"]))); 
                        gnl_fastreportlarnesne._KULLAN =Convert.ToBoolean((dr["kullan"].ToString()==""?false:Convert.ToBoolean(dr["kullan"]))); 
                        gnl_fastreportlarnesne._FORMTIPI =Convert.ToInt32((dr["formtipi"].ToString()==""?0:Convert.ToInt32(dr["formtipi"]))); 
                        gnl_fastreportlarnesne._FIRMAKISAKOD =Convert.ToString(dr["firmakisakod"].ToString()); 
                        gnl_fastreportlarnesne._FORMADI =Convert.ToString(dr["formadi"].ToString()); 
                        gnl_fastreportlarnesne._ANAFORMADI =Convert.ToString(dr["anaformadi"].ToString()); 
                        gnl_fastreportlarnesne._ACIKLAMA =Convert.ToString(dr["aciklama"].ToString()); 
                        gnl_fastreportlarnesne._VERITABANI_DOSYA =(byte[])(dr["veritabani_dosya"].ToString()==""?null:dr["veritabani_dosya"]); 
                        gnl_fastreportlarnesne._KAYITDAMGA =Convert.ToString(dr["kayitdamga"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTUSER =Convert.ToString(dr["firstuser"].ToString()); 
                        gnl_fastreportlarnesne._FIRSTDATE =(dr["firstdate"]==DBNull.Value? (DateTime?)DateTime.MinValue : (DateTime?)dr["firstdate"]);  
	   }
	}
	return gnl_fastreportlarnesne;
}


/// <summary>
/// GNL_FASTREPORTLAR Dto Insert Special
/// </summary>
/// <param name="GNL_FASTREPORTLARdto">GNL_FASTREPORTLAR Dto</param>
/// <returns>GNL_FASTREPORTLAR Dto </returns>
public GNL_FASTREPORTLARDTO InsertedandgetGetGNL_FASTREPORTLAR(GNL_FASTREPORTLARDTO GNL_FASTREPORTLARdto)
{
	GNL_FASTREPORTLARDTO gnl_fastreportlarNesne = null;
	List<string> prm = new List<string>();
                      // This is the same list, in the same order, as in GNL_FASTREPORTLARInsert; a
                      // column change has to be made in both.
                      prm.Add(GNL_FASTREPORTLARdto._ISARET.ToString()); 
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._DEFAULTFORM).ToString()); 
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._KULLAN).ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMTIPI.ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRMAKISAKOD); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ANAFORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ACIKLAMA); 
                      prm.Add(GNL_FASTREPORTLARdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_FASTREPORTLARdto._VERITABANI_DOSYA)); 
                      prm.Add(GNL_FASTREPORTLARdto._KAYITDAMGA); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTUSER); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}",GNL_FASTREPORTLARdto._FIRSTDATE.ToString()));
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Insert, prm);
	// SELECT SCOPE_IDENTITY() is appended to the insert text, so one scalar call both inserts and
	// returns the identity value created in that scope. Convert.ToInt32 turns the returned numeric
	// value into an int.
	int ID = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
	// An ID of 0 or below leads to a null result.
	if (ID>0)
	{
		// Reading the row back gives a DTO holding what the database stored, including the new ID;
		// this call opens factory again through GetGNL_FASTREPORTLAR.
		gnl_fastreportlarNesne = GetGNL_FASTREPORTLAR(ID);
	}
	return gnl_fastreportlarNesne;
}


/// <summary>
/// GNL_FASTREPORTLAR Dto Sil
/// </summary>
/// <param name="GNL_FASTREPORTLARdto">GNL_FASTREPORTLAR Dto</param>
/// <returns>Bool</returns>
public bool GNL_FASTREPORTLARDelete(GNL_FASTREPORTLARDTO GNL_FASTREPORTLARdto)
{
	bool sonuc = false;
	List<string> prm = new List<string>();
                      // Only _ID is used and every other DTO field is ignored, so a DTO with just
                      // the key set is enough.
                      prm.Add(GNL_FASTREPORTLARdto._ID.ToString()); 
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Delete,prm);
	if (factory.CreateNonQuery(commandText,false) > 0)
	{
		sonuc = true;
	}
	return sonuc;
}


/// <summary>
/// GNL_FASTREPORTLAR Dto Güncelle
/// </summary>
/// <param name="GNL_FASTREPORTLARdto">GNL_FASTREPORTLAR Dto</param>
/// <returns>Bool</returns>
public bool GNL_FASTREPORTLARUpdate(GNL_FASTREPORTLARDTO GNL_FASTREPORTLARdto)
{
	bool sonuc = false;
	List<string> prm = new List<string>();
                      // The update list is the insert list with _ID added in front; the ID picks
                      // the row to change.
                      prm.Add(GNL_FASTREPORTLARdto._ID.ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._ISARET.ToString()); 
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._DEFAULTFORM).ToString()); 
                      prm.Add(Convert.ToInt16(GNL_FASTREPORTLARdto._KULLAN).ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMTIPI.ToString()); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRMAKISAKOD); 
                      prm.Add(GNL_FASTREPORTLARdto._FORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ANAFORMADI); 
                      prm.Add(GNL_FASTREPORTLARdto._ACIKLAMA); 
                      prm.Add(GNL_FASTREPORTLARdto._VERITABANI_DOSYA == null ? null : Convert.ToBase64String(GNL_FASTREPORTLARdto._VERITABANI_DOSYA)); 
                      prm.Add(GNL_FASTREPORTLARdto._KAYITDAMGA); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTUSER); 
                      prm.Add(GNL_FASTREPORTLARdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}",GNL_FASTREPORTLARdto._FIRSTDATE.ToString()));
	// Returns true when at least one row changed; an ID that matches no row gives false.
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Update,prm);
	if (factory.CreateNonQuery(commandText,false) > 0)
	{
		sonuc = true;
	}
	return sonuc;
}


/// <summary>
/// FormAdına Göre Sil
/// </summary>
/// <param name="FormAdi"></param>
/// <returns>Bool</returns>
public bool GNL_FASTREPORTLAR_FormAdindanSil(string FormAdi)
{
	bool sonuc = false;
	List<string> prm = new List<string>();
                      // FormAdi is passed unchanged as the only value for the custom delete query.
                      prm.Add(FormAdi);
	string commandText = this.helper.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Custom,"GNL_FASTREPORTLAR_FormAdindanSil",prm);
	// True when at least one row was removed; a form name that matches no row gives false.
	if (factory.CreateNonQuery(commandText,false) > 0)
	{
		sonuc = true;
	}
	return sonuc;
}


}
}
