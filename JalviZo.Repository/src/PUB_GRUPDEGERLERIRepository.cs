/*
 * Reads and writes rows of the PUB_GRUPDEGERLERI table and maps each row to and from
 * PUB_GRUPDEGERLERIDTO. Every method first gets SQL text from DbHelper.QueryCommand, built from
 * the table name, a command type and a list of string values. Except for GetAllPUB_GRUPDEGERLERI,
 * each method then runs that SQL through the session-bound DataFactory: a reader for selects, a
 * non-query for insert, update and delete, and a scalar for the insert that returns its new row.
 * The three reader methods share one column-to-field mapping, and the write methods pass DTO
 * fields in one fixed order.
 */
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;

namespace JalviZo.Repository
{
    /// <summary>
    /// Holds two per-instance helpers in fields and builds SQL fresh on every call, so instances
    /// keep no row data between calls.
    /// </summary>
    public class PUB_GRUPDEGERLERIRepository : RalvaroBaseRepository,IBaseRepository
    {
        /// <summary>
        /// Only forwards both connection strings to the base class; GetAllPUB_GRUPDEGERLERI reaches
        /// the database through that base, and the other methods use the factory field.
        /// </summary>
        public PUB_GRUPDEGERLERIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
        : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        DbHelper helper = new DbHelper();
        /// <summary>
        /// Runs during construction, so creating the repository needs a current HttpContext whose
        /// session holds "Current_SessionDB". Without the context, the session or the key,
        /// construction fails with an exception before any query runs.
        /// </summary>
        JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        #region Select

        /// <summary>
        /// Unlike the other reads, this one builds no DTOs: it hands the select text to the base
        /// class's DoldurAktifDB and returns the DataTable it yields.
        /// </summary>
        public DataTable GetAllPUB_GRUPDEGERLERI()
        {
            string sql = "";


            // An empty parameter list makes the helper build the plain select for the table, with
            // no filter values.
            sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Select, new List<string>());

            return DoldurAktifDB(sql);
        }

        /// <summary>
        /// Returns an empty list, not null, when the table has no rows.
        /// </summary>
        public List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO> GetPUB_GRUPDEGERLERIGenericList()
        {
            List<string> parameters = new List<string>();
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Select, parameters);

            List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO> list = new List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO>();
            factory.Open();
            JalviZo.DTO.PUB_GRUPDEGERLERIDTO dto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(sql, false);
            // HasRows guards the loop, so an empty result skips straight to closing the reader.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new JalviZo.DTO.PUB_GRUPDEGERLERIDTO();
						// DBNull.ToString() returns an empty string, so this check turns a null
						// integer column into 0. A stored 0 and a null therefore read back the
						// same.
						dto._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dto._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dto._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dto._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dto._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						// String columns have no guard: a null column becomes an empty string
						// through DBNull.ToString().
						dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						// Date columns are tested against DBNull directly, and a null maps to
						// DateTime.MinValue. Any non-null value must already be a DateTime, or the
						// cast throws.
						dto._DONEM=(reader["donem"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["donem"]);
						dto._GRUPNO=(reader["grupno"].ToString() != "" ? Convert.ToInt32(reader["grupno"]) : 0);
						dto._IODURUM=(reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0);
						// The amount column goes through Convert.ToDecimal, so a non-null value
						// keeps its fraction, for example 12.50 stays 12.50.
						dto._TUTAR=(reader["tutar"].ToString() != "" ? Convert.ToDecimal(reader["tutar"]) : 0);
						dto._KAYITDAMGA=reader["kayitdamga"].ToString();
						dto._BAGLIDAMGA=reader["baglidamga"].ToString();
						dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dto._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dto._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dto._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dto._FIRSTUSER=reader["firstuser"].ToString();
						dto._FIRSTDATE=(reader["firstdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
						dto._EDITUSER=reader["edituser"].ToString();
						dto._EDITDATE=(reader["editdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
                    // A new DTO is made for each row before it is added, so list entries never
                    // share an instance.
                    list.Add(dto);
                }
            }

            reader.Close();
            return list;
        }

		/// <summary>
		/// Same mapping as GetPUB_GRUPDEGERLERIGenericList, but filtered by one kayitdamga value.
		/// </summary>
		public List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO> GetPUB_GRUPDEGERLERI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
			// Calling ToString on the argument means a null kayitdamga throws here, before any SQL
			// is built.
			parameters.Add(kayitdamga.ToString());
			
            // CommandTypes.Custom together with the query name
            // "PUB_GRUPDEGERLERI_kayitdamga_Search" selects the helper's named query, and the
            // single value fills its only parameter.
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Custom, "PUB_GRUPDEGERLERI_kayitdamga_Search", parameters);

            List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO> list = new List<JalviZo.DTO.PUB_GRUPDEGERLERIDTO>();
            factory.Open();
            JalviZo.DTO.PUB_GRUPDEGERLERIDTO dto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(sql, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new JalviZo.DTO.PUB_GRUPDEGERLERIDTO();
						dto._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dto._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dto._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dto._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dto._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						dto._DONEM=(reader["donem"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["donem"]);
						dto._GRUPNO=(reader["grupno"].ToString() != "" ? Convert.ToInt32(reader["grupno"]) : 0);
						dto._IODURUM=(reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0);
						dto._TUTAR=(reader["tutar"].ToString() != "" ? Convert.ToDecimal(reader["tutar"]) : 0);
						dto._KAYITDAMGA=reader["kayitdamga"].ToString();
						dto._BAGLIDAMGA=reader["baglidamga"].ToString();
						dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dto._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dto._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dto._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dto._FIRSTUSER=reader["firstuser"].ToString();
						dto._FIRSTDATE=(reader["firstdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
						dto._EDITUSER=reader["edituser"].ToString();
						dto._EDITDATE=(reader["editdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
                    list.Add(dto);
                }
            }

            reader.Close();
            return list;
        }

		
		#endregion

        #region Insert

        /// <summary>
        /// Returns true when the statement reports at least one affected row and false when it
        /// reports none.
        /// </summary>
        public bool PUB_GRUPDEGERLERIInsert(JalviZo.DTO.PUB_GRUPDEGERLERIDTO PUB_GRUPDEGERLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
			
			// ID is not passed, so the value order starts at _PIN. The helper's insert must take
			// the fields in exactly this sequence, and the Update method uses the same sequence
			// after ID.
			parameters.Add(PUB_GRUPDEGERLERIdto._PIN.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KONUM.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISARET.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IMGIDX.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			// Dates are written as day.month.year with the invariant culture and no leading zeros,
			// so day 5 of month 3 becomes "5.3." followed by the four-digit year. A
			// DateTime.MinValue read back from a null column is written as "1.1.0001".
			parameters.Add(PUB_GRUPDEGERLERIdto._DONEM==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._DONEM));
			parameters.Add(PUB_GRUPDEGERLERIdto._GRUPNO.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IODURUM.ToString());
			// The amount is formatted with the thread's current culture, unlike the dates, so its
			// decimal separator depends on that culture.
			parameters.Add(PUB_GRUPDEGERLERIdto._TUTAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KAYITDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._BAGLIDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._PRIORITY.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMNMBR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMYEAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._FIRSTDATE));
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._EDITDATE));
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Insert, parameters);

            // CreateNonQuery's count decides the result; zero rows leaves result false.
            int retVal = factory.CreateNonQuery(sql, false);
            if (retVal > 0)
            {
                result = true;
            }

            return result;
        }
		
		#endregion

        #region Select

        /// <summary>
        /// Returns null when no row matches the ID.
        /// </summary>
        public JalviZo.DTO.PUB_GRUPDEGERLERIDTO GetPUB_GRUPDEGERLERI(int ID)
        {
            JalviZo.DTO.PUB_GRUPDEGERLERIDTO dto = null;
            List<string> parameters = new List<string>();
			parameters.Add(ID.ToString());
			
            // SelectForParam takes the ID as its only value.
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.SelectForParam, parameters);
            factory.Open();
            System.Data.Common.DbDataReader reader = factory.CreateReader(sql, false);
            if (reader.HasRows)
            {
                // Each pass overwrites dto, so if the query yields several rows only the last one
                // is returned.
                while (reader.Read())
                {
                    dto = new JalviZo.DTO.PUB_GRUPDEGERLERIDTO();
						dto._ID=(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
						dto._PIN=(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0);
						dto._KONUM=(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0);
						dto._ISARET=(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0);
						dto._IMGIDX=(reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : 0);
						dto._ISEGIRISCIKIS_KAYITDAMGA=reader["isegiriscikis_kayitdamga"].ToString();
						dto._DONEM=(reader["donem"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["donem"]);
						dto._GRUPNO=(reader["grupno"].ToString() != "" ? Convert.ToInt32(reader["grupno"]) : 0);
						dto._IODURUM=(reader["IOdurum"].ToString() != "" ? Convert.ToInt32(reader["IOdurum"]) : 0);
						dto._TUTAR=(reader["tutar"].ToString() != "" ? Convert.ToDecimal(reader["tutar"]) : 0);
						dto._KAYITDAMGA=reader["kayitdamga"].ToString();
						dto._BAGLIDAMGA=reader["baglidamga"].ToString();
						dto._IDTRANSKAYIT=(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0);
						dto._PRIORITY=(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0);
						dto._FIRMNMBR=(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0);
						dto._FIRMYEAR=(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0);
						dto._FIRSTUSER=reader["firstuser"].ToString();
						dto._FIRSTDATE=(reader["firstdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]);
						dto._EDITUSER=reader["edituser"].ToString();
						dto._EDITDATE=(reader["editdate"]==DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"]);
                }
            }

            reader.Close();
            return dto;
        }

        /// <summary>
        /// Sends the same values in the same order as PUB_GRUPDEGERLERIInsert, but returns the
        /// stored row instead of a flag.
        /// </summary>
        public JalviZo.DTO.PUB_GRUPDEGERLERIDTO InsertedandgetGetPUB_GRUPDEGERLERI(JalviZo.DTO.PUB_GRUPDEGERLERIDTO PUB_GRUPDEGERLERIdto)
        {
            JalviZo.DTO.PUB_GRUPDEGERLERIDTO dto = null;

            List<string> parameters = new List<string>();
			
			parameters.Add(PUB_GRUPDEGERLERIdto._PIN.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KONUM.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISARET.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IMGIDX.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._DONEM==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._DONEM));
			parameters.Add(PUB_GRUPDEGERLERIdto._GRUPNO.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IODURUM.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._TUTAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KAYITDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._BAGLIDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._PRIORITY.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMNMBR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMYEAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._FIRSTDATE));
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._EDITDATE));
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Insert, parameters);

            // Appending SELECT SCOPE_IDENTITY() makes the batch's scalar result the identity value
            // generated by the insert, which is converted to int. A DBNull scalar makes
            // Convert.ToInt32 throw.
            int retVal = Convert.ToInt32(factory.CreateScalar(sql + "; SELECT SCOPE_IDENTITY()", false));
            if (retVal > 0)
            {
                // The row is read back through GetPUB_GRUPDEGERLERI, so the result holds the
                // values as stored, mapped by the same rules as the other reads. A non-positive
                // identity leaves the result null.
                dto = this.GetPUB_GRUPDEGERLERI(retVal);
            }

            return dto;
        }
		
		#endregion

        #region Delete

        /// <summary>
        /// Only _ID is used to target the row, so the other DTO fields may hold anything.
        /// </summary>
        public bool PUB_GRUPDEGERLERIDelete(JalviZo.DTO.PUB_GRUPDEGERLERIDTO PUB_GRUPDEGERLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
			
			parameters.Add(PUB_GRUPDEGERLERIdto._ID.ToString());
			
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Delete, parameters);

            if (factory.CreateNonQuery(sql, false) > 0)
            {
                result = true;
            }
            return result;
        }
		
		#endregion

        #region Update

        /// <summary>
        /// Returns true when at least one row was changed, so an ID that matches nothing yields
        /// false.
        /// </summary>
        public bool PUB_GRUPDEGERLERIUpdate(JalviZo.DTO.PUB_GRUPDEGERLERIDTO PUB_GRUPDEGERLERIdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
			
			// ID comes first here and the remaining values follow the insert's order. The helper's
			// update must read them in exactly this sequence.
			parameters.Add(PUB_GRUPDEGERLERIdto._ID.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._PIN.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KONUM.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISARET.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IMGIDX.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._ISEGIRISCIKIS_KAYITDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._DONEM==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._DONEM));
			parameters.Add(PUB_GRUPDEGERLERIdto._GRUPNO.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._IODURUM.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._TUTAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._KAYITDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._BAGLIDAMGA);
			parameters.Add(PUB_GRUPDEGERLERIdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._PRIORITY.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMNMBR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRMYEAR.ToString());
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._FIRSTDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._FIRSTDATE));
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITUSER);
			parameters.Add(PUB_GRUPDEGERLERIdto._EDITDATE==null ? null : String.Format(CultureInfo.InvariantCulture, "{0:d.M.yyyy}",PUB_GRUPDEGERLERIdto._EDITDATE));
			
            // All fields are sent, so any DTO field left at 0, an empty string or
            // DateTime.MinValue overwrites the stored value.
            string sql = helper.QueryCommand("PUB_GRUPDEGERLERI", CommandTypes.Update, parameters);

            if (factory.CreateNonQuery(sql, false) > 0)
            {
                result = true;
            }

            return result;
        }

        #endregion
    }
}
