/*
 * Copies rows of the PUB_GELIRDETAY table into PUB_GELIRDETAYDTO objects and writes DTOs back as
 * rows, using the database named by the web session. Each operation first asks the shared DbHelper
 * for SQL text. It passes the table name, a CommandTypes value and a positional list of string
 * values, then runs that text through a DataFactory built from the session key
 * "Current_SessionDB". The three readers copy the same 106 columns into a DTO, turning NULL or
 * empty numbers into 0 and NULL dates into DateTime.MinValue. Insert sends 105 values without ID,
 * Update sends ID followed by those same 105 values, and Delete sends ID alone.
 * InsertedandgetGetPUB_GELIRDETAY chains an insert with GetPUB_GELIRDETAY so the caller gets the
 * row as stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Data;
using Ninject;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
    /// <summary>
    /// Only GetAllPUB_GELIRDETAY calls an inherited member (DoldurAktifDB). Every other method runs
    /// its SQL through the factory field declared below, so most of this class depends on the
    /// session rather than on the connection strings given to the constructor.
    /// </summary>
    public class PUB_GELIRDETAYRepository: RalvaroBaseRepository, IBaseRepository  
    {
			/// <summary>
			/// Used only to build SQL text. Every call passes the table name "PUB_GELIRDETAY", a
			/// CommandTypes value and a List&lt;String&gt; whose entries carry no column names, so
			/// the position of each entry is the only link between a value and its column.
			/// </summary>
			DbHelper helper = new DbHelper();
			/// <summary>
			/// This initializer runs when the object is created, before the constructor body.
			/// Creating the repository therefore needs a live request with session state:
			/// HttpContext.Current is null outside a request, and a missing "Current_SessionDB" key
			/// makes ToString() throw NullReferenceException. One factory instance serves every
			/// method of this repository, so each method's Open and Close act on the same object.
			/// </summary>
			DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go to the base constructor untouched. The factory field does not
        /// use them because it takes its database from the session value instead.
        /// </summary>
        public PUB_GELIRDETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Returns the rows as an untyped DataTable. None of the per-column conversions that the
        /// DTO readers apply are made here.
        /// </summary>
        public DataTable GetAllPUB_GELIRDETAY()
        {
            // This is the same Select request, with an empty value list, that
            // GetPUB_GELIRDETAYGenericList makes. Both methods therefore see the same rows, one as
            // a table and one as DTOs.
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Select, new List<String>());
			return DoldurAktifDB(aQuery);
        }

        /// <summary>
        /// Builds one new DTO per row of the plain Select. When the query yields no rows, the
        /// result is an empty list, never null. The method opens and closes the factory itself, so
        /// a caller does not prepare any connection state first.
        /// </summary>
        public List<PUB_GELIRDETAYDTO> GetPUB_GELIRDETAYGenericList()
        {
            // Select takes no values, so the list stays empty. It is still passed because
            // QueryCommand takes a list in every call.
            List<String> param = new List<String>();
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Select, param);
            List<PUB_GELIRDETAYDTO> generics = new List<PUB_GELIRDETAYDTO>();
            // Open must come before CreateReader. The matching Close comes after dr.Close() at the
            // end, so the reader is shut before the factory it reads through.
            factory.Open();
            // Declared outside the loop, but given a new instance on every row. Each list entry is
            // therefore a separate object, and changing one DTO does not touch another.
            PUB_GELIRDETAYDTO pUB_GELIRDETAYdto = null;
            // The reader streams rows forward only, so every column value must be taken inside the
            // loop while the reader sits on that row.
            DbDataReader dr = factory.CreateReader(aQuery, false);
            // HasRows guards only the loop. With no rows, control falls straight through to the
            // two Close calls and the empty list is returned.
            if (dr.HasRows)
            {
                // Read moves to the next row and returns false after the last one, which ends the
                // loop.
                while(dr.Read())
                {
                	 pUB_GELIRDETAYdto = new PUB_GELIRDETAYDTO();
                	 // Pattern for integer columns: DBNull.Value.ToString() is "", so a NULL ID
                	 // becomes 0, while a stored 42 passes through Convert.ToInt32 as 42. A column
                	 // holding non-numeric text such as "abc" makes Convert.ToInt32 throw
                	 // FormatException out of this method. A 0 in the DTO can thus mean either a
                	 // stored 0 or a NULL.
                	 pUB_GELIRDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                	 pUB_GELIRDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                	 pUB_GELIRDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                	 pUB_GELIRDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                	 pUB_GELIRDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                	 // Text columns use plain ToString(). NULL and an empty string both arrive as
                	 // "", so the DTO cannot tell them apart.
                	 pUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                	 // Dates are compared with DBNull.Value and then unboxed by a cast, so the
                	 // column must really hold a DateTime; any other stored type throws
                	 // InvalidCastException. NULL becomes DateTime.MinValue, which the writers
                	 // later format as "1.1.0001".
                	 pUB_GELIRDETAYdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                	 pUB_GELIRDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                	 pUB_GELIRDETAYdto._PROFIL_NO = (dr["profil_no"].ToString() != "" ? Convert.ToInt32(dr["profil_no"]) : 0);
                	 // This is the one float field, and it is parsed from the value's text form.
                	 // ToString and float.Parse both use the current culture, so a stored 2.5
                	 // becomes "2,5" under a comma-decimal culture and still parses back to 2.5. A
                	 // float keeps only about seven significant digits.
                	 pUB_GELIRDETAYdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0);
                	 pUB_GELIRDETAYdto._UCRETTIPI = (dr["ucrettipi"].ToString() != "" ? Convert.ToInt32(dr["ucrettipi"]) : 0);
                	 pUB_GELIRDETAYdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "" ? Convert.ToInt32(dr["dovizcinsi"]) : 0);
                	 // Money columns use Convert.ToDecimal on the boxed value, with no text step,
                	 // so culture plays no part in reading them. NULL gives 0m, the same as a
                	 // stored zero.
                	 pUB_GELIRDETAYdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                	 pUB_GELIRDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                	 // The SGKM_ columns all follow the decimal rule above. A name that the
                	 // generated select does not return makes the reader's lookup throw, so these
                	 // literal names must stay in step with the table.
                	 pUB_GELIRDETAYdto._SGKM_BRUT = (dr["SGKM_brut"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GLB = (dr["SGKM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GO = (dr["SGKM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_CY = (dr["SGKM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_MAX = (dr["SGKM_muaf_max"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_max"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF = (dr["SGKM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ILAVE = (dr["SGKM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MAXKALAN = (dr["SGKM_maxkalan"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_maxkalan"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_NET = (dr["SGKM_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_DEVIR_EDEN = (dr["SGKM_devir_eden"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_devir_eden"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVERENILAVE = (dr["SGKM_isverenilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isverenilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVEREN = (dr["SGKM_isveren"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isveren"]) : 0);
                	 // Rate (ORAN), amount (NET) and TESVIK columns of the SGKT_ group all read as
                	 // decimal through the same NULL-to-zero rule, so a missing rate and a zero
                	 // rate look the same in the DTO.
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN = (dr["SGKT_isci_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET = (dr["SGKT_isci_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK = (dr["SGKT_isci_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN = (dr["SGKT_isci_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET = (dr["SGKT_isci_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK = (dr["SGKT_isci_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_NET = (dr["SGKT_isci_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_TESVIK = (dr["SGKT_isci_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN = (dr["SGKT_isveren_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET = (dr["SGKT_isveren_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK = (dr["SGKT_isveren_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN = (dr["SGKT_isveren_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET = (dr["SGKT_isveren_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK = (dr["SGKT_isveren_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN = (dr["SGKT_isveren_kvskp_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET = (dr["SGKT_isveren_kvskp_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK = (dr["SGKT_isveren_kvskp_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_NET = (dr["SGKT_isveren_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK = (dr["SGKT_isveren_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_NET = (dr["SGKT_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_TESVIK = (dr["SGKT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_tesvik"]) : 0);
                	 // The column names here mix cases, such as "GVM_OKumulatif", and each DTO
                	 // field is spelled in upper case. When a field is renamed, only the string in
                	 // dr[...] has to match the database.
                	 pUB_GELIRDETAYdto._GVM_OKUMULATIF = (dr["GVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_BRUT = (dr["GVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GLB = (dr["GVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GO = (dr["GVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_CY = (dr["GVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF = (dr["GVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_ILAVE = (dr["GVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["GVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_NET = (dr["GVM_net"].ToString() != "" ? Convert.ToDecimal(dr["GVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_SKUMULATIF = (dr["GVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_ORAN = (dr["GVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["GVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_BRUT = (dr["GVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_INDIRIM = (dr["GVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["GVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_NET = (dr["GVT_net"].ToString() != "" ? Convert.ToDecimal(dr["GVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_TESVIK = (dr["GVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["GVT_tesvik"]) : 0);
                	 // The DVM_ and DVT_ columns repeat the GVM_ and GVT_ layout and are converted
                	 // the same way. Each group is read in the same order that the writers later
                	 // emit it.
                	 pUB_GELIRDETAYdto._DVM_OKUMULATIF = (dr["DVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_BRUT = (dr["DVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GLB = (dr["DVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GO = (dr["DVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_CY = (dr["DVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF = (dr["DVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_ILAVE = (dr["DVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["DVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_NET = (dr["DVM_net"].ToString() != "" ? Convert.ToDecimal(dr["DVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_SKUMULATIF = (dr["DVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_ORAN = (dr["DVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["DVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_BRUT = (dr["DVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_INDIRIM = (dr["DVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["DVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_NET = (dr["DVT_net"].ToString() != "" ? Convert.ToDecimal(dr["DVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_TESVIK = (dr["DVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["DVT_tesvik"]) : 0);
                	 // The kesintiler through isci_maliyeti totals are read as independent stored
                	 // decimals. None of them is recomputed from the other columns here.
                	 pUB_GELIRDETAYdto._KESINTILER = (dr["kesintiler"].ToString() != "" ? Convert.ToDecimal(dr["kesintiler"]) : 0);
                	 pUB_GELIRDETAYdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["ilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._AGITUTARI = (dr["agitutari"].ToString() != "" ? Convert.ToDecimal(dr["agitutari"]) : 0);
                	 pUB_GELIRDETAYdto._ISCI_MALIYETI = (dr["isci_maliyeti"].ToString() != "" ? Convert.ToDecimal(dr["isci_maliyeti"]) : 0);
                	 // The grp... columns are integers under the NULL-to-zero rule. A row without
                	 // a value in any of them ends up with 0 in the matching field.
                	 pUB_GELIRDETAYdto._GRPADRES = (dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                	 pUB_GELIRDETAYdto._GRPCARI = (dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPOYERI = (dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGELIRLER = (dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGENEL = (dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                	 pUB_GELIRDETAYdto._GRPKATALOG = (dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                	 pUB_GELIRDETAYdto._GRPLISTE = (dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                	 pUB_GELIRDETAYdto._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPERSONEL = (dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                	 pUB_GELIRDETAYdto._GRPSATISYERI = (dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                	 // These two text columns follow the "" rule for NULL. The search method below
                	 // selects rows by the kayitdamga value read here.
                	 pUB_GELIRDETAYdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                	 pUB_GELIRDETAYdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                	 // IDtranskayit, priority, firmnmbr and firmyear are plain integers. A NULL in
                	 // any of them reads as 0.
                	 pUB_GELIRDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                	 pUB_GELIRDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                	 pUB_GELIRDETAYdto._FIRSTUSER = dr["firstuser"].ToString();
                	 // On the read side a NULL date becomes DateTime.MinValue and never null. A
                	 // DTO filled here therefore always reports HasValue true for this field, and
                	 // a writer sends "1.1.0001" where the row held NULL.
                	 pUB_GELIRDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                	 pUB_GELIRDETAYdto._EDITUSER = dr["edituser"].ToString();
                	 pUB_GELIRDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
					 // The DTO is added only after all 106 fields are set, so an exception during
					 // conversion leaves the list without a half-filled entry.
					 generics.Add(pUB_GELIRDETAYdto);
                }
            }
            // Closing the reader before the factory lets the factory's Close run with no reader
            // still open on it.
            dr.Close();
            factory.Close();
            // The caller owns the returned list; nothing in this class keeps a reference to it.
            return generics;
        }

		/// <summary>
		/// Returns the rows chosen by the named custom query "PUB_GELIRDETAY_kayitdamga_Search",
		/// with kayitdamga as its single value. How that value is matched lives in the custom query
		/// text, not here. A null argument throws NullReferenceException at ToString() before any
		/// database work, and no match gives an empty list.
		/// </summary>
		public List<PUB_GELIRDETAYDTO> GetPUB_GELIRDETAY_kayitdamga_Search_GenericList(string kayitdamga)
		{
			List<String> param = new List<String>();
            // ToString() on a string returns the string itself. The call adds nothing except the
            // null-argument exception noted above.
            param.Add(kayitdamga.ToString());
            // This overload takes the custom query's name as an extra argument, and the one-entry
            // list supplies its value.
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Custom , "PUB_GELIRDETAY_kayitdamga_Search", param);
            List<PUB_GELIRDETAYDTO> generics = new List<PUB_GELIRDETAYDTO>();
            // Opened here and closed after the reader, just as in the full-list reader.
            factory.Open();
            PUB_GELIRDETAYDTO pUB_GELIRDETAYdto = null;
            // The reader yields only the rows of the custom query. The column lookups below still
            // expect the full set of 106 names, so that query has to return all of them.
            DbDataReader dr = factory.CreateReader(aQuery, false);
            // With no match, the loop is skipped and an empty list is returned.
            if (dr.HasRows)
            {
                while(dr.Read())
                {
                	 pUB_GELIRDETAYdto = new PUB_GELIRDETAYDTO();
                	 // Same column-by-column conversion as in GetPUB_GELIRDETAYGenericList. Adding
                	 // or renaming a column means changing all three readers and all three value
                	 // lists in the writers, which hold the same fields in the same order.
                	 pUB_GELIRDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                	 pUB_GELIRDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                	 pUB_GELIRDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                	 pUB_GELIRDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                	 pUB_GELIRDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                	 pUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                	 // NULL donem gives DateTime.MinValue here too. A search hit with no period
                	 // stored shows that value in the DTO.
                	 pUB_GELIRDETAYdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                	 pUB_GELIRDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                	 pUB_GELIRDETAYdto._PROFIL_NO = (dr["profil_no"].ToString() != "" ? Convert.ToInt32(dr["profil_no"]) : 0);
                	 // The float field is again read through culture-dependent text parsing.
                	 // Running this method under a different culture from the one that wrote the
                	 // value does not matter, because reading and parsing happen in the same
                	 // culture.
                	 pUB_GELIRDETAYdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0);
                	 pUB_GELIRDETAYdto._UCRETTIPI = (dr["ucrettipi"].ToString() != "" ? Convert.ToInt32(dr["ucrettipi"]) : 0);
                	 pUB_GELIRDETAYdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "" ? Convert.ToInt32(dr["dovizcinsi"]) : 0);
                	 pUB_GELIRDETAYdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                	 pUB_GELIRDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                	 // Every decimal below reads NULL as 0m. Totals built from these fields by a
                	 // caller therefore count missing values as zero.
                	 pUB_GELIRDETAYdto._SGKM_BRUT = (dr["SGKM_brut"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GLB = (dr["SGKM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GO = (dr["SGKM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_CY = (dr["SGKM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_MAX = (dr["SGKM_muaf_max"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_max"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF = (dr["SGKM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ILAVE = (dr["SGKM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MAXKALAN = (dr["SGKM_maxkalan"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_maxkalan"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_NET = (dr["SGKM_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_DEVIR_EDEN = (dr["SGKM_devir_eden"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_devir_eden"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVERENILAVE = (dr["SGKM_isverenilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isverenilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVEREN = (dr["SGKM_isveren"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isveren"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN = (dr["SGKT_isci_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET = (dr["SGKT_isci_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK = (dr["SGKT_isci_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN = (dr["SGKT_isci_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET = (dr["SGKT_isci_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK = (dr["SGKT_isci_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_NET = (dr["SGKT_isci_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_TESVIK = (dr["SGKT_isci_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN = (dr["SGKT_isveren_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET = (dr["SGKT_isveren_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK = (dr["SGKT_isveren_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN = (dr["SGKT_isveren_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET = (dr["SGKT_isveren_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK = (dr["SGKT_isveren_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN = (dr["SGKT_isveren_kvskp_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET = (dr["SGKT_isveren_kvskp_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK = (dr["SGKT_isveren_kvskp_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_NET = (dr["SGKT_isveren_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK = (dr["SGKT_isveren_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_NET = (dr["SGKT_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_TESVIK = (dr["SGKT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_OKUMULATIF = (dr["GVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_BRUT = (dr["GVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GLB = (dr["GVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GO = (dr["GVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_CY = (dr["GVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF = (dr["GVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_ILAVE = (dr["GVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["GVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_NET = (dr["GVM_net"].ToString() != "" ? Convert.ToDecimal(dr["GVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_SKUMULATIF = (dr["GVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_ORAN = (dr["GVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["GVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_BRUT = (dr["GVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_INDIRIM = (dr["GVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["GVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_NET = (dr["GVT_net"].ToString() != "" ? Convert.ToDecimal(dr["GVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_TESVIK = (dr["GVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["GVT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_OKUMULATIF = (dr["DVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_BRUT = (dr["DVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GLB = (dr["DVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GO = (dr["DVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_CY = (dr["DVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF = (dr["DVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_ILAVE = (dr["DVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["DVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_NET = (dr["DVM_net"].ToString() != "" ? Convert.ToDecimal(dr["DVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_SKUMULATIF = (dr["DVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_ORAN = (dr["DVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["DVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_BRUT = (dr["DVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_INDIRIM = (dr["DVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["DVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_NET = (dr["DVT_net"].ToString() != "" ? Convert.ToDecimal(dr["DVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_TESVIK = (dr["DVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["DVT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._KESINTILER = (dr["kesintiler"].ToString() != "" ? Convert.ToDecimal(dr["kesintiler"]) : 0);
                	 pUB_GELIRDETAYdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["ilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._AGITUTARI = (dr["agitutari"].ToString() != "" ? Convert.ToDecimal(dr["agitutari"]) : 0);
                	 pUB_GELIRDETAYdto._ISCI_MALIYETI = (dr["isci_maliyeti"].ToString() != "" ? Convert.ToDecimal(dr["isci_maliyeti"]) : 0);
                	 pUB_GELIRDETAYdto._GRPADRES = (dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                	 pUB_GELIRDETAYdto._GRPCARI = (dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPOYERI = (dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGELIRLER = (dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGENEL = (dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                	 pUB_GELIRDETAYdto._GRPKATALOG = (dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                	 pUB_GELIRDETAYdto._GRPLISTE = (dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                	 pUB_GELIRDETAYdto._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPERSONEL = (dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                	 pUB_GELIRDETAYdto._GRPSATISYERI = (dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                	 // kayitdamga comes back as text. For rows that matched, it is the value of
                	 // the column the custom query searched on.
                	 pUB_GELIRDETAYdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                	 pUB_GELIRDETAYdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                	 pUB_GELIRDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                	 pUB_GELIRDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                	 pUB_GELIRDETAYdto._FIRSTUSER = dr["firstuser"].ToString();
                	 // Both audit dates become DateTime.MinValue when NULL, the same as in the
                	 // full-list reader.
                	 pUB_GELIRDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                	 pUB_GELIRDETAYdto._EDITUSER = dr["edituser"].ToString();
                	 pUB_GELIRDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
					 // One DTO per matching row, in the order the query returns them.
					 generics.Add(pUB_GELIRDETAYdto);
                }
            }
            dr.Close();
            factory.Close();
            // The list is empty, not null, when nothing matched.
            return generics;
		}

        /// <summary>
        /// Returns true when the database reports at least one affected row and false when none is
        /// reported. ID is not sent: the list starts with PIN and has 105 entries, matching the
        /// read order minus ID.
        /// </summary>
        public bool PUB_GELIRDETAYInsert(PUB_GELIRDETAYDTO PUB_GELIRDETAYdto)
        {
            // Starts false, so a zero or negative row count yields false.
            bool result = false;
            List<String> param = new List<String>();
            // Integers become culture-neutral digit text, for example 7 becomes "7".
            param.Add(PUB_GELIRDETAYdto._PIN.ToString());
            param.Add(PUB_GELIRDETAYdto._KONUM.ToString());
            param.Add(PUB_GELIRDETAYdto._ISARET.ToString());
            param.Add(PUB_GELIRDETAYdto._IMGIDX.ToString());
            // Text fields are added as they are, so a null in the DTO stays a null entry in the
            // list, and "" stays "".
            param.Add(PUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
            // The format has no culture-specific separators: the dots are literal and day and
            // month carry no leading zero. Day 3 of month 11 starts with "3.11." and ends with a
            // four-digit year, and DateTime.MinValue becomes "1.1.0001". Only the date is kept;
            // any time of day is dropped.
            param.Add(String.Format("{0:d.M.yyyy}", PUB_GELIRDETAYdto._DONEM) );
            param.Add(PUB_GELIRDETAYdto._GELIRTUR_KOD.ToString());
            param.Add(PUB_GELIRDETAYdto._PROFIL_NO.ToString());
            // float.ToString follows the current culture, so 2.5 becomes "2,5" under a
            // comma-decimal culture and "2.5" under an invariant one.
            param.Add(PUB_GELIRDETAYdto._HESAPGUN.ToString());
            param.Add(PUB_GELIRDETAYdto._UCRETTIPI.ToString());
            param.Add(PUB_GELIRDETAYdto._DOVIZCINSI.ToString());
            // decimal.ToString also follows the current culture and keeps the value's scale, so
            // 1234.50m becomes "1234,50" under a comma-decimal culture, trailing zero included.
            param.Add(PUB_GELIRDETAYdto._DVBRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._BRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_MAX.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MAXKALAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_DEVIR_EDEN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVERENILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVEREN.ToString());
            // Rates are written with the same decimal rule as amounts. A rate of 0.14m becomes
            // "0.14" or "0,14" depending on the culture.
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._KESINTILER.ToString());
            param.Add(PUB_GELIRDETAYdto._ILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._NETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._AGITUTARI.ToString());
            param.Add(PUB_GELIRDETAYdto._ISCI_MALIYETI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPADRES.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPCARI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPARTMAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPOYERI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGELIRLER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGENEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPISTATISTIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPKATALOG.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPLISTE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPNAKLIYE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPERSONEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPLASIYER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPROJEHIZMET.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPSATISYERI.ToString());
            // The two text fields go in unchanged, so a null here reaches QueryCommand as a null
            // entry.
            param.Add(PUB_GELIRDETAYdto._KAYITDAMGA);
            param.Add(PUB_GELIRDETAYdto._BAGLIDAMGA);
            param.Add(PUB_GELIRDETAYdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_GELIRDETAYdto._PRIORITY.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMNMBR.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMYEAR.ToString());
            // The user name is passed as it is. Whatever the DTO holds, including null, takes this
            // position in the list.
            param.Add(PUB_GELIRDETAYdto._FIRSTUSER);
            // A null date adds a null entry rather than formatted text. Otherwise String.Format
            // boxes the inner DateTime, so the d.M.yyyy pattern applies just as it does for DONEM.
            param.Add(!PUB_GELIRDETAYdto._FIRSTDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._FIRSTDATE) );
            param.Add(PUB_GELIRDETAYdto._EDITUSER);
            // Same rule as FIRSTDATE. This is the 105th and last entry, so the list ends with the
            // edit user and edit date.
            param.Add(!PUB_GELIRDETAYdto._EDITDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._EDITDATE) );	
            // The Insert command type uses the list in the order built above. Moving any param.Add
            // line would shift every later value by one column.
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Insert, param);

			// Runs the insert text directly; no reader is involved, so no Open/Close pair is
			// written around it here.
			int rows = factory.CreateNonQuery(aQuery, false);
            if (rows > 0)
            {
                result = true;
            }
            // Only the success flag goes back. The new row's ID is not returned;
            // InsertedandgetGetPUB_GELIRDETAY exists for that case.
            return result;
        }

        /// <summary>
        /// Loads one row by ID through the SelectForParam command. Returns null when no row
        /// matches. If the query returns more than one row, each pass of the loop replaces the DTO,
        /// so the last row read is returned.
        /// </summary>
        public PUB_GELIRDETAYDTO GetPUB_GELIRDETAY(int ID)
        {
            // Stays null unless the loop runs, which gives the no-row result.
            PUB_GELIRDETAYDTO pUB_GELIRDETAYdto = null;
            List<String> param = new List<String>();
            // The ID is the only value, and its text has no separators, for example 57 becomes
            // "57".
            param.Add(ID.ToString());
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.SelectForParam, param);

			// Opened and closed inside this method, which lets InsertedandgetGetPUB_GELIRDETAY
			// call it without preparing the factory.
			factory.Open();
			DbDataReader dr = factory.CreateReader(aQuery, false);
			// With no rows, the loop is skipped and the null from the declaration is returned.
			if(dr.HasRows)
			{
				while(dr.Read())
					{
						 // A new DTO for every row read, so an earlier row's values never leak
						 // into the last one.
						 pUB_GELIRDETAYdto = new PUB_GELIRDETAYDTO();
                	 // Same conversions as in the list readers. A NULL ID would read as 0 here,
                	 // although the row was looked up by its ID.
                	 pUB_GELIRDETAYdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                	 pUB_GELIRDETAYdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                	 pUB_GELIRDETAYdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                	 pUB_GELIRDETAYdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                	 pUB_GELIRDETAYdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                	 pUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                	 // NULL donem becomes DateTime.MinValue. An update of this DTO without
                	 // changing the field sends "1.1.0001".
                	 pUB_GELIRDETAYdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                	 pUB_GELIRDETAYdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? Convert.ToInt32(dr["gelirtur_kod"]) : 0);
                	 pUB_GELIRDETAYdto._PROFIL_NO = (dr["profil_no"].ToString() != "" ? Convert.ToInt32(dr["profil_no"]) : 0);
                	 // The float is parsed through culture-dependent text, as in the other
                	 // readers.
                	 pUB_GELIRDETAYdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? float.Parse(dr["hesapgun"].ToString()) : 0);
                	 pUB_GELIRDETAYdto._UCRETTIPI = (dr["ucrettipi"].ToString() != "" ? Convert.ToInt32(dr["ucrettipi"]) : 0);
                	 pUB_GELIRDETAYdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "" ? Convert.ToInt32(dr["dovizcinsi"]) : 0);
                	 pUB_GELIRDETAYdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvbrutmaas"]) : 0);
                	 pUB_GELIRDETAYdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? Convert.ToDecimal(dr["brutmaas"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_BRUT = (dr["SGKM_brut"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GLB = (dr["SGKM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_GO = (dr["SGKM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_CY = (dr["SGKM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF_MAX = (dr["SGKM_muaf_max"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf_max"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MUAF = (dr["SGKM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ILAVE = (dr["SGKM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_MAXKALAN = (dr["SGKM_maxkalan"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_maxkalan"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_NET = (dr["SGKM_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_DEVIR_EDEN = (dr["SGKM_devir_eden"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_devir_eden"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVERENILAVE = (dr["SGKM_isverenilave"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isverenilave"]) : 0);
                	 pUB_GELIRDETAYdto._SGKM_ISVEREN = (dr["SGKM_isveren"].ToString() != "" ? Convert.ToDecimal(dr["SGKM_isveren"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN = (dr["SGKT_isci_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET = (dr["SGKT_isci_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK = (dr["SGKT_isci_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN = (dr["SGKT_isci_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET = (dr["SGKT_isci_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK = (dr["SGKT_isci_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_NET = (dr["SGKT_isci_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISCI_TESVIK = (dr["SGKT_isci_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isci_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN = (dr["SGKT_isveren_sgk_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET = (dr["SGKT_isveren_sgk_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK = (dr["SGKT_isveren_sgk_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_sgk_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN = (dr["SGKT_isveren_isz_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET = (dr["SGKT_isveren_isz_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK = (dr["SGKT_isveren_isz_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_isz_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN = (dr["SGKT_isveren_kvskp_oran"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_oran"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET = (dr["SGKT_isveren_kvskp_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK = (dr["SGKT_isveren_kvskp_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_kvskp_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_NET = (dr["SGKT_isveren_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK = (dr["SGKT_isveren_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_isveren_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_NET = (dr["SGKT_net"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_net"]) : 0);
                	 pUB_GELIRDETAYdto._SGKT_TESVIK = (dr["SGKT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["SGKT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_OKUMULATIF = (dr["GVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_BRUT = (dr["GVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GLB = (dr["GVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_GO = (dr["GVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF_CY = (dr["GVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_MUAF = (dr["GVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["GVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_ILAVE = (dr["GVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["GVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_NET = (dr["GVM_net"].ToString() != "" ? Convert.ToDecimal(dr["GVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVM_SKUMULATIF = (dr["GVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["GVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_ORAN = (dr["GVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["GVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_BRUT = (dr["GVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["GVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_INDIRIM = (dr["GVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["GVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_NET = (dr["GVT_net"].ToString() != "" ? Convert.ToDecimal(dr["GVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._GVT_TESVIK = (dr["GVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["GVT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_OKUMULATIF = (dr["DVM_OKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_OKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_BRUT = (dr["DVM_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVM_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GLB = (dr["DVM_muaf_glb"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_glb"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_GO = (dr["DVM_muaf_go"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_go"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF_CY = (dr["DVM_muaf_cy"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf_cy"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_MUAF = (dr["DVM_muaf"].ToString() != "" ? Convert.ToDecimal(dr["DVM_muaf"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_ILAVE = (dr["DVM_ilave"].ToString() != "" ? Convert.ToDecimal(dr["DVM_ilave"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_NET = (dr["DVM_net"].ToString() != "" ? Convert.ToDecimal(dr["DVM_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVM_SKUMULATIF = (dr["DVM_SKumulatif"].ToString() != "" ? Convert.ToDecimal(dr["DVM_SKumulatif"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_ORAN = (dr["DVT_oran"].ToString() != "" ? Convert.ToDecimal(dr["DVT_oran"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_BRUT = (dr["DVT_brut"].ToString() != "" ? Convert.ToDecimal(dr["DVT_brut"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_INDIRIM = (dr["DVT_indirim"].ToString() != "" ? Convert.ToDecimal(dr["DVT_indirim"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_NET = (dr["DVT_net"].ToString() != "" ? Convert.ToDecimal(dr["DVT_net"]) : 0);
                	 pUB_GELIRDETAYdto._DVT_TESVIK = (dr["DVT_tesvik"].ToString() != "" ? Convert.ToDecimal(dr["DVT_tesvik"]) : 0);
                	 pUB_GELIRDETAYdto._KESINTILER = (dr["kesintiler"].ToString() != "" ? Convert.ToDecimal(dr["kesintiler"]) : 0);
                	 pUB_GELIRDETAYdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["ilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvilknetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._NETMAAS = (dr["netmaas"].ToString() != "" ? Convert.ToDecimal(dr["netmaas"]) : 0);
                	 pUB_GELIRDETAYdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != "" ? Convert.ToDecimal(dr["dvnetmaas"]) : 0);
                	 pUB_GELIRDETAYdto._AGITUTARI = (dr["agitutari"].ToString() != "" ? Convert.ToDecimal(dr["agitutari"]) : 0);
                	 pUB_GELIRDETAYdto._ISCI_MALIYETI = (dr["isci_maliyeti"].ToString() != "" ? Convert.ToDecimal(dr["isci_maliyeti"]) : 0);
                	 pUB_GELIRDETAYdto._GRPADRES = (dr["grpadres"].ToString() != "" ? Convert.ToInt32(dr["grpadres"]) : 0);
                	 pUB_GELIRDETAYdto._GRPCARI = (dr["grpcari"].ToString() != "" ? Convert.ToInt32(dr["grpcari"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPARTMAN = (dr["grpdepartman"].ToString() != "" ? Convert.ToInt32(dr["grpdepartman"]) : 0);
                	 pUB_GELIRDETAYdto._GRPDEPOYERI = (dr["grpdepoyeri"].ToString() != "" ? Convert.ToInt32(dr["grpdepoyeri"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGELIRLER = (dr["grpgelirler"].ToString() != "" ? Convert.ToInt32(dr["grpgelirler"]) : 0);
                	 pUB_GELIRDETAYdto._GRPGENEL = (dr["grpgenel"].ToString() != "" ? Convert.ToInt32(dr["grpgenel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPISTATISTIK = (dr["grpistatistik"].ToString() != "" ? Convert.ToInt32(dr["grpistatistik"]) : 0);
                	 pUB_GELIRDETAYdto._GRPKATALOG = (dr["grpkatalog"].ToString() != "" ? Convert.ToInt32(dr["grpkatalog"]) : 0);
                	 pUB_GELIRDETAYdto._GRPLISTE = (dr["grpliste"].ToString() != "" ? Convert.ToInt32(dr["grpliste"]) : 0);
                	 pUB_GELIRDETAYdto._GRPNAKLIYE = (dr["grpnakliye"].ToString() != "" ? Convert.ToInt32(dr["grpnakliye"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPERSONEL = (dr["grppersonel"].ToString() != "" ? Convert.ToInt32(dr["grppersonel"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPLASIYER = (dr["grpplasiyer"].ToString() != "" ? Convert.ToInt32(dr["grpplasiyer"]) : 0);
                	 pUB_GELIRDETAYdto._GRPPROJEHIZMET = (dr["grpprojehizmet"].ToString() != "" ? Convert.ToInt32(dr["grpprojehizmet"]) : 0);
                	 pUB_GELIRDETAYdto._GRPSATISYERI = (dr["grpsatisyeri"].ToString() != "" ? Convert.ToInt32(dr["grpsatisyeri"]) : 0);
                	 pUB_GELIRDETAYdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                	 pUB_GELIRDETAYdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                	 pUB_GELIRDETAYdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                	 pUB_GELIRDETAYdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                	 pUB_GELIRDETAYdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                	 pUB_GELIRDETAYdto._FIRSTUSER = dr["firstuser"].ToString();
                	 pUB_GELIRDETAYdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                	 pUB_GELIRDETAYdto._EDITUSER = dr["edituser"].ToString();
                	 // Same DateTime.MinValue rule for NULL. HasValue is always true on a DTO
                	 // returned from here.
                	 pUB_GELIRDETAYdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);
					}
			} 
            // The reader is closed before the factory, in the same order as in the list readers.
            dr.Close();
            factory.Close();
            // The result is either null or the last row read.
            return pUB_GELIRDETAYdto;
        }

	/// <summary>
	/// Inserts the DTO and then reads the new row back. The insert text gets "; SELECT
	/// SCOPE_IDENTITY()" appended, so one batch returns the identity value that SQL Server
	/// generated for this insert in this scope. Returns null when that value is not positive. The
	/// value list is built exactly as in PUB_GELIRDETAYInsert.
	/// </summary>
	public PUB_GELIRDETAYDTO InsertedandgetGetPUB_GELIRDETAY(PUB_GELIRDETAYDTO PUB_GELIRDETAYdto)
        {
            // Stays null unless the new row is re-read successfully.
            PUB_GELIRDETAYDTO pUB_GELIRDETAYdtoget = null;
            List<String> param = new List<String>();
            
            // The list holds the same 105 values in the same order as PUB_GELIRDETAYInsert, so
            // both methods must change together with the table.
            param.Add(PUB_GELIRDETAYdto._PIN.ToString());
            param.Add(PUB_GELIRDETAYdto._KONUM.ToString());
            param.Add(PUB_GELIRDETAYdto._ISARET.ToString());
            param.Add(PUB_GELIRDETAYdto._IMGIDX.ToString());
            param.Add(PUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
            // DONEM is formatted as d.M.yyyy, the same as in the plain insert.
            param.Add(String.Format("{0:d.M.yyyy}", PUB_GELIRDETAYdto._DONEM) );
            param.Add(PUB_GELIRDETAYdto._GELIRTUR_KOD.ToString());
            param.Add(PUB_GELIRDETAYdto._PROFIL_NO.ToString());
            // The float becomes culture-dependent text, as in the plain insert.
            param.Add(PUB_GELIRDETAYdto._HESAPGUN.ToString());
            param.Add(PUB_GELIRDETAYdto._UCRETTIPI.ToString());
            param.Add(PUB_GELIRDETAYdto._DOVIZCINSI.ToString());
            param.Add(PUB_GELIRDETAYdto._DVBRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._BRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_MAX.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MAXKALAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_DEVIR_EDEN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVERENILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVEREN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._KESINTILER.ToString());
            param.Add(PUB_GELIRDETAYdto._ILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._NETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._AGITUTARI.ToString());
            param.Add(PUB_GELIRDETAYdto._ISCI_MALIYETI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPADRES.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPCARI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPARTMAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPOYERI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGELIRLER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGENEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPISTATISTIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPKATALOG.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPLISTE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPNAKLIYE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPERSONEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPLASIYER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPROJEHIZMET.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPSATISYERI.ToString());
            param.Add(PUB_GELIRDETAYdto._KAYITDAMGA);
            param.Add(PUB_GELIRDETAYdto._BAGLIDAMGA);
            param.Add(PUB_GELIRDETAYdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_GELIRDETAYdto._PRIORITY.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMNMBR.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMYEAR.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRSTUSER);
            // Null when the nullable date has no value, otherwise d.M.yyyy text.
            param.Add(!PUB_GELIRDETAYdto._FIRSTDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._FIRSTDATE) );
            param.Add(PUB_GELIRDETAYdto._EDITUSER);
            param.Add(!PUB_GELIRDETAYdto._EDITDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._EDITDATE) );	
            // Insert command text is built first, then extended below with the identity select.
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Insert, param);

            // The scalar is the new row's identity, not a row count, despite the variable's name.
            // SCOPE_IDENTITY returns a numeric value, and Convert.ToInt32 turns 57 into 57. A
            // value above int.MaxValue makes Convert.ToInt32 throw OverflowException.
            int rows = Convert.ToInt32(factory.CreateScalar(aQuery + "; SELECT SCOPE_IDENTITY()", false));
            // Only a positive identity leads to the read-back. Zero or less leaves the result
            // null.
            if (rows > 0)
            {
                // GetPUB_GELIRDETAY opens and closes the factory on its own and returns a new DTO
                // filled from the stored row, separate from the argument. Fields the database sets
                // appear only in this new object.
                pUB_GELIRDETAYdtoget = GetPUB_GELIRDETAY(rows);
            }
            // Null when no positive identity came back or when the lookup found no row.
            return pUB_GELIRDETAYdtoget;
        }
        
        /// <summary>
        /// Deletes by the DTO's ID alone; every other field of the argument is ignored. Returns
        /// true when at least one row is reported as affected and false when none is. A DTO whose
        /// ID was read as 0 from a NULL column passes "0".
        /// </summary>
        public bool PUB_GELIRDETAYDelete(PUB_GELIRDETAYDTO PUB_GELIRDETAYdto)
        {
            bool result = false;
            List<String> param = new List<String>();
            // The one-entry list matches the Delete command type, which receives only the key.
            param.Add(PUB_GELIRDETAYdto._ID.ToString());
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Delete, param);
            // The affected-row count decides the result, so deleting an ID that no longer exists
            // returns false without an exception.
            int rows = factory.CreateNonQuery(aQuery, false);
            if (rows > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Writes all fields of the DTO to the row with its ID. The list is the insert list of 105
        /// values with ID put in front, 106 entries in all. Returns true when at least one row is
        /// reported as affected.
        /// </summary>
        public bool PUB_GELIRDETAYUpdate(PUB_GELIRDETAYDTO PUB_GELIRDETAYdto)
        {
            // Starts false, so no matching row gives false.
            bool result = false;
            
            List<String> param = new List<String>();
		   // ID comes first here, unlike the insert lists. The remaining entries follow the insert
		   // order exactly, so every value sits one position later than in PUB_GELIRDETAYInsert.
		   param.Add(PUB_GELIRDETAYdto._ID.ToString());
            param.Add(PUB_GELIRDETAYdto._PIN.ToString());
            param.Add(PUB_GELIRDETAYdto._KONUM.ToString());
            param.Add(PUB_GELIRDETAYdto._ISARET.ToString());
            param.Add(PUB_GELIRDETAYdto._IMGIDX.ToString());
            param.Add(PUB_GELIRDETAYdto._ISEGIRISCIKIS_KAYITDAMGA);
            // A DONEM read as NULL holds DateTime.MinValue and is written back as "1.1.0001".
            param.Add(String.Format("{0:d.M.yyyy}", PUB_GELIRDETAYdto._DONEM) );
            param.Add(PUB_GELIRDETAYdto._GELIRTUR_KOD.ToString());
            param.Add(PUB_GELIRDETAYdto._PROFIL_NO.ToString());
            // The float is written as culture-dependent text, as in the insert.
            param.Add(PUB_GELIRDETAYdto._HESAPGUN.ToString());
            param.Add(PUB_GELIRDETAYdto._UCRETTIPI.ToString());
            param.Add(PUB_GELIRDETAYdto._DOVIZCINSI.ToString());
            // Decimals keep their scale and follow the current culture's decimal separator.
            param.Add(PUB_GELIRDETAYdto._DVBRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._BRUTMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF_MAX.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_MAXKALAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_DEVIR_EDEN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVERENILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKM_ISVEREN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISCI_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_SGK_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_ISZ_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_KVSKP_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_ISVEREN_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._SGKT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._GVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_OKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GLB.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_GO.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF_CY.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_MUAF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_ILAVE.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVM_SKUMULATIF.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_ORAN.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_BRUT.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_INDIRIM.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_NET.ToString());
            param.Add(PUB_GELIRDETAYdto._DVT_TESVIK.ToString());
            param.Add(PUB_GELIRDETAYdto._KESINTILER.ToString());
            param.Add(PUB_GELIRDETAYdto._ILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVILKNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._NETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._DVNETMAAS.ToString());
            param.Add(PUB_GELIRDETAYdto._AGITUTARI.ToString());
            param.Add(PUB_GELIRDETAYdto._ISCI_MALIYETI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPADRES.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPCARI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPARTMAN.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPDEPOYERI.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGELIRLER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPGENEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPISTATISTIK.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPKATALOG.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPLISTE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPNAKLIYE.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPERSONEL.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPLASIYER.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPPROJEHIZMET.ToString());
            param.Add(PUB_GELIRDETAYdto._GRPSATISYERI.ToString());
            param.Add(PUB_GELIRDETAYdto._KAYITDAMGA);
            param.Add(PUB_GELIRDETAYdto._BAGLIDAMGA);
            param.Add(PUB_GELIRDETAYdto._IDTRANSKAYIT.ToString());
            param.Add(PUB_GELIRDETAYdto._PRIORITY.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMNMBR.ToString());
            param.Add(PUB_GELIRDETAYdto._FIRMYEAR.ToString());
            // User names go in as they are, so a null stays a null entry in the list.
            param.Add(PUB_GELIRDETAYdto._FIRSTUSER);
            // Null only when the DTO field has no value. DTOs from this class's readers always
            // have one, so they send formatted text here.
            param.Add(!PUB_GELIRDETAYdto._FIRSTDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._FIRSTDATE) );
            param.Add(PUB_GELIRDETAYdto._EDITUSER);
            // EDITDATE is the final entry. The update list ends exactly as the insert lists do.
            param.Add(!PUB_GELIRDETAYdto._EDITDATE.HasValue ?  null : String.Format("{0:d.M.yyyy}" , PUB_GELIRDETAYdto._EDITDATE) );	
            // The Update command type expects ID first. Dropping or moving the ID entry would
            // shift every value by one column.
            string aQuery = helper.QueryCommand("PUB_GELIRDETAY", CommandTypes.Update, param);

            // The affected-row count decides the result; a missing ID gives false rather than an
            // exception.
            int rows = factory.CreateNonQuery(aQuery, false);
            if (rows > 0)
            {
                result = true;
            }
            return result;
        }
			}
}
