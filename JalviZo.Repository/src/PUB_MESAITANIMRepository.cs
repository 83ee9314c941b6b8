using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.DTO;

namespace JalviZo.Repository
{
	public class PUB_MESAITANIMRepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Builds the command text for every method here from a table name, a command type and an
		/// ordered list of string values.
		/// </summary>
		private DbHelper helper = new DbHelper();
		/// <summary>
		/// Created with the instance, from the connection value stored in the current web session
		/// under "Current_SessionDB". The repository can therefore only be constructed inside a
		/// request that has a session holding that key; otherwise ToString on the missing value
		/// throws before the constructor body runs. Every reader, insert, update and delete below
		/// goes through this factory.
		/// </summary>
		private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
		
		/// <summary>
		/// The two connection strings go only to the base class. The factory above takes its
		/// connection from the session instead, so they do not affect the DbDataReader methods
		/// here.
		/// </summary>
		public PUB_MESAITANIMRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
		
		/// <summary>
		/// Hands the parameterless select for the whole table to the base class's DoldurAktifDB and
		/// returns its DataTable. The other methods here read through the session-based factory and
		/// return typed lists instead.
		/// </summary>
		public DataTable GetAllPUB_MESAITANIM()
		{
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Select, new List<string>{});			
			return DoldurAktifDB(executeQuery);
		}
		/// <summary>
		/// Runs the same unfiltered select, but opens the factory and maps each row into a
		/// PUB_MESAITANIMDTO in reader order.
		/// </summary>
		public List<PUB_MESAITANIMDTO> GetPUB_MESAITANIMGenericList()
		{
			List<string> parameters = new List<string> {};
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Select, parameters);
			List<PUB_MESAITANIMDTO> list = new List<PUB_MESAITANIMDTO>();
			factory.Open();
			PUB_MESAITANIMDTO t = null;
			DbDataReader dr = factory.CreateReader(executeQuery, false);
			try
			{
			// When the query returns no rows, the loop is skipped and the caller gets an empty
			// list, not null.
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					t = new PUB_MESAITANIMDTO();
					// A database NULL turns into an empty string through ToString, so null numeric
					// columns map to 0 instead of reaching Convert.ToInt32. A non-empty value that
					// is not an integer still throws.
					t._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
					t._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
					t._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
					t._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
					t._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
					t._ACIKLAMA = dr["aciklama"].ToString();
					// The rate columns are parsed from their string form with the current thread
					// culture. A column holding 1.5 round-trips only when the culture's ToString
					// and Parse agree on the decimal separator.
					t._ORAN = (dr["oran"].ToString() != "" ? float.Parse(dr["oran"].ToString()) : 0);
					t._ORAN_02 = (dr["oran_02"].ToString() != "" ? float.Parse(dr["oran_02"].ToString()) : 0);
					t._ORAN_03 = (dr["oran_03"].ToString() != "" ? float.Parse(dr["oran_03"].ToString()) : 0);
					t._ORAN_04 = (dr["oran_04"].ToString() != "" ? float.Parse(dr["oran_04"].ToString()) : 0);
					t._ORAN_05 = (dr["oran_05"].ToString() != "" ? float.Parse(dr["oran_05"].ToString()) : 0);
					t._KAYITDAMGA = dr["kayitdamga"].ToString();
					t._BAGLIDAMGA = dr["baglidamga"].ToString();
					t._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					t._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
					t._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					t._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
					t._FIRSTUSER = dr["firstuser"].ToString();
					// A NULL date becomes DateTime.MinValue. The cast unboxes the column value, so
					// the column must come back as a DateTime and not as text.
					t._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
					t._EDITUSER = dr["edituser"].ToString();
					t._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
					list.Add(t);
				}
			}
			}
			finally
			{
				// The reader is closed even when a conversion above throws midway, and any rows
				// already mapped are discarded with the exception.
				dr.Close();
			}
			return list;
		}
		/// <summary>
		/// Filters by kayitdamga through the named custom command, passing the value as its single
		/// parameter. A null argument throws on ToString before any query is built. Row mapping
		/// matches the unfiltered list method.
		/// </summary>
		public List<PUB_MESAITANIMDTO> GetPUB_MESAITANIM_kayitdamga_Search_GenericList(string kayitdamga)
		{
			List<string> parameters = new List<string> {kayitdamga.ToString()};
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Custom,"PUB_MESAITANIM_kayitdamga_Search", parameters);
			List<PUB_MESAITANIMDTO> list = new List<PUB_MESAITANIMDTO>();
			factory.Open();
			PUB_MESAITANIMDTO t = null;
			DbDataReader dr = factory.CreateReader(executeQuery, false);
			try
			{
			// With no matching rows, the method returns an empty list.
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					t = new PUB_MESAITANIMDTO();
					t._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
					t._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
					t._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
					t._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
					t._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
					t._ACIKLAMA = dr["aciklama"].ToString();
					t._ORAN = (dr["oran"].ToString() != "" ? float.Parse(dr["oran"].ToString()) : 0);
					t._ORAN_02 = (dr["oran_02"].ToString() != "" ? float.Parse(dr["oran_02"].ToString()) : 0);
					t._ORAN_03 = (dr["oran_03"].ToString() != "" ? float.Parse(dr["oran_03"].ToString()) : 0);
					t._ORAN_04 = (dr["oran_04"].ToString() != "" ? float.Parse(dr["oran_04"].ToString()) : 0);
					t._ORAN_05 = (dr["oran_05"].ToString() != "" ? float.Parse(dr["oran_05"].ToString()) : 0);
					t._KAYITDAMGA = dr["kayitdamga"].ToString();
					t._BAGLIDAMGA = dr["baglidamga"].ToString();
					t._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					t._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
					t._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					t._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
					t._FIRSTUSER = dr["firstuser"].ToString();
					t._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
					t._EDITUSER = dr["edituser"].ToString();
					t._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
					list.Add(t);
				}
			}
			}
			finally
			{
				dr.Close();
			}
			return list;
		}
		/// <summary>
		/// Inserts one row and reports whether the database affected at least one row. ID is not
		/// sent; the other values go in the same column order the readers use. Numbers are passed
		/// through ToString, and rates are passed through ToString in the current culture.
		/// </summary>
		public  bool PUB_MESAITANIMInsert(PUB_MESAITANIMDTO PUB_MESAITANIMdto)
		{
			bool result = false;
			// Both dates are written in d.M.yyyy form, a day and a month without leading zeros and
			// a four-digit year. The time of day is dropped, so a value read back after the insert
			// carries midnight.
			List<string> parameters = new List<string> { PUB_MESAITANIMdto._PIN.ToString(), PUB_MESAITANIMdto._KONUM.ToString(), PUB_MESAITANIMdto._ISARET.ToString(), PUB_MESAITANIMdto._KOD.ToString(), PUB_MESAITANIMdto._ACIKLAMA, PUB_MESAITANIMdto._ORAN.ToString(), PUB_MESAITANIMdto._ORAN_02.ToString(), PUB_MESAITANIMdto._ORAN_03.ToString(), PUB_MESAITANIMdto._ORAN_04.ToString(), PUB_MESAITANIMdto._ORAN_05.ToString(), PUB_MESAITANIMdto._KAYITDAMGA, PUB_MESAITANIMdto._BAGLIDAMGA, PUB_MESAITANIMdto._IDTRANSKAYIT.ToString(), PUB_MESAITANIMdto._PRIORITY.ToString(), PUB_MESAITANIMdto._FIRMNMBR.ToString(), PUB_MESAITANIMdto._FIRMYEAR.ToString(), PUB_MESAITANIMdto._FIRSTUSER, PUB_MESAITANIMdto._FIRSTDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._FIRSTDATE), PUB_MESAITANIMdto._EDITUSER, PUB_MESAITANIMdto._EDITDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._EDITDATE) };
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Insert, parameters);
			// CreateNonQuery's count decides the result. Zero affected rows gives false instead of
			// an exception.
			if (factory.CreateNonQuery(executeQuery, false) > 0)
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Loads a single row by ID and returns null when nothing matches. getInsertedDto is
		/// rebuilt on each iteration, so if the query yields several rows, the last one read is
		/// returned.
		/// </summary>
		public  PUB_MESAITANIMDTO GetPUB_MESAITANIM(int ID)
		{
			PUB_MESAITANIMDTO getInsertedDto = null;
			List<string> parameters = new List<string> { ID.ToString() };
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.SelectForParam, parameters);
			factory.Open();
			DbDataReader dr = factory.CreateReader(executeQuery, false);
			try
			{
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					getInsertedDto = new PUB_MESAITANIMDTO();
					getInsertedDto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
					getInsertedDto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
					getInsertedDto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
					getInsertedDto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
					getInsertedDto._KOD = (dr["kod"].ToString() != "" ? Convert.ToInt32(dr["kod"]) : 0);
					getInsertedDto._ACIKLAMA = dr["aciklama"].ToString();
					getInsertedDto._ORAN = (dr["oran"].ToString() != "" ? float.Parse(dr["oran"].ToString()) : 0);
					getInsertedDto._ORAN_02 = (dr["oran_02"].ToString() != "" ? float.Parse(dr["oran_02"].ToString()) : 0);
					getInsertedDto._ORAN_03 = (dr["oran_03"].ToString() != "" ? float.Parse(dr["oran_03"].ToString()) : 0);
					getInsertedDto._ORAN_04 = (dr["oran_04"].ToString() != "" ? float.Parse(dr["oran_04"].ToString()) : 0);
					getInsertedDto._ORAN_05 = (dr["oran_05"].ToString() != "" ? float.Parse(dr["oran_05"].ToString()) : 0);
					getInsertedDto._KAYITDAMGA = dr["kayitdamga"].ToString();
					getInsertedDto._BAGLIDAMGA = dr["baglidamga"].ToString();
					getInsertedDto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
					getInsertedDto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
					getInsertedDto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
					getInsertedDto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
					getInsertedDto._FIRSTUSER = dr["firstuser"].ToString();
					getInsertedDto._FIRSTDATE = (DateTime)(dr["firstdate"] == DBNull.Value ? DateTime.MinValue : dr["firstdate"]);
					getInsertedDto._EDITUSER = dr["edituser"].ToString();
					getInsertedDto._EDITDATE = (DateTime)(dr["editdate"] == DBNull.Value ? DateTime.MinValue : dr["editdate"]);
				}
			}
			}
			finally
			{
				dr.Close();
			}
			return getInsertedDto;
		}
		/// <summary>
		/// Inserts the row and returns it as stored, including its new ID, or null if no positive
		/// ID comes back.
		/// </summary>
		public  PUB_MESAITANIMDTO InsertedandgetGetPUB_MESAITANIM(PUB_MESAITANIMDTO PUB_MESAITANIMdto)
		{
			PUB_MESAITANIMDTO getInsertedDto = null;
			List<string> parameters = new List<string> { PUB_MESAITANIMdto._PIN.ToString(), PUB_MESAITANIMdto._KONUM.ToString(), PUB_MESAITANIMdto._ISARET.ToString(), PUB_MESAITANIMdto._KOD.ToString(), PUB_MESAITANIMdto._ACIKLAMA, PUB_MESAITANIMdto._ORAN.ToString(), PUB_MESAITANIMdto._ORAN_02.ToString(), PUB_MESAITANIMdto._ORAN_03.ToString(), PUB_MESAITANIMdto._ORAN_04.ToString(), PUB_MESAITANIMdto._ORAN_05.ToString(), PUB_MESAITANIMdto._KAYITDAMGA, PUB_MESAITANIMdto._BAGLIDAMGA, PUB_MESAITANIMdto._IDTRANSKAYIT.ToString(), PUB_MESAITANIMdto._PRIORITY.ToString(), PUB_MESAITANIMdto._FIRMNMBR.ToString(), PUB_MESAITANIMdto._FIRMYEAR.ToString(), PUB_MESAITANIMdto._FIRSTUSER, PUB_MESAITANIMdto._FIRSTDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._FIRSTDATE), PUB_MESAITANIMdto._EDITUSER, PUB_MESAITANIMdto._EDITDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._EDITDATE) };
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Insert, parameters);
			// Appending SCOPE_IDENTITY makes SQL Server return the identity value created by this
			// insert in the same batch, and CreateScalar reads that one value. SCOPE_IDENTITY
			// yields a numeric value, which Convert.ToInt32 turns into an int.
			int id = Convert.ToInt32(factory.CreateScalar(executeQuery + "; SELECT SCOPE_IDENTITY()", false));
			// Only a positive identity triggers the reread through GetPUB_MESAITANIM. That reread
			// uses the same factory and fills in columns the database set itself.
			if (id > 0)
			{
				getInsertedDto = GetPUB_MESAITANIM(id);
			}
			return getInsertedDto;
		}
		/// <summary>
		/// Deletes by _ID alone; all other DTO values are ignored. It returns true when at least
		/// one row was removed, so an ID of 0 or an already-deleted row gives false.
		/// </summary>
		public  bool PUB_MESAITANIMDelete(PUB_MESAITANIMDTO PUB_MESAITANIMdto)
		{
			bool result = false;
			List<string> parameters = new List<string> { PUB_MESAITANIMdto._ID.ToString() };
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Delete, parameters);
			if (factory.CreateNonQuery(executeQuery, false) > 0)
			{
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Rewrites every column of the row identified by _ID with the DTO's values, so unset DTO
		/// fields overwrite stored data with their defaults.
		/// </summary>
		public  bool PUB_MESAITANIMUpdate(PUB_MESAITANIMDTO PUB_MESAITANIMdto)
		{
			bool result = false;
			// ID comes first, followed by the same ordered values as the insert. The dates again
			// lose their time of day through the d.M.yyyy format.
			List<string> parameters = new List<string> { PUB_MESAITANIMdto._ID.ToString(), PUB_MESAITANIMdto._PIN.ToString(), PUB_MESAITANIMdto._KONUM.ToString(), PUB_MESAITANIMdto._ISARET.ToString(), PUB_MESAITANIMdto._KOD.ToString(), PUB_MESAITANIMdto._ACIKLAMA, PUB_MESAITANIMdto._ORAN.ToString(), PUB_MESAITANIMdto._ORAN_02.ToString(), PUB_MESAITANIMdto._ORAN_03.ToString(), PUB_MESAITANIMdto._ORAN_04.ToString(), PUB_MESAITANIMdto._ORAN_05.ToString(), PUB_MESAITANIMdto._KAYITDAMGA, PUB_MESAITANIMdto._BAGLIDAMGA, PUB_MESAITANIMdto._IDTRANSKAYIT.ToString(), PUB_MESAITANIMdto._PRIORITY.ToString(), PUB_MESAITANIMdto._FIRMNMBR.ToString(), PUB_MESAITANIMdto._FIRMYEAR.ToString(), PUB_MESAITANIMdto._FIRSTUSER, PUB_MESAITANIMdto._FIRSTDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._FIRSTDATE), PUB_MESAITANIMdto._EDITUSER, PUB_MESAITANIMdto._EDITDATE == null ? null : string.Format(@"{0:d.M.yyyy}", PUB_MESAITANIMdto._EDITDATE) };
			string executeQuery =  helper.QueryCommand("PUB_MESAITANIM", CommandTypes.Update, parameters);
			// It returns false when no row has the given ID, since then no row is affected.
			if (factory.CreateNonQuery(executeQuery, false) > 0)
			{
				result = true;
			}
			return result;
		}
	}
}
