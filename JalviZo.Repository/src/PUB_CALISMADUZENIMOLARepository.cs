/*
 * Reads and writes rows of the PUB_CALISMADUZENIMOLA table, turning reader rows into
 * PUB_CALISMADUZENIMOLADTO objects and DTO fields into positional string lists. Every command
 * string comes from DbHelper.QueryCommand, given the table name, a CommandTypes value and a list
 * of values. GetAllPUB_CALISMADUZENIMOLA hands its command to the base class's DoldurAktifDB,
 * while the other reads run it through a DataFactory built from the session's database entry.
 * Those reads open the factory, drain a DbDataReader, then close the reader before the factory.
 * Insert, update and delete send their command through CreateNonQuery and count a positive return
 * as success.
 */
using System.Collections.Generic;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using System.Data.Common;
using System.Linq;
using System.Data;
using System;
using JalviZo.Common;
using System.Web;
using JalviZo.Common.Logging;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{ 
	/// <summary>
	/// Holds two separate data paths: the connection strings given to the constructor go to the
	/// base class, while the factory field is tied to whatever database name the current web
	/// session holds.
	/// </summary>
	public class PUB_CALISMADUZENIMOLARepository : RalvaroBaseRepository, IBaseRepository
    {
		/// <summary>
		/// Shared by every method to build command text; no method keeps anything in it between
		/// calls as far as this class shows.
		/// </summary>
		private  DbHelper helper = new DbHelper();
		/// <summary>
		/// Evaluated when the repository is constructed, so an instance can only be created inside
		/// a request with a session; if HttpContext.Current or Session is null, or the
		/// "Current_SessionDB" key is missing, the ToString call throws a NullReferenceException
		/// and construction fails.
		/// </summary>
		private DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Passes both connection strings straight to the base class; nothing here stores them, so
        /// the factory field does not use them.
        /// </summary>
        public PUB_CALISMADUZENIMOLARepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base (AktifDBConnectionString,GenelTanimDBConnectionString)
        { }
        
        /// <summary>
        /// Returns a DataTable rather than DTOs; the empty value list means the Select command is
        /// built with no filter values.
        /// </summary>
        public DataTable GetAllPUB_CALISMADUZENIMOLA()
        {
            string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(cmd);
        }
        
        /// <summary>
        /// Builds one DTO per row of an unfiltered Select and returns an empty list, not null, when
        /// the table has no rows.
        /// </summary>
        public List<PUB_CALISMADUZENIMOLADTO> GetPUB_CALISMADUZENIMOLAGenericList()
        { 
     
            List<string> val = new List<string>();
            string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Select, val);
            List<PUB_CALISMADUZENIMOLADTO> Genericlist = new List<PUB_CALISMADUZENIMOLADTO>();
            // The factory must be open before CreateReader; it is closed again only after the
            // reader has been closed further down.
            factory.Open();
            PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto = null;
            DbDataReader rdr = factory.CreateReader(cmd, false);
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    PUB_CALISMADUZENIMOLAdto = new PUB_CALISMADUZENIMOLADTO();
                    // A database NULL comes back as DBNull, whose ToString is the empty string, so
                    // it maps to 0; for example a stored 42 gives 42 and a NULL gives 0. The outer
                    // Convert.ToInt32 receives an int and returns it unchanged.
                    PUB_CALISMADUZENIMOLAdto._ID = Convert.ToInt32(rdr["ID"].ToString() == "" ? 0 : Convert.ToInt32(rdr["ID"]));
                    PUB_CALISMADUZENIMOLAdto._PIN = Convert.ToInt32(rdr["pin"].ToString() == "" ? 0 : Convert.ToInt32(rdr["pin"]));
                    PUB_CALISMADUZENIMOLAdto._KONUM = Convert.ToInt32(rdr["konum"].ToString() == "" ? 0 : Convert.ToInt32(rdr["konum"]));
                    PUB_CALISMADUZENIMOLAdto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(rdr["isaret"]));
                    PUB_CALISMADUZENIMOLAdto._CALISMADUZENIKODU = Convert.ToInt32(rdr["calismaduzenikodu"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaduzenikodu"]));
                    // NULL times become DateTime.MinValue instead of null, so callers cannot tell
                    // a NULL apart from a real MinValue after this mapping.
                    PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT = Convert.ToDateTime(rdr["giris_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["giris_saat"]);
                    PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT = Convert.ToDateTime(rdr["cikis_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["cikis_saat"]);
                    PUB_CALISMADUZENIMOLAdto._CALISMAHAREKETTIPI = Convert.ToInt32(rdr["calismaharekettipi"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaharekettipi"]));
                    // String columns use ToString directly, so a NULL becomes the empty string
                    // rather than null.
                    PUB_CALISMADUZENIMOLAdto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    PUB_CALISMADUZENIMOLAdto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    PUB_CALISMADUZENIMOLAdto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(rdr["IDtranskayit"]));
                    PUB_CALISMADUZENIMOLAdto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() == "" ? 0 : Convert.ToInt32(rdr["priority"]));
                    PUB_CALISMADUZENIMOLAdto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmnmbr"]));
                    PUB_CALISMADUZENIMOLAdto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmyear"]));
                    PUB_CALISMADUZENIMOLAdto._FIRSTUSER = rdr["firstuser"].ToString();
                    PUB_CALISMADUZENIMOLAdto._FIRSTDATE = Convert.ToDateTime(rdr["firstdate"]==System.DBNull.Value?DateTime.MinValue:rdr["firstdate"]);
                    PUB_CALISMADUZENIMOLAdto._EDITUSER = rdr["edituser"].ToString();
                    PUB_CALISMADUZENIMOLAdto._EDITDATE = Convert.ToDateTime(rdr["editdate"]==System.DBNull.Value?DateTime.MinValue:rdr["editdate"]);
                    Genericlist.Add(PUB_CALISMADUZENIMOLAdto);
                }
            }
            // Reader is closed before the factory so the connection is not shut under an open
            // reader.
            rdr.Close();
            factory.Close();
            return Genericlist;
        }
        
                         
		/// <summary>
		/// Same row mapping as the unfiltered list, but the command is the named custom query
		/// PUB_CALISMADUZENIMOLA_kayitdamga_Search with kayitdamga as its only value.
		/// </summary>
		public List<PUB_CALISMADUZENIMOLADTO> GetPUB_CALISMADUZENIMOLA_kayitdamga_Search_GenericList(string kayitdamga)
		{ 
			
			List<string> val = new List<string>();					
			// Calling ToString on a null kayitdamga throws a NullReferenceException before any
			// command is built.
			val.Add(kayitdamga.ToString());
			string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA",CommandTypes.Custom, "PUB_CALISMADUZENIMOLA_kayitdamga_Search", val);
			List<PUB_CALISMADUZENIMOLADTO> Genericlist = new List<PUB_CALISMADUZENIMOLADTO>();
			factory.Open();
			PUB_CALISMADUZENIMOLADTO dto = null;
			DbDataReader rdr = factory.CreateReader(cmd, false);
			if (rdr.HasRows)
			{
				while (rdr.Read())
				{
					dto = new PUB_CALISMADUZENIMOLADTO();
					                    // Column names and the DBNull-to-default rules here must
					                    // stay in step with the other two mapping loops in this
					                    // class, since each loop repeats them separately.
					                    dto._ID = Convert.ToInt32(rdr["ID"].ToString() == "" ? 0 : Convert.ToInt32(rdr["ID"]));
                    dto._PIN = Convert.ToInt32(rdr["pin"].ToString() == "" ? 0 : Convert.ToInt32(rdr["pin"]));
                    dto._KONUM = Convert.ToInt32(rdr["konum"].ToString() == "" ? 0 : Convert.ToInt32(rdr["konum"]));
                    dto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(rdr["isaret"]));
                    dto._CALISMADUZENIKODU = Convert.ToInt32(rdr["calismaduzenikodu"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaduzenikodu"]));
                    dto._GIRIS_SAAT = Convert.ToDateTime(rdr["giris_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["giris_saat"]);
                    dto._CIKIS_SAAT = Convert.ToDateTime(rdr["cikis_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["cikis_saat"]);
                    dto._CALISMAHAREKETTIPI = Convert.ToInt32(rdr["calismaharekettipi"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaharekettipi"]));
                    dto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(rdr["IDtranskayit"]));
                    dto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() == "" ? 0 : Convert.ToInt32(rdr["priority"]));
                    dto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmnmbr"]));
                    dto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmyear"]));
                    dto._FIRSTUSER = rdr["firstuser"].ToString();
                    dto._FIRSTDATE = Convert.ToDateTime(rdr["firstdate"]==System.DBNull.Value?DateTime.MinValue:rdr["firstdate"]);
                    dto._EDITUSER = rdr["edituser"].ToString();
                    dto._EDITDATE = Convert.ToDateTime(rdr["editdate"]==System.DBNull.Value?DateTime.MinValue:rdr["editdate"]);
					Genericlist.Add(dto);
				}
			}
			rdr.Close();
			factory.Close();
			return Genericlist;
		}
						        
		/// <summary>
		/// Returns true when CreateNonQuery reports a positive result and false otherwise; the
		/// DTO's _ID is not sent, so the value list has seventeen entries starting with _PIN.
		/// </summary>
		public bool PUB_CALISMADUZENIMOLAInsert(PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto)
        {

			bool res = false;        
			// No entry in this list names its column, so the order of the Add calls is the only
			// thing tying each value to its column; Update uses this same order after a leading
			// _ID.
			List<string> vals = new List<string>();
			vals.Add(PUB_CALISMADUZENIMOLAdto._PIN.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._KONUM.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._ISARET.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMADUZENIKODU.ToString());
			// A missing time is sent as null; a present one goes in as the nullable's ToString
			// text, and because Format receives an already formatted string the d.M.yyyy pattern
			// does not reshape it, so the text follows the current culture's default date and time
			// form.
			vals.Add(!PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.ToString()));
			vals.Add(!PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMAHAREKETTIPI.ToString());
			// Reference fields are added as they are, so a null string on the DTO becomes a null
			// entry in the list.
			vals.Add(PUB_CALISMADUZENIMOLAdto._KAYITDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._BAGLIDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._IDTRANSKAYIT.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._PRIORITY.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMNMBR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMYEAR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRSTUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._FIRSTDATE.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._EDITUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._EDITDATE.ToString()));
			string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Insert, vals);
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                res = true;
            }
            return res;
        }
        
        /// <summary>
        /// Looks up by ID with a SelectForParam command and returns null when no row matches.
        /// </summary>
        public PUB_CALISMADUZENIMOLADTO GetPUB_CALISMADUZENIMOLA(int ID)
        { 
           PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto = null;
            List<string> vals = new List<string>();
			vals.Add(ID.ToString());
			string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.SelectForParam, vals);
            factory.Open();
            DbDataReader rdr = factory.CreateReader(cmd, false);
             if (rdr.HasRows)
            {
                // Each row replaces the DTO built for the previous one, so if several rows came
                // back only the last would be returned.
                while (rdr.Read())
                {
                    PUB_CALISMADUZENIMOLAdto = new PUB_CALISMADUZENIMOLADTO();                    
                    PUB_CALISMADUZENIMOLAdto._ID = Convert.ToInt32(rdr["ID"].ToString() == "" ? 0 : Convert.ToInt32(rdr["ID"]));
                    PUB_CALISMADUZENIMOLAdto._PIN = Convert.ToInt32(rdr["pin"].ToString() == "" ? 0 : Convert.ToInt32(rdr["pin"]));
                    PUB_CALISMADUZENIMOLAdto._KONUM = Convert.ToInt32(rdr["konum"].ToString() == "" ? 0 : Convert.ToInt32(rdr["konum"]));
                    PUB_CALISMADUZENIMOLAdto._ISARET = Convert.ToInt32(rdr["isaret"].ToString() == "" ? 0 : Convert.ToInt32(rdr["isaret"]));
                    PUB_CALISMADUZENIMOLAdto._CALISMADUZENIKODU = Convert.ToInt32(rdr["calismaduzenikodu"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaduzenikodu"]));
                    PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT = Convert.ToDateTime(rdr["giris_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["giris_saat"]);
                    PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT = Convert.ToDateTime(rdr["cikis_saat"]==System.DBNull.Value?DateTime.MinValue:rdr["cikis_saat"]);
                    PUB_CALISMADUZENIMOLAdto._CALISMAHAREKETTIPI = Convert.ToInt32(rdr["calismaharekettipi"].ToString() == "" ? 0 : Convert.ToInt32(rdr["calismaharekettipi"]));
                    PUB_CALISMADUZENIMOLAdto._KAYITDAMGA = rdr["kayitdamga"].ToString();
                    PUB_CALISMADUZENIMOLAdto._BAGLIDAMGA = rdr["baglidamga"].ToString();
                    PUB_CALISMADUZENIMOLAdto._IDTRANSKAYIT = Convert.ToInt32(rdr["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(rdr["IDtranskayit"]));
                    PUB_CALISMADUZENIMOLAdto._PRIORITY = Convert.ToInt32(rdr["priority"].ToString() == "" ? 0 : Convert.ToInt32(rdr["priority"]));
                    PUB_CALISMADUZENIMOLAdto._FIRMNMBR = Convert.ToInt32(rdr["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmnmbr"]));
                    PUB_CALISMADUZENIMOLAdto._FIRMYEAR = Convert.ToInt32(rdr["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(rdr["firmyear"]));
                    PUB_CALISMADUZENIMOLAdto._FIRSTUSER = rdr["firstuser"].ToString();
                    PUB_CALISMADUZENIMOLAdto._FIRSTDATE = Convert.ToDateTime(rdr["firstdate"]==System.DBNull.Value?DateTime.MinValue:rdr["firstdate"]);
                    PUB_CALISMADUZENIMOLAdto._EDITUSER = rdr["edituser"].ToString();
                    PUB_CALISMADUZENIMOLAdto._EDITDATE = Convert.ToDateTime(rdr["editdate"]==System.DBNull.Value?DateTime.MinValue:rdr["editdate"]);
                }
            }
            rdr.Close();
            factory.Close();

            // Still null here when the reader had no rows.
            return PUB_CALISMADUZENIMOLAdto;
        }
        
        /// <summary>
        /// Builds the same seventeen-value insert as PUB_CALISMADUZENIMOLAInsert, then, if
        /// CreateNonQuery returns a positive number, passes that number as the ID to
        /// GetPUB_CALISMADUZENIMOLA and returns what it finds.
        /// </summary>
        public PUB_CALISMADUZENIMOLADTO InsertedandgetGetPUB_CALISMADUZENIMOLA(PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto)
        { 
            PUB_CALISMADUZENIMOLADTO dto = null;
            List<string> vals = new List<string>();
			vals.Add(PUB_CALISMADUZENIMOLAdto._PIN.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._KONUM.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._ISARET.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMADUZENIKODU.ToString());
			vals.Add(!PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.ToString()));
			vals.Add(!PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMAHAREKETTIPI.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._KAYITDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._BAGLIDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._IDTRANSKAYIT.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._PRIORITY.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMNMBR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMYEAR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRSTUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._FIRSTDATE.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._EDITUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._EDITDATE.ToString()));
			string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Insert, vals);
            int i;
            // The assignment inside the condition keeps the returned value so it can be reused as
            // the lookup key; a zero or negative value skips the lookup and leaves dto null.
            if ((i = factory.CreateNonQuery(cmd, false)) > 0)
            {
                dto = GetPUB_CALISMADUZENIMOLA(i);
            }
		return dto;
        }
        
        /// <summary>
        /// Only _ID is taken from the DTO, so the other fields may hold anything; true means
        /// CreateNonQuery reported a positive result.
        /// </summary>
        public bool PUB_CALISMADUZENIMOLADelete(PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto)
        {
            bool res = false;
			List<string> vals = new List<string>();
			vals.Add(PUB_CALISMADUZENIMOLAdto._ID.ToString());
            string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Delete, vals);
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                res = true;
            }
            return res;
        }
        
        /// <summary>
        /// Sends eighteen values: _ID first, then the same fields in the same order and with the
        /// same null and date handling as the insert list.
        /// </summary>
        public bool PUB_CALISMADUZENIMOLAUpdate(PUB_CALISMADUZENIMOLADTO PUB_CALISMADUZENIMOLAdto)
        {
			bool res = false;        
			List<string> vals = new List<string>();
			vals.Add(PUB_CALISMADUZENIMOLAdto._ID.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._PIN.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._KONUM.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._ISARET.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMADUZENIKODU.ToString());
			vals.Add(!PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._GIRIS_SAAT.ToString()));
			vals.Add(!PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._CIKIS_SAAT.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._CALISMAHAREKETTIPI.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._KAYITDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._BAGLIDAMGA);
			vals.Add(PUB_CALISMADUZENIMOLAdto._IDTRANSKAYIT.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._PRIORITY.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMNMBR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRMYEAR.ToString());
			vals.Add(PUB_CALISMADUZENIMOLAdto._FIRSTUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._FIRSTDATE.ToString()));
			vals.Add(PUB_CALISMADUZENIMOLAdto._EDITUSER);
			vals.Add(!PUB_CALISMADUZENIMOLAdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISMADUZENIMOLAdto._EDITDATE.ToString()));
			string cmd = helper.QueryCommand("PUB_CALISMADUZENIMOLA", CommandTypes.Update, vals);
            if (factory.CreateNonQuery(cmd, false) > 0)
            {
                res = true;
            }
            return res;
        }		        
	}

}
