/*
 * Reads and writes rows of the PUB_SGKTABUCRET table by asking DbHelper to build SQL text from a
 * table name, a command kind and an ordered list of string values, then running that text through
 * a DataFactory. The read methods open the factory, walk a DbDataReader and copy every column into
 * a PUB_SGKTABUCRETDTO, using the same null-to-default rules in every copy. The write methods
 * flatten a DTO into strings in one fixed column order and report success when the affected-row
 * count is above zero. The helper and factory fields are shared by all methods of an instance, and
 * InsertedandgetGetPUB_SGKTABUCRET chains an insert into a by-ID read.
 */
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using System;
using System.Collections.Generic;
using System.Data.Common;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using System.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Each instance is tied to the session database of the HTTP request in which it is created,
    /// because of how the factory field is initialised.
    /// </summary>
    public class PUB_SGKTABUCRETRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a CommandTypes value and an ordered string list into the SQL text
        /// that every method here runs, so the order of values added to each list must match what
        /// it expects for that command.
        /// </summary>
        private DbHelper helper = new DbHelper();
		/// <summary>
		/// Built when the instance is constructed, from the "Current_SessionDB" session entry.
		/// Outside a request with a session, or with that entry missing, the lookup hits a null and
		/// construction throws a NullReferenceException. All query methods in this class run
		/// through this factory, not through the two connection strings given to the constructor.
		/// </summary>
		private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// The two connection strings go only to the base class. Of the methods here, only
        /// GetAllPUB_SGKTABUCRET relies on the base, through DoldurAktifDB.
        /// </summary>
        public PUB_SGKTABUCRETRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
        public DataTable GetAllPUB_SGKTABUCRET()
        {
            // Uses an empty value list, so the helper builds an unfiltered select. The SQL text is
            // run by the base class's DoldurAktifDB, not by the factory field.
            return DoldurAktifDB(helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Select, new List<string>()));
        }
		 /// <summary>
		 /// Returns every row as a DTO. With no rows the list is empty rather than null.
		 /// </summary>
		 public List<PUB_SGKTABUCRETDTO> GetPUB_SGKTABUCRETGenericList()
        {
            List<string> parameters = new List<string>();
            string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Select, parameters);
            List<PUB_SGKTABUCRETDTO> list = new List<PUB_SGKTABUCRETDTO>();
            // The factory is opened before CreateReader; every reader method here does this step
            // first.
            factory.Open();
            PUB_SGKTABUCRETDTO dto = null;
            // The using statement covers the whole if block, so the reader is disposed after the
            // last row is copied.
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new PUB_SGKTABUCRETDTO();
                    // DBNull.ToString() gives an empty string, so a NULL integer column becomes 0.
                    // For example, a NULL pin maps to _PIN = 0, which can't be told apart from a
                    // stored zero.
                    dto._ID=(reader["ID"].ToString()!=""? Convert.ToInt32(reader["ID"]):0) ;
                    dto._PIN=(reader["pin"].ToString()!=""? Convert.ToInt32(reader["pin"]):0) ;
                    dto._KONUM=(reader["konum"].ToString()!=""? Convert.ToInt32(reader["konum"]):0) ;
                    dto._ISARET=(reader["isaret"].ToString()!=""? Convert.ToInt32(reader["isaret"]):0) ;
                    dto._IMGIDX=(reader["imgidx"].ToString()!=""? Convert.ToInt32(reader["imgidx"]):0) ;
                    // String columns are copied with ToString(), so a NULL here arrives as an
                    // empty string, not null.
                    dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString() ;
                    // A NULL date becomes DateTime.MinValue; any other value is cast straight to
                    // DateTime, so the column must come back as a DateTime or the cast throws
                    // InvalidCastException.
                    dto._DONEM=(DateTime)((reader["donem"] == DBNull.Value)? DateTime.MinValue:reader["donem"]) ;
                    dto._GELIRTUR_KOD=(reader["gelirtur_kod"].ToString()!=""? Convert.ToInt32(reader["gelirtur_kod"]):0) ;
                    dto._TABSIGKODU=reader["tabsigkodu"].ToString() ;
                    // Money columns use the same empty-string test as the integers, with 0.00m as
                    // the default for NULL.
                    dto._DVBRUTMAAS=(reader["dvbrutmaas"].ToString()!=""? Convert.ToDecimal(reader["dvbrutmaas"]):0.00m) ;
                    dto._BRUTMAAS=(reader["brutmaas"].ToString()!=""? Convert.ToDecimal(reader["brutmaas"]):0.00m) ;
                    dto._NETMAAS=(reader["netmaas"].ToString()!=""? Convert.ToDecimal(reader["netmaas"]):0.00m) ;
                    dto._DVNETMAAS=(reader["dvnetmaas"].ToString()!=""? Convert.ToDecimal(reader["dvnetmaas"]):0.00m) ;
                    dto._KAYITDAMGA=reader["kayitdamga"].ToString() ;
                    dto._BAGLIDAMGA=reader["baglidamga"].ToString() ;
                    dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString()!=""? Convert.ToInt32(reader["IDtranskayit"]):0) ;
                    dto._PRIORITY=(reader["priority"].ToString()!=""? Convert.ToInt32(reader["priority"]):0) ;
                    dto._FIRMNMBR=(reader["firmnmbr"].ToString()!=""? Convert.ToInt32(reader["firmnmbr"]):0) ;
                    dto._FIRMYEAR=(reader["firmyear"].ToString()!=""? Convert.ToInt32(reader["firmyear"]):0) ;
                    dto._FIRSTUSER=reader["firstuser"].ToString() ;
                    dto._FIRSTDATE=(DateTime)((reader["firstdate"] == DBNull.Value)? DateTime.MinValue:reader["firstdate"]) ;
                    dto._EDITUSER=reader["edituser"].ToString() ;
                    dto._EDITDATE=(DateTime)((reader["editdate"] == DBNull.Value)? DateTime.MinValue:reader["editdate"]) ;
                    list.Add(dto);
                }
            }
            return list;
        }
		 /// <summary>
		 /// Filters by the kayitdamga column through a named custom query. Calling ToString() on
		 /// the argument means a null argument throws NullReferenceException before any query is
		 /// built.
		 /// </summary>
		 public List<PUB_SGKTABUCRETDTO> GetPUB_SGKTABUCRET_kayitdamga_Search_GenericList(String kayitdamga)
        {
            List<string> parameters = new List<string>();
            {  parameters.Add(kayitdamga.ToString()); };
            // CommandTypes.Custom with the name "PUB_SGKTABUCRET_kayitdamga_Search" makes the
            // helper use that named query. The single value in the list is its only parameter.
            string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Custom, "PUB_SGKTABUCRET_kayitdamga_Search", parameters);
            List<PUB_SGKTABUCRETDTO> list = new List<PUB_SGKTABUCRETDTO>();
            factory.Open();
            PUB_SGKTABUCRETDTO dto = null;
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Row mapping here is the same as in GetPUB_SGKTABUCRETGenericList, so a
                    // change to one column's handling has to be repeated in every reader method.
                    dto = new PUB_SGKTABUCRETDTO();
                    dto._ID=(reader["ID"].ToString()!=""? Convert.ToInt32(reader["ID"]):0) ;
                    dto._PIN=(reader["pin"].ToString()!=""? Convert.ToInt32(reader["pin"]):0) ;
                    dto._KONUM=(reader["konum"].ToString()!=""? Convert.ToInt32(reader["konum"]):0) ;
                    dto._ISARET=(reader["isaret"].ToString()!=""? Convert.ToInt32(reader["isaret"]):0) ;
                    dto._IMGIDX=(reader["imgidx"].ToString()!=""? Convert.ToInt32(reader["imgidx"]):0) ;
                    dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString() ;
                    dto._DONEM=(DateTime)((reader["donem"] == DBNull.Value)? DateTime.MinValue:reader["donem"]) ;
                    dto._GELIRTUR_KOD=(reader["gelirtur_kod"].ToString()!=""? Convert.ToInt32(reader["gelirtur_kod"]):0) ;
                    dto._TABSIGKODU=reader["tabsigkodu"].ToString() ;
                    dto._DVBRUTMAAS=(reader["dvbrutmaas"].ToString()!=""? Convert.ToDecimal(reader["dvbrutmaas"]):0.00m) ;
                    dto._BRUTMAAS=(reader["brutmaas"].ToString()!=""? Convert.ToDecimal(reader["brutmaas"]):0.00m) ;
                    dto._NETMAAS=(reader["netmaas"].ToString()!=""? Convert.ToDecimal(reader["netmaas"]):0.00m) ;
                    dto._DVNETMAAS=(reader["dvnetmaas"].ToString()!=""? Convert.ToDecimal(reader["dvnetmaas"]):0.00m) ;
                    dto._KAYITDAMGA=reader["kayitdamga"].ToString() ;
                    dto._BAGLIDAMGA=reader["baglidamga"].ToString() ;
                    dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString()!=""? Convert.ToInt32(reader["IDtranskayit"]):0) ;
                    dto._PRIORITY=(reader["priority"].ToString()!=""? Convert.ToInt32(reader["priority"]):0) ;
                    dto._FIRMNMBR=(reader["firmnmbr"].ToString()!=""? Convert.ToInt32(reader["firmnmbr"]):0) ;
                    dto._FIRMYEAR=(reader["firmyear"].ToString()!=""? Convert.ToInt32(reader["firmyear"]):0) ;
                    dto._FIRSTUSER=reader["firstuser"].ToString() ;
                    dto._FIRSTDATE=(DateTime)((reader["firstdate"] == DBNull.Value)? DateTime.MinValue:reader["firstdate"]) ;
                    dto._EDITUSER=reader["edituser"].ToString() ;
                    dto._EDITDATE=(DateTime)((reader["editdate"] == DBNull.Value)? DateTime.MinValue:reader["editdate"]) ;
                    list.Add(dto);
                }
            }
            return list;
        }
       
        /// <summary>
        /// Adds one row from the DTO and returns true only when the factory reports more than zero
        /// affected rows. _ID is not sent, so the helper's insert receives 22 values.
        /// </summary>
        public bool PUB_SGKTABUCRETInsert(PUB_SGKTABUCRETDTO PUB_SGKTABUCRETdto)
        {
            bool status = false;
            List<string> parameters = new List<string>();
			// The order below, from pin through editdate, is the column order the insert relies
			// on. InsertedandgetGetPUB_SGKTABUCRET and the update repeat it, so any reordering
			// must be made in all three.
			parameters.Add(PUB_SGKTABUCRETdto._PIN.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KONUM.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISARET.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._IMGIDX.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            // A date is written as day.month.year without leading zeros, so the fifth of March
            // becomes "5.3." followed by the four-digit year. A null date goes in as a null entry.
            parameters.Add((PUB_SGKTABUCRETdto._DONEM==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._DONEM));
            parameters.Add(PUB_SGKTABUCRETdto._GELIRTUR_KOD.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._TABSIGKODU);
            // Decimal.ToString() follows the current thread culture, so the decimal separator in
            // this text depends on that culture.
            parameters.Add(PUB_SGKTABUCRETdto._DVBRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._BRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._NETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._DVNETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KAYITDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._BAGLIDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._PRIORITY.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRSTUSER);
            parameters.Add((PUB_SGKTABUCRETdto._FIRSTDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._FIRSTDATE));
            parameters.Add(PUB_SGKTABUCRETdto._EDITUSER);
            parameters.Add((PUB_SGKTABUCRETdto._EDITDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._EDITDATE));
			string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Insert, parameters);
            if (factory.CreateNonQuery(query, false) > 0) { status = true; };
            return status;
        }
		  /// <summary>
		  /// Looks up a row by ID through the helper's parameterised select. Returns null when no
		  /// row matches.
		  /// </summary>
		  public PUB_SGKTABUCRETDTO GetPUB_SGKTABUCRET(int ID)
        {
            PUB_SGKTABUCRETDTO dto = null;
            List<string> parameters = new List<string>();
             // Concatenating with an empty string turns the int into its decimal text. For
             // example, 42 becomes "42".
             parameters.Add(""+ID);
            string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.SelectForParam, parameters);
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(query, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A fresh DTO is made for every row read. If the query returns more than one
                    // row, only the last one is returned.
                    dto = new PUB_SGKTABUCRETDTO();
                    dto._ID=(reader["ID"].ToString()!=""? Convert.ToInt32(reader["ID"]):0) ;
                    dto._PIN=(reader["pin"].ToString()!=""? Convert.ToInt32(reader["pin"]):0) ;
                    dto._KONUM=(reader["konum"].ToString()!=""? Convert.ToInt32(reader["konum"]):0) ;
                    dto._ISARET=(reader["isaret"].ToString()!=""? Convert.ToInt32(reader["isaret"]):0) ;
                    dto._IMGIDX=(reader["imgidx"].ToString()!=""? Convert.ToInt32(reader["imgidx"]):0) ;
                    dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString() ;
                    dto._DONEM=(DateTime)((reader["donem"] == DBNull.Value)? DateTime.MinValue:reader["donem"]) ;
                    dto._GELIRTUR_KOD=(reader["gelirtur_kod"].ToString()!=""? Convert.ToInt32(reader["gelirtur_kod"]):0) ;
                    dto._TABSIGKODU=reader["tabsigkodu"].ToString() ;
                    dto._DVBRUTMAAS=(reader["dvbrutmaas"].ToString()!=""? Convert.ToDecimal(reader["dvbrutmaas"]):0.00m) ;
                    dto._BRUTMAAS=(reader["brutmaas"].ToString()!=""? Convert.ToDecimal(reader["brutmaas"]):0.00m) ;
                    dto._NETMAAS=(reader["netmaas"].ToString()!=""? Convert.ToDecimal(reader["netmaas"]):0.00m) ;
                    dto._DVNETMAAS=(reader["dvnetmaas"].ToString()!=""? Convert.ToDecimal(reader["dvnetmaas"]):0.00m) ;
                    dto._KAYITDAMGA=reader["kayitdamga"].ToString() ;
                    dto._BAGLIDAMGA=reader["baglidamga"].ToString() ;
                    dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString()!=""? Convert.ToInt32(reader["IDtranskayit"]):0) ;
                    dto._PRIORITY=(reader["priority"].ToString()!=""? Convert.ToInt32(reader["priority"]):0) ;
                    dto._FIRMNMBR=(reader["firmnmbr"].ToString()!=""? Convert.ToInt32(reader["firmnmbr"]):0) ;
                    dto._FIRMYEAR=(reader["firmyear"].ToString()!=""? Convert.ToInt32(reader["firmyear"]):0) ;
                    dto._FIRSTUSER=reader["firstuser"].ToString() ;
                    dto._FIRSTDATE=(DateTime)((reader["firstdate"] == DBNull.Value)? DateTime.MinValue:reader["firstdate"]) ;
                    dto._EDITUSER=reader["edituser"].ToString() ;
                    dto._EDITDATE=(DateTime)((reader["editdate"] == DBNull.Value)? DateTime.MinValue:reader["editdate"]) ;
                }
            }
            return dto;
        }
		 /// <summary>
		 /// Runs the same insert as PUB_SGKTABUCRETInsert, then reads a row back through
		 /// GetPUB_SGKTABUCRET. It returns null when the factory's result is zero or less.
		 /// </summary>
		 public PUB_SGKTABUCRETDTO InsertedandgetGetPUB_SGKTABUCRET(PUB_SGKTABUCRETDTO PUB_SGKTABUCRETdto)
        {
                 PUB_SGKTABUCRETDTO dto = null;
            List<string> parameters = new List<string>();
            parameters.Add(PUB_SGKTABUCRETdto._PIN.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KONUM.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISARET.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._IMGIDX.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add((PUB_SGKTABUCRETdto._DONEM==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._DONEM));
            parameters.Add(PUB_SGKTABUCRETdto._GELIRTUR_KOD.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._TABSIGKODU);
            parameters.Add(PUB_SGKTABUCRETdto._DVBRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._BRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._NETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._DVNETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KAYITDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._BAGLIDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._PRIORITY.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRSTUSER);
            parameters.Add((PUB_SGKTABUCRETdto._FIRSTDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._FIRSTDATE));
            parameters.Add(PUB_SGKTABUCRETdto._EDITUSER);
            parameters.Add((PUB_SGKTABUCRETdto._EDITDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._EDITDATE));
			string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Insert, parameters);
            // Whatever integer CreateNonQuery returns is used as the ID of the row to read back.
            // For example, a return value of 1 makes the next line load the row with ID 1.
            int insertedId = factory.CreateNonQuery(query, false);
            // GetPUB_SGKTABUCRET opens the factory again and runs its own reader on the same
            // shared factory.
            if (insertedId > 0) { dto = GetPUB_SGKTABUCRET(insertedId);};
            return dto;
        }
        
        /// <summary>
        /// Only _ID of the DTO is used. Returns true when more than zero rows are affected.
        /// </summary>
        public bool PUB_SGKTABUCRETDelete(PUB_SGKTABUCRETDTO PUB_SGKTABUCRETdto)
        {
            bool status = false;
            List<string> parameters = new List<string>();
            {  parameters.Add(""+PUB_SGKTABUCRETdto._ID) ;}
			string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(query, false) > 0) { status = true; };
            return status;
        }
        /// <summary>
        /// Sends _ID first, then the same 22 values in the same order as the insert, 23 in all. The
        /// helper's update relies on that exact position of each value.
        /// </summary>
        public bool PUB_SGKTABUCRETUpdate(PUB_SGKTABUCRETDTO PUB_SGKTABUCRETdto)
        {
            bool status = false;
            List<string> parameters = new List<string>();
			 // The ID leads the list, unlike the insert, so it must stay in first place.
			 parameters.Add(""+PUB_SGKTABUCRETdto._ID) ;
            parameters.Add(PUB_SGKTABUCRETdto._PIN.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KONUM.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISARET.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._IMGIDX.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._ISEGIRISCIKIS_KAYITDAMGA);
            parameters.Add((PUB_SGKTABUCRETdto._DONEM==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._DONEM));
            parameters.Add(PUB_SGKTABUCRETdto._GELIRTUR_KOD.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._TABSIGKODU);
            parameters.Add(PUB_SGKTABUCRETdto._DVBRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._BRUTMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._NETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._DVNETMAAS.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._KAYITDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._BAGLIDAMGA);
            parameters.Add(PUB_SGKTABUCRETdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._PRIORITY.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SGKTABUCRETdto._FIRSTUSER);
            parameters.Add((PUB_SGKTABUCRETdto._FIRSTDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._FIRSTDATE));
            parameters.Add(PUB_SGKTABUCRETdto._EDITUSER);
            parameters.Add((PUB_SGKTABUCRETdto._EDITDATE==null)?null:String.Format("{0:d.M.yyyy}",PUB_SGKTABUCRETdto._EDITDATE));
			string query = helper.QueryCommand("PUB_SGKTABUCRET", CommandTypes.Update, parameters);
            // Success means more than zero rows were affected. An ID that matches no row returns
            // false and does not throw.
            if (factory.CreateNonQuery(query, false) > 0) { status = true; };
            return status;
        }
    }
}
