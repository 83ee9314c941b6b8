/*
 * Reads and writes rows of the PUB_EGTKATILAN table, mapping each row to and from a
 * PUB_EGTKATILANDTO. Every method first builds command text through DbHelper.QueryCommand from
 * three inputs: the table name, a command kind and a positional list of string values. The method
 * then runs that text. The whole-table DataTable read goes through the inherited DoldurAktifDB,
 * while the list reads, the single-row read and all writes go through the DataFactory field. The
 * factory's connection comes from the web session when the repository is created, not from the
 * constructor's connection strings. Reads turn database nulls into 0, empty strings or
 * DateTime.MinValue, and writes pass every value as a string or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using JalviZo.DTO;

namespace JalviZo.Repository
{
    public class PUB_EGTKATILANRepository : RalvaroBaseRepository, IBaseRepository
    {
    /// <summary>
    /// Builds the command text for every method here; no method runs a command through it.
    /// </summary>
    DbHelper helper = new DbHelper();
    /// <summary>
    /// Created with each repository instance from the session's "Current_SessionDB" value, so
    /// construction needs a live HttpContext whose session holds that key; without either, the
    /// ToString chain throws a NullReferenceException before the constructor body runs.
    /// </summary>
    DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

    /// <summary>
    /// The two connection strings go only to the base class; the factory field above is built from
    /// the session and does not use them.
    /// </summary>
    public PUB_EGTKATILANRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
    : base(AktifDBConnectionString, GenelTanimDBConnectionString)
    {
    }
    /// <summary>
    /// Returns the whole table as a DataTable by handing the parameterless Select text to the
    /// inherited DoldurAktifDB rather than to the factory.
    /// </summary>
    public DataTable GetAllPUB_EGTKATILAN()
    {
    string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Select, new List<string>());
    return DoldurAktifDB(commandText);
    }

    /// <summary>
    /// Reads every row returned by the parameterless Select into a new DTO per row; with no rows
    /// the list comes back empty, never null.
    /// </summary>
    public List<PUB_EGTKATILANDTO> GetPUB_EGTKATILANGenericList()
    {
			List<string> P = new List<string>();
			string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Select, P);

			List<PUB_EGTKATILANDTO> entityList = new List<PUB_EGTKATILANDTO>();
			// The factory is opened before the reader is created, and the using block disposes the
			// reader once the loop ends.
			this.factory.Open();
			PUB_EGTKATILANDTO PUB_EGTKATILANdto = null;
			using (DbDataReader dr = this.factory.CreateReader(commandText, false))
				if (dr.HasRows)
				{
					while (dr.Read())
					{
									PUB_EGTKATILANdto = new PUB_EGTKATILANDTO();
														// A DBNull column reads as "" through ToString, so a
														// null number becomes 0 rather than null, even for
														// the int? fields; for example a NULL pin yields
														// _PIN = 0.
														PUB_EGTKATILANdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
													PUB_EGTKATILANdto._PIN = (dr["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr["pin"]) : 0);
													PUB_EGTKATILANdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
													PUB_EGTKATILANdto._ISARET = (dr["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr["isaret"]) : 0);
													PUB_EGTKATILANdto._IMGIDX = (dr["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr["imgidx"]) : 0);
													// Text columns turn DBNull into an empty string,
													// never null.
													PUB_EGTKATILANdto._EGITIM_KAYITDAMGA = dr["egitim_kayitdamga"].ToString();
													PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
													// derecesi is parsed from its text form with
													// float.Parse, which follows the current thread
													// culture's decimal separator.
													PUB_EGTKATILANdto._DERECESI = (dr["derecesi"].ToString() != "" ? (float?)float.Parse(dr["derecesi"].ToString()) : 0);
													PUB_EGTKATILANdto._KAYITDAMGA = dr["kayitdamga"].ToString();
													PUB_EGTKATILANdto._BAGLIDAMGA = dr["baglidamga"].ToString();
													PUB_EGTKATILANdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0);
													PUB_EGTKATILANdto._PRIORITY = (dr["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr["priority"]) : 0);
													PUB_EGTKATILANdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0);
													PUB_EGTKATILANdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmyear"]) : 0);
													PUB_EGTKATILANdto._FIRSTUSER = dr["firstuser"].ToString();
													// A NULL date becomes DateTime.MinValue; any other
													// value is unboxed straight to DateTime, so the
													// column must hold a DateTime.
													PUB_EGTKATILANdto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
													PUB_EGTKATILANdto._EDITUSER = dr["edituser"].ToString();
													PUB_EGTKATILANdto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]);
					entityList.Add(PUB_EGTKATILANdto);
    }
			}
			return entityList;
					}

/// <summary>
/// Uses the same row mapping as the full list, but the text comes from the named custom query
/// PUB_EGTKATILAN_kayitdamga_Search with kayitdamga as its only value.
/// </summary>
public List<PUB_EGTKATILANDTO> GetPUB_EGTKATILAN_kayitdamga_Search_GenericList(string kayitdamga)
    {
			List<string> P = new List<string>();
			// kayitdamga must not be null, because calling ToString on it throws before any query
			// is built.
			P.Add(kayitdamga.ToString());
			string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Custom, "PUB_EGTKATILAN_kayitdamga_Search", P);

			List<PUB_EGTKATILANDTO> entityList = new List<PUB_EGTKATILANDTO>();
			this.factory.Open();
			PUB_EGTKATILANDTO PUB_EGTKATILANdto = null;
			using (DbDataReader dr = this.factory.CreateReader(commandText, false))
				if (dr.HasRows)
				{
					while (dr.Read())
					{
									PUB_EGTKATILANdto = new PUB_EGTKATILANDTO();
														PUB_EGTKATILANdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
													PUB_EGTKATILANdto._PIN = (dr["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr["pin"]) : 0);
													PUB_EGTKATILANdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
													PUB_EGTKATILANdto._ISARET = (dr["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr["isaret"]) : 0);
													PUB_EGTKATILANdto._IMGIDX = (dr["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr["imgidx"]) : 0);
													PUB_EGTKATILANdto._EGITIM_KAYITDAMGA = dr["egitim_kayitdamga"].ToString();
													PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
													PUB_EGTKATILANdto._DERECESI = (dr["derecesi"].ToString() != "" ? (float?)float.Parse(dr["derecesi"].ToString()) : 0);
													PUB_EGTKATILANdto._KAYITDAMGA = dr["kayitdamga"].ToString();
													PUB_EGTKATILANdto._BAGLIDAMGA = dr["baglidamga"].ToString();
													PUB_EGTKATILANdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0);
													PUB_EGTKATILANdto._PRIORITY = (dr["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr["priority"]) : 0);
													PUB_EGTKATILANdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0);
													PUB_EGTKATILANdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmyear"]) : 0);
													PUB_EGTKATILANdto._FIRSTUSER = dr["firstuser"].ToString();
													PUB_EGTKATILANdto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
													PUB_EGTKATILANdto._EDITUSER = dr["edituser"].ToString();
													PUB_EGTKATILANdto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]);
					entityList.Add(PUB_EGTKATILANdto);
    }
			}
			return entityList;
					}

/// <summary>
/// Adds one row from the DTO and reports true only when CreateNonQuery returns a positive number.
/// </summary>
public bool PUB_EGTKATILANInsert(PUB_EGTKATILANDTO PUB_EGTKATILANdto)
    {
    bool result = false;
    // The values are positional and _ID is left out, so the list starts at pin. A null int? or
    // float? gives "" through ToString, and null text fields are passed on as null.
    List<string> paramList = new List<string>(); 
    paramList.Add(PUB_EGTKATILANdto._PIN.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KONUM.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._ISARET.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._IMGIDX.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._EGITIM_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._DERECESI.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._BAGLIDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._IDTRANSKAYIT.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._PRIORITY.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMNMBR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMYEAR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRSTUSER); 
    // A null date passes null. Otherwise only the date goes out, as day.month.year with no leading
    // zeros and the time of day dropped; for example day 5 of month 3 starts "5.3." followed by
    // the four-digit year.
    paramList.Add(PUB_EGTKATILANdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._FIRSTDATE)); 
    paramList.Add(PUB_EGTKATILANdto._EDITUSER); 
    paramList.Add(PUB_EGTKATILANdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._EDITDATE)); 

	string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Insert, paramList);
    
    if (factory.CreateNonQuery(commandText, false) > 0)
    {
    result = true;
    }
    return result;
    }
	
	/// <summary>
	/// Looks up a row by ID through the SelectForParam command. Returns null when no row matches;
	/// if several rows come back, each one overwrites the DTO, so the last row read is returned.
	/// </summary>
	public PUB_EGTKATILANDTO GetPUB_EGTKATILAN(int ID)
	{
        PUB_EGTKATILANDTO PUB_EGTKATILANdto = null;
        List<string> paramList = new List<string>(); 
        paramList.Add(ID.ToString()); 
        
		string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.SelectForParam, paramList);
        factory.Open();
        using (DbDataReader dr = this.factory.CreateReader(commandText, false))
        if (dr.HasRows)
        {
        while (dr.Read())
        {
        PUB_EGTKATILANdto  = new PUB_EGTKATILANDTO();

		
				// Uses the same null-to-default mapping as the list readers: 0 for numbers, "" for
				// text and DateTime.MinValue for dates.
				PUB_EGTKATILANdto._ID = (dr["ID"].ToString() != ""? Convert.ToInt32(dr["ID"]) : 0);
				PUB_EGTKATILANdto._PIN = (dr["pin"].ToString() != ""? (int?)Convert.ToInt32(dr["pin"]) : 0);
				PUB_EGTKATILANdto._KONUM = (dr["konum"].ToString() != ""? Convert.ToInt32(dr["konum"]) : 0);
				PUB_EGTKATILANdto._ISARET = (dr["isaret"].ToString() != ""? (int?)Convert.ToInt32(dr["isaret"]) : 0);
				PUB_EGTKATILANdto._IMGIDX = (dr["imgidx"].ToString() != ""? (int?)Convert.ToInt32(dr["imgidx"]) : 0);
				PUB_EGTKATILANdto._EGITIM_KAYITDAMGA = dr["egitim_kayitdamga"].ToString();
				PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
				PUB_EGTKATILANdto._DERECESI = (dr["derecesi"].ToString() != ""? (float?)float.Parse(dr["derecesi"].ToString()) : 0); 
				PUB_EGTKATILANdto._KAYITDAMGA = dr["kayitdamga"].ToString();
				PUB_EGTKATILANdto._BAGLIDAMGA = dr["baglidamga"].ToString();
				PUB_EGTKATILANdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != ""? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0);
				PUB_EGTKATILANdto._PRIORITY = (dr["priority"].ToString() != ""? (int?)Convert.ToInt32(dr["priority"]) : 0);
				PUB_EGTKATILANdto._FIRMNMBR = (dr["firmnmbr"].ToString() != ""? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0);
				PUB_EGTKATILANdto._FIRMYEAR = (dr["firmyear"].ToString() != ""? (int?)Convert.ToInt32(dr["firmyear"]) : 0);
				PUB_EGTKATILANdto._FIRSTUSER = dr["firstuser"].ToString();
				PUB_EGTKATILANdto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["firstdate"]);
				PUB_EGTKATILANdto._EDITUSER = dr["edituser"].ToString();
				PUB_EGTKATILANdto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? (object)DateTime.MinValue : dr["editdate"]);
				}
			}
		return PUB_EGTKATILANdto;
		}

/// <summary>
/// Runs the same insert text as PUB_EGTKATILANInsert, then treats the number CreateNonQuery returns
/// as the new row's ID and loads that row through GetPUB_EGTKATILAN.
/// </summary>
public PUB_EGTKATILANDTO InsertedandgetGetPUB_EGTKATILAN(PUB_EGTKATILANDTO PUB_EGTKATILANdto)
    {
    PUB_EGTKATILANDTO _PUB_EGTKATILANdto = null;
    List<string> paramList = new List<string>(); 
    paramList.Add(PUB_EGTKATILANdto._PIN.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KONUM.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._ISARET.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._IMGIDX.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._EGITIM_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._DERECESI.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._BAGLIDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._IDTRANSKAYIT.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._PRIORITY.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMNMBR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMYEAR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRSTUSER); 
    paramList.Add(PUB_EGTKATILANdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._FIRSTDATE)); 
    paramList.Add(PUB_EGTKATILANdto._EDITUSER); 
    paramList.Add(PUB_EGTKATILANdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._EDITDATE)); 

	string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Insert, paramList);
    
    int _ID = factory.CreateNonQuery(commandText, false);
    // A result of 0 or less skips the lookup and returns null; a positive result whose row is not
    // found also yields null.
    if (_ID > 0)
    {
    _PUB_EGTKATILANdto = GetPUB_EGTKATILAN(_ID);
    }
    return _PUB_EGTKATILANdto;
    }

/// <summary>
/// Only the DTO's _ID is sent, so the other fields have no effect on which row the Delete command
/// targets.
/// </summary>
public bool PUB_EGTKATILANDelete(PUB_EGTKATILANDTO PUB_EGTKATILANdto)
    {
    bool result = false;
    List<string> paramList = new List<string>(); 
    paramList.Add(PUB_EGTKATILANdto._ID.ToString()); 

	string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Delete, paramList);
    
    if (factory.CreateNonQuery(commandText, false) > 0)
    {
    result = true;
    }
    return result;
    }

/// <summary>
/// Sends _ID first, then the same 17 values in the same order and the same string forms as the
/// insert list. Returns true only for a positive CreateNonQuery result.
/// </summary>
public bool PUB_EGTKATILANUpdate(PUB_EGTKATILANDTO PUB_EGTKATILANdto)
    {
    bool result = false;
    List<string> paramList = new List<string>(); 
    paramList.Add(PUB_EGTKATILANdto._ID.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._PIN.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KONUM.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._ISARET.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._IMGIDX.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._EGITIM_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._ISEGIRISCIKIS_KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._DERECESI.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._KAYITDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._BAGLIDAMGA); 
    paramList.Add(PUB_EGTKATILANdto._IDTRANSKAYIT.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._PRIORITY.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMNMBR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRMYEAR.ToString()); 
    paramList.Add(PUB_EGTKATILANdto._FIRSTUSER); 
    paramList.Add(PUB_EGTKATILANdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._FIRSTDATE)); 
    paramList.Add(PUB_EGTKATILANdto._EDITUSER); 
    paramList.Add(PUB_EGTKATILANdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_EGTKATILANdto._EDITDATE)); 

	string commandText = helper.QueryCommand("PUB_EGTKATILAN", CommandTypes.Update, paramList);
    
    if (factory.CreateNonQuery(commandText, false) > 0)
    {
    result = true;
    }
    return result;
    }
    }
}
