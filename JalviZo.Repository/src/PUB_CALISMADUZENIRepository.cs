/*
 * Reads and writes rows of the PUB_CALISMADUZENI table, either as a raw DataTable through the base
 * class or as lists of PUB_CALISMADUZENIDTO objects. Each method builds a list of string values
 * and passes it, with the table name and a CommandTypes value, to DbHelper.QueryCommand to get the
 * command text. It then runs that text through a DataFactory. Read methods open the factory, walk
 * a DbDataReader and copy each column into a DTO using the same field-by-field mapping. Write
 * methods return true only when CreateNonQuery reports more than zero, and the insert-and-get
 * method feeds that return value into the single-row lookup.
 */
#pragma warning disable 1591

namespace JalviZo.Repository
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Collections.Generic;
	using JalviZo.Data;
	using JalviZo.Common;
	using JalviZo.Common.Contracts;
	using JalviZo.Repository.Fix;
	using JalviZo.Repository.Xml;
	using JalviZo.DTO;
	
	
	public class PUB_CALISMADUZENIRepository : RalvaroBaseRepository, IBaseRepository
	{
		
		/// <summary>
		/// Shared by every method to turn the table name, the command kind and the positional
		/// values into command text.
		/// </summary>
		DbHelper helper = new DbHelper();
		
		/// <summary>
		/// Built when the repository is constructed, from the "Current_SessionDB" entry of the
		/// current web session. If there is no HttpContext, no session or no such entry,
		/// construction fails with a NullReferenceException. This is separate from the connection
		/// strings passed to the base class.
		/// </summary>
		DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
	
		/// <summary>
		/// Both connection strings go straight to the base class; of the methods here, only
		/// GetAllPUB_CALISMADUZENI queries through the base class.
		/// </summary>
		public PUB_CALISMADUZENIRepository(string AktifDBConnectionString,string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
		{
		}
	
		#region GetAllPUB_CALISMADUZENI
		public DataTable GetAllPUB_CALISMADUZENI()
		{
			 
			// An empty value list with CommandTypes.Select asks the helper for a select over the
			// whole table.
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Select, new List<string>());
	
			// Filled through the base class's active database, not through the factory field.
			return base.DoldurAktifDB(comm);
		}
		#endregion	
	
		#region PUB_CALISMADUZENIGenericList
		/// <summary>
		/// Returns every row as DTOs, mapped the same way as in the search and single-row lookups.
		/// </summary>
		public List<PUB_CALISMADUZENIDTO> GetPUB_CALISMADUZENIGenericList()
		{
			
			List<string> list = new List<string>();
		
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Select,list);
			List<PUB_CALISMADUZENIDTO> results = new List<PUB_CALISMADUZENIDTO>();
			
			//Aktif vt kapalý ise açýlsýn
			factory.Open();
			
			// The using statement covers the whole if block, so the reader is disposed once the
			// rows are copied, or when a mapping step throws.
			using (DbDataReader reader = factory.CreateReader(comm, false))
				
		if (reader.HasRows) 
		{
		// Each row becomes one DTO; when there are no rows the list comes back empty, never null.
		while (reader.Read()) 
		{
		 
			// Numeric and date columns go through eMethods and text columns through
			// ExtensionMethods.toStr. The firstuser and edituser columns use ToString directly, so
			// a DBNull there becomes an empty string.
			PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto = new PUB_CALISMADUZENIDTO
			{
				_ID = eMethods.toInt(reader["ID"]),
				_PIN = eMethods.toInt(reader["pin"]),
				_KONUM = eMethods.toInt(reader["konum"]),
				_ISARET = eMethods.toInt(reader["isaret"]),
				_CALISMADUZENIKODU = eMethods.toInt(reader["calismaduzenikodu"]),
				_ACIKLAMA = ExtensionMethods.toStr(reader["aciklama"]),
				_KAYITDAMGA = ExtensionMethods.toStr(reader["kayitdamga"]),
				_BAGLIDAMGA = ExtensionMethods.toStr(reader["baglidamga"]),
				_IDTRANSKAYIT = eMethods.toInt(reader["IDtranskayit"]),
				_PRIORITY = eMethods.toInt(reader["priority"]),
				_FIRMNMBR = eMethods.toInt(reader["firmnmbr"]),
				_FIRMYEAR = eMethods.toInt(reader["firmyear"]),
				_FIRSTUSER = reader["firstuser"].ToString(),
				_FIRSTDATE = eMethods.toDateTime(reader["firstdate"]),
				_EDITUSER = reader["edituser"].ToString(),
				_EDITDATE = eMethods.toDateTime(reader["editdate"])
	
			};
				
			results.Add(PUB_CALISMADUZENIdto);
			}
			}
			return results;
		}
		#endregion	
	
		#region PUB_CALISMADUZENI_kayitdamga_Search
		public List<PUB_CALISMADUZENIDTO> GetPUB_CALISMADUZENI_kayitdamga_Search_GenericList(string kayitdamga)
		{
			
			List<string> list = new List<string>();
		
			// A null kayitdamga throws a NullReferenceException here, before any command is built.
			list.Add(kayitdamga.ToString());
			
	
			// Unlike the other methods, this one uses CommandTypes.Custom with the named command
			// "PUB_CALISMADUZENI_kayitdamga_Search", which receives the single search value.
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Custom, "PUB_CALISMADUZENI_kayitdamga_Search",list);
			List<PUB_CALISMADUZENIDTO> results = new List<PUB_CALISMADUZENIDTO>();
			
			//Aktif vt kapalý ise açýlsýn
			factory.Open();
			
			using (DbDataReader reader = factory.CreateReader(comm, false))
				
		if (reader.HasRows) 
		{
		while (reader.Read()) 
		{
		 
			PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto = new PUB_CALISMADUZENIDTO
			{
				_ID = eMethods.toInt(reader["ID"]),
				_PIN = eMethods.toInt(reader["pin"]),
				_KONUM = eMethods.toInt(reader["konum"]),
				_ISARET = eMethods.toInt(reader["isaret"]),
				_CALISMADUZENIKODU = eMethods.toInt(reader["calismaduzenikodu"]),
				_ACIKLAMA = ExtensionMethods.toStr(reader["aciklama"]),
				_KAYITDAMGA = ExtensionMethods.toStr(reader["kayitdamga"]),
				_BAGLIDAMGA = ExtensionMethods.toStr(reader["baglidamga"]),
				_IDTRANSKAYIT = eMethods.toInt(reader["IDtranskayit"]),
				_PRIORITY = eMethods.toInt(reader["priority"]),
				_FIRMNMBR = eMethods.toInt(reader["firmnmbr"]),
				_FIRMYEAR = eMethods.toInt(reader["firmyear"]),
				_FIRSTUSER = reader["firstuser"].ToString(),
				_FIRSTDATE = eMethods.toDateTime(reader["firstdate"]),
				_EDITUSER = reader["edituser"].ToString(),
				_EDITDATE = eMethods.toDateTime(reader["editdate"])
	
			};
				
			results.Add(PUB_CALISMADUZENIdto);
			}
			}
			return results;
		}
		#endregion	
	
		#region PUB_CALISMADUZENIInsert
		public bool PUB_CALISMADUZENIInsert(PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto)
		{
			bool islem = false;
	
			// The values are plain strings without column names, so their order alone ties each
			// one to a column. ID is left out here. The same order is repeated in
			// InsertedandgetGetPUB_CALISMADUZENI and, after ID, in PUB_CALISMADUZENIUpdate.
			List<string> list = new List<string>();
			list.Add(PUB_CALISMADUZENIdto._PIN.ToString());
			list.Add(PUB_CALISMADUZENIdto._KONUM.ToString());
			list.Add(PUB_CALISMADUZENIdto._ISARET.ToString());
			list.Add(PUB_CALISMADUZENIdto._CALISMADUZENIKODU.ToString());
			list.Add(PUB_CALISMADUZENIdto._ACIKLAMA);
			list.Add(PUB_CALISMADUZENIdto._KAYITDAMGA);
			list.Add(PUB_CALISMADUZENIdto._BAGLIDAMGA);
			list.Add(PUB_CALISMADUZENIdto._IDTRANSKAYIT.ToString());
			list.Add(PUB_CALISMADUZENIdto._PRIORITY.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMNMBR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMYEAR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRSTUSER);
			// A missing date is added as a null entry rather than being skipped, so every later
			// value keeps its position in the list.
			list.Add(!PUB_CALISMADUZENIdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._FIRSTDATE.ToString()));
			list.Add(PUB_CALISMADUZENIdto._EDITUSER);
			list.Add(!PUB_CALISMADUZENIdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._EDITDATE.ToString()));
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Insert, list);
	
			// A result of 0, such as when no row was written, leaves islem false.
			if (factory.CreateNonQuery(comm, false) > 0)
			{
				islem = true;
			}
			return islem;
		}
		#endregion	
		#region GetPUB_CALISMADUZENI
		/// <summary>
		/// Looks up one row by ID; InsertedandgetGetPUB_CALISMADUZENI also calls it to read back
		/// what it inserted.
		/// </summary>
		public PUB_CALISMADUZENIDTO GetPUB_CALISMADUZENI(int ID)
		{
			PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto = null;
	
			List<string> list = new List<string>();
			list.Add(ID.ToString());
			// SelectForParam, with the ID as its only value, selects the matching row.
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.SelectForParam, list);
			
			//Aktif vt kapalý ise açýlsýn
			factory.Open();
			
			using (DbDataReader reader = factory.CreateReader(comm, false))
				
			if (reader.HasRows) 
			{
			// Each pass replaces the DTO, so if several rows come back only the last is kept; if
			// none match, the method returns null.
			while (reader.Read()) 
			{
				PUB_CALISMADUZENIdto = new PUB_CALISMADUZENIDTO 
				{
				
					_ID = eMethods.toInt(reader["ID"]),
					_PIN = eMethods.toInt(reader["pin"]),
					_KONUM = eMethods.toInt(reader["konum"]),
					_ISARET = eMethods.toInt(reader["isaret"]),
					_CALISMADUZENIKODU = eMethods.toInt(reader["calismaduzenikodu"]),
					_ACIKLAMA = ExtensionMethods.toStr(reader["aciklama"]),
					_KAYITDAMGA = ExtensionMethods.toStr(reader["kayitdamga"]),
					_BAGLIDAMGA = ExtensionMethods.toStr(reader["baglidamga"]),
					_IDTRANSKAYIT = eMethods.toInt(reader["IDtranskayit"]),
					_PRIORITY = eMethods.toInt(reader["priority"]),
					_FIRMNMBR = eMethods.toInt(reader["firmnmbr"]),
					_FIRMYEAR = eMethods.toInt(reader["firmyear"]),
					_FIRSTUSER = reader["firstuser"].ToString(),
					_FIRSTDATE = eMethods.toDateTime(reader["firstdate"]),
					_EDITUSER = reader["edituser"].ToString(),
					_EDITDATE = eMethods.toDateTime(reader["editdate"])
				};
			}
			}
			return PUB_CALISMADUZENIdto;
		}
		#endregion	
		
		#region InsertedandgetGetPUB_CALISMADUZENI
		/// <summary>
		/// Sends the same fifteen values, in the same order, as PUB_CALISMADUZENIInsert, and then
		/// tries to return the stored row.
		/// </summary>
		public PUB_CALISMADUZENIDTO InsertedandgetGetPUB_CALISMADUZENI(PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto)
		{
			PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto_ = null;
	
			List<string> list = new List<string>();
			list.Add(PUB_CALISMADUZENIdto._PIN.ToString());
			list.Add(PUB_CALISMADUZENIdto._KONUM.ToString());
			list.Add(PUB_CALISMADUZENIdto._ISARET.ToString());
			list.Add(PUB_CALISMADUZENIdto._CALISMADUZENIKODU.ToString());
			list.Add(PUB_CALISMADUZENIdto._ACIKLAMA);
			list.Add(PUB_CALISMADUZENIdto._KAYITDAMGA);
			list.Add(PUB_CALISMADUZENIdto._BAGLIDAMGA);
			list.Add(PUB_CALISMADUZENIdto._IDTRANSKAYIT.ToString());
			list.Add(PUB_CALISMADUZENIdto._PRIORITY.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMNMBR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMYEAR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRSTUSER);
			list.Add(!PUB_CALISMADUZENIdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._FIRSTDATE.ToString()));
			list.Add(PUB_CALISMADUZENIdto._EDITUSER);
			list.Add(!PUB_CALISMADUZENIdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._EDITDATE.ToString()));
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Insert, list);
	
			
			// The value returned by CreateNonQuery is treated as the new record's ID and passed to
			// GetPUB_CALISMADUZENI. A return of 0 or less skips the lookup, and the method returns
			// null.
			int eklenenid = factory.CreateNonQuery(comm, false);
			if (eklenenid > 0)
			{
				PUB_CALISMADUZENIdto_ = GetPUB_CALISMADUZENI(eklenenid);
			}
			return PUB_CALISMADUZENIdto_;
		}
		#endregion
	
		#region PUB_CALISMADUZENIDelete
		public bool PUB_CALISMADUZENIDelete(PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto)
		{
			bool islem = false;
	
			List<string> list = new List<string>();
			
			// Only _ID is sent, so the other DTO fields have no effect on which row is deleted.
			list.Add(PUB_CALISMADUZENIdto._ID.ToString());
			
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Delete, list);
	
			if (factory.CreateNonQuery(comm, false) > 0)
			{
				islem = true;
			}
			return islem;
		}
		#endregion	
	
		#region PUB_CALISMADUZENIUpdate
		public bool PUB_CALISMADUZENIUpdate(PUB_CALISMADUZENIDTO PUB_CALISMADUZENIdto)
		{
			bool islem = false;
	
			List<string> list = new List<string>();
			// ID comes first, followed by the same fifteen values in the same order the insert
			// methods use.
			list.Add(PUB_CALISMADUZENIdto._ID.ToString());
			list.Add(PUB_CALISMADUZENIdto._PIN.ToString());
			list.Add(PUB_CALISMADUZENIdto._KONUM.ToString());
			list.Add(PUB_CALISMADUZENIdto._ISARET.ToString());
			list.Add(PUB_CALISMADUZENIdto._CALISMADUZENIKODU.ToString());
			list.Add(PUB_CALISMADUZENIdto._ACIKLAMA);
			list.Add(PUB_CALISMADUZENIdto._KAYITDAMGA);
			list.Add(PUB_CALISMADUZENIdto._BAGLIDAMGA);
			list.Add(PUB_CALISMADUZENIdto._IDTRANSKAYIT.ToString());
			list.Add(PUB_CALISMADUZENIdto._PRIORITY.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMNMBR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRMYEAR.ToString());
			list.Add(PUB_CALISMADUZENIdto._FIRSTUSER);
			list.Add(!PUB_CALISMADUZENIdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._FIRSTDATE.ToString()));
			list.Add(PUB_CALISMADUZENIdto._EDITUSER);
			list.Add(!PUB_CALISMADUZENIdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIdto._EDITDATE.ToString()));
			string comm = helper.QueryCommand("PUB_CALISMADUZENI", CommandTypes.Update, list);
	
			// A count of 0, for example when the ID matches no row, gives false.
			if (factory.CreateNonQuery(comm, false) > 0)
			{
				islem = true;
			}
			return islem;
		}
		#endregion	
	}
}
