/*
 * Reads and writes rows of the PUB_KNTFIRMA table. DbHelper.QueryCommand builds SQL text from the
 * table name, a command type and a positional list of string values. That text then runs through a
 * DataFactory, or through the inherited DoldurAktifDB for the whole-table DataTable. Read methods
 * copy each reader row into a PUB_KNTFIRMADTO with one shared column-to-field mapping, turning
 * null numbers into 0, null dates into DateTime.MinValue and null text into empty strings. Write
 * methods flatten a DTO into the value list in a fixed field order, and the insert-and-fetch path
 * follows an insert with a read by the new identity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.DTO;

namespace JalviZo.Repository
{
	public class PUB_KNTFIRMARepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// One query-text builder per repository instance, shared by every method; it turns a table
		/// name, a command type and a value list into the SQL that the factory or the base class
		/// runs.
		/// </summary>
		private DbHelper helper = new DbHelper();
		/// <summary>
		/// Field initializers run before the constructor, so creating this repository needs a live
		/// web request whose session holds a "Current_SessionDB" value, or the ToString call
		/// throws. Every reader, non-query and scalar call below goes through this factory rather
		/// than through the connection strings given to the constructor.
		/// </summary>
		private DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
		/// <summary>
		/// The two connection strings are only handed to the base class; of the methods here, only
		/// GetAllPUB_KNTFIRMA goes through a base-class method.
		/// </summary>
		public PUB_KNTFIRMARepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString) { }

		#region Metodlar
		
		/// <summary>
		/// Returns every row as an untyped DataTable with no column conversion, using an empty
		/// value list for the select.
		/// </summary>
		public DataTable GetAllPUB_KNTFIRMA()
		{
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Select, new List<string>());
			return DoldurAktifDB(query);
		}

		/// <summary>
		/// Same select as GetAllPUB_KNTFIRMA, but mapped into DTOs; a table with no rows gives an
		/// empty list, never null.
		/// </summary>
		public List<PUB_KNTFIRMADTO> GetPUB_KNTFIRMAGenericList()
		{
			List<string> param = new List<string>();
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Select, param);
			List<PUB_KNTFIRMADTO> dtoList = new List<PUB_KNTFIRMADTO>();
			factory.Open();
			PUB_KNTFIRMADTO dtoItem = null;
			// The using statement's body is the if below, so the reader is disposed once all rows
			// are copied or none were found.
			using (var reader = factory.CreateReader(query, false))
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					dtoItem = new PUB_KNTFIRMADTO();
					// A DBNull column prints as an empty string, so null integer columns become 0;
					// a non-empty value that is not a whole number makes Convert.ToInt32 throw.
					dtoItem._ID = ((reader["ID"].ToString() != string.Empty ? Convert.ToInt32(reader["ID"]) : 0));
					dtoItem._PIN = ((reader["pin"].ToString() != string.Empty ? Convert.ToInt32(reader["pin"]) : 0));
					dtoItem._KONUM = ((reader["konum"].ToString() != string.Empty ? Convert.ToInt32(reader["konum"]) : 0));
					dtoItem._ISARET = ((reader["isaret"].ToString() != string.Empty ? Convert.ToInt32(reader["isaret"]) : 0));
					dtoItem._IMGIDX = ((reader["imgidx"].ToString() != string.Empty ? Convert.ToInt32(reader["imgidx"]) : 0));
					// Text columns are taken as printed, so a null column becomes an empty string
					// rather than null.
					dtoItem._KOD = reader["kod"].ToString();
					dtoItem._UNVAN = reader["unvan"].ToString();
					dtoItem._YETKILIADI = reader["yetkiliadi"].ToString();
					dtoItem._PLANKOD = reader["plankod"].ToString();
					dtoItem._KAYITDAMGA = reader["kayitdamga"].ToString();
					dtoItem._BAGLIDAMGA = reader["baglidamga"].ToString();
					dtoItem._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != string.Empty ? Convert.ToInt32(reader["IDtranskayit"]) : 0));
					dtoItem._PRIORITY = ((reader["priority"].ToString() != string.Empty ? Convert.ToInt32(reader["priority"]) : 0));
					dtoItem._FIRMNMBR = ((reader["firmnmbr"].ToString() != string.Empty ? Convert.ToInt32(reader["firmnmbr"]) : 0));
					dtoItem._FIRMYEAR = ((reader["firmyear"].ToString() != string.Empty ? Convert.ToInt32(reader["firmyear"]) : 0));
					dtoItem._FIRSTUSER = reader["firstuser"].ToString();
					// Dates need an explicit DBNull test because casting DBNull to DateTime would
					// throw; a null date is stored as DateTime.MinValue.
					dtoItem._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
					dtoItem._EDITUSER = reader["edituser"].ToString();
					dtoItem._EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
					dtoList.Add(dtoItem);
				}
			}
			return dtoList;
		}
		/// <summary>
		/// Runs the named custom query "PUB_KNTFIRMA_kayitdamga_Search" with kayitdamga as its only
		/// value and maps each returned row exactly as GetPUB_KNTFIRMAGenericList does.
		/// </summary>
		public List<PUB_KNTFIRMADTO> GetPUB_KNTFIRMA_kayitdamga_Search_GenericList(string kayitdamga)
		{
			List<string> param = new List<string>();
			// Calling ToString on the argument means a null kayitdamga throws here, before any
			// query is built.
			param.Add(kayitdamga.ToString());
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Custom, "PUB_KNTFIRMA_kayitdamga_Search", param);
			List<PUB_KNTFIRMADTO> dtoList = new List<PUB_KNTFIRMADTO>();
			factory.Open();
			PUB_KNTFIRMADTO dtoItem = null;
			using (var reader = factory.CreateReader(query, false))
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					dtoItem = new PUB_KNTFIRMADTO();
					dtoItem._ID = ((reader["ID"].ToString() != string.Empty ? Convert.ToInt32(reader["ID"]) : 0));
					dtoItem._PIN = ((reader["pin"].ToString() != string.Empty ? Convert.ToInt32(reader["pin"]) : 0));
					dtoItem._KONUM = ((reader["konum"].ToString() != string.Empty ? Convert.ToInt32(reader["konum"]) : 0));
					dtoItem._ISARET = ((reader["isaret"].ToString() != string.Empty ? Convert.ToInt32(reader["isaret"]) : 0));
					dtoItem._IMGIDX = ((reader["imgidx"].ToString() != string.Empty ? Convert.ToInt32(reader["imgidx"]) : 0));
					dtoItem._KOD = reader["kod"].ToString();
					dtoItem._UNVAN = reader["unvan"].ToString();
					dtoItem._YETKILIADI = reader["yetkiliadi"].ToString();
					dtoItem._PLANKOD = reader["plankod"].ToString();
					dtoItem._KAYITDAMGA = reader["kayitdamga"].ToString();
					dtoItem._BAGLIDAMGA = reader["baglidamga"].ToString();
					dtoItem._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != string.Empty ? Convert.ToInt32(reader["IDtranskayit"]) : 0));
					dtoItem._PRIORITY = ((reader["priority"].ToString() != string.Empty ? Convert.ToInt32(reader["priority"]) : 0));
					dtoItem._FIRMNMBR = ((reader["firmnmbr"].ToString() != string.Empty ? Convert.ToInt32(reader["firmnmbr"]) : 0));
					dtoItem._FIRMYEAR = ((reader["firmyear"].ToString() != string.Empty ? Convert.ToInt32(reader["firmyear"]) : 0));
					dtoItem._FIRSTUSER = reader["firstuser"].ToString();
					dtoItem._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
					dtoItem._EDITUSER = reader["edituser"].ToString();
					dtoItem._EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
					dtoList.Add(dtoItem);
				}
			}
			return dtoList;
		}
		/// <summary>
		/// Returns true only when the non-query reports a result above zero. The new row's identity
		/// is not returned; InsertedandgetGetPUB_KNTFIRMA provides that.
		/// </summary>
		public bool PUB_KNTFIRMAInsert(PUB_KNTFIRMADTO PUB_KNTFIRMAdto)
		{
			bool inserted = false;
			// The values are positional: 18 entries from _PIN through _EDITDATE, with no ID, in
			// the same order InsertedandgetGetPUB_KNTFIRMA uses and PUB_KNTFIRMAUpdate repeats
			// after the ID.
			List<string> param = new List<string>();
			param.Add(PUB_KNTFIRMAdto._PIN.ToString());
			param.Add(PUB_KNTFIRMAdto._KONUM.ToString());
			param.Add(PUB_KNTFIRMAdto._ISARET.ToString());
			param.Add(PUB_KNTFIRMAdto._IMGIDX.ToString());
			param.Add(PUB_KNTFIRMAdto._KOD);
			param.Add(PUB_KNTFIRMAdto._UNVAN);
			param.Add(PUB_KNTFIRMAdto._YETKILIADI);
			param.Add(PUB_KNTFIRMAdto._PLANKOD);
			param.Add(PUB_KNTFIRMAdto._KAYITDAMGA);
			param.Add(PUB_KNTFIRMAdto._BAGLIDAMGA);
			param.Add(PUB_KNTFIRMAdto._IDTRANSKAYIT.ToString());
			param.Add(PUB_KNTFIRMAdto._PRIORITY.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMNMBR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMYEAR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRSTUSER);
			// Dates are sent as day.month.year text without leading zeros and without the time
			// part, so hours and minutes are dropped. A DTO whose date was read from a null column
			// carries DateTime.MinValue and is sent as the year-one date, not as null.
			param.Add(PUB_KNTFIRMAdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._FIRSTDATE));
			param.Add(PUB_KNTFIRMAdto._EDITUSER);
			param.Add(PUB_KNTFIRMAdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._EDITDATE));
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Insert, param);
			// Any result above zero counts as success; zero leaves inserted false.
			if (factory.CreateNonQuery(query, false) > 0)
			{
				inserted = true;
			}
			return inserted;
		}
		/// <summary>
		/// Fetches one row by ID through the SelectForParam query; returns null when no row comes
		/// back.
		/// </summary>
		public PUB_KNTFIRMADTO GetPUB_KNTFIRMA(int ID)
		{
			PUB_KNTFIRMADTO dto = null;
			List<string> param = new List<string>();
			param.Add(ID.ToString());
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.SelectForParam, param);
			factory.Open();
			using (var reader = factory.CreateReader(query, false))
			if (reader.HasRows)
			{
				// Each row read overwrites dto, so if the query returned several rows, the last
				// one is what the caller gets.
				while (reader.Read())
				{
					dto = new PUB_KNTFIRMADTO();
					dto._ID = ((reader["ID"].ToString() != string.Empty ? Convert.ToInt32(reader["ID"]) : 0));
					dto._PIN = ((reader["pin"].ToString() != string.Empty ? Convert.ToInt32(reader["pin"]) : 0));
					dto._KONUM = ((reader["konum"].ToString() != string.Empty ? Convert.ToInt32(reader["konum"]) : 0));
					dto._ISARET = ((reader["isaret"].ToString() != string.Empty ? Convert.ToInt32(reader["isaret"]) : 0));
					dto._IMGIDX = ((reader["imgidx"].ToString() != string.Empty ? Convert.ToInt32(reader["imgidx"]) : 0));
					dto._KOD = reader["kod"].ToString();
					dto._UNVAN = reader["unvan"].ToString();
					dto._YETKILIADI = reader["yetkiliadi"].ToString();
					dto._PLANKOD = reader["plankod"].ToString();
					dto._KAYITDAMGA = reader["kayitdamga"].ToString();
					dto._BAGLIDAMGA = reader["baglidamga"].ToString();
					dto._IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != string.Empty ? Convert.ToInt32(reader["IDtranskayit"]) : 0));
					dto._PRIORITY = ((reader["priority"].ToString() != string.Empty ? Convert.ToInt32(reader["priority"]) : 0));
					dto._FIRMNMBR = ((reader["firmnmbr"].ToString() != string.Empty ? Convert.ToInt32(reader["firmnmbr"]) : 0));
					dto._FIRMYEAR = ((reader["firmyear"].ToString() != string.Empty ? Convert.ToInt32(reader["firmyear"]) : 0));
					dto._FIRSTUSER = reader["firstuser"].ToString();
					dto._FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
					dto._EDITUSER = reader["edituser"].ToString();
					dto._EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
				}
			}
			return dto;
		}
		/// <summary>
		/// Inserts the DTO's values and then rereads the stored row, so the caller receives the
		/// database-assigned ID and the values as stored rather than its own object.
		/// </summary>
		public PUB_KNTFIRMADTO InsertedandgetGetPUB_KNTFIRMA(PUB_KNTFIRMADTO PUB_KNTFIRMAdto)
		{
			PUB_KNTFIRMADTO dto = null;
			List<string> param = new List<string>();
			param.Add(PUB_KNTFIRMAdto._PIN.ToString());
			param.Add(PUB_KNTFIRMAdto._KONUM.ToString());
			param.Add(PUB_KNTFIRMAdto._ISARET.ToString());
			param.Add(PUB_KNTFIRMAdto._IMGIDX.ToString());
			param.Add(PUB_KNTFIRMAdto._KOD);
			param.Add(PUB_KNTFIRMAdto._UNVAN);
			param.Add(PUB_KNTFIRMAdto._YETKILIADI);
			param.Add(PUB_KNTFIRMAdto._PLANKOD);
			param.Add(PUB_KNTFIRMAdto._KAYITDAMGA);
			param.Add(PUB_KNTFIRMAdto._BAGLIDAMGA);
			param.Add(PUB_KNTFIRMAdto._IDTRANSKAYIT.ToString());
			param.Add(PUB_KNTFIRMAdto._PRIORITY.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMNMBR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMYEAR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRSTUSER);
			param.Add(PUB_KNTFIRMAdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._FIRSTDATE));
			param.Add(PUB_KNTFIRMAdto._EDITUSER);
			param.Add(PUB_KNTFIRMAdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._EDITDATE));
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Insert, param);
			// SCOPE_IDENTITY is appended so the same batch returns the identity generated by this
			// insert as a scalar. Convert.ToInt32 turns a null scalar result into 0.
			int InsertedID = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
			// Only a positive identity triggers the reread; otherwise null is returned, as it also
			// is when GetPUB_KNTFIRMA finds no row.
			if (InsertedID > 0)
			{
				dto = GetPUB_KNTFIRMA(InsertedID);
			}
			return dto;
		}
		/// <summary>
		/// Only the DTO's _ID is sent; every other field is ignored. The method returns true only
		/// when the reported result is above zero.
		/// </summary>
		public bool PUB_KNTFIRMADelete(PUB_KNTFIRMADTO PUB_KNTFIRMAdto)
		{
			bool deleted = false;
			List<string> param = new List<string>();
			param.Add(PUB_KNTFIRMAdto._ID.ToString());
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Delete, param);
			if (factory.CreateNonQuery(query, false) > 0)
			{
				deleted = true;
			}
			return deleted;
		}
		/// <summary>
		/// Sends _ID first, then the same 18 values in the Insert order, so the value list here is
		/// one entry longer than for Insert and a DTO's defaulted fields are sent as 0, empty text
		/// or the minimum date.
		/// </summary>
		public bool PUB_KNTFIRMAUpdate(PUB_KNTFIRMADTO PUB_KNTFIRMAdto)
		{
			bool updated = false;
			List<string> param = new List<string>();
			param.Add(PUB_KNTFIRMAdto._ID.ToString());
			param.Add(PUB_KNTFIRMAdto._PIN.ToString());
			param.Add(PUB_KNTFIRMAdto._KONUM.ToString());
			param.Add(PUB_KNTFIRMAdto._ISARET.ToString());
			param.Add(PUB_KNTFIRMAdto._IMGIDX.ToString());
			param.Add(PUB_KNTFIRMAdto._KOD);
			param.Add(PUB_KNTFIRMAdto._UNVAN);
			param.Add(PUB_KNTFIRMAdto._YETKILIADI);
			param.Add(PUB_KNTFIRMAdto._PLANKOD);
			param.Add(PUB_KNTFIRMAdto._KAYITDAMGA);
			param.Add(PUB_KNTFIRMAdto._BAGLIDAMGA);
			param.Add(PUB_KNTFIRMAdto._IDTRANSKAYIT.ToString());
			param.Add(PUB_KNTFIRMAdto._PRIORITY.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMNMBR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRMYEAR.ToString());
			param.Add(PUB_KNTFIRMAdto._FIRSTUSER);
			param.Add(PUB_KNTFIRMAdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._FIRSTDATE));
			param.Add(PUB_KNTFIRMAdto._EDITUSER);
			param.Add(PUB_KNTFIRMAdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_KNTFIRMAdto._EDITDATE));
			string query = helper.QueryCommand("PUB_KNTFIRMA", CommandTypes.Update, param);
			// A reported result of zero leaves updated false, so callers must check the return
			// value to know whether any row changed.
			if (factory.CreateNonQuery(query, false) > 0)
			{
				updated = true;
			}
			return updated;
		}
		
		#endregion
	}
}
