/*
 * Reads and writes rows of the PUB_HESPLAN table in the database named by the current web session,
 * mapping each row to a PUB_HESPLANDTO. Each method gets a query string from helper.QueryCommand,
 * built from the table name, a command type and an ordered list of string parameters. It then runs
 * that query through the shared factory. Reads copy columns into DTO fields: an empty integer
 * column becomes 0, and a null date stays null. Insert, update and delete return true when at
 * least one row is affected. InsertedandgetGetPUB_HESPLAN chains an insert with a read-back
 * through GetPUB_HESPLAN, so the two share the factory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
     public class PUB_HESPLANRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Shared by every method to turn a table name, command type and parameter list into SQL
        /// text.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built while the repository is being constructed, from the session value
        /// "Current_SessionDB". Creating this class therefore needs a current HttpContext whose
        /// session holds that key; otherwise the ToString call throws a NullReferenceException.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go to the base class only; the factory above takes its database
        /// from the session instead.
        /// </summary>
        public PUB_HESPLANRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        { }
        /// <summary>
        /// Returns every row as a DataTable through the base-class DoldurAktifDB, unlike the list
        /// methods, which read row by row through the factory.
        /// </summary>
        public DataTable GetAllPUB_HESPLAN()
        {
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Select, new List<string> { });
            return DoldurAktifDB(query);
        }

        /// <summary>
        /// An empty parameter list asks QueryCommand for an unfiltered select, so every row is
        /// mapped into its own DTO.
        /// </summary>
        public List<PUB_HESPLANDTO> GetPUB_HESPLANGenericList()
        {
            List<string> _params = new List<string>() { };
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Select, _params);
            List<PUB_HESPLANDTO> _PUB_HESPLANdtos = new List<PUB_HESPLANDTO>();
            // The factory must be opened before CreateReader is called on it.
            factory.Open();

            PUB_HESPLANDTO dto = null;
            DbDataReader rdr = factory.CreateReader(query, false);
            // With no rows the loop is skipped and an empty list is returned, never null.
            if (rdr.HasRows)
            {

                while (rdr.Read())
                {

                    dto = new PUB_HESPLANDTO();
							 // DBNull.ToString() gives "", so a NULL column takes the null branch
							 // and then ?? turns it into 0: NULL pin becomes 0, and a stored 12
							 // stays 12. A stored 0 and a NULL therefore look the same afterwards.
							 // Non-numeric text would make Convert.ToInt32 throw.
							 dto._ID = (rdr["ID"].ToString()!= "" ? Convert.ToInt32(rdr["ID"]) :(Int32?) null ) ?? 0;
							dto._PIN = ((rdr["pin"].ToString()!= "" ? Convert.ToInt32(rdr["pin"]) :(Int32?) null ) ?? 0) ;
					 dto._KONUM = (rdr["konum"].ToString()!= "" ? Convert.ToInt32(rdr["konum"]) :(Int32?) null ) ?? 0;
							dto._ISARET = ((rdr["isaret"].ToString()!= "" ? Convert.ToInt32(rdr["isaret"]) :(Int32?) null ) ?? 0) ;
							// Text columns go through ToString(), so a NULL comes back as ""
							// rather than null.
							dto._ANA_PLANKOD =rdr["ana_plankod"].ToString();
					 dto._KOD = (rdr["kod"].ToString()!= "" ? Convert.ToInt32(rdr["kod"]) :(Int32?) null ) ?? 0;
					 dto._BORCALACAK = (rdr["borcalacak"].ToString()!= "" ? Convert.ToInt32(rdr["borcalacak"]) :(Int32?) null ) ?? 0;
					dto._PLANKOD =rdr["plankod"].ToString();
					dto._KAYITDAMGA =rdr["kayitdamga"].ToString();
					dto._BAGLIDAMGA =rdr["baglidamga"].ToString();
							dto._IDTRANSKAYIT = ((rdr["IDtranskayit"].ToString()!= "" ? Convert.ToInt32(rdr["IDtranskayit"]) :(Int32?) null ) ?? 0) ;
							dto._PRIORITY = ((rdr["priority"].ToString()!= "" ? Convert.ToInt32(rdr["priority"]) :(Int32?) null ) ?? 0) ;
							dto._FIRMNMBR = ((rdr["firmnmbr"].ToString()!= "" ? Convert.ToInt32(rdr["firmnmbr"]) :(Int32?) null ) ?? 0) ;
							dto._FIRMYEAR = ((rdr["firmyear"].ToString()!= "" ? Convert.ToInt32(rdr["firmyear"]) :(Int32?) null ) ?? 0) ;
					dto._FIRSTUSER =rdr["firstuser"].ToString();
							// Dates keep NULL as null through the explicit DBNull test. The cast
							// expects the column to hold a DateTime, or it throws
							// InvalidCastException.
							dto._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["firstdate"];
							dto._EDITUSER =rdr["edituser"].ToString();
							dto._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["editdate"];
					 _PUB_HESPLANdtos.Add(dto);
           	}
            }
            // The reader is closed only after the whole result has been copied into the list.
            rdr.Close();
            return _PUB_HESPLANdtos;
        }
        /// <summary>
        /// Same mapping as GetPUB_HESPLANGenericList, but the query is the named custom query
        /// "PUB_HESPLAN_kayitdamga_Search", given kayitdamga as its only parameter. A change to the
        /// column mapping belongs in both methods. A null kayitdamga throws on ToString().
        /// </summary>
        public List<PUB_HESPLANDTO> GetPUB_HESPLAN_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> _params = new List<string>() { kayitdamga.ToString() };
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Custom, "PUB_HESPLAN_kayitdamga_Search", _params);
            List<PUB_HESPLANDTO> _PUB_HESPLANdtos = new List<PUB_HESPLANDTO>();
            factory.Open();

            PUB_HESPLANDTO dto = null;
            DbDataReader rdr = factory.CreateReader(query, false);
            if (rdr.HasRows)
            {

                while (rdr.Read())
                {

                    dto = new PUB_HESPLANDTO();
							 dto._ID = (rdr["ID"].ToString()!= "" ? Convert.ToInt32(rdr["ID"]) :(Int32?) null ) ?? 0;
							dto._PIN = ((rdr["pin"].ToString()!= "" ? Convert.ToInt32(rdr["pin"]) :(Int32?) null ) ?? 0) ;
					 dto._KONUM = (rdr["konum"].ToString()!= "" ? Convert.ToInt32(rdr["konum"]) :(Int32?) null ) ?? 0;
							dto._ISARET = ((rdr["isaret"].ToString()!= "" ? Convert.ToInt32(rdr["isaret"]) :(Int32?) null ) ?? 0) ;
							dto._ANA_PLANKOD =rdr["ana_plankod"].ToString();
					 dto._KOD = (rdr["kod"].ToString()!= "" ? Convert.ToInt32(rdr["kod"]) :(Int32?) null ) ?? 0;
					 dto._BORCALACAK = (rdr["borcalacak"].ToString()!= "" ? Convert.ToInt32(rdr["borcalacak"]) :(Int32?) null ) ?? 0;
					dto._PLANKOD =rdr["plankod"].ToString();
					dto._KAYITDAMGA =rdr["kayitdamga"].ToString();
					dto._BAGLIDAMGA =rdr["baglidamga"].ToString();
							dto._IDTRANSKAYIT = ((rdr["IDtranskayit"].ToString()!= "" ? Convert.ToInt32(rdr["IDtranskayit"]) :(Int32?) null ) ?? 0) ;
							dto._PRIORITY = ((rdr["priority"].ToString()!= "" ? Convert.ToInt32(rdr["priority"]) :(Int32?) null ) ?? 0) ;
							dto._FIRMNMBR = ((rdr["firmnmbr"].ToString()!= "" ? Convert.ToInt32(rdr["firmnmbr"]) :(Int32?) null ) ?? 0) ;
							dto._FIRMYEAR = ((rdr["firmyear"].ToString()!= "" ? Convert.ToInt32(rdr["firmyear"]) :(Int32?) null ) ?? 0) ;
					dto._FIRSTUSER =rdr["firstuser"].ToString();
							dto._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["firstdate"];
							dto._EDITUSER =rdr["edituser"].ToString();
							dto._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["editdate"];
					 _PUB_HESPLANdtos.Add(dto);
           	}
            }
            rdr.Close();
            return _PUB_HESPLANdtos;
        }
        /// <summary>
        /// The parameter list leaves out _ID and follows a fixed column order that QueryCommand
        /// relies on; reordering entries would shift values into the wrong columns. Dates are
        /// written as "d.M.yyyy": day and month without leading zeros and a four-digit year. The
        /// time of day is dropped, and a null date is passed as a null string.
        /// </summary>
        public bool PUB_HESPLANInsert(PUB_HESPLANDTO PUB_HESPLANdto)
        {
            bool result = false;
            List<string> _params = new List<string>() 
            { 
									PUB_HESPLANdto._PIN.ToString(),
					 PUB_HESPLANdto._KONUM.ToString(),
					 PUB_HESPLANdto._ISARET.ToString(),
					PUB_HESPLANdto._ANA_PLANKOD,
					 PUB_HESPLANdto._KOD.ToString(),
					 PUB_HESPLANdto._BORCALACAK.ToString(),
					PUB_HESPLANdto._PLANKOD,
					PUB_HESPLANdto._KAYITDAMGA,
					PUB_HESPLANdto._BAGLIDAMGA,
					 PUB_HESPLANdto._IDTRANSKAYIT.ToString(),
					 PUB_HESPLANdto._PRIORITY.ToString(),
					 PUB_HESPLANdto._FIRMNMBR.ToString(),
					 PUB_HESPLANdto._FIRMYEAR.ToString(),
					PUB_HESPLANdto._FIRSTUSER,
					  PUB_HESPLANdto._FIRSTDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._FIRSTDATE), 
					PUB_HESPLANdto._EDITUSER,
					  PUB_HESPLANdto._EDITDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._EDITDATE)
            };

            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Insert, _params);
            // True only when the insert reports at least one affected row; zero leaves result
            // false.
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Looks up rows by ID through SelectForParam. Each row read replaces the DTO, so the last
        /// row read is returned if several match, and null is returned if none match.
        /// </summary>
        public PUB_HESPLANDTO GetPUB_HESPLAN(int ID)
        {
            PUB_HESPLANDTO PUB_HESPLANdto = null;
            List<string> _params = new List<string>() { ID.ToString() };
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.SelectForParam, _params);

            factory.Open();
            DbDataReader rdr = factory.CreateReader(query, false);
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    PUB_HESPLANdto = new PUB_HESPLANDTO();
							 PUB_HESPLANdto._ID = (rdr["ID"].ToString()!= "" ? Convert.ToInt32(rdr["ID"]) :(Int32?) null ) ?? 0;
							PUB_HESPLANdto._PIN = ((rdr["pin"].ToString()!= "" ? Convert.ToInt32(rdr["pin"]) :(Int32?) null ) ?? 0) ;
					 PUB_HESPLANdto._KONUM = (rdr["konum"].ToString()!= "" ? Convert.ToInt32(rdr["konum"]) :(Int32?) null ) ?? 0;
							PUB_HESPLANdto._ISARET = ((rdr["isaret"].ToString()!= "" ? Convert.ToInt32(rdr["isaret"]) :(Int32?) null ) ?? 0) ;
							PUB_HESPLANdto._ANA_PLANKOD =rdr["ana_plankod"].ToString();
					 PUB_HESPLANdto._KOD = (rdr["kod"].ToString()!= "" ? Convert.ToInt32(rdr["kod"]) :(Int32?) null ) ?? 0;
					 PUB_HESPLANdto._BORCALACAK = (rdr["borcalacak"].ToString()!= "" ? Convert.ToInt32(rdr["borcalacak"]) :(Int32?) null ) ?? 0;
					 PUB_HESPLANdto._PLANKOD =rdr["plankod"].ToString();
					 PUB_HESPLANdto._KAYITDAMGA =rdr["kayitdamga"].ToString();
					 PUB_HESPLANdto._BAGLIDAMGA =rdr["baglidamga"].ToString();
							PUB_HESPLANdto._IDTRANSKAYIT = ((rdr["IDtranskayit"].ToString()!= "" ? Convert.ToInt32(rdr["IDtranskayit"]) :(Int32?) null ) ?? 0) ;
							PUB_HESPLANdto._PRIORITY = ((rdr["priority"].ToString()!= "" ? Convert.ToInt32(rdr["priority"]) :(Int32?) null ) ?? 0) ;
							PUB_HESPLANdto._FIRMNMBR = ((rdr["firmnmbr"].ToString()!= "" ? Convert.ToInt32(rdr["firmnmbr"]) :(Int32?) null ) ?? 0) ;
							PUB_HESPLANdto._FIRMYEAR = ((rdr["firmyear"].ToString()!= "" ? Convert.ToInt32(rdr["firmyear"]) :(Int32?) null ) ?? 0) ;
					 PUB_HESPLANdto._FIRSTUSER =rdr["firstuser"].ToString();
							PUB_HESPLANdto._FIRSTDATE = rdr["firstdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["firstdate"];
					 PUB_HESPLANdto._EDITUSER =rdr["edituser"].ToString();
							PUB_HESPLANdto._EDITDATE = rdr["editdate"] == DBNull.Value ? (DateTime?)null : (DateTime?)rdr["editdate"];
				}
            }
            rdr.Close();
            return PUB_HESPLANdto;
        }

        /// <summary>
        /// Builds the same parameter list as PUB_HESPLANInsert, so the two must stay in step when
        /// columns change.
        /// </summary>
        public PUB_HESPLANDTO InsertedandgetGetPUB_HESPLAN(PUB_HESPLANDTO PUB_HESPLANdto)
        {
            PUB_HESPLANDTO result = null;
            List<string> _params = new List<string>() 
            { 
									PUB_HESPLANdto._PIN.ToString(),
					 PUB_HESPLANdto._KONUM.ToString(),
					 PUB_HESPLANdto._ISARET.ToString(),
					PUB_HESPLANdto._ANA_PLANKOD,
					 PUB_HESPLANdto._KOD.ToString(),
					 PUB_HESPLANdto._BORCALACAK.ToString(),
					PUB_HESPLANdto._PLANKOD,
					PUB_HESPLANdto._KAYITDAMGA,
					PUB_HESPLANdto._BAGLIDAMGA,
					 PUB_HESPLANdto._IDTRANSKAYIT.ToString(),
					 PUB_HESPLANdto._PRIORITY.ToString(),
					 PUB_HESPLANdto._FIRMNMBR.ToString(),
					 PUB_HESPLANdto._FIRMYEAR.ToString(),
					PUB_HESPLANdto._FIRSTUSER,
					  PUB_HESPLANdto._FIRSTDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._FIRSTDATE), 
					PUB_HESPLANdto._EDITUSER,
					  PUB_HESPLANdto._EDITDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._EDITDATE)
            };

            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Insert, _params);
            // Appending "; SELECT SCOPE_IDENTITY()" runs the insert and returns, in the same
            // batch, the identity value SQL Server generated for it. Convert.ToInt32 then narrows
            // that value to an int key.
            int ID = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()", false));

            // An ID of 0 or less means no key came back, and the method returns null without
            // reading.
            if (ID > 0)
            {
                // Reads the stored row back by its new key, so the caller gets the columns as the
                // database holds them. GetPUB_HESPLAN opens the factory again before reading.
                result = GetPUB_HESPLAN(ID);
            }
            return result;
        }
        /// <summary>
        /// Only _ID is sent; every other DTO field is ignored when choosing the row to delete.
        /// </summary>
        public bool PUB_HESPLANDelete(PUB_HESPLANDTO PUB_HESPLANdto)
        {
            bool result = false;
            List<string> _params = new List<string>() { PUB_HESPLANdto._ID.ToString() };
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Delete, _params);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// The list begins with _ID and then follows the insert order, so QueryCommand gets the key
        /// first, followed by every column value.
        /// </summary>
        public bool PUB_HESPLANUpdate(PUB_HESPLANDTO PUB_HESPLANdto)
        {
            bool result = false;
            List<string> _params = new List<string>() 
            { 
									PUB_HESPLANdto._ID.ToString(),
					PUB_HESPLANdto._PIN.ToString(),
					 PUB_HESPLANdto._KONUM.ToString(),
					 PUB_HESPLANdto._ISARET.ToString(),
					PUB_HESPLANdto._ANA_PLANKOD,
					 PUB_HESPLANdto._KOD.ToString(),
					 PUB_HESPLANdto._BORCALACAK.ToString(),
					PUB_HESPLANdto._PLANKOD,
					PUB_HESPLANdto._KAYITDAMGA,
					PUB_HESPLANdto._BAGLIDAMGA,
					 PUB_HESPLANdto._IDTRANSKAYIT.ToString(),
					 PUB_HESPLANdto._PRIORITY.ToString(),
					 PUB_HESPLANdto._FIRMNMBR.ToString(),
					 PUB_HESPLANdto._FIRMYEAR.ToString(),
					PUB_HESPLANdto._FIRSTUSER,
					  PUB_HESPLANdto._FIRSTDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._FIRSTDATE), 
					PUB_HESPLANdto._EDITUSER,
					  PUB_HESPLANdto._EDITDATE==null ? (string) null : string.Format("{0:d.M.yyyy}", PUB_HESPLANdto._EDITDATE)
            };
            // Returns false when no row has the given ID, because zero affected rows leaves result
            // unchanged.
            string query = helper.QueryCommand("PUB_HESPLAN", CommandTypes.Update, _params);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
