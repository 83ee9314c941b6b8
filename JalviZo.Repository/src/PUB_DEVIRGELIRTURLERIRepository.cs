/*
 * Reads and writes rows of one table by having DbHelper.QueryCommand build SQL text from the table
 * name, a CommandTypes value and an ordered list of string parameters, then running that text on a
 * DataFactory opened for the database named in the current session. The list-returning and
 * single-row reads open the factory, walk a DbDataReader and map each row into a DTO, putting
 * defaults in place of database nulls. The insert, update and delete methods flatten the DTO into
 * strings in a fixed column order and report success when the command affects at least one row.
 * InsertedandgetGetPUB_DEVIRGELIRTURLERI chains an insert that returns the new identity with the
 * by-ID read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.Common;
 
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Data;

namespace JalviZo.Repository
{
    public class PUB_DEVIRGELIRTURLERIRepository : RalvaroBaseRepository, IBaseRepository
    {
    	/// <summary>
    	/// Shared by every method to turn a table name, command type and parameter list into SQL
    	/// text; positions in the list are what tie each value to its column.
    	/// </summary>
    	DbHelper helper = new DbHelper();
    	/// <summary>
    	/// Field initializers run on construction, so the object can only be built inside a web
    	/// request whose session holds Current_SessionDB; otherwise HttpContext.Current or the
    	/// session entry is null and ToString throws. This connection is separate from the two
    	/// connection strings passed to the constructor.
    	/// </summary>
    	DataFactory factory=new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
    	 	
    	/// <summary>
    	/// The connection strings go only to the base class; the DataTable read below uses them
    	/// through DoldurAktifDB, while every other method uses the session-bound factory.
    	/// </summary>
    	public PUB_DEVIRGELIRTURLERIRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString)
    	: base(AktifDBConnectionString,GenelTanimDBConnectionString)
    	{
    		
    	}
    	
    	public DataTable GetAllPUB_DEVIRGELIRTURLERI()
        {
    		// An empty parameter list with CommandTypes.Select asks for the unfiltered table
    		// query.
    		string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Select, new List<string>());
			// Returned as a raw DataTable through the base class, so no DTO mapping or null
			// defaults are applied here.
			return DoldurAktifDB( mySql);
        }
    	
    	public List<PUB_DEVIRGELIRTURLERIDTO> GetPUB_DEVIRGELIRTURLERIGenericList()
        {
        	List<string> myParams = new List<string>();
            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Select, myParams);
            List<PUB_DEVIRGELIRTURLERIDTO> PUB_DEVIRGELIRTURLERIDTOlist = new List<PUB_DEVIRGELIRTURLERIDTO>();

            // The factory must be opened before CreateReader; the reader is closed at the end, but
            // the factory is left open.
            factory.Open(); 
            PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto = null;
            DbDataReader dr = factory.CreateReader(mySql, false);            
			// With no rows the loop is skipped and an empty list, not null, is returned.
			if(dr.HasRows)
    		{	while (dr.Read())
                {
                    PUB_DEVIRGELIRTURLERIdto = new PUB_DEVIRGELIRTURLERIDTO();
                    // A NULL column reads as DBNull, whose ToString is empty, so it maps to 0; for
                    // example, a pin value of 7 becomes 7 and NULL becomes 0. A non-empty value
                    // that is not an integer makes Convert throw.
                    PUB_DEVIRGELIRTURLERIdto._ID=dr["ID"].ToString() !=""? Convert.ToInt32(dr["ID"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PIN=dr["pin"].ToString() !=""? Convert.ToInt32(dr["pin"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KONUM=dr["konum"].ToString() !=""? Convert.ToInt32(dr["konum"]):0;
                    PUB_DEVIRGELIRTURLERIdto._ISARET=dr["isaret"].ToString() !=""? Convert.ToInt32(dr["isaret"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KOD=dr["kod"].ToString() !=""? Convert.ToInt32(dr["kod"]):0;
                    // Same empty-string test, with a NULL column giving false instead of 0.
                    PUB_DEVIRGELIRTURLERIdto._SECIM=dr["secim"].ToString() !=""? Convert.ToBoolean(dr["secim"]):false;
                    // String columns are copied through ToString, so NULL becomes an empty string
                    // rather than null.
                    PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA=dr["kayitdamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA=dr["baglidamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT=dr["IDtranskayit"].ToString() !=""? Convert.ToInt32(dr["IDtranskayit"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PRIORITY=dr["priority"].ToString() !=""? Convert.ToInt32(dr["priority"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMNMBR=dr["firmnmbr"].ToString() !=""? Convert.ToInt32(dr["firmnmbr"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMYEAR=dr["firmyear"].ToString() !=""? Convert.ToInt32(dr["firmyear"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRSTUSER=dr["firstuser"].ToString();
                    // Dates are tested against DBNull directly and cast, so the column must hold a
                    // DateTime. NULL becomes DateTime.MinValue, never null. That means a DTO read
                    // here and written back sends the MinValue date string instead of a null
                    // parameter.
                    PUB_DEVIRGELIRTURLERIdto._FIRSTDATE=(dr["firstdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_DEVIRGELIRTURLERIdto._EDITUSER=dr["edituser"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._EDITDATE=(dr["editdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];

                    PUB_DEVIRGELIRTURLERIDTOlist.Add(PUB_DEVIRGELIRTURLERIdto); 
                }
            }            
            dr.Close();
            return PUB_DEVIRGELIRTURLERIDTOlist;
        }
    	/// <summary>
    	/// Same mapping as the full list, but filtered through a named custom query that takes
    	/// kayitdamga as its only parameter.
    	/// </summary>
    	public List<PUB_DEVIRGELIRTURLERIDTO> GetPUB_DEVIRGELIRTURLERI_kayitdamga_Search_GenericList(string kayitdamga)
        {
        	List<string> myParams = new List<string>();
         	// Calling ToString on a null argument throws before any query is built.
         	myParams.Add(kayitdamga.ToString());
            // The Custom overload selects a prepared query by name; how it compares kayitdamga is
            // decided inside that query text.
            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Custom,"PUB_DEVIRGELIRTURLERI_kayitdamga_Search", myParams);
            List<PUB_DEVIRGELIRTURLERIDTO> PUB_DEVIRGELIRTURLERIDTOlist = new List<PUB_DEVIRGELIRTURLERIDTO>();

            factory.Open();       
            PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto = null;
            DbDataReader dr = factory.CreateReader(mySql, false);            
			if(dr.HasRows)
    		{	while (dr.Read())
                {
                    PUB_DEVIRGELIRTURLERIdto = new PUB_DEVIRGELIRTURLERIDTO();
                    PUB_DEVIRGELIRTURLERIdto._ID=dr["ID"].ToString() !=""? Convert.ToInt32(dr["ID"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PIN=dr["pin"].ToString() !=""? Convert.ToInt32(dr["pin"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KONUM=dr["konum"].ToString() !=""? Convert.ToInt32(dr["konum"]):0;
                    PUB_DEVIRGELIRTURLERIdto._ISARET=dr["isaret"].ToString() !=""? Convert.ToInt32(dr["isaret"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KOD=dr["kod"].ToString() !=""? Convert.ToInt32(dr["kod"]):0;
                    PUB_DEVIRGELIRTURLERIdto._SECIM=dr["secim"].ToString() !=""? Convert.ToBoolean(dr["secim"]):false;
                    PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA=dr["kayitdamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA=dr["baglidamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT=dr["IDtranskayit"].ToString() !=""? Convert.ToInt32(dr["IDtranskayit"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PRIORITY=dr["priority"].ToString() !=""? Convert.ToInt32(dr["priority"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMNMBR=dr["firmnmbr"].ToString() !=""? Convert.ToInt32(dr["firmnmbr"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMYEAR=dr["firmyear"].ToString() !=""? Convert.ToInt32(dr["firmyear"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRSTUSER=dr["firstuser"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._FIRSTDATE=(dr["firstdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_DEVIRGELIRTURLERIdto._EDITUSER=dr["edituser"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._EDITDATE=(dr["editdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];

                    PUB_DEVIRGELIRTURLERIDTOlist.Add(PUB_DEVIRGELIRTURLERIdto); 
                }
            }            
            dr.Close();
            return PUB_DEVIRGELIRTURLERIDTOlist;
        }
		
		 
        /// <summary>
        /// Sends every column except ID, in the order QueryCommand expects for an insert.
        /// Reordering these Add calls shifts values into the wrong columns.
        /// </summary>
        public bool PUB_DEVIRGELIRTURLERIInsert(PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto)
        {
            bool sonuc = false;
                       
            List<string> myParams = new List<string>();
            myParams.Add(PUB_DEVIRGELIRTURLERIdto._PIN.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KONUM.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._ISARET.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KOD.ToString());
			// The boolean is passed as the digit 1 or 0 by way of Int16.
			myParams.Add(Convert.ToInt16(PUB_DEVIRGELIRTURLERIdto._SECIM).ToString());
			// String fields are added as they are and may be null.
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._PRIORITY.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMNMBR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMYEAR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRSTUSER);
			// A date with no value is sent as null. Otherwise it is formatted as day.month.year
			// with no leading zeros and a four-digit year, and the time of day is dropped.
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.Value));
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._EDITUSER);
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._EDITDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._EDITDATE.Value));

            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Insert,myParams);
            // Success means at least one row was affected; a zero count returns false instead of
            // throwing.
            if (factory.CreateNonQuery(mySql, false) > 0)
            {
                sonuc = true;
            }                
            return sonuc;
        }
		
		/// <summary>
		/// Looks up one row by ID through the parameterised select. It returns null when nothing
		/// matches.
		/// </summary>
		public PUB_DEVIRGELIRTURLERIDTO GetPUB_DEVIRGELIRTURLERI(int ID)
        {
            PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto = null;
            List<string> myParams = new List<string>();
            myParams.Add(ID.ToString());
            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.SelectForParam, myParams);

            factory.Open();
            DbDataReader dr = factory.CreateReader(mySql, false);
          
            if (dr.HasRows)
            {
                // Each row replaces the previous DTO, so if the query yields several rows, the
                // last one read is returned.
                while (dr.Read())
                {
                    PUB_DEVIRGELIRTURLERIdto = new PUB_DEVIRGELIRTURLERIDTO();
                    PUB_DEVIRGELIRTURLERIdto._ID=dr["ID"].ToString() !=""? Convert.ToInt32(dr["ID"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PIN=dr["pin"].ToString() !=""? Convert.ToInt32(dr["pin"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KONUM=dr["konum"].ToString() !=""? Convert.ToInt32(dr["konum"]):0;
                    PUB_DEVIRGELIRTURLERIdto._ISARET=dr["isaret"].ToString() !=""? Convert.ToInt32(dr["isaret"]):0;
                    PUB_DEVIRGELIRTURLERIdto._KOD=dr["kod"].ToString() !=""? Convert.ToInt32(dr["kod"]):0;
                    PUB_DEVIRGELIRTURLERIdto._SECIM=dr["secim"].ToString() !=""? Convert.ToBoolean(dr["secim"]):false;
                    PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA=dr["kayitdamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA=dr["baglidamga"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT=dr["IDtranskayit"].ToString() !=""? Convert.ToInt32(dr["IDtranskayit"]):0;
                    PUB_DEVIRGELIRTURLERIdto._PRIORITY=dr["priority"].ToString() !=""? Convert.ToInt32(dr["priority"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMNMBR=dr["firmnmbr"].ToString() !=""? Convert.ToInt32(dr["firmnmbr"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRMYEAR=dr["firmyear"].ToString() !=""? Convert.ToInt32(dr["firmyear"]):0;
                    PUB_DEVIRGELIRTURLERIdto._FIRSTUSER=dr["firstuser"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._FIRSTDATE=(dr["firstdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["firstdate"];
                    PUB_DEVIRGELIRTURLERIdto._EDITUSER=dr["edituser"].ToString();
                    PUB_DEVIRGELIRTURLERIdto._EDITDATE=(dr["editdate"] == System.DBNull.Value) ? DateTime.MinValue : (DateTime)dr["editdate"];
                }
            }            
            dr.Close();
            return PUB_DEVIRGELIRTURLERIdto;
        }
		
		/// <summary>
		/// Builds the same ordered parameter list as PUB_DEVIRGELIRTURLERIInsert, so both methods
		/// must change together.
		/// </summary>
		public PUB_DEVIRGELIRTURLERIDTO InsertedandgetGetPUB_DEVIRGELIRTURLERI(PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto)
        {
            PUB_DEVIRGELIRTURLERIDTO dto = null;
            List<string> myParams = new List<string>();
            myParams.Add(PUB_DEVIRGELIRTURLERIdto._PIN.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KONUM.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._ISARET.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KOD.ToString());
			myParams.Add(Convert.ToInt16(PUB_DEVIRGELIRTURLERIdto._SECIM).ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._PRIORITY.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMNMBR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMYEAR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRSTUSER);
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.Value));
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._EDITUSER);
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._EDITDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._EDITDATE.Value));
			     
            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Insert, myParams);            
            // SELECT SCOPE_IDENTITY() is appended to the insert in the same batch, so the scalar
            // is the identity generated by this insert in this scope. Convert.ToInt32 turns the
            // returned numeric into an int.
            int result = Convert.ToInt32(factory.CreateScalar(mySql + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive identity triggers the re-read, so the caller gets the row as stored,
            // including its new ID. Otherwise null is returned.
            if (result > 0)
            {
            	dto = this.GetPUB_DEVIRGELIRTURLERI(result);
            }
            return dto;
        }

        /// <summary>
        /// Only _ID is sent, so the other DTO fields have no effect on which row is deleted. A DTO
        /// whose _ID matches no row yields false.
        /// </summary>
        public bool PUB_DEVIRGELIRTURLERIDelete(PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto)
        {
            bool sonuc = false;
                       
            List<string> myParams = new List<string>();
            myParams.Add(PUB_DEVIRGELIRTURLERIdto._ID.ToString());

            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Delete, myParams);
            if (factory.CreateNonQuery(mySql, false) > 0)
            {
                sonuc = true;
            }                
            return sonuc;
        }
		
		/// <summary>
		/// ID comes first, followed by the same column order as the insert. The same null and
		/// formatting rules for booleans, strings and dates apply.
		/// </summary>
		public bool PUB_DEVIRGELIRTURLERIUpdate(PUB_DEVIRGELIRTURLERIDTO PUB_DEVIRGELIRTURLERIdto)
        {
            bool sonuc = false;
                       
            List<string> myParams = new List<string>();
            myParams.Add(PUB_DEVIRGELIRTURLERIdto._ID.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._PIN.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KONUM.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._ISARET.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KOD.ToString());
			myParams.Add(Convert.ToInt16(PUB_DEVIRGELIRTURLERIdto._SECIM).ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._KAYITDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._BAGLIDAMGA);
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._IDTRANSKAYIT.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._PRIORITY.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMNMBR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRMYEAR.ToString());
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._FIRSTUSER);
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._FIRSTDATE.Value));
			myParams.Add(PUB_DEVIRGELIRTURLERIdto._EDITUSER);
			myParams.Add(!PUB_DEVIRGELIRTURLERIdto._EDITDATE.HasValue?null:string.Format("{0:d.M.yyyy}",PUB_DEVIRGELIRTURLERIdto._EDITDATE.Value));
			
            string mySql = helper.QueryCommand("PUB_DEVIRGELIRTURLERI", CommandTypes.Update,myParams);
            // Returns false when the update statement touches no row, for example when _ID is 0 or
            // refers to a row that no longer exists.
            if (factory.CreateNonQuery(mySql, false) > 0)
            {
                sonuc = true;
            }                
            return sonuc;
        }
    }
}
