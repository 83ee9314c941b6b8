/*
 * Reads and writes rows of the PUB_PUANTAJSAATDETAY table for a web application. Every method
 * builds its SQL text by passing the table name, a command type and a positional list of string
 * values to helper.QueryCommand. Most methods then run that text through the DataFactory built
 * from the session's database name; GetAllPUB_PUANTAJSAATDETAY instead goes through the base
 * class. Readers copy each row column by column into a PUB_PUANTAJSAATDETAYDTO, turning database
 * nulls into 0, false, empty strings or DateTime.MinValue. Writers flatten a DTO into strings in a
 * fixed column order and report success when at least one row is affected, and
 * InsertedandgetGetPUB_PUANTAJSAATDETAY follows an insert with a re-read by the new identity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using JalviZo.Common;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Data;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for PUB_PUANTAJSAATDETAY rows. The constructor hands both connection strings to
    /// RalvaroBaseRepository, but only GetAllPUB_PUANTAJSAATDETAY uses them, through
    /// base.DoldurAktifDB. Every other method talks to the database through the factory field,
    /// whose connection comes from the session and not from the constructor arguments.
    /// </summary>
    public class PUB_PUANTAJSAATDETAYRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a command type, an optional custom query name and a list of values
        /// into command text. Each method in this class builds its SQL only through this helper.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Runs at construction, before the constructor body. It needs HttpContext.Current with a
        /// session that holds "Current_SessionDB". If there is no request context or no such key,
        /// dereferencing null throws and the repository cannot be created. The one instance is
        /// shared by every method of this repository object, and each reader method opens and
        /// closes it around its own work.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Constructor
        /// </summary>
        public PUB_PUANTAJSAATDETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { 
        
        }

            /// <summary>
            /// Returns every row as an untyped DataTable. The empty parameter list asks
            /// QueryCommand for the plain Select form, and the base class runs it against the
            /// active database connection string rather than the session factory.
            /// </summary>
            public DataTable GetAllPUB_PUANTAJSAATDETAY()
        {
            List<string> parameters = new List<string>();
            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Select, parameters);
            return base.DoldurAktifDB(Command);

        }
        
            /// <summary>
            /// Returns every row as a typed list. It runs the same Select text as
            /// GetAllPUB_PUANTAJSAATDETAY, but on the session factory, and maps each row by hand.
            /// When the table is empty the list comes back empty, never null.
            /// </summary>
            public List<PUB_PUANTAJSAATDETAYDTO> GetPUB_PUANTAJSAATDETAYGenericList()
        {
            List<string> parameters = new List<string>();
            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Select, parameters);

            List<PUB_PUANTAJSAATDETAYDTO> liste = new List<PUB_PUANTAJSAATDETAYDTO>();
            // The connection must be open before CreateReader is called, and it stays open until
            // the reader has been read to the end and closed below.
            factory.Open();
            PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto = null;
            DbDataReader dr = factory.CreateReader(Command, false);
            // With no rows the loop is skipped and the reader is closed at once, so the method
            // returns the empty list created above.
            if (dr.HasRows)
                while (dr.Read())
                {       
                    // A new DTO is created for each row. Reusing one instance would leave the list
                    // holding the same object many times.
                    PUB_PUANTAJSAATDETAYdto = new PUB_PUANTAJSAATDETAYDTO();
					// Integer columns follow one pattern. Convert.ToString turns DBNull into an
					// empty string, so a null column becomes 0. Any other value is converted, so a
					// stored 42 becomes 42.
					PUB_PUANTAJSAATDETAYdto._ID = Convert.ToString(dr[@"ID"]) != "" ? Convert.ToInt32(dr[@"ID"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PIN = Convert.ToString(dr[@"pin"]) != "" ? Convert.ToInt32(dr[@"pin"]) : 0;
					PUB_PUANTAJSAATDETAYdto._KONUM = Convert.ToString(dr[@"konum"]) != "" ? Convert.ToInt32(dr[@"konum"]) : 0;
					PUB_PUANTAJSAATDETAYdto._ISARET = Convert.ToString(dr[@"isaret"]) != "" ? Convert.ToInt32(dr[@"isaret"]) : 0;
					PUB_PUANTAJSAATDETAYdto._IMGIDX = Convert.ToString(dr[@"imgidx"]) != "" ? Convert.ToInt32(dr[@"imgidx"]) : 0;
					// Text columns call ToString on the raw value. DBNull gives an empty string
					// here, so these properties are never null after a read.
					PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = (dr[@"isegiriscikis_kayitdamga"].ToString());
					// A null bit column maps to false, and a stored 1 maps to true through
					// Convert.ToBoolean.
					PUB_PUANTAJSAATDETAYdto._SECIM = Convert.ToString(dr[@"secim"]) != "" ? Convert.ToBoolean(dr[@"secim"]) : false;
					PUB_PUANTAJSAATDETAYdto._KAYITTIPI = Convert.ToString(dr[@"kayittipi"]) != "" ? Convert.ToInt32(dr[@"kayittipi"]) : 0;
					// Date columns map DBNull to DateTime.MinValue. Callers that need to tell "no
					// date" apart must compare against DateTime.MinValue, not null.
					PUB_PUANTAJSAATDETAYdto._DONEM = Convert.ToDateTime(dr[@"donem"] == DBNull.Value ? DateTime.MinValue : dr[@"donem"]);
					PUB_PUANTAJSAATDETAYdto._TARIH = Convert.ToDateTime(dr[@"tarih"] == DBNull.Value ? DateTime.MinValue : dr[@"tarih"]);
					PUB_PUANTAJSAATDETAYdto._PLANKOD = (dr[@"plankod"].ToString());
					PUB_PUANTAJSAATDETAYdto._GRPADRES = Convert.ToString(dr[@"grpadres"]) != "" ? Convert.ToInt32(dr[@"grpadres"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPCARI = Convert.ToString(dr[@"grpcari"]) != "" ? Convert.ToInt32(dr[@"grpcari"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN = Convert.ToString(dr[@"grpdepartman"]) != "" ? Convert.ToInt32(dr[@"grpdepartman"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI = Convert.ToString(dr[@"grpdepoyeri"]) != "" ? Convert.ToInt32(dr[@"grpdepoyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGELIRLER = Convert.ToString(dr[@"grpgelirler"]) != "" ? Convert.ToInt32(dr[@"grpgelirler"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGENEL = Convert.ToString(dr[@"grpgenel"]) != "" ? Convert.ToInt32(dr[@"grpgenel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK = Convert.ToString(dr[@"grpistatistik"]) != "" ? Convert.ToInt32(dr[@"grpistatistik"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPKATALOG = Convert.ToString(dr[@"grpkatalog"]) != "" ? Convert.ToInt32(dr[@"grpkatalog"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPLISTE = Convert.ToString(dr[@"grpliste"]) != "" ? Convert.ToInt32(dr[@"grpliste"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE = Convert.ToString(dr[@"grpnakliye"]) != "" ? Convert.ToInt32(dr[@"grpnakliye"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPERSONEL = Convert.ToString(dr[@"grppersonel"]) != "" ? Convert.ToInt32(dr[@"grppersonel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPLASIYER = Convert.ToString(dr[@"grpplasiyer"]) != "" ? Convert.ToInt32(dr[@"grpplasiyer"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET = Convert.ToString(dr[@"grpprojehizmet"]) != "" ? Convert.ToInt32(dr[@"grpprojehizmet"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPSATISYERI = Convert.ToString(dr[@"grpsatisyeri"]) != "" ? Convert.ToInt32(dr[@"grpsatisyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._CALISILANSAAT = Convert.ToDateTime(dr[@"calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr[@"calisilansaat"]);
					// These float columns are parsed from their string form with float.Parse,
					// which uses the current culture. Under a comma-decimal culture, a stored 12.5
					// is printed as "12,5" and parsed back to 12.5.
					PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK = Convert.ToString(dr[@"rpr_calisilandk"]) != "" ? float.Parse(dr[@"rpr_calisilandk"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK = Convert.ToString(dr[@"rpr_toplamdk"]) != "" ? float.Parse(dr[@"rpr_toplamdk"].ToString()) : 0;
					// Money-like columns use Convert.ToDecimal on the raw value, and null becomes
					// 0.0M.
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET = Convert.ToString(dr[@"rpr_toplammaliyet"]) != "" ? Convert.ToDecimal(dr[@"rpr_toplammaliyet"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI = Convert.ToString(dr[@"rpr_birimdkmaliyeti"]) != "" ? float.Parse(dr[@"rpr_birimdkmaliyeti"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI = Convert.ToString(dr[@"rpr_maliyettutari"]) != "" ? Convert.ToDecimal(dr[@"rpr_maliyettutari"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._KAYITDAMGA = (dr[@"kayitdamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA = (dr[@"baglidamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT = Convert.ToString(dr[@"IDtranskayit"]) != "" ? Convert.ToInt32(dr[@"IDtranskayit"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PRIORITY = Convert.ToString(dr[@"priority"]) != "" ? Convert.ToInt32(dr[@"priority"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMNMBR = Convert.ToString(dr[@"firmnmbr"]) != "" ? Convert.ToInt32(dr[@"firmnmbr"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMYEAR = Convert.ToString(dr[@"firmyear"]) != "" ? Convert.ToInt32(dr[@"firmyear"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRSTUSER = (dr[@"firstuser"].ToString());
					PUB_PUANTAJSAATDETAYdto._FIRSTDATE = Convert.ToDateTime(dr[@"firstdate"] == DBNull.Value ? DateTime.MinValue : dr[@"firstdate"]);
					PUB_PUANTAJSAATDETAYdto._EDITUSER = (dr[@"edituser"].ToString());
					PUB_PUANTAJSAATDETAYdto._EDITDATE = Convert.ToDateTime(dr[@"editdate"] == DBNull.Value ? DateTime.MinValue : dr[@"editdate"]);
					liste.Add(PUB_PUANTAJSAATDETAYdto);
				}

            // The reader is closed before the factory so the connection is released only after the
            // reader is done with it.
            dr.Close();
            factory.Close();
            return liste;

        }

		/// <summary>
		/// Fills a DataTable from the custom query "PUB_PUANTAJSAAT_listeHali", with the given
		/// tarih string as its only parameter. The string is passed through as received, so its
		/// date format is whatever the caller supplies. Unlike the other reader methods, this one
		/// does not call factory.Open or factory.Close itself.
		/// </summary>
		public DataTable PUB_PUANTAJSAAT_listeHali(string tarih)
		{
			DataTable dt = new DataTable();
			List<string> p = new List<string>();
			p.Add(tarih);

			// CommandTypes.Custom takes an extra argument, the name of the stored custom query
			// that QueryCommand should fill with the values in p.
			string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Custom, "PUB_PUANTAJSAAT_listeHali", p);
			factory.CreateAdapter(Command, false).Fill(dt);

			return dt;

		}

		/// <summary>
		/// Sends four values to the custom query "PUB_PUANTAJSAATDETAY_Guncelleme", in this order:
		/// the isegiriscikis stamp, the record stamp, the GRPPROJEHIZMET number and the TARIH date.
		/// It returns true only when the statement reports at least one affected row, so an update
		/// that matches nothing returns false.
		/// </summary>
		public bool PUB_PUANTAJSAATDETAY_Guncelleme(PUB_PUANTAJSAATDETAYDTO PUBPUANTAJDETAY)
		{
			bool result = false;
		
			// The list carries no names, so the position of each value is all that ties it to the
			// query. Reordering these Add calls changes which value goes where.
			List<string> parameters = new List<string>();
			parameters.Add(PUBPUANTAJDETAY._ISEGIRISCIKIS_KAYITDAMGA);
			parameters.Add(PUBPUANTAJDETAY._KAYITDAMGA);
			parameters.Add(PUBPUANTAJDETAY._GRPPROJEHIZMET.ToString());
			// DateTime.ToString without a format gives the current culture's default date-and-time
			// text, which is what reaches the query.
			parameters.Add(PUBPUANTAJDETAY._TARIH.ToString());

			string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Custom, "PUB_PUANTAJSAATDETAY_Guncelleme", parameters);
			if (factory.CreateNonQuery(Command, false) > 0) result = true;

			return result;
		}
		
		
		/// <summary>
		/// Returns the rows that the custom query "PUB_PUANTAJSAATDETAY_kayitdamga_Search" finds
		/// for one stamp value, mapped exactly as in GetPUB_PUANTAJSAATDETAYGenericList. A null
		/// kayitdamga throws on the ToString call before any database work is done. No match gives
		/// an empty list.
		/// </summary>
		public List<PUB_PUANTAJSAATDETAYDTO> GetPUB_PUANTAJSAATDETAY_kayitdamga_Search_GenericList(string kayitdamga)
        {
			
            List<string> parameters = new List<string>();

			parameters.Add(kayitdamga.ToString());

                
			string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Custom, "PUB_PUANTAJSAATDETAY_kayitdamga_Search", parameters);

            List<PUB_PUANTAJSAATDETAYDTO> liste = new List<PUB_PUANTAJSAATDETAYDTO>();
            // Same open, read and close order as the full-list reader. The connection has to be
            // open for CreateReader, and it is closed only after the reader.
            factory.Open();
            PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto = null;
            DbDataReader dr = factory.CreateReader(Command, false);
			if (dr.HasRows)
				while (dr.Read())
                {       
                    // The field mapping below repeats the full-list reader column for column, so a
                    // column change has to be made in all three reader methods.
                    PUB_PUANTAJSAATDETAYdto = new PUB_PUANTAJSAATDETAYDTO();
					PUB_PUANTAJSAATDETAYdto._ID = Convert.ToString(dr[@"ID"]) != "" ? Convert.ToInt32(dr[@"ID"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PIN = Convert.ToString(dr[@"pin"]) != "" ? Convert.ToInt32(dr[@"pin"]) : 0;
					PUB_PUANTAJSAATDETAYdto._KONUM = Convert.ToString(dr[@"konum"]) != "" ? Convert.ToInt32(dr[@"konum"]) : 0;
					PUB_PUANTAJSAATDETAYdto._ISARET = Convert.ToString(dr[@"isaret"]) != "" ? Convert.ToInt32(dr[@"isaret"]) : 0;
					PUB_PUANTAJSAATDETAYdto._IMGIDX = Convert.ToString(dr[@"imgidx"]) != "" ? Convert.ToInt32(dr[@"imgidx"]) : 0;
					PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = (dr[@"isegiriscikis_kayitdamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._SECIM = Convert.ToString(dr[@"secim"]) != "" ? Convert.ToBoolean(dr[@"secim"]) : false;
					PUB_PUANTAJSAATDETAYdto._KAYITTIPI = Convert.ToString(dr[@"kayittipi"]) != "" ? Convert.ToInt32(dr[@"kayittipi"]) : 0;
					PUB_PUANTAJSAATDETAYdto._DONEM = Convert.ToDateTime(dr[@"donem"] == DBNull.Value ? DateTime.MinValue : dr[@"donem"]);
					PUB_PUANTAJSAATDETAYdto._TARIH = Convert.ToDateTime(dr[@"tarih"] == DBNull.Value ? DateTime.MinValue : dr[@"tarih"]);
					PUB_PUANTAJSAATDETAYdto._PLANKOD = (dr[@"plankod"].ToString());
					PUB_PUANTAJSAATDETAYdto._GRPADRES = Convert.ToString(dr[@"grpadres"]) != "" ? Convert.ToInt32(dr[@"grpadres"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPCARI = Convert.ToString(dr[@"grpcari"]) != "" ? Convert.ToInt32(dr[@"grpcari"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN = Convert.ToString(dr[@"grpdepartman"]) != "" ? Convert.ToInt32(dr[@"grpdepartman"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI = Convert.ToString(dr[@"grpdepoyeri"]) != "" ? Convert.ToInt32(dr[@"grpdepoyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGELIRLER = Convert.ToString(dr[@"grpgelirler"]) != "" ? Convert.ToInt32(dr[@"grpgelirler"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGENEL = Convert.ToString(dr[@"grpgenel"]) != "" ? Convert.ToInt32(dr[@"grpgenel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK = Convert.ToString(dr[@"grpistatistik"]) != "" ? Convert.ToInt32(dr[@"grpistatistik"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPKATALOG = Convert.ToString(dr[@"grpkatalog"]) != "" ? Convert.ToInt32(dr[@"grpkatalog"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPLISTE = Convert.ToString(dr[@"grpliste"]) != "" ? Convert.ToInt32(dr[@"grpliste"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE = Convert.ToString(dr[@"grpnakliye"]) != "" ? Convert.ToInt32(dr[@"grpnakliye"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPERSONEL = Convert.ToString(dr[@"grppersonel"]) != "" ? Convert.ToInt32(dr[@"grppersonel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPLASIYER = Convert.ToString(dr[@"grpplasiyer"]) != "" ? Convert.ToInt32(dr[@"grpplasiyer"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET = Convert.ToString(dr[@"grpprojehizmet"]) != "" ? Convert.ToInt32(dr[@"grpprojehizmet"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPSATISYERI = Convert.ToString(dr[@"grpsatisyeri"]) != "" ? Convert.ToInt32(dr[@"grpsatisyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._CALISILANSAAT = Convert.ToDateTime(dr[@"calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr[@"calisilansaat"]);
					PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK = Convert.ToString(dr[@"rpr_calisilandk"]) != "" ? float.Parse(dr[@"rpr_calisilandk"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK = Convert.ToString(dr[@"rpr_toplamdk"]) != "" ? float.Parse(dr[@"rpr_toplamdk"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET = Convert.ToString(dr[@"rpr_toplammaliyet"]) != "" ? Convert.ToDecimal(dr[@"rpr_toplammaliyet"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI = Convert.ToString(dr[@"rpr_birimdkmaliyeti"]) != "" ? float.Parse(dr[@"rpr_birimdkmaliyeti"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI = Convert.ToString(dr[@"rpr_maliyettutari"]) != "" ? Convert.ToDecimal(dr[@"rpr_maliyettutari"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._KAYITDAMGA = (dr[@"kayitdamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA = (dr[@"baglidamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT = Convert.ToString(dr[@"IDtranskayit"]) != "" ? Convert.ToInt32(dr[@"IDtranskayit"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PRIORITY = Convert.ToString(dr[@"priority"]) != "" ? Convert.ToInt32(dr[@"priority"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMNMBR = Convert.ToString(dr[@"firmnmbr"]) != "" ? Convert.ToInt32(dr[@"firmnmbr"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMYEAR = Convert.ToString(dr[@"firmyear"]) != "" ? Convert.ToInt32(dr[@"firmyear"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRSTUSER = (dr[@"firstuser"].ToString());
					PUB_PUANTAJSAATDETAYdto._FIRSTDATE = Convert.ToDateTime(dr[@"firstdate"] == DBNull.Value ? DateTime.MinValue : dr[@"firstdate"]);
					PUB_PUANTAJSAATDETAYdto._EDITUSER = (dr[@"edituser"].ToString());
					PUB_PUANTAJSAATDETAYdto._EDITDATE = Convert.ToDateTime(dr[@"editdate"] == DBNull.Value ? DateTime.MinValue : dr[@"editdate"]);
					liste.Add(PUB_PUANTAJSAATDETAYdto);
				}

            dr.Close();
            factory.Close();
            return liste;

        }
      
        /// <summary>
        /// Inserts one row built from the DTO and returns true when at least one row was affected.
        /// _ID is not sent, so the database assigns the key. The list holds 40 values in a fixed
        /// column order that must match the Insert command QueryCommand builds.
        /// </summary>
        public bool PUB_PUANTAJSAATDETAYInsert(PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto)
        {
			bool result = false;
        
			List<string> parameters = new List<string>();
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PIN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KONUM.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISARET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IMGIDX.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
			// The bool is sent as a number. Convert.ToInt16(true) is 1, so true goes out as "1"
			// and false as "0".
			parameters.Add(Convert.ToInt16(PUB_PUANTAJSAATDETAYdto._SECIM).ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITTIPI.ToString());
			// DONEM is already turned into a string by ToString before the format is applied. The
			// text that reaches the query is therefore the culture's default DateTime text.
			parameters.Add(string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._DONEM.ToString()));
			// TARIH, CALISILANSAAT, FIRSTDATE and EDITDATE use this same conditional form, while
			// DONEM above is sent without it.
			parameters.Add(PUB_PUANTAJSAATDETAYdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._TARIH.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PLANKOD);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPADRES.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPCARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGELIRLER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGENEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPKATALOG.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPLISTE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPERSONEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPLASIYER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPSATISYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._CALISILANSAAT == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._CALISILANSAAT.ToString()));
			// Float and decimal values are turned into strings with the current culture, so the
			// decimal separator in the command text follows that culture.
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PRIORITY.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMNMBR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMYEAR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._FIRSTDATE.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._EDITDATE.ToString()));

            // CommandTypes.Insert with the positional list; the boolean result depends only on the
            // affected-row count returned by CreateNonQuery.
            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Insert, parameters);
            if (factory.CreateNonQuery(Command, false) > 0) result = true;

            return result;

        }

        /// <summary>
        /// Loads one row by ID through the SelectForParam command. If several rows come back, each
        /// one overwrites the previous DTO, so the last row read is returned. No row returns null,
        /// not an empty DTO.
        /// </summary>
        public PUB_PUANTAJSAATDETAYDTO GetPUB_PUANTAJSAATDETAY(int ID)
        {
			PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto = null;
        
			List<string> parameters = new List<string>();
			parameters.Add(ID.ToString());

			string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.SelectForParam, parameters);

			// The factory is opened here and closed below, so this method can also be called right
			// after another command, as InsertedandgetGetPUB_PUANTAJSAATDETAY does.
			factory.Open();
			DbDataReader dr = factory.CreateReader(Command, false);
			if (dr.HasRows)
				while (dr.Read())
				{
					// Mapping follows the same null rules as the list readers: 0, false, empty
					// string or DateTime.MinValue.
					PUB_PUANTAJSAATDETAYdto = new PUB_PUANTAJSAATDETAYDTO();
					PUB_PUANTAJSAATDETAYdto._ID = Convert.ToString(dr[@"ID"]) != "" ? Convert.ToInt32(dr[@"ID"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PIN = Convert.ToString(dr[@"pin"]) != "" ? Convert.ToInt32(dr[@"pin"]) : 0;
					PUB_PUANTAJSAATDETAYdto._KONUM = Convert.ToString(dr[@"konum"]) != "" ? Convert.ToInt32(dr[@"konum"]) : 0;
					PUB_PUANTAJSAATDETAYdto._ISARET = Convert.ToString(dr[@"isaret"]) != "" ? Convert.ToInt32(dr[@"isaret"]) : 0;
					PUB_PUANTAJSAATDETAYdto._IMGIDX = Convert.ToString(dr[@"imgidx"]) != "" ? Convert.ToInt32(dr[@"imgidx"]) : 0;
					PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = (dr[@"isegiriscikis_kayitdamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._SECIM = Convert.ToString(dr[@"secim"]) != "" ? Convert.ToBoolean(dr[@"secim"]) : false;
					PUB_PUANTAJSAATDETAYdto._KAYITTIPI = Convert.ToString(dr[@"kayittipi"]) != "" ? Convert.ToInt32(dr[@"kayittipi"]) : 0;
					PUB_PUANTAJSAATDETAYdto._DONEM = Convert.ToDateTime(dr[@"donem"] == DBNull.Value ? DateTime.MinValue : dr[@"donem"]);
					PUB_PUANTAJSAATDETAYdto._TARIH = Convert.ToDateTime(dr[@"tarih"] == DBNull.Value ? DateTime.MinValue : dr[@"tarih"]);
					PUB_PUANTAJSAATDETAYdto._PLANKOD = (dr[@"plankod"].ToString());
					PUB_PUANTAJSAATDETAYdto._GRPADRES = Convert.ToString(dr[@"grpadres"]) != "" ? Convert.ToInt32(dr[@"grpadres"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPCARI = Convert.ToString(dr[@"grpcari"]) != "" ? Convert.ToInt32(dr[@"grpcari"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN = Convert.ToString(dr[@"grpdepartman"]) != "" ? Convert.ToInt32(dr[@"grpdepartman"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI = Convert.ToString(dr[@"grpdepoyeri"]) != "" ? Convert.ToInt32(dr[@"grpdepoyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGELIRLER = Convert.ToString(dr[@"grpgelirler"]) != "" ? Convert.ToInt32(dr[@"grpgelirler"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPGENEL = Convert.ToString(dr[@"grpgenel"]) != "" ? Convert.ToInt32(dr[@"grpgenel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK = Convert.ToString(dr[@"grpistatistik"]) != "" ? Convert.ToInt32(dr[@"grpistatistik"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPKATALOG = Convert.ToString(dr[@"grpkatalog"]) != "" ? Convert.ToInt32(dr[@"grpkatalog"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPLISTE = Convert.ToString(dr[@"grpliste"]) != "" ? Convert.ToInt32(dr[@"grpliste"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE = Convert.ToString(dr[@"grpnakliye"]) != "" ? Convert.ToInt32(dr[@"grpnakliye"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPERSONEL = Convert.ToString(dr[@"grppersonel"]) != "" ? Convert.ToInt32(dr[@"grppersonel"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPLASIYER = Convert.ToString(dr[@"grpplasiyer"]) != "" ? Convert.ToInt32(dr[@"grpplasiyer"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET = Convert.ToString(dr[@"grpprojehizmet"]) != "" ? Convert.ToInt32(dr[@"grpprojehizmet"]) : 0;
					PUB_PUANTAJSAATDETAYdto._GRPSATISYERI = Convert.ToString(dr[@"grpsatisyeri"]) != "" ? Convert.ToInt32(dr[@"grpsatisyeri"]) : 0;
					PUB_PUANTAJSAATDETAYdto._CALISILANSAAT = Convert.ToDateTime(dr[@"calisilansaat"] == DBNull.Value ? DateTime.MinValue : dr[@"calisilansaat"]);
					PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK = Convert.ToString(dr[@"rpr_calisilandk"]) != "" ? float.Parse(dr[@"rpr_calisilandk"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK = Convert.ToString(dr[@"rpr_toplamdk"]) != "" ? float.Parse(dr[@"rpr_toplamdk"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET = Convert.ToString(dr[@"rpr_toplammaliyet"]) != "" ? Convert.ToDecimal(dr[@"rpr_toplammaliyet"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI = Convert.ToString(dr[@"rpr_birimdkmaliyeti"]) != "" ? float.Parse(dr[@"rpr_birimdkmaliyeti"].ToString()) : 0;
					PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI = Convert.ToString(dr[@"rpr_maliyettutari"]) != "" ? Convert.ToDecimal(dr[@"rpr_maliyettutari"]) : 0.0M;
					PUB_PUANTAJSAATDETAYdto._KAYITDAMGA = (dr[@"kayitdamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA = (dr[@"baglidamga"].ToString());
					PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT = Convert.ToString(dr[@"IDtranskayit"]) != "" ? Convert.ToInt32(dr[@"IDtranskayit"]) : 0;
					PUB_PUANTAJSAATDETAYdto._PRIORITY = Convert.ToString(dr[@"priority"]) != "" ? Convert.ToInt32(dr[@"priority"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMNMBR = Convert.ToString(dr[@"firmnmbr"]) != "" ? Convert.ToInt32(dr[@"firmnmbr"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRMYEAR = Convert.ToString(dr[@"firmyear"]) != "" ? Convert.ToInt32(dr[@"firmyear"]) : 0;
					PUB_PUANTAJSAATDETAYdto._FIRSTUSER = (dr[@"firstuser"].ToString());
					PUB_PUANTAJSAATDETAYdto._FIRSTDATE = Convert.ToDateTime(dr[@"firstdate"] == DBNull.Value ? DateTime.MinValue : dr[@"firstdate"]);
					PUB_PUANTAJSAATDETAYdto._EDITUSER = (dr[@"edituser"].ToString());
					PUB_PUANTAJSAATDETAYdto._EDITDATE = Convert.ToDateTime(dr[@"editdate"] == DBNull.Value ? DateTime.MinValue : dr[@"editdate"]);
				}

			dr.Close();
			factory.Close();
			return PUB_PUANTAJSAATDETAYdto;
				

        }
        
        /// <summary>
        /// Inserts the DTO with the same 40 values as PUB_PUANTAJSAATDETAYInsert and then reads the
        /// stored row back by its new key. It returns the re-read DTO, or null when the reported
        /// key is 0 or less or when no row is found for it.
        /// </summary>
        public PUB_PUANTAJSAATDETAYDTO InsertedandgetGetPUB_PUANTAJSAATDETAY(PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto)
        {
			PUB_PUANTAJSAATDETAYDTO result =null;
        
			List<string> parameters = new List<string>();
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PIN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KONUM.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISARET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IMGIDX.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
			parameters.Add(Convert.ToInt16(PUB_PUANTAJSAATDETAYdto._SECIM).ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITTIPI.ToString());
			parameters.Add(string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._DONEM.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._TARIH.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PLANKOD);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPADRES.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPCARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGELIRLER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGENEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPKATALOG.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPLISTE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPERSONEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPLASIYER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPSATISYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._CALISILANSAAT == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._CALISILANSAAT.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PRIORITY.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMNMBR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMYEAR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._FIRSTDATE.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._EDITDATE.ToString()));

            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Insert, parameters);
			// Appending "; SELECT SCOPE_IDENTITY()" makes the insert and the identity query one
			// batch on SQL Server, so the returned value is the key created by this insert in this
			// scope. CreateScalar returns that single value, and it is converted to int.
			int newId = Convert.ToInt32(factory.CreateScalar(Command + "; SELECT SCOPE_IDENTITY()", false));
			// The returned object comes from the database and not from the input DTO, so it
			// carries the assigned _ID. If the new key were 57, this calls
			// GetPUB_PUANTAJSAATDETAY(57).
			if (newId > 0) result = GetPUB_PUANTAJSAATDETAY(newId);

            return result;

        }
        
        
        
        /// <summary>
        /// Updates one row from the DTO and returns true when at least one row was affected. _ID
        /// goes first, followed by the same 40 values in the same order as the insert, 41 in all.
        /// An ID that matches no row returns false.
        /// </summary>
        public bool PUB_PUANTAJSAATDETAYUpdate(PUB_PUANTAJSAATDETAYDTO PUB_PUANTAJSAATDETAYdto)
        {
            bool result = false;

            List<string> parameters = new List<string>();
			// The key is placed first, so the Update command QueryCommand builds expects the ID at
			// position zero.
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ID.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PIN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KONUM.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISARET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IMGIDX.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
			// As in the insert, true is sent as "1" and false as "0".
			parameters.Add(Convert.ToInt16(PUB_PUANTAJSAATDETAYdto._SECIM).ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITTIPI.ToString());
			parameters.Add(string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._DONEM.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._TARIH == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._TARIH.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PLANKOD);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPADRES.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPCARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPARTMAN.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPDEPOYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGELIRLER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPGENEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPISTATISTIK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPKATALOG.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPLISTE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPNAKLIYE.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPERSONEL.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPLASIYER.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPPROJEHIZMET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._GRPSATISYERI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._CALISILANSAAT == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._CALISILANSAAT.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_CALISILANDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMDK.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_TOPLAMMALIYET.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_BIRIMDKMALIYETI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._RPR_MALIYETTUTARI.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._KAYITDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._BAGLIDAMGA);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._IDTRANSKAYIT.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._PRIORITY.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMNMBR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRMYEAR.ToString());
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._FIRSTDATE.ToString()));
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITUSER);
			parameters.Add(PUB_PUANTAJSAATDETAYdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_PUANTAJSAATDETAYdto._EDITDATE.ToString()));

            // CommandTypes.Update with the 41-value list; the order has to match what QueryCommand
            // expects for this table.
            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Update, parameters);
            if (factory.CreateNonQuery(Command, false) > 0) result = true;

            return result;

        }

        /// <summary>
        /// Deletes the row with this ID. It returns true when at least one row was removed and
        /// false when nothing matched.
        /// </summary>
        public bool PUB_PUANTAJSAATDETAYDelete(int ID)
        {
            bool result = false;
        
            List<string> parameters = new List<string>();
			parameters.Add(ID.ToString());

            string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(Command, false) > 0) result = true;

            return result;

        }

		/// <summary>
		/// Runs the custom query "PUB_PUANTAJSAATDETAY_isegiriscikis_kayitdamga_donem" and returns
		/// its rows as a DataTable rather than DTOs. The stamp, the period date and the lock date
		/// go in that order, followed by an optional Where string that defaults to empty. A null
		/// kayitdamga throws on ToString before the query runs.
		/// </summary>
		public DataTable GetPUB_PUANTAJSAATDETAY_kayitdamgaDonem_Search_GenericList(string kayitdamga, DateTime Donem, DateTime PuantajKilitTarihi, string Where = "")
		{
			DataTable dt = new DataTable();
			List<string> parameters = new List<string>();
			parameters.Add(kayitdamga.ToString());
			// Both dates are turned into text with the current culture's default format, so the
			// text the query receives depends on the server culture.
			parameters.Add(Donem.ToString());
			parameters.Add(PuantajKilitTarihi.ToString());
			// Where is passed as a plain string value in fourth position. An empty string leaves
			// only the first three values to shape the query.
			parameters.Add(Where);

			string Command = helper.QueryCommand("PUB_PUANTAJSAATDETAY", CommandTypes.Custom, "PUB_PUANTAJSAATDETAY_isegiriscikis_kayitdamga_donem", parameters);

			// Unlike PUB_PUANTAJSAAT_listeHali, this method opens the factory before filling and
			// closes it afterwards.
			factory.Open();
			factory.CreateAdapter(Command, false).Fill(dt);
			
			factory.Close();
			return dt;
		}

    }
}
