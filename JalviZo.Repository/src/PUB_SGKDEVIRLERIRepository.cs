/*
 * Reads and writes rows of the PUB_SGKDEVIRLERI table and maps them to and from
 * PUB_SGKDEVIRLERIDTO objects. Each method first builds SQL text by passing the table name, a
 * command kind and a list of string values to the shared helper. It then runs that text through
 * the shared factory, which is bound to the database named in the current web session. Read
 * methods open the factory, walk a data reader copying each named column into a new DTO, and then
 * close the reader before the factory. Write methods flatten a DTO into a positional value list
 * and treat a factory result above zero as success. The insert-and-fetch method feeds that result
 * into the single-row lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using JalviZo.Common;
using JalviZo.Data;
using System.Data.Common;

namespace JalviZo.Repository
{
	/// <summary>
	/// Besides the base class, the methods here depend on the two fields below, which each instance
	/// creates for itself.
	/// </summary>
	public class PUB_SGKDEVIRLERIRepository : RalvaroBaseRepository, IBaseRepository
	{
		/// <summary>
		/// Turns a table name, a CommandTypes value and an ordered list of value strings into query
		/// text; every method here goes through it.
		/// </summary>
		DbHelper helper = new DbHelper();
		/// <summary>
		/// Resolved when the repository is constructed, so creating one needs a current HTTP
		/// request whose session holds a "Current_SessionDB" value. All reader and non-query calls
		/// in this class run against that database.
		/// </summary>
		DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());
		/// <summary>
		/// Both connection strings go only to the base class; apart from the base call in
		/// GetAllPUB_SGKDEVIRLERI, the methods here use the session-bound factory instead.
		/// </summary>
		public PUB_SGKDEVIRLERIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
			: base(AktifDBConnectionString, GenelTanimDBConnectionString) { }
		/// <summary>
		/// Sends the plain select (no values in the list) to the base class's DoldurAktifDB and
		/// returns its table unchanged, with raw column values and no DTO mapping.
		/// </summary>
		public DataTable GetAllPUB_SGKDEVIRLERI()
		{
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Select, new List<string>());
			return DoldurAktifDB(query);
		}

		/// <summary>
		/// Runs the same select as GetAllPUB_SGKDEVIRLERI but through the factory, building one DTO
		/// per row in reader order. An empty table gives an empty list, never null.
		/// </summary>
		public List<PUB_SGKDEVIRLERIDTO> GetPUB_SGKDEVIRLERIGenericList()
		{
			List<string> selectlist = new List<string>();

			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Select, selectlist);
			List<PUB_SGKDEVIRLERIDTO> dtolist = new List<PUB_SGKDEVIRLERIDTO>();
			factory.Open();
			PUB_SGKDEVIRLERIDTO dto = null;
			DbDataReader reader = factory.CreateReader(query, false);
			// When HasRows is false the loop is skipped, and the reader and factory are still
			// closed below.
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					dto = new PUB_SGKDEVIRLERIDTO();
					// Numeric columns are read by name and checked through their string form; a
					// NULL column gives "" and is stored as 0. For example, pin NULL gives 0 and
					// pin 17 gives 17, so after mapping a NULL and a real 0 look the same. This
					// mapping block is repeated in the other two readers, so a new column must be
					// added to all three.
					dto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
					dto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
					dto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
					dto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
					dto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
					// Text columns keep their string form, so a NULL comes back as an empty string
					// rather than null.
					dto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
					// A NULL date becomes DateTime.MinValue instead of failing in
					// Convert.ToDateTime. The same rule applies to firstdate and editdate.
					dto._DONEM = Convert.ToDateTime((reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]));
					dto._DEVIR_SGKMAT = (reader["devir_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["devir_sgkmat"]) : 0);
					dto._BIRSONRAKIAY_KULLANILAN = (reader["birsonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["birsonrakiay_kullanilan"]) : 0);
					dto._IKISONRAKIAY_KULLANILAN = (reader["ikisonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["ikisonrakiay_kullanilan"]) : 0);
					dto._KALAN_SGKMAT = (reader["kalan_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["kalan_sgkmat"]) : 0);
					dto._R_DVCINS = (reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
					// Unlike the other numeric columns, this one is parsed with float.Parse from
					// its string form, which reads the number using the current culture's decimal
					// separator.
					dto._R_DVKURU = (reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
					dto._R_DEGER1 = (reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
					dto._R_DEGER2 = (reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
					dto._R_DEGER3 = (reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
					dto._R_DEGER4 = (reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
					dto._R_DEGER5 = (reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
					dto._KAYITDAMGA = reader["kayitdamga"].ToString();
					dto._BAGLIDAMGA = reader["baglidamga"].ToString();
					dto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
					dto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
					dto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
					dto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
					dto._FIRSTUSER = reader["firstuser"].ToString();
					dto._FIRSTDATE = Convert.ToDateTime((reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]));
					dto._EDITUSER = reader["edituser"].ToString();
					dto._EDITDATE = Convert.ToDateTime((reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]));

					dtolist.Add(dto);
				}

			}
			// The reader is closed before the factory so the connection is not closed under an
			// open reader.
			reader.Close();
			factory.Close();
			return dtolist;
		}

		/// <summary>
		/// Runs the named custom command "PUB_SGKDEVIRLERI_kayitdamga_Search" with the stamp as its
		/// only value and maps rows exactly as GetPUB_SGKDEVIRLERIGenericList does. A null argument
		/// throws on ToString before any query is built.
		/// </summary>
		public List<PUB_SGKDEVIRLERIDTO> GetPUB_SGKDEVIRLERI_kayitdamga_Search_GenericList(String kayitdamga)
		{
			List<string> selectlist = new List<string>();

			selectlist.Add(kayitdamga.ToString());
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Custom, "PUB_SGKDEVIRLERI_kayitdamga_Search", selectlist);
			List<PUB_SGKDEVIRLERIDTO> dtolist = new List<PUB_SGKDEVIRLERIDTO>();
			factory.Open();
			PUB_SGKDEVIRLERIDTO dto = null;
			DbDataReader reader = factory.CreateReader(query, false);
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					dto = new PUB_SGKDEVIRLERIDTO();
					dto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
					dto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
					dto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
					dto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
					dto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
					dto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
					dto._DONEM = Convert.ToDateTime((reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]));
					dto._DEVIR_SGKMAT = (reader["devir_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["devir_sgkmat"]) : 0);
					dto._BIRSONRAKIAY_KULLANILAN = (reader["birsonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["birsonrakiay_kullanilan"]) : 0);
					dto._IKISONRAKIAY_KULLANILAN = (reader["ikisonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["ikisonrakiay_kullanilan"]) : 0);
					dto._KALAN_SGKMAT = (reader["kalan_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["kalan_sgkmat"]) : 0);
					dto._R_DVCINS = (reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
					dto._R_DVKURU = (reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
					dto._R_DEGER1 = (reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
					dto._R_DEGER2 = (reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
					dto._R_DEGER3 = (reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
					dto._R_DEGER4 = (reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
					dto._R_DEGER5 = (reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
					dto._KAYITDAMGA = reader["kayitdamga"].ToString();
					dto._BAGLIDAMGA = reader["baglidamga"].ToString();
					dto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
					dto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
					dto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
					dto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
					dto._FIRSTUSER = reader["firstuser"].ToString();
					dto._FIRSTDATE = Convert.ToDateTime((reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]));
					dto._EDITUSER = reader["edituser"].ToString();
					dto._EDITDATE = Convert.ToDateTime((reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]));

					dtolist.Add(dto);
				}

			}
			reader.Close();
			factory.Close();
			return dtolist;
		}

		/// <summary>
		/// Sends the DTO's 27 values without _ID, in a fixed column order that the helper's Insert
		/// command maps by position. Returns true only when the factory returns a count above zero.
		/// </summary>
		public bool PUB_SGKDEVIRLERIInsert(PUB_SGKDEVIRLERIDTO PUB_SGKDEVIRLERIdto)
		{
			// Stays false when the factory reports zero; an exception from the factory is not
			// caught here.
			bool result = false;

			List<string> selectlist = new List<string>();
			// Inserting, reordering or removing an entry shifts every later value into the wrong
			// column. InsertedandgetGetPUB_SGKDEVIRLERI and PUB_SGKDEVIRLERIUpdate build the same
			// sequence and must change along with this one.
			selectlist.Add(PUB_SGKDEVIRLERIdto._PIN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KONUM.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISARET.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IMGIDX.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			selectlist.Add(String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._DONEM.ToString()));
			selectlist.Add(PUB_SGKDEVIRLERIdto._DEVIR_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._BIRSONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IKISONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KALAN_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVCINS.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVKURU.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER1.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER2.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER3.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER4.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER5.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KAYITDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._BAGLIDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._IDTRANSKAYIT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._PRIORITY.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMNMBR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMYEAR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTUSER);
			// When the nullable date has no value, a null entry is added, so the list keeps its
			// length and positions.
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._FIRSTDATE.ToString()) : null);
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITUSER);
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._EDITDATE.ToString()) : null);
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Insert, selectlist);

			if (factory.CreateNonQuery(query, false) > 0) { result = true; }
			return result;
		}

		/// <summary>
		/// Looks up rows by ID with the SelectForParam command. Every matching row overwrites dto,
		/// so if several rows match, the last one read is returned, and no match returns null.
		/// </summary>
		public PUB_SGKDEVIRLERIDTO GetPUB_SGKDEVIRLERI(int ID)
		{
			PUB_SGKDEVIRLERIDTO dto = null;
			List<string> selectlist = new List<string>();
			// The ID is the only value; the helper's SelectForParam command places it in the
			// query.
			selectlist.Add(ID.ToString());
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.SelectForParam, selectlist);

			factory.Open();
			DbDataReader reader = factory.CreateReader(query, false);
			if (reader.HasRows)
			{
				while (reader.Read())
				{
					dto = new PUB_SGKDEVIRLERIDTO();
					dto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
					dto._PIN = (reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
					dto._KONUM = (reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
					dto._ISARET = (reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
					dto._IMGIDX = (reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
					dto._ISEGIRISCIKIS_KAYITDAMGA = reader["isegiriscikis_kayitdamga"].ToString();
					dto._DONEM = Convert.ToDateTime((reader["donem"] == DBNull.Value ? DateTime.MinValue : reader["donem"]));
					dto._DEVIR_SGKMAT = (reader["devir_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["devir_sgkmat"]) : 0);
					dto._BIRSONRAKIAY_KULLANILAN = (reader["birsonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["birsonrakiay_kullanilan"]) : 0);
					dto._IKISONRAKIAY_KULLANILAN = (reader["ikisonrakiay_kullanilan"].ToString() != "" ? Convert.ToDecimal(reader["ikisonrakiay_kullanilan"]) : 0);
					dto._KALAN_SGKMAT = (reader["kalan_sgkmat"].ToString() != "" ? Convert.ToDecimal(reader["kalan_sgkmat"]) : 0);
					dto._R_DVCINS = (reader["r_dvcins"].ToString() != "" ? Convert.ToInt32(reader["r_dvcins"]) : 0);
					dto._R_DVKURU = (reader["r_dvkuru"].ToString() != "" ? float.Parse(reader["r_dvkuru"].ToString()) : 0);
					dto._R_DEGER1 = (reader["r_deger1"].ToString() != "" ? Convert.ToDecimal(reader["r_deger1"]) : 0);
					dto._R_DEGER2 = (reader["r_deger2"].ToString() != "" ? Convert.ToDecimal(reader["r_deger2"]) : 0);
					dto._R_DEGER3 = (reader["r_deger3"].ToString() != "" ? Convert.ToDecimal(reader["r_deger3"]) : 0);
					dto._R_DEGER4 = (reader["r_deger4"].ToString() != "" ? Convert.ToDecimal(reader["r_deger4"]) : 0);
					dto._R_DEGER5 = (reader["r_deger5"].ToString() != "" ? Convert.ToDecimal(reader["r_deger5"]) : 0);
					dto._KAYITDAMGA = reader["kayitdamga"].ToString();
					dto._BAGLIDAMGA = reader["baglidamga"].ToString();
					dto._IDTRANSKAYIT = (reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
					dto._PRIORITY = (reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
					dto._FIRMNMBR = (reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
					dto._FIRMYEAR = (reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
					dto._FIRSTUSER = reader["firstuser"].ToString();
					dto._FIRSTDATE = Convert.ToDateTime((reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]));
					dto._EDITUSER = reader["edituser"].ToString();
					dto._EDITDATE = Convert.ToDateTime((reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]));
				}

			}
			reader.Close();
			factory.Close();
			// Null here means no row matched the ID.
			return dto;
		}
		/// <summary>
		/// Builds the same 27-value insert as PUB_SGKDEVIRLERIInsert. It then treats the integer
		/// the factory returns as the ID of the new row and reads that row back with
		/// GetPUB_SGKDEVIRLERI.
		/// </summary>
		public PUB_SGKDEVIRLERIDTO InsertedandgetGetPUB_SGKDEVIRLERI(PUB_SGKDEVIRLERIDTO PUB_SGKDEVIRLERIdto)
		{
			PUB_SGKDEVIRLERIDTO dto = null;
			List<string> selectlist = new List<string>();
			selectlist.Add(PUB_SGKDEVIRLERIdto._PIN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KONUM.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISARET.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IMGIDX.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			selectlist.Add(String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._DONEM.ToString()));
			selectlist.Add(PUB_SGKDEVIRLERIdto._DEVIR_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._BIRSONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IKISONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KALAN_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVCINS.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVKURU.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER1.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER2.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER3.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER4.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER5.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KAYITDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._BAGLIDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._IDTRANSKAYIT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._PRIORITY.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMNMBR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMYEAR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTUSER);
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._FIRSTDATE.ToString()) : null);
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITUSER);
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._EDITDATE.ToString()) : null);
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Insert, selectlist);

			// The factory result is used as the row ID rather than only as a success check, as the
			// lookup below shows.
			Int32 Lastinsertedid = factory.CreateNonQuery(query, false);
			// A result of zero or less skips the lookup and returns null. A positive result whose
			// ID matches no row also ends up null, because GetPUB_SGKDEVIRLERI returns null in
			// that case.
			if (Lastinsertedid > 0) { dto = GetPUB_SGKDEVIRLERI(Lastinsertedid); }

			return dto;
		}

		/// <summary>
		/// Only _ID is sent, so every other field of the DTO is ignored. The method returns true
		/// when the factory reports more than zero.
		/// </summary>
		public bool PUB_SGKDEVIRLERIDelete(PUB_SGKDEVIRLERIDTO PUB_SGKDEVIRLERIdto)
		{
			bool result = false;
			List<string> selectlist = new List<string>();
			selectlist.Add(PUB_SGKDEVIRLERIdto._ID.ToString());
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Delete, selectlist);

			if (factory.CreateNonQuery(query, false) > 0) { result = true; }
			return result;
		}

		/// <summary>
		/// Sends 28 values: _ID first, then the same 27 values in the same order as the insert. The
		/// helper's Update command relies on this position of _ID. Returns true when the factory
		/// reports more than zero.
		/// </summary>
		public bool PUB_SGKDEVIRLERIUpdate(PUB_SGKDEVIRLERIDTO PUB_SGKDEVIRLERIdto)
		{
			bool result = false;
			List<string> selectlist = new List<string>();
			// Must remain the first entry; the rest of the list matches the insert list one for
			// one.
			selectlist.Add(PUB_SGKDEVIRLERIdto._ID.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._PIN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KONUM.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISARET.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IMGIDX.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			selectlist.Add(String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._DONEM.ToString()));
			selectlist.Add(PUB_SGKDEVIRLERIdto._DEVIR_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._BIRSONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._IKISONRAKIAY_KULLANILAN.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KALAN_SGKMAT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVCINS.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DVKURU.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER1.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER2.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER3.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER4.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._R_DEGER5.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._KAYITDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._BAGLIDAMGA);
			selectlist.Add(PUB_SGKDEVIRLERIdto._IDTRANSKAYIT.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._PRIORITY.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMNMBR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRMYEAR.ToString());
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTUSER);
			selectlist.Add(PUB_SGKDEVIRLERIdto._FIRSTDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._FIRSTDATE.ToString()) : null);
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITUSER);
			// The last entry, so the full list has 28 items; missing dates are sent as null
			// entries, as in the insert.
			selectlist.Add(PUB_SGKDEVIRLERIdto._EDITDATE.HasValue ? String.Format("{0:d.M.yyyy}", PUB_SGKDEVIRLERIdto._EDITDATE.ToString()) : null);
			string query = helper.QueryCommand("PUB_SGKDEVIRLERI", CommandTypes.Update, selectlist);

			if (factory.CreateNonQuery(query, false) > 0) { result = true; }
			return result;
		}

	}
}
