/*
 * Reads and writes rows of the PUB_YAKINLARI table, converting between database rows and
 * PUB_YAKINLARIDTO objects. Every method asks DbHelper.QueryCommand for SQL text, passing the
 * table name, a command type and an ordered list of string values. It then runs that SQL either
 * through the base repository or through a DataFactory bound to the database named in the current
 * web session. The reader-based methods share one row-to-DTO mapping that turns NULL or empty
 * columns into 0, false, an empty string or DateTime.MinValue. Write methods judge success by the
 * number CreateNonQuery returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviZo.DTO;
using JalviZo.Repository.Xml;
using System.Data.Common;
using JalviZo.Repository.Fix;
using System.Data;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using System.Web;

namespace JalviZo.Repository
{
  /// <summary>
  /// Repository for PUB_YAKINLARI rows. GetAllPUB_YAKINLARI goes through the base class; every
  /// other method goes through the session-bound factory field.
  /// </summary>
  public class PUB_YAKINLARIRepository: RalvaroBaseRepository , IBaseRepository
    {

    /// <summary>
    /// Shared by every method to turn a table name, command type and value list into SQL text.
    /// </summary>
    DbHelper helper = new DbHelper();
    /// <summary>
    /// Built during construction from the Current_SessionDB session value. Creating this repository
    /// therefore needs HttpContext.Current and that session key to exist; otherwise the field
    /// initializer throws NullReferenceException before the constructor body runs. All methods
    /// share this one instance.
    /// </summary>
    DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
    
    /// <summary>
    /// Hands both connection strings to the base repository. Only GetAllPUB_YAKINLARI uses the base
    /// route in this class.
    /// </summary>
    public PUB_YAKINLARIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
          : base(AktifDBConnectionString, GenelTanimDBConnectionString)
      {    
      }
    
 
    /// <summary>
    /// Returns every row as an untyped DataTable rather than DTOs, so column names and types come
    /// straight from the database.
    /// </summary>
    public DataTable GetAllPUB_YAKINLARI()
    {
        // An empty value list makes this an unfiltered select.
        string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Select, new List<string>());
        // Runs through the base class on the active database from the constructor, not through the
        // session factory.
        return base.DoldurAktifDB(sql);
    }

    /// <summary>
    /// Same unfiltered select as GetAllPUB_YAKINLARI, but each row is run through the shared DTO
    /// mapping and the DTOs are returned as a list.
    /// </summary>
    public List<PUB_YAKINLARIDTO> GetPUB_YAKINLARIGenericList()
    {
        List<string> p = new List<string>();
        string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Select, p);

        List<PUB_YAKINLARIDTO> PUB_YAKINLARIDTOList = new List<PUB_YAKINLARIDTO>();
        // The factory is opened before a reader is created from it; the adapter-based search below
        // does not do this.
        factory.Open();
        PUB_YAKINLARIDTO pub_yakinlaridto = null;
        DbDataReader dr = factory.CreateReader(sql, false);
        // With no rows the loop is skipped and an empty list is returned, never null.
        if (dr.HasRows)
        {
          while (dr.Read())
            {
              pub_yakinlaridto = new PUB_YAKINLARIDTO();
            // A NULL column gives an empty string from ToString (DBNull renders as ""), so it maps
            // to 0. For example, a NULL pin yields _PIN = 0, while a stored 5 yields 5.
            // Non-numeric text would make Convert.ToInt32 throw.
            pub_yakinlaridto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
            pub_yakinlaridto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
            pub_yakinlaridto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
            pub_yakinlaridto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
            pub_yakinlaridto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
            // Text columns are copied as their ToString form, so NULL becomes "" rather than null.
            pub_yakinlaridto._PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString();
            pub_yakinlaridto._KIMLIK_KAYITDAMGA = dr["kimlik_kayitdamga"].ToString();
            pub_yakinlaridto._YAKINLIKDERECESI = (dr["yakinlikderecesi"].ToString() != "" ? Convert.ToInt32(dr["yakinlikderecesi"]) : 0);
            pub_yakinlaridto._ESDURUMU = (dr["esdurumu"].ToString() != "" ? Convert.ToInt32(dr["esdurumu"]) : 0);
            pub_yakinlaridto._COCUKDURUMU = (dr["cocukdurumu"].ToString() != "" ? Convert.ToInt32(dr["cocukdurumu"]) : 0);
            // NULL maps to false; otherwise Convert.ToBoolean interprets the stored value, e.g. 1
            // as true.
            pub_yakinlaridto._AGI_HESABINDAN_CIKAR = (dr["agi_hesabından_cikar"].ToString() != "" ? Convert.ToBoolean(dr["agi_hesabından_cikar"]) : false);
            pub_yakinlaridto._KAYITDAMGA = dr["kayitdamga"].ToString();
            pub_yakinlaridto._BAGLIDAMGA = dr["baglidamga"].ToString();
            pub_yakinlaridto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
            pub_yakinlaridto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
            pub_yakinlaridto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
            pub_yakinlaridto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
            pub_yakinlaridto._FIRSTUSER = dr["firstuser"].ToString();
            // A NULL date becomes DateTime.MinValue. The object cast is needed so both branches
            // share a type before the unboxing cast to DateTime.
            pub_yakinlaridto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
            pub_yakinlaridto._EDITUSER = dr["edituser"].ToString();
            pub_yakinlaridto._EDITDATE =  (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]); 
          
                PUB_YAKINLARIDTOList.Add(pub_yakinlaridto);
                
            }
        }

        // Closes the reader after the last row; the list is returned even when empty.
        dr.Close();
        return PUB_YAKINLARIDTOList;
    }

    /// <summary>
    /// Returns every row whose kayitdamga matches the argument, mapped exactly as in
    /// GetPUB_YAKINLARIGenericList. A null argument throws NullReferenceException at the ToString
    /// call.
    /// </summary>
    public List<PUB_YAKINLARIDTO> GetPUB_YAKINLARI_kayitdamga_Search_GenericList(string kayitdamga)
    {
        List<string> p = new List<string>();
    p.Add(kayitdamga.ToString()); 
          // Custom command type: the named query PUB_YAKINLARI_kayitdamga_Search is chosen by
          // name, and the list supplies its single value.
          string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Custom, "PUB_YAKINLARI_kayitdamga_Search", p);
        List<PUB_YAKINLARIDTO> PUB_YAKINLARIDTOList = new List<PUB_YAKINLARIDTO>();
        factory.Open();
        PUB_YAKINLARIDTO pub_yakinlaridto = null;
        DbDataReader dr = factory.CreateReader(sql, false);
        if (dr.HasRows)
        {
          while (dr.Read())
            {
              pub_yakinlaridto = new PUB_YAKINLARIDTO();
            pub_yakinlaridto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
            pub_yakinlaridto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
            pub_yakinlaridto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
            pub_yakinlaridto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
            pub_yakinlaridto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
            pub_yakinlaridto._PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString();
            pub_yakinlaridto._KIMLIK_KAYITDAMGA = dr["kimlik_kayitdamga"].ToString();
            pub_yakinlaridto._YAKINLIKDERECESI = (dr["yakinlikderecesi"].ToString() != "" ? Convert.ToInt32(dr["yakinlikderecesi"]) : 0);
            pub_yakinlaridto._ESDURUMU = (dr["esdurumu"].ToString() != "" ? Convert.ToInt32(dr["esdurumu"]) : 0);
            pub_yakinlaridto._COCUKDURUMU = (dr["cocukdurumu"].ToString() != "" ? Convert.ToInt32(dr["cocukdurumu"]) : 0);
            pub_yakinlaridto._AGI_HESABINDAN_CIKAR = (dr["agi_hesabından_cikar"].ToString() != "" ? Convert.ToBoolean(dr["agi_hesabından_cikar"]) : false);
            pub_yakinlaridto._KAYITDAMGA = dr["kayitdamga"].ToString();
            pub_yakinlaridto._BAGLIDAMGA = dr["baglidamga"].ToString();
            pub_yakinlaridto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
            pub_yakinlaridto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
            pub_yakinlaridto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
            pub_yakinlaridto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
            pub_yakinlaridto._FIRSTUSER = dr["firstuser"].ToString();
            pub_yakinlaridto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
            pub_yakinlaridto._EDITUSER = dr["edituser"].ToString();
            pub_yakinlaridto._EDITDATE =  (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]); 
          
                PUB_YAKINLARIDTOList.Add(pub_yakinlaridto);
                
            }
        }

        dr.Close();
        return PUB_YAKINLARIDTOList;
    }
    /// <summary>
    /// Finds rows by personel_kayitdamga and returns them as a DataTable, filled through an adapter
    /// instead of a reader. No match gives an empty table with the query's columns.
    /// </summary>
    public DataTable PUB_YAKINLARI_personel_kayitdamga_Search(string personelDamga)
    {
        DataTable table = new DataTable();
        List<string> p = new List<string>();
        p.Add(personelDamga);
        string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Custom, "PUB_YAKINLARI_personel_kayitdamga_Search", p);
        factory.CreateAdapter(sql, false).Fill(table);
        return table;
    }


    /// <summary>
    /// Inserts one row from the DTO and returns true when CreateNonQuery reports a value above
    /// zero.
    /// </summary>
    public bool PUB_YAKINLARIInsert(PUB_YAKINLARIDTO PUB_YAKINLARIdto)
    {
      bool sonuc = false;
      List<string> p = new List<string>();
      // Values are added in the same column order the readers map, leaving out ID; Update uses
      // this order with ID prepended.
      p.Add(PUB_YAKINLARIdto._PIN.ToString()); 
      p.Add(PUB_YAKINLARIdto._KONUM.ToString()); 
      p.Add(PUB_YAKINLARIdto._ISARET.ToString()); 
      p.Add(PUB_YAKINLARIdto._IMGIDX.ToString()); 
      p.Add(PUB_YAKINLARIdto._PERSONEL_KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._KIMLIK_KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._YAKINLIKDERECESI.ToString()); 
      p.Add(PUB_YAKINLARIdto._ESDURUMU.ToString()); 
      p.Add(PUB_YAKINLARIdto._COCUKDURUMU.ToString()); 
      // The flag is sent as a number: true becomes "1" and false becomes "0".
      p.Add(Convert.ToInt16(PUB_YAKINLARIdto._AGI_HESABINDAN_CIKAR).ToString()); 
      p.Add(PUB_YAKINLARIdto._KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._BAGLIDAMGA); 
      p.Add(PUB_YAKINLARIdto._IDTRANSKAYIT.ToString()); 
      p.Add(PUB_YAKINLARIdto._PRIORITY.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRMNMBR.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRMYEAR.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRSTUSER); 
      // The value sent is the text produced by the date's own ToString(), which follows the
      // current culture.
      p.Add(PUB_YAKINLARIdto._FIRSTDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._FIRSTDATE.ToString()));  
      p.Add(PUB_YAKINLARIdto._EDITUSER); 
      p.Add(PUB_YAKINLARIdto._EDITDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._EDITDATE.ToString()));  
      string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Insert,  p);
      // Any value of zero or less leaves the result false.
      if (factory.CreateNonQuery(sql, false) >0)
      {
        sonuc=true;
      }
      return sonuc;
    }
    /// <summary>
    /// Loads one row by ID. Returns null when no row matches; if several rows come back, the last
    /// one read overwrites the earlier ones.
    /// </summary>
    public PUB_YAKINLARIDTO GetPUB_YAKINLARI(int ID)
    {
      PUB_YAKINLARIDTO pub_yakinlaridto = null;
      List<string> p = new List<string>();
      p.Add(ID.ToString()); 
      // SelectForParam with the ID as its only value.
      string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.SelectForParam,  p);
       factory.Open();
      DbDataReader dr = factory.CreateReader(sql, false);
      if (dr.HasRows)
      {
        while (dr.Read())
        {
          pub_yakinlaridto = new PUB_YAKINLARIDTO();
          pub_yakinlaridto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
      pub_yakinlaridto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
      pub_yakinlaridto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
      pub_yakinlaridto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
      pub_yakinlaridto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
      pub_yakinlaridto._PERSONEL_KAYITDAMGA = dr["personel_kayitdamga"].ToString();
      pub_yakinlaridto._KIMLIK_KAYITDAMGA = dr["kimlik_kayitdamga"].ToString();
      pub_yakinlaridto._YAKINLIKDERECESI = (dr["yakinlikderecesi"].ToString() != "" ? Convert.ToInt32(dr["yakinlikderecesi"]) : 0);
      pub_yakinlaridto._ESDURUMU = (dr["esdurumu"].ToString() != "" ? Convert.ToInt32(dr["esdurumu"]) : 0);
      pub_yakinlaridto._COCUKDURUMU = (dr["cocukdurumu"].ToString() != "" ? Convert.ToInt32(dr["cocukdurumu"]) : 0);
      pub_yakinlaridto._AGI_HESABINDAN_CIKAR = (dr["agi_hesabından_cikar"].ToString() != "" ? Convert.ToBoolean(dr["agi_hesabından_cikar"]) : false);
      pub_yakinlaridto._KAYITDAMGA = dr["kayitdamga"].ToString();
      pub_yakinlaridto._BAGLIDAMGA = dr["baglidamga"].ToString();
      pub_yakinlaridto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
      pub_yakinlaridto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
      pub_yakinlaridto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
      pub_yakinlaridto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
      pub_yakinlaridto._FIRSTUSER = dr["firstuser"].ToString();
      pub_yakinlaridto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
      pub_yakinlaridto._EDITUSER = dr["edituser"].ToString();
      pub_yakinlaridto._EDITDATE =  (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]); 
        }
      }

      // The reader is closed before the DTO, or null, is handed back.
      dr.Close();
      return pub_yakinlaridto;
    }


    /// <summary>
    /// Inserts with the same value list as PUB_YAKINLARIInsert, then reads a row back through
    /// GetPUB_YAKINLARI. Returns null when the insert reports zero or less.
    /// </summary>
    public PUB_YAKINLARIDTO InsertedandgetGetPUB_YAKINLARI(PUB_YAKINLARIDTO PUB_YAKINLARIdto)
    {
        PUB_YAKINLARIDTO pub_yakinlaridto = null;
        List<string> p = new List<string>();
        p.Add(PUB_YAKINLARIdto._PIN.ToString()); 
        p.Add(PUB_YAKINLARIdto._KONUM.ToString()); 
        p.Add(PUB_YAKINLARIdto._ISARET.ToString()); 
        p.Add(PUB_YAKINLARIdto._IMGIDX.ToString()); 
        p.Add(PUB_YAKINLARIdto._PERSONEL_KAYITDAMGA); 
        p.Add(PUB_YAKINLARIdto._KIMLIK_KAYITDAMGA); 
        p.Add(PUB_YAKINLARIdto._YAKINLIKDERECESI.ToString()); 
        p.Add(PUB_YAKINLARIdto._ESDURUMU.ToString()); 
        p.Add(PUB_YAKINLARIdto._COCUKDURUMU.ToString()); 
        p.Add(Convert.ToInt16(PUB_YAKINLARIdto._AGI_HESABINDAN_CIKAR).ToString()); 
        p.Add(PUB_YAKINLARIdto._KAYITDAMGA); 
        p.Add(PUB_YAKINLARIdto._BAGLIDAMGA); 
        p.Add(PUB_YAKINLARIdto._IDTRANSKAYIT.ToString()); 
        p.Add(PUB_YAKINLARIdto._PRIORITY.ToString()); 
        p.Add(PUB_YAKINLARIdto._FIRMNMBR.ToString()); 
        p.Add(PUB_YAKINLARIdto._FIRMYEAR.ToString()); 
        p.Add(PUB_YAKINLARIdto._FIRSTUSER); 
        p.Add(PUB_YAKINLARIdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._FIRSTDATE.ToString()));  
        p.Add(PUB_YAKINLARIdto._EDITUSER); 
        p.Add(PUB_YAKINLARIdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._EDITDATE.ToString()));  
        string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Insert, p);

        // The number CreateNonQuery returns is used directly as the ID to look up. For example, a
        // return of 42 loads the row with ID 42.
        int _ID = factory.CreateNonQuery(sql, false);
        if (_ID > 0)
        {
            // Reuses the factory that ran the insert, so it opens that factory and creates a
            // reader through GetPUB_YAKINLARI.
            pub_yakinlaridto = this.GetPUB_YAKINLARI(_ID);
        }

        return pub_yakinlaridto;
    }

    /// <summary>
    /// Deletes by _ID alone; the DTO's other fields are ignored. Returns true only when
    /// CreateNonQuery reports a value above zero.
    /// </summary>
    public bool PUB_YAKINLARIDelete(PUB_YAKINLARIDTO PUB_YAKINLARIdto)
    {
      bool sonuc = false;
      List<string> p = new List<string>();
      p.Add(PUB_YAKINLARIdto._ID.ToString()); 
      string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Delete, p);
      if (factory.CreateNonQuery(sql, false) >0)
      {
        sonuc=true;
      }
      return sonuc;
    }
    /// <summary>
    /// Updates the row identified by _ID, with the ID first and the other fields in the same order
    /// as Insert. An ID matching no row gives false when the count returned is zero.
    /// </summary>
    public bool PUB_YAKINLARIUpdate(PUB_YAKINLARIDTO PUB_YAKINLARIdto)
    {
      bool sonuc = false;
      List<string> p = new List<string>();
      p.Add(PUB_YAKINLARIdto._ID.ToString()); 
      p.Add(PUB_YAKINLARIdto._PIN.ToString()); 
      p.Add(PUB_YAKINLARIdto._KONUM.ToString()); 
      p.Add(PUB_YAKINLARIdto._ISARET.ToString()); 
      p.Add(PUB_YAKINLARIdto._IMGIDX.ToString()); 
      p.Add(PUB_YAKINLARIdto._PERSONEL_KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._KIMLIK_KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._YAKINLIKDERECESI.ToString()); 
      p.Add(PUB_YAKINLARIdto._ESDURUMU.ToString()); 
      p.Add(PUB_YAKINLARIdto._COCUKDURUMU.ToString()); 
      p.Add(Convert.ToInt16(PUB_YAKINLARIdto._AGI_HESABINDAN_CIKAR).ToString()); 
      p.Add(PUB_YAKINLARIdto._KAYITDAMGA); 
      p.Add(PUB_YAKINLARIdto._BAGLIDAMGA); 
      p.Add(PUB_YAKINLARIdto._IDTRANSKAYIT.ToString()); 
      p.Add(PUB_YAKINLARIdto._PRIORITY.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRMNMBR.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRMYEAR.ToString()); 
      p.Add(PUB_YAKINLARIdto._FIRSTUSER); 
      p.Add(PUB_YAKINLARIdto._FIRSTDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._FIRSTDATE.ToString()));  
      p.Add(PUB_YAKINLARIdto._EDITUSER); 
      p.Add(PUB_YAKINLARIdto._EDITDATE==null ? null : string.Format("{0:d.M.yyyy}", PUB_YAKINLARIdto._EDITDATE.ToString()));  
      string sql = helper.QueryCommand("PUB_YAKINLARI", CommandTypes.Update,  p);
      // Success means CreateNonQuery returned a value above zero.
      if (factory.CreateNonQuery(sql, false) >0)
      {
        sonuc=true;
      }
      return sonuc;
    }
    }
}
