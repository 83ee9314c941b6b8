/*
 * Reads and writes rows of the PUB_EGTPLAN table, using DbHelper to build the SQL text and
 * DataFactory to run it. Each read method opens the factory, walks a DbDataReader and copies every
 * column into a PUB_EGTPLANDTO, turning database nulls into zero, empty text, DateTime.MinValue or
 * null depending on the column. Each write method flattens a DTO into a positional list of strings
 * and reports success from the count of affected rows. InsertedandgetGetPUB_EGTPLAN chains an
 * insert with a reload through GetPUB_EGTPLAN, so both share the same factory instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.Repository.Fix;
using JalviZo.DTO;
using JalviZo.Data;
using System.Data.Common;
using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using System.Web;

namespace JalviZo.Repository
{
	public class PUB_EGTPLANRepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Shared by every method to turn a table name, command type and positional string values
		/// into SQL text.
		/// </summary>
		DbHelper helper = new DbHelper();
		/// <summary>
		/// Built when the repository is constructed, from the "Current_SessionDB" session value
		/// rather than from the connection strings passed to the constructor. Construction
		/// therefore needs a current HTTP context whose session holds that key; otherwise the
		/// ToString call throws NullReferenceException.
		/// </summary>
		DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
		public PUB_EGTPLANRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
		: base(AktifDBConnectionString, GenelTanimDBConnectionString)
		{ }

		/// <summary>
		/// Sends a plain select through the inherited DoldurAktifDB and returns its DataTable as
		/// is, with none of the per-column null handling the DTO readers below apply.
		/// </summary>
		public System.Data.DataTable GetAllPUB_EGTPLAN()
		{
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Select, new List<string>());
			return DoldurAktifDB(query);
		}

		/// <summary>
		/// Returns one DTO per row. An empty table gives an empty list, never null.
		/// </summary>
		public List<PUB_EGTPLANDTO> GetPUB_EGTPLANGenericList()
		{
			List<string> parameters = new List<string>();
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Select, parameters);
			List<PUB_EGTPLANDTO> list = new List<PUB_EGTPLANDTO>();
			// The factory is opened here before reading; the write methods call CreateNonQuery or
			// CreateScalar without this step.
			factory.Open();
			PUB_EGTPLANDTO pub_egtplandto = null;
			// Every row is mapped column by column, so a column missing from the result set throws
			// when it is indexed.
			DbDataReader dr = factory.CreateReader(query, false);
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					pub_egtplandto = new PUB_EGTPLANDTO();
					// DBNull.ToString() yields "", so a null ID becomes 0; otherwise
					// Convert.ToInt32 parses it, e.g. 17 stays 17. The int? cast only gives both
					// branches of the conditional one type, and .Value cannot throw because
					// neither branch is null.
					pub_egtplandto._ID = (dr["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr["ID"]) : 0).Value;
					pub_egtplandto._PIN = (dr["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr["pin"]) : 0).Value;
					pub_egtplandto._KONUM = (dr["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr["konum"]) : 0).Value;
					pub_egtplandto._ISARET = (dr["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr["isaret"]) : 0).Value;
					pub_egtplandto._IMGIDX = (dr["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr["imgidx"]) : 0).Value;
					// kayittarihi, firstdate and editdate fall back to DateTime.MinValue on null,
					// while bas_tarihi and bit_tarihi below keep null.
					pub_egtplandto._KAYITTARIHI = (dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["kayittarihi"]);
					pub_egtplandto._EGITIMKONUSU = dr["egitimkonusu"].ToString();
					pub_egtplandto._EGITMEN = dr["egitmen"].ToString();
					// Start and end dates stay nullable, so callers can tell a missing date from a
					// real one.
					pub_egtplandto._BAS_TARIHI = (dr["bas_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bas_tarihi"]);
					pub_egtplandto._BIT_TARIHI = (dr["bit_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bit_tarihi"]);
					// float.Parse reads the value's text with the current culture, so a decimal
					// like 12.5 parses only when the culture's separator matches that text. A null
					// gives 0.
					pub_egtplandto._KONTENJAN = (dr["kontenjan"].ToString() != "" ? (float?)float.Parse(dr["kontenjan"].ToString()) : 0).Value;
					pub_egtplandto._ACIKLAMA = dr["aciklama"].ToString();
					pub_egtplandto._EGITIMADRESI = dr["egitimadresi"].ToString();
					pub_egtplandto._KAYITDAMGA = dr["kayitdamga"].ToString();
					pub_egtplandto._BAGLIDAMGA = dr["baglidamga"].ToString();
					pub_egtplandto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0).Value;
					pub_egtplandto._PRIORITY = (dr["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr["priority"]) : 0).Value;
					pub_egtplandto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0).Value;
					pub_egtplandto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmyear"]) : 0).Value;
					pub_egtplandto._FIRSTUSER = dr["firstuser"].ToString();
					pub_egtplandto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
					pub_egtplandto._EDITUSER = dr["edituser"].ToString();
					pub_egtplandto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
					list.Add(pub_egtplandto);
				}
			}
			// Closes the reader once all rows are copied; the list is then independent of the
			// connection.
			dr.Close();
			return list;
		}

		/// <summary>
		/// Same row mapping as GetPUB_EGTPLANGenericList, but the SQL comes from the custom command
		/// named "PUB_EGTPLAN_kayitdamga_Search" with kayitdamga as its only value.
		/// </summary>
		public List<PUB_EGTPLANDTO> GetPUB_EGTPLAN_kayitdamga_Search_GenericList(string kayitdamga)
		{
			List<string> parameters = new List<string>();
			// A null kayitdamga throws NullReferenceException here, before any query is built.
			parameters.Add(kayitdamga.ToString());
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Custom, "PUB_EGTPLAN_kayitdamga_Search", parameters);
			List<PUB_EGTPLANDTO> list = new List<PUB_EGTPLANDTO>();
			factory.Open();
			PUB_EGTPLANDTO pub_egtplandto = null;
			DbDataReader dr = factory.CreateReader(query, false);
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					pub_egtplandto = new PUB_EGTPLANDTO();
					pub_egtplandto._ID = (dr["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr["ID"]) : 0).Value;
					pub_egtplandto._PIN = (dr["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr["pin"]) : 0).Value;
					pub_egtplandto._KONUM = (dr["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr["konum"]) : 0).Value;
					pub_egtplandto._ISARET = (dr["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr["isaret"]) : 0).Value;
					pub_egtplandto._IMGIDX = (dr["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr["imgidx"]) : 0).Value;
					pub_egtplandto._KAYITTARIHI = (dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["kayittarihi"]);
					pub_egtplandto._EGITIMKONUSU = dr["egitimkonusu"].ToString();
					pub_egtplandto._EGITMEN = dr["egitmen"].ToString();
					pub_egtplandto._BAS_TARIHI = (dr["bas_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bas_tarihi"]);
					pub_egtplandto._BIT_TARIHI = (dr["bit_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bit_tarihi"]);
					pub_egtplandto._KONTENJAN = (dr["kontenjan"].ToString() != "" ? (float?)float.Parse(dr["kontenjan"].ToString()) : 0).Value;
					pub_egtplandto._ACIKLAMA = dr["aciklama"].ToString();
					pub_egtplandto._EGITIMADRESI = dr["egitimadresi"].ToString();
					pub_egtplandto._KAYITDAMGA = dr["kayitdamga"].ToString();
					pub_egtplandto._BAGLIDAMGA = dr["baglidamga"].ToString();
					pub_egtplandto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0).Value;
					pub_egtplandto._PRIORITY = (dr["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr["priority"]) : 0).Value;
					pub_egtplandto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0).Value;
					pub_egtplandto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmyear"]) : 0).Value;
					pub_egtplandto._FIRSTUSER = dr["firstuser"].ToString();
					pub_egtplandto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
					pub_egtplandto._EDITUSER = dr["edituser"].ToString();
					pub_egtplandto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
					list.Add(pub_egtplandto);
				}
			}
			dr.Close();
			return list;
		}

		/// <summary>
		/// Inserts a row and returns true when at least one row was affected. _ID is not sent, so
		/// the database assigns it.
		/// </summary>
		public bool PUB_EGTPLANInsert(PUB_EGTPLANDTO PUB_EGTPLANdto)
		{
			bool result = false;
			// Values are passed by position alone, with no column names. Adding, dropping or
			// reordering one entry shifts every later value, so this list must stay in step with
			// the Update and InsertedandgetGet lists.
			List<string> parametreler = new List<string>();
			parametreler.Add(PUB_EGTPLANdto._PIN.ToString());
			parametreler.Add(PUB_EGTPLANdto._KONUM.ToString());
			parametreler.Add(PUB_EGTPLANdto._ISARET.ToString());
			parametreler.Add(PUB_EGTPLANdto._IMGIDX.ToString());
			parametreler.Add(String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._KAYITTARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EGITIMKONUSU);
			parametreler.Add(PUB_EGTPLANdto._EGITMEN);
			parametreler.Add(!PUB_EGTPLANdto._BAS_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BAS_TARIHI.ToString()));
			parametreler.Add(!PUB_EGTPLANdto._BIT_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BIT_TARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._KONTENJAN.ToString());
			parametreler.Add(PUB_EGTPLANdto._ACIKLAMA);
			parametreler.Add(PUB_EGTPLANdto._EGITIMADRESI);
			parametreler.Add(PUB_EGTPLANdto._KAYITDAMGA);
			parametreler.Add(PUB_EGTPLANdto._BAGLIDAMGA);
			parametreler.Add(PUB_EGTPLANdto._IDTRANSKAYIT.ToString());
			parametreler.Add(PUB_EGTPLANdto._PRIORITY.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMNMBR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMYEAR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRSTUSER);
			// Readers in this class store DateTime.MinValue rather than null for firstdate and
			// editdate, so a DTO loaded here always takes the non-null branch. The null branch is
			// reached only by DTOs whose dates were left unset elsewhere.
			parametreler.Add(!PUB_EGTPLANdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._FIRSTDATE.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EDITUSER);
			parametreler.Add(!PUB_EGTPLANdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._EDITDATE.ToString()));
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Insert, parametreler);
			// Zero affected rows gives false; no exception is raised for it here.
			if (factory.CreateNonQuery(query, false) > 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Loads the single row matching ID, or returns null when no row matches.
		/// </summary>
		public PUB_EGTPLANDTO GetPUB_EGTPLAN(int ID)
		{
			PUB_EGTPLANDTO pub_egtplandto = null;
			List<string> parameters = new List<string>();
			parameters.Add(ID.ToString());
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.SelectForParam, parameters);
			factory.Open();
			DbDataReader dr = factory.CreateReader(query, false);
			// If the query returned several rows, each replaces the previous DTO, so the last one
			// read is returned.
			if (dr.HasRows)
			{
				while (dr.Read())
				{
					pub_egtplandto = new PUB_EGTPLANDTO();
					pub_egtplandto._ID = (dr["ID"].ToString() != "" ? (int?)Convert.ToInt32(dr["ID"]) : 0).Value;
					pub_egtplandto._PIN = (dr["pin"].ToString() != "" ? (int?)Convert.ToInt32(dr["pin"]) : 0).Value;
					pub_egtplandto._KONUM = (dr["konum"].ToString() != "" ? (int?)Convert.ToInt32(dr["konum"]) : 0).Value;
					pub_egtplandto._ISARET = (dr["isaret"].ToString() != "" ? (int?)Convert.ToInt32(dr["isaret"]) : 0).Value;
					pub_egtplandto._IMGIDX = (dr["imgidx"].ToString() != "" ? (int?)Convert.ToInt32(dr["imgidx"]) : 0).Value;
					pub_egtplandto._KAYITTARIHI = (dr["kayittarihi"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["kayittarihi"]);
					pub_egtplandto._EGITIMKONUSU = dr["egitimkonusu"].ToString();
					pub_egtplandto._EGITMEN = dr["egitmen"].ToString();
					pub_egtplandto._BAS_TARIHI = (dr["bas_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bas_tarihi"]);
					pub_egtplandto._BIT_TARIHI = (dr["bit_tarihi"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["bit_tarihi"]);
					pub_egtplandto._KONTENJAN = (dr["kontenjan"].ToString() != "" ? (float?)float.Parse(dr["kontenjan"].ToString()) : 0).Value;
					pub_egtplandto._ACIKLAMA = dr["aciklama"].ToString();
					pub_egtplandto._EGITIMADRESI = dr["egitimadresi"].ToString();
					pub_egtplandto._KAYITDAMGA = dr["kayitdamga"].ToString();
					pub_egtplandto._BAGLIDAMGA = dr["baglidamga"].ToString();
					pub_egtplandto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? (int?)Convert.ToInt32(dr["IDtranskayit"]) : 0).Value;
					pub_egtplandto._PRIORITY = (dr["priority"].ToString() != "" ? (int?)Convert.ToInt32(dr["priority"]) : 0).Value;
					pub_egtplandto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmnmbr"]) : 0).Value;
					pub_egtplandto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? (int?)Convert.ToInt32(dr["firmyear"]) : 0).Value;
					pub_egtplandto._FIRSTUSER = dr["firstuser"].ToString();
					pub_egtplandto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
					pub_egtplandto._EDITUSER = dr["edituser"].ToString();
					pub_egtplandto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
				}
			}
			dr.Close();
			// Stays null when the reader had no rows, e.g. for an ID that was deleted.
			return pub_egtplandto;
		}

		/// <summary>
		/// Inserts a row and returns it as read back from the database, including the generated ID
		/// and any values the database fills in. Returns null when no positive ID comes back.
		/// </summary>
		public PUB_EGTPLANDTO InsertedandgetGetPUB_EGTPLAN(PUB_EGTPLANDTO PUB_EGTPLANdto)
		{
			PUB_EGTPLANDTO pub_egtplandto = null;
			List<string> parametreler = new List<string>();
			parametreler.Add(PUB_EGTPLANdto._PIN.ToString());
			parametreler.Add(PUB_EGTPLANdto._KONUM.ToString());
			parametreler.Add(PUB_EGTPLANdto._ISARET.ToString());
			parametreler.Add(PUB_EGTPLANdto._IMGIDX.ToString());
			parametreler.Add(String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._KAYITTARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EGITIMKONUSU);
			parametreler.Add(PUB_EGTPLANdto._EGITMEN);
			parametreler.Add(!PUB_EGTPLANdto._BAS_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BAS_TARIHI.ToString()));
			parametreler.Add(!PUB_EGTPLANdto._BIT_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BIT_TARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._KONTENJAN.ToString());
			parametreler.Add(PUB_EGTPLANdto._ACIKLAMA);
			parametreler.Add(PUB_EGTPLANdto._EGITIMADRESI);
			parametreler.Add(PUB_EGTPLANdto._KAYITDAMGA);
			parametreler.Add(PUB_EGTPLANdto._BAGLIDAMGA);
			parametreler.Add(PUB_EGTPLANdto._IDTRANSKAYIT.ToString());
			parametreler.Add(PUB_EGTPLANdto._PRIORITY.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMNMBR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMYEAR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRSTUSER);
			parametreler.Add(!PUB_EGTPLANdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._FIRSTDATE.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EDITUSER);
			parametreler.Add(!PUB_EGTPLANdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._EDITDATE.ToString()));
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Insert, parametreler);
			// SCOPE_IDENTITY() is a SQL Server function. Appending it to the insert returns the
			// identity value created by this statement, so one round trip both inserts the row and
			// yields its new ID.
			int created_id = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));
			// Only a positive ID triggers the reload; for example, created_id 42 leads to
			// GetPUB_EGTPLAN(42), which opens the factory and runs a separate select.
			if (created_id > 0)
			{
				pub_egtplandto = GetPUB_EGTPLAN(created_id);
			}
			return pub_egtplandto;
		}

		/// <summary>
		/// Deletes by _ID alone; no other field of the DTO is read.
		/// </summary>
		public bool PUB_EGTPLANDelete(PUB_EGTPLANDTO PUB_EGTPLANdto)
		{
			bool result = false;
			List<string> parametreler = new List<string>();
			parametreler.Add(PUB_EGTPLANdto._ID.ToString());
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Delete, parametreler);
			// If no row has that ID, nothing is affected and the method returns false.
			if (factory.CreateNonQuery(query, false) > 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Rewrites every column of the row identified by _ID with the DTO's values, so any field
		/// left unset in the DTO overwrites the stored value too. Returns true when at least one
		/// row changed.
		/// </summary>
		public bool PUB_EGTPLANUpdate(PUB_EGTPLANDTO PUB_EGTPLANdto)
		{
			bool result = false;
			List<string> parametreler = new List<string>();
			// ID goes first here, then the same order as the insert list, so the update parameters
			// are the insert list shifted by one position.
			parametreler.Add(PUB_EGTPLANdto._ID.ToString());
			parametreler.Add(PUB_EGTPLANdto._PIN.ToString());
			parametreler.Add(PUB_EGTPLANdto._KONUM.ToString());
			parametreler.Add(PUB_EGTPLANdto._ISARET.ToString());
			parametreler.Add(PUB_EGTPLANdto._IMGIDX.ToString());
			parametreler.Add(String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._KAYITTARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EGITIMKONUSU);
			parametreler.Add(PUB_EGTPLANdto._EGITMEN);
			parametreler.Add(!PUB_EGTPLANdto._BAS_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BAS_TARIHI.ToString()));
			parametreler.Add(!PUB_EGTPLANdto._BIT_TARIHI.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._BIT_TARIHI.ToString()));
			parametreler.Add(PUB_EGTPLANdto._KONTENJAN.ToString());
			parametreler.Add(PUB_EGTPLANdto._ACIKLAMA);
			parametreler.Add(PUB_EGTPLANdto._EGITIMADRESI);
			parametreler.Add(PUB_EGTPLANdto._KAYITDAMGA);
			parametreler.Add(PUB_EGTPLANdto._BAGLIDAMGA);
			parametreler.Add(PUB_EGTPLANdto._IDTRANSKAYIT.ToString());
			parametreler.Add(PUB_EGTPLANdto._PRIORITY.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMNMBR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRMYEAR.ToString());
			parametreler.Add(PUB_EGTPLANdto._FIRSTUSER);
			parametreler.Add(!PUB_EGTPLANdto._FIRSTDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._FIRSTDATE.ToString()));
			parametreler.Add(PUB_EGTPLANdto._EDITUSER);
			parametreler.Add(!PUB_EGTPLANdto._EDITDATE.HasValue ? null : String.Format("{0:d.M.yyyy}", PUB_EGTPLANdto._EDITDATE.ToString()));
			string query = helper.QueryCommand("PUB_EGTPLAN", CommandTypes.Update, parametreler);
			if (factory.CreateNonQuery(query, false) > 0)
			{
				result = true;
			}
			return result;
		}
	}
}
