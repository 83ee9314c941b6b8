/*
 * Maps rows of the GNL_PRGFILTRESATIR table to and from GNL_PRGFILTRESATIRDTO objects, and runs
 * select, search, insert, update and delete commands on that table. Each method fills a list of
 * string values and passes it, with the table name and a command kind, to the shared helper to get
 * command text. It then runs that text through the factory as an adapter fill, a data reader or a
 * non-query. The three reader methods copy every column into a DTO by the same rules, turning NULL
 * into 0, false, an empty string or DateTime.MinValue. Insert, update and insert-and-fetch send
 * the DTO fields as one positional list, and insert-and-fetch then reuses the single-row lookup to
 * return the stored row.
 */
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Each instance builds its own factory from the session value when it is created, so an
    /// instance stays tied to the session that was current at that moment.
    /// </summary>
    public class GNL_PRGFILTRESATIRRepository
    {
        /// <summary>
        /// Returns the whole table as an untyped DataTable, using the plain Select command with an
        /// empty value list. Unlike the reader methods, it does not call factory.Open before
        /// filling, and it leaves column typing to the adapter.
        /// </summary>
        public DataTable GetAllGNL_PRGFILTRESATIR()
        {
            DataTable dt = new DataTable("GNL_PRGFILTRESATIR");
            List<string> _list = new List<string>();
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Select, _list);			
            // The adapter fills dt in place, so an empty table comes back as an empty DataTable
            // and never as null.
            factory.CreateAdapter(query, false).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Runs the same Select command as GetAllGNL_PRGFILTRESATIR, but streams it through a
        /// reader and builds one typed DTO per row. An empty table gives an empty list, never null.
        /// </summary>
        public List<GNL_PRGFILTRESATIRDTO> GetGNL_PRGFILTRESATIRGenericList()
        {
            List<string> _list = new List<string>();
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Select, _list);
            List<GNL_PRGFILTRESATIRDTO> _GNL_PRGFILTRESATIRdtoList = new List<GNL_PRGFILTRESATIRDTO>();
            
            // The factory is opened before the reader is requested. None of the methods here calls
            // a close after the reader is disposed.
            factory.Open();
            GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto = null;
            System.Data.Common.DbDataReader dataReader = factory.CreateReader(query, false);
            // The body of the using statement is the if below. The reader is therefore disposed
            // when the rows run out, when HasRows is false, or when a conversion throws partway
            // through a row.
            using (dataReader)
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    // Each row gets a new DTO. Reusing one instance would leave every list entry
                    // pointing at the same object, holding the values of the last row.
                    GNL_PRGFILTRESATIRdto = new GNL_PRGFILTRESATIRDTO();
                    // The empty-string test works because DBNull.Value.ToString() returns "". A
                    // NULL ID gives "" and then 0, while a stored 42 gives "42" and then 42. A
                    // non-empty value that is not numeric makes Convert.ToInt32 throw.
                    GNL_PRGFILTRESATIRdto._ID = Convert.ToInt32(dataReader["ID"].ToString() != "" ? Convert.ToInt32(dataReader["ID"]) : 0);
                    GNL_PRGFILTRESATIRdto._PIN = Convert.ToInt32(dataReader["pin"].ToString() != "" ? Convert.ToInt32(dataReader["pin"]) : 0);
                    GNL_PRGFILTRESATIRdto._KONUM = Convert.ToInt32(dataReader["konum"].ToString() != "" ? Convert.ToInt32(dataReader["konum"]) : 0);
                    GNL_PRGFILTRESATIRdto._ISARET = Convert.ToInt32(dataReader["isaret"].ToString() != "" ? Convert.ToInt32(dataReader["isaret"]) : 0);
                    GNL_PRGFILTRESATIRdto._IMGIDX = Convert.ToInt32(dataReader["imgidx"].ToString() != "" ? Convert.ToInt32(dataReader["imgidx"]) : 0);
                    // Text columns only go through ToString, so NULL becomes an empty string and
                    // not null. Callers cannot tell a NULL apart from a stored empty value.
                    GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA = dataReader["filtrekayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_SIRANO = Convert.ToInt32(dataReader["fld_sirano"].ToString() != "" ? Convert.ToInt32(dataReader["fld_sirano"]) : 0);
                    GNL_PRGFILTRESATIRdto._FLD_NAME = dataReader["fld_name"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_FLTR = dataReader["fld_fltr"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_RPST = Convert.ToInt32(dataReader["fld_rpst"].ToString() != "" ? Convert.ToInt32(dataReader["fld_rpst"]) : 0);
                    // Flags follow the same NULL rule, so NULL becomes false. Otherwise
                    // Convert.ToBoolean takes the value: a bool or numeric column converts, with
                    // nonzero as true, while a string other than True or False throws
                    // FormatException.
                    GNL_PRGFILTRESATIRdto._FLD_KTRL = Convert.ToBoolean(dataReader["fld_ktrl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_ktrl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_VSBL = Convert.ToBoolean(dataReader["fld_vsbl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_vsbl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_1 = dataReader["fld_etkt_1"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_9 = dataReader["fld_etkt_9"].ToString();
                    GNL_PRGFILTRESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                    GNL_PRGFILTRESATIRdto._IDTRANSKAYIT = Convert.ToInt32(dataReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dataReader["IDtranskayit"]) : 0);
                    GNL_PRGFILTRESATIRdto._PRIORITY = Convert.ToInt32(dataReader["priority"].ToString() != "" ? Convert.ToInt32(dataReader["priority"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMNMBR = Convert.ToInt32(dataReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(dataReader["firmnmbr"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMYEAR = Convert.ToInt32(dataReader["firmyear"].ToString() != "" ? Convert.ToInt32(dataReader["firmyear"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                    // Dates test for DBNull directly and map NULL to DateTime.MinValue. The cast
                    // unboxes, so the column must come back as a DateTime or an
                    // InvalidCastException is thrown.
                    GNL_PRGFILTRESATIRdto._FIRSTDATE = (DateTime)(dataReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dataReader["firstdate"]);
                    GNL_PRGFILTRESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                    GNL_PRGFILTRESATIRdto._EDITDATE = (DateTime)(dataReader["editdate"] == DBNull.Value ? DateTime.MinValue : dataReader["editdate"]);
                    _GNL_PRGFILTRESATIRdtoList.Add(GNL_PRGFILTRESATIRdto);
                }
            }
					
            return _GNL_PRGFILTRESATIRdtoList;
        }

        /// <summary>
        /// Runs a named custom query with kayitdamga as its only value and maps rows exactly as
        /// GetGNL_PRGFILTRESATIRGenericList does. A column change must therefore be made in all
        /// three mapping loops.
        /// </summary>
        public List<GNL_PRGFILTRESATIRDTO> GetGNL_PRGFILTRESATIR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            // kayitdamga.ToString() is called on the argument, so a null kayitdamga throws
            // NullReferenceException before any command text is built.
            List<string> _list = new List<string>();_list.Add(kayitdamga.ToString());
            // With CommandTypes.Custom, this overload also takes the name
            // GNL_PRGFILTRESATIR_kayitdamga_Search, so a different command text is chosen than the
            // plain Select.
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Custom, "GNL_PRGFILTRESATIR_kayitdamga_Search",_list);
            List<GNL_PRGFILTRESATIRDTO> _GNL_PRGFILTRESATIRdtoList = new List<GNL_PRGFILTRESATIRDTO>();
            
            factory.Open();
            GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto = null;
            System.Data.Common.DbDataReader dataReader = factory.CreateReader(query, false);
            using (dataReader)
            if (dataReader.HasRows)
            {
                // Each matching row becomes its own DTO. When nothing matches, HasRows is false
                // and the empty list is returned.
                while (dataReader.Read())
                {
                    GNL_PRGFILTRESATIRdto = new GNL_PRGFILTRESATIRDTO();
                    GNL_PRGFILTRESATIRdto._ID = Convert.ToInt32(dataReader["ID"].ToString() != "" ? Convert.ToInt32(dataReader["ID"]) : 0);
                    GNL_PRGFILTRESATIRdto._PIN = Convert.ToInt32(dataReader["pin"].ToString() != "" ? Convert.ToInt32(dataReader["pin"]) : 0);
                    GNL_PRGFILTRESATIRdto._KONUM = Convert.ToInt32(dataReader["konum"].ToString() != "" ? Convert.ToInt32(dataReader["konum"]) : 0);
                    GNL_PRGFILTRESATIRdto._ISARET = Convert.ToInt32(dataReader["isaret"].ToString() != "" ? Convert.ToInt32(dataReader["isaret"]) : 0);
                    GNL_PRGFILTRESATIRdto._IMGIDX = Convert.ToInt32(dataReader["imgidx"].ToString() != "" ? Convert.ToInt32(dataReader["imgidx"]) : 0);
                    GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA = dataReader["filtrekayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_SIRANO = Convert.ToInt32(dataReader["fld_sirano"].ToString() != "" ? Convert.ToInt32(dataReader["fld_sirano"]) : 0);
                    GNL_PRGFILTRESATIRdto._FLD_NAME = dataReader["fld_name"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_FLTR = dataReader["fld_fltr"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_RPST = Convert.ToInt32(dataReader["fld_rpst"].ToString() != "" ? Convert.ToInt32(dataReader["fld_rpst"]) : 0);
                    GNL_PRGFILTRESATIRdto._FLD_KTRL = Convert.ToBoolean(dataReader["fld_ktrl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_ktrl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_VSBL = Convert.ToBoolean(dataReader["fld_vsbl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_vsbl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_1 = dataReader["fld_etkt_1"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_9 = dataReader["fld_etkt_9"].ToString();
                    GNL_PRGFILTRESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                    GNL_PRGFILTRESATIRdto._IDTRANSKAYIT = Convert.ToInt32(dataReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dataReader["IDtranskayit"]) : 0);
                    GNL_PRGFILTRESATIRdto._PRIORITY = Convert.ToInt32(dataReader["priority"].ToString() != "" ? Convert.ToInt32(dataReader["priority"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMNMBR = Convert.ToInt32(dataReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(dataReader["firmnmbr"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMYEAR = Convert.ToInt32(dataReader["firmyear"].ToString() != "" ? Convert.ToInt32(dataReader["firmyear"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                    GNL_PRGFILTRESATIRdto._FIRSTDATE = (DateTime)(dataReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dataReader["firstdate"]);
                    GNL_PRGFILTRESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                    GNL_PRGFILTRESATIRdto._EDITDATE = (DateTime)(dataReader["editdate"] == DBNull.Value ? DateTime.MinValue : dataReader["editdate"]);
                    _GNL_PRGFILTRESATIRdtoList.Add(GNL_PRGFILTRESATIRdto);
                }
            }
					
            return _GNL_PRGFILTRESATIRdtoList;
        }

        
        /// <summary>
        /// Sends every field except _ID, in a fixed order, and returns true only when the non-query
        /// returns more than 0. Any other return gives false without an exception, and a value set
        /// in _ID is not used here.
        /// </summary>
        public bool GNL_PRGFILTRESATIRInsert(GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto)
        {
            bool flag = false;
            List<string> _list = new List<string>();
            // The list is positional. GNL_PRGFILTRESATIRUpdate sends this same order with _ID in
            // front, and InsertedandgetGetGNL_PRGFILTRESATIR repeats it exactly. A field added or
            // moved here must be added or moved in both of those lists as well.
            _list.Add(GNL_PRGFILTRESATIRdto._PIN.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._KONUM.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._ISARET.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._IMGIDX.ToString());
            // Strings are added as they are, so a null DTO string goes into the list as null.
            // Numbers are turned into text with ToString.
            _list.Add(GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_SIRANO.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_NAME);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_FLTR);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_RPST.ToString());
            // Flags are sent as Int16 text, so true becomes "1" and false becomes "0". The readers
            // turn these numeric values back into true and false through Convert.ToBoolean.
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_KTRL).ToString());
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_VSBL).ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_1);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_9);
            _list.Add(GNL_PRGFILTRESATIRdto._KAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._BAGLIDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._IDTRANSKAYIT.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._PRIORITY.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMNMBR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMYEAR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._FIRSTDATE.ToString()));
            _list.Add(GNL_PRGFILTRESATIRdto._EDITUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._EDITDATE.ToString()));
            // CommandTypes.Insert gets the twenty-three values above. The same table name is
            // passed as in every other method.
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Insert, _list);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Looks up rows with the SelectForParam command, passing ID as its only value, and returns
        /// null when nothing matches. The loop replaces the DTO on every row, so if several rows
        /// came back, the last one read would be returned.
        /// </summary>
        public GNL_PRGFILTRESATIRDTO GetGNL_PRGFILTRESATIR(int ID)
        {
            GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto = null;
            List<string> _list = new List<string>();
            _list.Add(ID.ToString());
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.SelectForParam, _list);
            // Opening the factory again here also covers the call from
            // InsertedandgetGetGNL_PRGFILTRESATIR, which reaches this method right after its own
            // non-query.
            factory.Open();
            System.Data.Common.DbDataReader dataReader = factory.CreateReader(query, false);
            using (dataReader)
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    // Uses the same column rules as the list methods, for example NULL priority
                    // becomes 0 and NULL editdate becomes DateTime.MinValue.
                    GNL_PRGFILTRESATIRdto = new GNL_PRGFILTRESATIRDTO();
                    GNL_PRGFILTRESATIRdto._ID = Convert.ToInt32(dataReader["ID"].ToString() != "" ? Convert.ToInt32(dataReader["ID"]) : 0);
                    GNL_PRGFILTRESATIRdto._PIN = Convert.ToInt32(dataReader["pin"].ToString() != "" ? Convert.ToInt32(dataReader["pin"]) : 0);
                    GNL_PRGFILTRESATIRdto._KONUM = Convert.ToInt32(dataReader["konum"].ToString() != "" ? Convert.ToInt32(dataReader["konum"]) : 0);
                    GNL_PRGFILTRESATIRdto._ISARET = Convert.ToInt32(dataReader["isaret"].ToString() != "" ? Convert.ToInt32(dataReader["isaret"]) : 0);
                    GNL_PRGFILTRESATIRdto._IMGIDX = Convert.ToInt32(dataReader["imgidx"].ToString() != "" ? Convert.ToInt32(dataReader["imgidx"]) : 0);
                    GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA = dataReader["filtrekayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_SIRANO = Convert.ToInt32(dataReader["fld_sirano"].ToString() != "" ? Convert.ToInt32(dataReader["fld_sirano"]) : 0);
                    GNL_PRGFILTRESATIRdto._FLD_NAME = dataReader["fld_name"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_FLTR = dataReader["fld_fltr"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_RPST = Convert.ToInt32(dataReader["fld_rpst"].ToString() != "" ? Convert.ToInt32(dataReader["fld_rpst"]) : 0);
                    GNL_PRGFILTRESATIRdto._FLD_KTRL = Convert.ToBoolean(dataReader["fld_ktrl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_ktrl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_VSBL = Convert.ToBoolean(dataReader["fld_vsbl"].ToString() != "" ? Convert.ToBoolean(dataReader["fld_vsbl"]) : false);
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_1 = dataReader["fld_etkt_1"].ToString();
                    GNL_PRGFILTRESATIRdto._FLD_ETKT_9 = dataReader["fld_etkt_9"].ToString();
                    GNL_PRGFILTRESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                    GNL_PRGFILTRESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                    GNL_PRGFILTRESATIRdto._IDTRANSKAYIT = Convert.ToInt32(dataReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dataReader["IDtranskayit"]) : 0);
                    GNL_PRGFILTRESATIRdto._PRIORITY = Convert.ToInt32(dataReader["priority"].ToString() != "" ? Convert.ToInt32(dataReader["priority"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMNMBR = Convert.ToInt32(dataReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(dataReader["firmnmbr"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRMYEAR = Convert.ToInt32(dataReader["firmyear"].ToString() != "" ? Convert.ToInt32(dataReader["firmyear"]) : 0);
                    GNL_PRGFILTRESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                    GNL_PRGFILTRESATIRdto._FIRSTDATE = (DateTime)(dataReader["firstdate"] == DBNull.Value ? DateTime.MinValue : dataReader["firstdate"]);
                    GNL_PRGFILTRESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                    GNL_PRGFILTRESATIRdto._EDITDATE = (DateTime)(dataReader["editdate"] == DBNull.Value ? DateTime.MinValue : dataReader["editdate"]);
                }
            }
					
            return GNL_PRGFILTRESATIRdto;
        }

        /// <summary>
        /// Inserts the same positional list as GNL_PRGFILTRESATIRInsert, treats the non-query's
        /// return value as a row ID, and reads that row back with GetGNL_PRGFILTRESATIR. For
        /// example, a return of 57 leads to GetGNL_PRGFILTRESATIR(57). A return of 0 or less skips
        /// the lookup and gives null.
        /// </summary>
        public GNL_PRGFILTRESATIRDTO InsertedandgetGetGNL_PRGFILTRESATIR(GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto)
        {
            GNL_PRGFILTRESATIRDTO dto = null;
            List<string> _list = new List<string>();
            _list.Add(GNL_PRGFILTRESATIRdto._PIN.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._KONUM.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._ISARET.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._IMGIDX.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_SIRANO.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_NAME);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_FLTR);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_RPST.ToString());
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_KTRL).ToString());
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_VSBL).ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_1);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_9);
            _list.Add(GNL_PRGFILTRESATIRdto._KAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._BAGLIDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._IDTRANSKAYIT.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._PRIORITY.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMNMBR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMYEAR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._FIRSTDATE.ToString()));
            _list.Add(GNL_PRGFILTRESATIRdto._EDITUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Insert, _list);
            // The number returned here is used directly as the ID in the lookup. The result is
            // whichever row has that ID, or null if no row does.
            int id = factory.CreateNonQuery(query, false);
            if (id > 0)
            {

                // The lookup builds its own SelectForParam command and reader, so this method
                // issues two separate commands through the same factory.
                dto = GetGNL_PRGFILTRESATIR(id);
            }
            return dto;
        }

        
        /// <summary>
        /// Reads only _ID from the DTO and ignores every other field, so a DTO that holds just the
        /// ID is enough. Returns true only when the non-query returns more than 0.
        /// </summary>
        public bool GNL_PRGFILTRESATIRDelete(GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto)
        {
            bool flag = false;
            List<string> _list = new List<string>();
            _list.Add(GNL_PRGFILTRESATIRdto._ID.ToString());
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Delete, _list);

            if (factory.CreateNonQuery(query, false) > 0)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Sends _ID first, followed by the same field order as GNL_PRGFILTRESATIRInsert, and
        /// returns true only when the non-query returns more than 0. Every field is sent, so a DTO
        /// loaded by one of the readers sends back the 0, false and empty-string values they put in
        /// place of NULL.
        /// </summary>
        public bool GNL_PRGFILTRESATIRUpdate(GNL_PRGFILTRESATIRDTO GNL_PRGFILTRESATIRdto)
        {
            bool flag = false;
            List<string> _list = new List<string>();
            // _ID at the front of the list is the only positional difference from the insert
            // lists.
            _list.Add(GNL_PRGFILTRESATIRdto._ID.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._PIN.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._KONUM.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._ISARET.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._IMGIDX.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FILTREKAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_SIRANO.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_NAME);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_FLTR);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_RPST.ToString());
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_KTRL).ToString());
            _list.Add(Convert.ToInt16(GNL_PRGFILTRESATIRdto._FLD_VSBL).ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_1);
            _list.Add(GNL_PRGFILTRESATIRdto._FLD_ETKT_9);
            _list.Add(GNL_PRGFILTRESATIRdto._KAYITDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._BAGLIDAMGA);
            _list.Add(GNL_PRGFILTRESATIRdto._IDTRANSKAYIT.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._PRIORITY.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMNMBR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRMYEAR.ToString());
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._FIRSTDATE.ToString()));
            _list.Add(GNL_PRGFILTRESATIRdto._EDITUSER);
            _list.Add(GNL_PRGFILTRESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", GNL_PRGFILTRESATIRdto._EDITDATE.ToString()));
            string query = helper.QueryCommand("GNL_PRGFILTRESATIR", CommandTypes.Update, _list);
            if (factory.CreateNonQuery(query, false) > 0)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Used by every method to turn a table name, a command kind and a positional value list
        /// into command text. It is created once for each repository instance.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// This field initializer reads the Current_SessionGT session entry, so creating the
        /// repository needs a current HTTP context with that entry set. If HttpContext.Current or
        /// the entry is null, construction throws NullReferenceException. Every fill, reader and
        /// non-query in the class goes through this factory.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());
    }
}
