/*
 * Maps the PUB_GELIRLER table between database rows and PUB_GELIRLERDTO objects: it reads all
 * rows, rows matching a kayitdamga search or one row by ID, and it inserts, updates and deletes
 * single rows. Each SQL text comes from DbHelper.QueryCommand, given the table name, a command
 * type and a list of string values. The DataTable read passes that text to the base class, and
 * every other method runs it through the DataFactory built from the session's database name. Reads
 * copy each reader row into a new DTO and turn NULL columns into 0, false, empty text or
 * DateTime.MinValue. Writes flatten the DTO into the value list in one fixed column order, shared
 * by Insert, the insert-and-read method and Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using System.Data.Common;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using System.Web;
using System.Web.SessionState;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
namespace JalviZo.Repository
{
/// <summary>
/// Repository for one table. It carries two separate data paths: the connection strings handed to
/// the base class, and the factory field below. The factory depends on the current web session
/// rather than on those strings. A maintainer changing where data comes from must check both paths,
/// because GetAllPUB_GELIRLER goes through the base class while every other method uses the
/// factory.
/// </summary>
public class PUB_GELIRLERRepository : RalvaroBaseRepository, IBaseRepository
{
   /// <summary>
   /// Shared SQL-text builder. It takes a table name, a CommandTypes value, an optional custom
   /// command name and a List&lt;string&gt; of values, and returns the command text that the
   /// factory or the base class then runs. One instance serves all methods of this repository.
   /// </summary>
   DbHelper helper = new DbHelper();
       /// <summary>
       /// Built while the repository is constructed, because C# runs field initializers before the
       /// base constructor. That makes a live HttpContext with a session holding
       /// "Current_SessionDB" a precondition for creating this class at all. If HttpContext.Current
       /// or its Session is null, or the key is missing, the ToString call throws a
       /// NullReferenceException and no instance is produced. The session value decides which
       /// database every factory-based method below reads and writes.
       /// </summary>
       DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
                    /// <summary>
                    /// Only forwards the two connection strings to RalvaroBaseRepository and adds
                    /// no logic of its own. The strings do not reach the factory field, which takes
                    /// its database from the session instead.
                    /// </summary>
                    public PUB_GELIRLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
                : base(AktifDBConnectionString, GenelTanimDBConnectionString)
                    {   }
                    /// <summary>
            /// DataTable olarak PUB_GELIRLER tablosundaki tüm kayıtları çeker..
            /// </summary>
            /// <returns>PUB_GELIRLERDataTable</returns>
        
                    public DataTable GetAllPUB_GELIRLER()
                    {
                        // An empty value list with CommandTypes.Select asks the helper for a
                        // statement over the whole table with no filter values. The same call
                        // shape appears again in the generic list method below.
                        string sql = helper.QueryCommand("PUB_GELIRLER", CommandTypes.Select, new List<string>());
                        // Unlike the other reads, this one hands the SQL to the inherited
                        // DoldurAktifDB and returns its DataTable unchanged. Column names and
                        // types therefore come straight from the database, with none of the
                        // NULL-to-default mapping that the DTO readers apply.
                        return DoldurAktifDB(sql);
                    }
                    /// <summary>
    /// List olarak PUB_GELIRLER tablosundaki tüm kayıtları çeker..
    /// </summary>
    /// <returns>List<PUB_GELIRLERDTO></returns>
        public List<PUB_GELIRLERDTO> GetPUB_GELIRLERGenericList()
                {
                   // The list stays empty, so the helper builds the same unfiltered select as
                   // GetAllPUB_GELIRLER. The difference is that rows come back as DTOs rather than
                   // as a DataTable.
                   List<string> list = new List<string>();
                string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Select, list);
                // The result list is created before any query runs. When the table has no rows the
                // caller gets this empty list, never null, so callers can iterate the result
                // without a null check.
                List<PUB_GELIRLERDTO> PUB_GELIRLERDTOList = new List<PUB_GELIRLERDTO>();
                // The factory connection is opened before CreateReader is called, because the
                // reader streams rows over that open connection. Moving this line below the reader
                // creation would make the read fail.
                factory.Open();
                // Only declared here. A new instance is assigned for every row inside the loop,
                // which keeps the list entries as separate objects.
                PUB_GELIRLERDTO PUB_GELIRLERdto = null;
                // The using block disposes the reader once the loop ends or an exception leaves
                // it. A conversion failure on any column of any row therefore abandons the whole
                // read, and the caller gets no partial list.
                using (DbDataReader dr = factory.CreateReader(sql, false))
                    if (dr.HasRows)
                    {
                        // Each Read call moves to the next row until it returns false. With 3
                        // matching rows the loop body runs 3 times, and the list ends with 3 DTOs
                        // in reader order.
                        while (dr.Read())
                        {
                            // A fresh DTO for each row is essential. If this line were moved above
                            // the loop, every list entry would be the same object holding the last
                            // row's values.
                            PUB_GELIRLERdto = new PUB_GELIRLERDTO();
                            // This is the NULL-handling pattern used for every integer column. A
                            // database NULL comes back as DBNull, whose ToString is empty text, so
                            // the ternary yields 0. Any other value is passed to Convert.ToInt32.
                            // For example, a stored 17 gives the text "17", which is not empty, so
                            // the field becomes 17. A NULL and a real 0 both end up as 0, so the
                            // DTO cannot tell them apart.
                            PUB_GELIRLERdto._ID = (dr["ID"].ToString() != "" ? System.Convert.ToInt32(dr["ID"]) :0);
                            PUB_GELIRLERdto._PIN = (dr["pin"].ToString() != "" ? System.Convert.ToInt32(dr["pin"]) :0);
                            PUB_GELIRLERdto._KONUM = (dr["konum"].ToString() != "" ? System.Convert.ToInt32(dr["konum"]) :0);
                            PUB_GELIRLERdto._ISARET = (dr["isaret"].ToString() != "" ? System.Convert.ToInt32(dr["isaret"]) :0);
                            PUB_GELIRLERdto._IMGIDX = (dr["imgidx"].ToString() != "" ? System.Convert.ToInt32(dr["imgidx"]) :0);
                            // Flag columns follow the same empty-text test, but NULL maps to
                            // false. Convert.ToBoolean returns a stored boolean as-is and turns
                            // any nonzero number into true, so 1 becomes true and 0 becomes false.
                            PUB_GELIRLERdto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) :false);
                            // Text columns are copied with ToString alone. A NULL therefore
                            // becomes the empty string "" rather than a null reference, and the
                            // insert and update lists later send that empty text back unchanged.
                            PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                            // Date columns are tested against DBNull directly rather than through
                            // the empty-text check. A NULL becomes DateTime.MinValue, so callers
                            // that need to detect a missing period must compare against that
                            // value.
                            PUB_GELIRLERdto._DONEM = (dr["donem"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["donem"]);
                            PUB_GELIRLERdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? System.Convert.ToInt32(dr["gelirtur_kod"]) :0);
                            PUB_GELIRLERdto._SENDIKAOZELMUDAHALE = (dr["sendikaozelmudahale"].ToString() != "" ? Convert.ToBoolean(dr["sendikaozelmudahale"]) :false);
                            PUB_GELIRLERdto._UCRETTIPI = (dr["ucrettipi"].ToString() != "" ? System.Convert.ToInt32(dr["ucrettipi"]) :0);
                            PUB_GELIRLERdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "" ? System.Convert.ToInt32(dr["dovizcinsi"]) :0);
                            PUB_GELIRLERdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? System.Convert.ToInt32(dr["hesapgun"]) :0);
                            PUB_GELIRLERdto._DAGITIMTIPI = (dr["dagitimtipi"].ToString() != "" ? System.Convert.ToInt32(dr["dagitimtipi"]) :0);
                            // Money columns go through Convert.ToDecimal, so no binary rounding is
                            // added on the way in. The int literal 0 in the fallback is widened to
                            // decimal, which makes a NULL amount read as 0m.
                            PUB_GELIRLERdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvbrutmaas"]) :0);
                            PUB_GELIRLERdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["brutmaas"]) :0);
                            PUB_GELIRLERdto._TEKNOPARKBRUTMAAS = (dr["teknoparkbrutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["teknoparkbrutmaas"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA = (dr["isci_sgk_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH = (dr["isci_sgk_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE = (dr["isci_sgk_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MATRAHI = (dr["isci_sgk_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN = (dr["isci_sgk_mat_devreden"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_devreden"]) :0);
                            // Rate columns are the only numeric ones read through text. The value
                            // is turned into a string and parsed with float.Parse, so both steps
                            // use the thread's current culture. In a culture with a comma as
                            // decimal separator, a stored 0.14 becomes "0,14" and parses back to
                            // 0.14 under that same culture. Every _ORANI field below uses this
                            // same path.
                            PUB_GELIRLERdto._ISCI_SGK_ORANI = (dr["isci_sgk_orani"].ToString() != "" ? float.Parse(dr["isci_sgk_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR = (dr["isci_sgk_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA = (dr["isci_sgk_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE = (dr["isci_sgk_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTARI = (dr["isci_sgk_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutari"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI = (dr["isci_issizlik_orani"].ToString() != "" ? float.Parse(dr["isci_issizlik_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR = (dr["isci_issizlik_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA = (dr["isci_issizlik_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE = (dr["isci_issizlik_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI = (dr["isci_issizlik_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA = (dr["isve_sgk_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH = (dr["isve_sgk_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE = (dr["isve_sgk_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MATRAHI = (dr["isve_sgk_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_matrahi"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN = (dr["isve_sgk_mat_devreden"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_devreden"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_ORANI = (dr["isve_sgk_orani"].ToString() != "" ? float.Parse(dr["isve_sgk_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR = (dr["isve_sgk_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA = (dr["isve_sgk_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE = (dr["isve_sgk_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE = (dr["isve_sgk_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTARI = (dr["isve_sgk_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI = (dr["isve_issizlik_orani"].ToString() != "" ? float.Parse(dr["isve_issizlik_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR = (dr["isve_issizlik_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA = (dr["isve_issizlik_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE = (dr["isve_issizlik_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE = (dr["isve_issizlik_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI = (dr["isve_issizlik_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_ORANI = (dr["isve_kvskp_orani"].ToString() != "" ? float.Parse(dr["isve_kvskp_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR = (dr["isve_kvskp_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA = (dr["isve_kvskp_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE = (dr["isve_kvskp_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE = (dr["isve_kvskp_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTARI = (dr["isve_kvskp_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutari"]) :0);
                            // The same decimal pattern covers the cumulative and income-tax base
                            // columns that follow, in exactly the order they are read. The lookups
                            // are by column name, so the order of these lines is free to change as
                            // long as each name matches the column.
                            PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI = (dr["kumulatifvergimatrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["kumulatifvergimatrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH = (dr["isci_gelirvergi_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA = (dr["isci_gelirvergi_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE = (dr["isci_gelirvergi_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI = (dr["isci_gelirvergi_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI = (dr["isci_gelirvergi_orani"].ToString() != "" ? float.Parse(dr["isci_gelirvergi_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR = (dr["isci_gelirvergi_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA = (dr["isci_gelirvergi_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE = (dr["isci_gelirvergi_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI = (dr["isci_gelirvergi_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutari"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH = (dr["isci_damgavergi_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA = (dr["isci_damgavergi_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE = (dr["isci_damgavergi_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI = (dr["isci_damgavergi_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI = (dr["isci_damgavergi_orani"].ToString() != "" ? float.Parse(dr["isci_damgavergi_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR = (dr["isci_damgavergi_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA = (dr["isci_damgavergi_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE = (dr["isci_damgavergi_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI = (dr["isci_damgavergi_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutari"]) :0);
                            PUB_GELIRLERdto._KESINTITOPLAMI = (dr["kesintitoplami"].ToString() != "" ? System.Convert.ToDecimal(dr["kesintitoplami"]) :0);
                            PUB_GELIRLERdto._NETMAAS = (dr["netmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["netmaas"]) :0);
                            PUB_GELIRLERdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvnetmaas"]) :0);
                            PUB_GELIRLERdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["ilknetmaas"]) :0);
                            PUB_GELIRLERdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvilknetmaas"]) :0);
                            // kayitdamga and baglidamga are text columns mapped like the one
                            // above, so NULL becomes "". The search method below filters on
                            // kayitdamga.
                            PUB_GELIRLERdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                            PUB_GELIRLERdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                            // IDtranskayit is looked up with this exact casing, while most other
                            // lookups here are lower case. Whether DbDataReader name matching is
                            // case-sensitive depends on the provider, so keep the spelling as is.
                            PUB_GELIRLERdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? System.Convert.ToInt32(dr["IDtranskayit"]) :0);
                            PUB_GELIRLERdto._PRIORITY = (dr["priority"].ToString() != "" ? System.Convert.ToInt32(dr["priority"]) :0);
                            PUB_GELIRLERdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? System.Convert.ToInt32(dr["firmnmbr"]) :0);
                            PUB_GELIRLERdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? System.Convert.ToInt32(dr["firmyear"]) :0);
                            PUB_GELIRLERdto._FIRSTUSER = dr["firstuser"].ToString();
                            // firstdate and editdate use the DBNull test, so a NULL becomes
                            // DateTime.MinValue. On the write side the DTO's HasValue is checked
                            // for these two fields, which means the DTO type carries them as
                            // nullable dates.
                            PUB_GELIRLERdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["firstdate"]);
                            PUB_GELIRLERdto._EDITUSER = dr["edituser"].ToString();
                            PUB_GELIRLERdto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["editdate"]);
                            // The DTO joins the list only after all of its columns have converted.
                            // A row that throws during conversion is never added.
                            PUB_GELIRLERDTOList.Add(PUB_GELIRLERdto);
                        }
                    }
                // Returns the filled list, or the empty list created above when the query produced
                // no rows.
                return PUB_GELIRLERDTOList;
                        }
        
                    /// <summary>
            /// kayitdamga dan arama   /// List olarak PUB_GELIRLER tablosundaki tüm kayıtları çeker..
            /// </summary>
            /// <returns>List<PUB_GELIRLERDTO></returns>
        
        public List<PUB_GELIRLERDTO> GetPUB_GELIRLER_kayitdamga_Search_GenericList(string kayitdamga)
                {
                   // The single search value goes into the list for the helper to place into the
                   // custom command.
                   List<string> list = new List<string>();
                // kayitdamga is already a string, and calling ToString on it throws a
                // NullReferenceException when the caller passes null. An empty string gets through
                // and is sent on as "".
                list.Add(kayitdamga.ToString());
                // CommandTypes.Custom with the name "PUB_GELIRLER_kayitdamga_Search" selects a
                // named command instead of a generic select. The list supplies its one value.
                string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Custom,"PUB_GELIRLER_kayitdamga_Search", list);
                // As in the generic list method, the caller gets an empty list, never null, when
                // nothing matches.
                List<PUB_GELIRLERDTO> PUB_GELIRLERDTOList = new List<PUB_GELIRLERDTO>();
                // The connection must be open before the reader is created, exactly as in the
                // unfiltered read.
                factory.Open();
                PUB_GELIRLERDTO PUB_GELIRLERdto = null;
                // The reader is disposed at the end of the block, so a failed conversion abandons
                // the whole search result.
                using (DbDataReader dr = factory.CreateReader(sql, false))
                    if (dr.HasRows)
                    {
                        // Every row the search returns becomes one DTO. Duplicate kayitdamga
                        // values therefore produce several entries, not one.
                        while (dr.Read())
                        {
                            // A new DTO per row keeps the entries independent, for the same reason
                            // as in GetPUB_GELIRLERGenericList.
                            PUB_GELIRLERdto = new PUB_GELIRLERDTO();
                            // The column mapping from here down matches GetPUB_GELIRLERGenericList
                            // field for field. A column added to the table has to be added to all
                            // three readers to reach callers.
                            PUB_GELIRLERdto._ID = (dr["ID"].ToString() != "" ? System.Convert.ToInt32(dr["ID"]) :0);
                            PUB_GELIRLERdto._PIN = (dr["pin"].ToString() != "" ? System.Convert.ToInt32(dr["pin"]) :0);
                            PUB_GELIRLERdto._KONUM = (dr["konum"].ToString() != "" ? System.Convert.ToInt32(dr["konum"]) :0);
                            PUB_GELIRLERdto._ISARET = (dr["isaret"].ToString() != "" ? System.Convert.ToInt32(dr["isaret"]) :0);
                            PUB_GELIRLERdto._IMGIDX = (dr["imgidx"].ToString() != "" ? System.Convert.ToInt32(dr["imgidx"]) :0);
                            // NULL flags read as false and nonzero numbers as true, as in the list
                            // read.
                            PUB_GELIRLERdto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) :false);
                            PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                            // A NULL period becomes DateTime.MinValue here as well.
                            PUB_GELIRLERdto._DONEM = (dr["donem"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["donem"]);
                            PUB_GELIRLERdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != "" ? System.Convert.ToInt32(dr["gelirtur_kod"]) :0);
                            PUB_GELIRLERdto._SENDIKAOZELMUDAHALE = (dr["sendikaozelmudahale"].ToString() != "" ? Convert.ToBoolean(dr["sendikaozelmudahale"]) :false);
                            PUB_GELIRLERdto._UCRETTIPI = (dr["ucrettipi"].ToString() != "" ? System.Convert.ToInt32(dr["ucrettipi"]) :0);
                            PUB_GELIRLERdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != "" ? System.Convert.ToInt32(dr["dovizcinsi"]) :0);
                            PUB_GELIRLERdto._HESAPGUN = (dr["hesapgun"].ToString() != "" ? System.Convert.ToInt32(dr["hesapgun"]) :0);
                            PUB_GELIRLERdto._DAGITIMTIPI = (dr["dagitimtipi"].ToString() != "" ? System.Convert.ToInt32(dr["dagitimtipi"]) :0);
                            PUB_GELIRLERdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvbrutmaas"]) :0);
                            PUB_GELIRLERdto._BRUTMAAS = (dr["brutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["brutmaas"]) :0);
                            PUB_GELIRLERdto._TEKNOPARKBRUTMAAS = (dr["teknoparkbrutmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["teknoparkbrutmaas"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA = (dr["isci_sgk_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH = (dr["isci_sgk_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE = (dr["isci_sgk_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MATRAHI = (dr["isci_sgk_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN = (dr["isci_sgk_mat_devreden"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_mat_devreden"]) :0);
                            // This rate is read through text and float.Parse under the current
                            // culture, like every other _ORANI column.
                            PUB_GELIRLERdto._ISCI_SGK_ORANI = (dr["isci_sgk_orani"].ToString() != "" ? float.Parse(dr["isci_sgk_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR = (dr["isci_sgk_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA = (dr["isci_sgk_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE = (dr["isci_sgk_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTARI = (dr["isci_sgk_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_sgk_tutari"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI = (dr["isci_issizlik_orani"].ToString() != "" ? float.Parse(dr["isci_issizlik_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR = (dr["isci_issizlik_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA = (dr["isci_issizlik_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE = (dr["isci_issizlik_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI = (dr["isci_issizlik_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_issizlik_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA = (dr["isve_sgk_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH = (dr["isve_sgk_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE = (dr["isve_sgk_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MATRAHI = (dr["isve_sgk_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_matrahi"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN = (dr["isve_sgk_mat_devreden"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_mat_devreden"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_ORANI = (dr["isve_sgk_orani"].ToString() != "" ? float.Parse(dr["isve_sgk_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR = (dr["isve_sgk_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA = (dr["isve_sgk_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE = (dr["isve_sgk_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE = (dr["isve_sgk_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTARI = (dr["isve_sgk_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_sgk_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI = (dr["isve_issizlik_orani"].ToString() != "" ? float.Parse(dr["isve_issizlik_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR = (dr["isve_issizlik_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA = (dr["isve_issizlik_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE = (dr["isve_issizlik_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE = (dr["isve_issizlik_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI = (dr["isve_issizlik_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_issizlik_tutari"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_ORANI = (dr["isve_kvskp_orani"].ToString() != "" ? float.Parse(dr["isve_kvskp_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR = (dr["isve_kvskp_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA = (dr["isve_kvskp_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE = (dr["isve_kvskp_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE = (dr["isve_kvskp_fark_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_fark_ilave"]) :0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTARI = (dr["isve_kvskp_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isve_kvskp_tutari"]) :0);
                            PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI = (dr["kumulatifvergimatrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["kumulatifvergimatrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH = (dr["isci_gelirvergi_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA = (dr["isci_gelirvergi_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE = (dr["isci_gelirvergi_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI = (dr["isci_gelirvergi_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI = (dr["isci_gelirvergi_orani"].ToString() != "" ? float.Parse(dr["isci_gelirvergi_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR = (dr["isci_gelirvergi_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA = (dr["isci_gelirvergi_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE = (dr["isci_gelirvergi_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI = (dr["isci_gelirvergi_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_gelirvergi_tutari"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH = (dr["isci_damgavergi_tabi_matrah"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tabi_matrah"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA = (dr["isci_damgavergi_mat_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_mat_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE = (dr["isci_damgavergi_mat_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_mat_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI = (dr["isci_damgavergi_matrahi"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_matrahi"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI = (dr["isci_damgavergi_orani"].ToString() != "" ? float.Parse(dr["isci_damgavergi_orani"].ToString()) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR = (dr["isci_damgavergi_tabi_tutar"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tabi_tutar"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA = (dr["isci_damgavergi_tutar_istisna"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutar_istisna"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE = (dr["isci_damgavergi_tutar_ilave"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutar_ilave"]) :0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI = (dr["isci_damgavergi_tutari"].ToString() != "" ? System.Convert.ToDecimal(dr["isci_damgavergi_tutari"]) :0);
                            PUB_GELIRLERdto._KESINTITOPLAMI = (dr["kesintitoplami"].ToString() != "" ? System.Convert.ToDecimal(dr["kesintitoplami"]) :0);
                            PUB_GELIRLERdto._NETMAAS = (dr["netmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["netmaas"]) :0);
                            PUB_GELIRLERdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvnetmaas"]) :0);
                            PUB_GELIRLERdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["ilknetmaas"]) :0);
                            PUB_GELIRLERdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != "" ? System.Convert.ToDecimal(dr["dvilknetmaas"]) :0);
                            // The kayitdamga value read back here is the same column the search
                            // filtered on.
                            PUB_GELIRLERdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                            PUB_GELIRLERdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                            PUB_GELIRLERdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? System.Convert.ToInt32(dr["IDtranskayit"]) :0);
                            PUB_GELIRLERdto._PRIORITY = (dr["priority"].ToString() != "" ? System.Convert.ToInt32(dr["priority"]) :0);
                            PUB_GELIRLERdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? System.Convert.ToInt32(dr["firmnmbr"]) :0);
                            PUB_GELIRLERdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? System.Convert.ToInt32(dr["firmyear"]) :0);
                            PUB_GELIRLERdto._FIRSTUSER = dr["firstuser"].ToString();
                            // NULL audit dates become DateTime.MinValue.
                            PUB_GELIRLERdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["firstdate"]);
                            PUB_GELIRLERdto._EDITUSER = dr["edituser"].ToString();
                            PUB_GELIRLERdto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["editdate"]);
                            // The DTO is added only after every column has converted.
                            PUB_GELIRLERDTOList.Add(PUB_GELIRLERdto);
                        }
                    }
                // Holds one DTO per returned row, in reader order, or no entries at all.
                return PUB_GELIRLERDTOList;
                        }
        
        
                /// <summary>
                /// Inserts one row and reports success as a bool. The new row's ID is not returned;
                /// InsertedandgetGetPUB_GELIRLER does that. _ID is left out of the value list, so
                /// the database supplies the ID rather than the DTO.
                /// </summary>
                public bool PUB_GELIRLERInsert(PUB_GELIRLERDTO PUB_GELIRLERdto)
                {
                    // Stays false unless the command reports at least one affected row.
                    bool result = false;
                    // The list carries no column names, so only each value's position ties it to a
                    // column. This order must stay identical to the one in
                    // InsertedandgetGetPUB_GELIRLER and to Update's order after its leading ID, or
                    // values land in the wrong columns.
                    List<string> list = new List<string> ();
                    // Numbers go in as their ToString text. For example, a _PIN of 1024 becomes
                    // "1024".
                    list.Add(PUB_GELIRLERdto._PIN.ToString());
list.Add(PUB_GELIRLERdto._KONUM.ToString());
list.Add(PUB_GELIRLERdto._ISARET.ToString());
list.Add(PUB_GELIRLERdto._IMGIDX.ToString());
// The flag is turned into a number before becoming text. Convert.ToInt16(true) is 1 and false is
// 0, so the entry is "1" or "0" rather than "True" or "False".
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SECIM).ToString());
// Strings are added unchanged. A null field stays a null list entry, while an empty string read
// back from a NULL column goes in as "".
list.Add(PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA);
list.Add(string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._DONEM.ToString()));
// From here the numeric fields follow in the same order the readers list them.
list.Add(PUB_GELIRLERdto._GELIRTUR_KOD.ToString());
// Same 1/0 conversion as _SECIM above.
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SENDIKAOZELMUDAHALE).ToString());
list.Add(PUB_GELIRLERdto._UCRETTIPI.ToString());
list.Add(PUB_GELIRLERdto._DOVIZCINSI.ToString());
list.Add(PUB_GELIRLERdto._HESAPGUN.ToString());
list.Add(PUB_GELIRLERdto._DAGITIMTIPI.ToString());
// Decimal amounts are added as ToString text in the current culture. For example, 1250.5m can
// become "1250.5" or "1250,5" depending on the thread's culture.
list.Add(PUB_GELIRLERdto._DVBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._BRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._TEKNOPARKBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KESINTITOPLAMI.ToString());
list.Add(PUB_GELIRLERdto._NETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._ILKNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVILKNETMAAS.ToString());
// kayitdamga and baglidamga go in as raw strings, so a null DTO value adds a null entry.
list.Add(PUB_GELIRLERdto._KAYITDAMGA);
list.Add(PUB_GELIRLERdto._BAGLIDAMGA);
// After the two text fields come the four integer columns, in the readers' order.
list.Add(PUB_GELIRLERdto._IDTRANSKAYIT.ToString());
list.Add(PUB_GELIRLERdto._PRIORITY.ToString());
list.Add(PUB_GELIRLERdto._FIRMNMBR.ToString());
list.Add(PUB_GELIRLERdto._FIRMYEAR.ToString());
// The user text fields are added unchanged, like the other strings.
list.Add(PUB_GELIRLERdto._FIRSTUSER);
// An absent creation date adds a null entry, which keeps the list positions aligned while leaving
// the value for the helper to handle. A present date goes in as text.
list.Add(!PUB_GELIRLERdto._FIRSTDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._FIRSTDATE.ToString()));
list.Add(PUB_GELIRLERdto._EDITUSER);
// Same null-or-text rule for the edit date. This entry closes the list at 88 values.
list.Add(!PUB_GELIRLERdto._EDITDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._EDITDATE.ToString()));
                    // CommandTypes.Insert turns the 88 values into the insert text for
                    // PUB_GELIRLER.
                    string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Insert,list);
                    // CreateNonQuery runs the statement, and success is a returned count above
                    // zero. A single-row insert that takes effect gives 1, which yields true; 0
                    // yields false.
                    if (factory.CreateNonQuery(sql, false) > 0)
                    {
                        result = true;
                    }
                    // Only reports whether the statement affected a row. Re-read the row if its
                    // generated values are needed.
                    return result;
                }
        
                    /// <summary>
            /// GetPUB_GELIRLER metodu PUB_GELIRLER tablosundaki ID (Integer) kolonundan değer alır
            /// </summary>
            /// <param name="ID">ID (Integer) kolonu</param>
            /// <returns>PUB_GELIRLERDTO</returns>
                    public PUB_GELIRLERDTO GetPUB_GELIRLER(int ID)
                    {
                        // Stays null unless the reader yields a row, so a missing ID comes back as
                        // null rather than as an empty DTO.
                        PUB_GELIRLERDTO PUB_GELIRLERdto = null; List<string> list = new List<string>();
                        // The ID goes in as its only value. For ID 42 the list is ["42"].
                        list.Add(ID.ToString());
                        // CommandTypes.SelectForParam asks the helper for a select filtered by
                        // that single value.
                        string sql = helper.QueryCommand("PUB_GELIRLER",CommandTypes.SelectForParam,list);
                        // The factory connection is opened before the reader, as in the other
                        // reads.
                        factory.Open();
                        // The using block disposes the reader after the loop, even if a column
                        // conversion throws.
                        using (DbDataReader dr = factory.CreateReader(sql, false))
                            if (dr.HasRows)
                            {
                                // The loop keeps reading until rows run out, creating a new DTO
                                // each time, so if the select returned several rows the last one
                                // read is the one returned.
                                while (dr.Read())
                                {
                                    PUB_GELIRLERdto = new PUB_GELIRLERDTO();
                                    // Columns are mapped with the same NULL rules as the list
                                    // readers: 0 for numbers, false for flags, "" for text and
                                    // DateTime.MinValue for dates.
                                    PUB_GELIRLERdto._ID = (dr["ID"].ToString() != ""?System.Convert.ToInt32(dr["ID"]):0);
                            PUB_GELIRLERdto._PIN = (dr["pin"].ToString() != ""?System.Convert.ToInt32(dr["pin"]):0);
                            PUB_GELIRLERdto._KONUM = (dr["konum"].ToString() != ""?System.Convert.ToInt32(dr["konum"]):0);
                            PUB_GELIRLERdto._ISARET = (dr["isaret"].ToString() != ""?System.Convert.ToInt32(dr["isaret"]):0);
                            PUB_GELIRLERdto._IMGIDX = (dr["imgidx"].ToString() != ""?System.Convert.ToInt32(dr["imgidx"]):0);
                            // A NULL flag gives false; a nonzero number gives true.
                            PUB_GELIRLERdto._SECIM = (dr["secim"].ToString() != ""?Convert.ToBoolean(dr["secim"]):false);
                            PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                            // A NULL period becomes DateTime.MinValue.
                            PUB_GELIRLERdto._DONEM = (dr["donem"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["donem"]);
                            PUB_GELIRLERdto._GELIRTUR_KOD = (dr["gelirtur_kod"].ToString() != ""?System.Convert.ToInt32(dr["gelirtur_kod"]):0);
                            PUB_GELIRLERdto._SENDIKAOZELMUDAHALE = (dr["sendikaozelmudahale"].ToString() != ""?Convert.ToBoolean(dr["sendikaozelmudahale"]):false);
                            PUB_GELIRLERdto._UCRETTIPI = (dr["ucrettipi"].ToString() != ""?System.Convert.ToInt32(dr["ucrettipi"]):0);
                            PUB_GELIRLERdto._DOVIZCINSI = (dr["dovizcinsi"].ToString() != ""?System.Convert.ToInt32(dr["dovizcinsi"]):0);
                            PUB_GELIRLERdto._HESAPGUN = (dr["hesapgun"].ToString() != ""?System.Convert.ToInt32(dr["hesapgun"]):0);
                            PUB_GELIRLERdto._DAGITIMTIPI = (dr["dagitimtipi"].ToString() != ""?System.Convert.ToInt32(dr["dagitimtipi"]):0);
                            PUB_GELIRLERdto._DVBRUTMAAS = (dr["dvbrutmaas"].ToString() != ""?System.Convert.ToDecimal(dr["dvbrutmaas"]):0);
                            PUB_GELIRLERdto._BRUTMAAS = (dr["brutmaas"].ToString() != ""?System.Convert.ToDecimal(dr["brutmaas"]):0);
                            PUB_GELIRLERdto._TEKNOPARKBRUTMAAS = (dr["teknoparkbrutmaas"].ToString() != ""?System.Convert.ToDecimal(dr["teknoparkbrutmaas"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA = (dr["isci_sgk_mat_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_mat_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH = (dr["isci_sgk_tabi_matrah"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_tabi_matrah"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE = (dr["isci_sgk_mat_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_mat_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_MATRAHI = (dr["isci_sgk_matrahi"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_matrahi"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN = (dr["isci_sgk_mat_devreden"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_mat_devreden"]):0);
                            // The rate passes through text and float.Parse under the current
                            // culture, like the other readers.
                            PUB_GELIRLERdto._ISCI_SGK_ORANI = (dr["isci_sgk_orani"].ToString() != ""?float.Parse(dr["isci_sgk_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR = (dr["isci_sgk_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA = (dr["isci_sgk_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE = (dr["isci_sgk_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_SGK_TUTARI = (dr["isci_sgk_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isci_sgk_tutari"]):0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI = (dr["isci_issizlik_orani"].ToString() != ""?float.Parse(dr["isci_issizlik_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR = (dr["isci_issizlik_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isci_issizlik_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA = (dr["isci_issizlik_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_issizlik_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE = (dr["isci_issizlik_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_issizlik_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI = (dr["isci_issizlik_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isci_issizlik_tutari"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA = (dr["isve_sgk_mat_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_mat_istisna"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH = (dr["isve_sgk_tabi_matrah"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_tabi_matrah"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE = (dr["isve_sgk_mat_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_mat_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_MATRAHI = (dr["isve_sgk_matrahi"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_matrahi"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN = (dr["isve_sgk_mat_devreden"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_mat_devreden"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_ORANI = (dr["isve_sgk_orani"].ToString() != ""?float.Parse(dr["isve_sgk_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR = (dr["isve_sgk_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA = (dr["isve_sgk_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE = (dr["isve_sgk_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE = (dr["isve_sgk_fark_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_fark_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_SGK_TUTARI = (dr["isve_sgk_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isve_sgk_tutari"]):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI = (dr["isve_issizlik_orani"].ToString() != ""?float.Parse(dr["isve_issizlik_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR = (dr["isve_issizlik_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isve_issizlik_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA = (dr["isve_issizlik_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isve_issizlik_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE = (dr["isve_issizlik_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_issizlik_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE = (dr["isve_issizlik_fark_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_issizlik_fark_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI = (dr["isve_issizlik_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isve_issizlik_tutari"]):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_ORANI = (dr["isve_kvskp_orani"].ToString() != ""?float.Parse(dr["isve_kvskp_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR = (dr["isve_kvskp_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isve_kvskp_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA = (dr["isve_kvskp_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isve_kvskp_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE = (dr["isve_kvskp_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_kvskp_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE = (dr["isve_kvskp_fark_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isve_kvskp_fark_ilave"]):0);
                            PUB_GELIRLERdto._ISVE_KVSKP_TUTARI = (dr["isve_kvskp_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isve_kvskp_tutari"]):0);
                            PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI = (dr["kumulatifvergimatrahi"].ToString() != ""?System.Convert.ToDecimal(dr["kumulatifvergimatrahi"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH = (dr["isci_gelirvergi_tabi_matrah"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_matrah"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA = (dr["isci_gelirvergi_mat_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_mat_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE = (dr["isci_gelirvergi_mat_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_mat_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI = (dr["isci_gelirvergi_matrahi"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_matrahi"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI = (dr["isci_gelirvergi_orani"].ToString() != ""?float.Parse(dr["isci_gelirvergi_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR = (dr["isci_gelirvergi_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA = (dr["isci_gelirvergi_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE = (dr["isci_gelirvergi_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI = (dr["isci_gelirvergi_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isci_gelirvergi_tutari"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH = (dr["isci_damgavergi_tabi_matrah"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_tabi_matrah"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA = (dr["isci_damgavergi_mat_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_mat_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE = (dr["isci_damgavergi_mat_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_mat_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI = (dr["isci_damgavergi_matrahi"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_matrahi"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI = (dr["isci_damgavergi_orani"].ToString() != ""?float.Parse(dr["isci_damgavergi_orani"].ToString()):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR = (dr["isci_damgavergi_tabi_tutar"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_tabi_tutar"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA = (dr["isci_damgavergi_tutar_istisna"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_tutar_istisna"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE = (dr["isci_damgavergi_tutar_ilave"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_tutar_ilave"]):0);
                            PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI = (dr["isci_damgavergi_tutari"].ToString() != ""?System.Convert.ToDecimal(dr["isci_damgavergi_tutari"]):0);
                            PUB_GELIRLERdto._KESINTITOPLAMI = (dr["kesintitoplami"].ToString() != ""?System.Convert.ToDecimal(dr["kesintitoplami"]):0);
                            PUB_GELIRLERdto._NETMAAS = (dr["netmaas"].ToString() != ""?System.Convert.ToDecimal(dr["netmaas"]):0);
                            PUB_GELIRLERdto._DVNETMAAS = (dr["dvnetmaas"].ToString() != ""?System.Convert.ToDecimal(dr["dvnetmaas"]):0);
                            PUB_GELIRLERdto._ILKNETMAAS = (dr["ilknetmaas"].ToString() != ""?System.Convert.ToDecimal(dr["ilknetmaas"]):0);
                            PUB_GELIRLERdto._DVILKNETMAAS = (dr["dvilknetmaas"].ToString() != ""?System.Convert.ToDecimal(dr["dvilknetmaas"]):0);
                            // kayitdamga and baglidamga come back as "" when NULL.
                            PUB_GELIRLERdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                            PUB_GELIRLERdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                            PUB_GELIRLERdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != ""?System.Convert.ToInt32(dr["IDtranskayit"]):0);
                            PUB_GELIRLERdto._PRIORITY = (dr["priority"].ToString() != ""?System.Convert.ToInt32(dr["priority"]):0);
                            PUB_GELIRLERdto._FIRMNMBR = (dr["firmnmbr"].ToString() != ""?System.Convert.ToInt32(dr["firmnmbr"]):0);
                            PUB_GELIRLERdto._FIRMYEAR = (dr["firmyear"].ToString() != ""?System.Convert.ToInt32(dr["firmyear"]):0);
                            PUB_GELIRLERdto._FIRSTUSER = dr["firstuser"].ToString();
                            // A NULL creation date becomes DateTime.MinValue.
                            PUB_GELIRLERdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["firstdate"]);
                            PUB_GELIRLERdto._EDITUSER = dr["edituser"].ToString();
                            // A NULL edit date becomes DateTime.MinValue as well.
                            PUB_GELIRLERdto._EDITDATE = (dr["editdate"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(dr["editdate"]);
                                }
                            }
                        // Returns the mapped DTO, or null when no row had this ID.
                        return PUB_GELIRLERdto;
                    }
            /// <summary>
            /// InsertedandgetPUB_GELIRLER metodu PUB_GELIRLER tablosuna Inserted işlemi yapar
            /// Insert sonucunda Tabloya eklenmiş olan kaydın modelini verir.
            /// </summary>
            /// <param name="PUB_GELIRLERdto">insert edilecek kayıt PUB_GELIRLERDTO</param>
            /// <returns>PUB_GELIRLERDTO</returns>
                    public PUB_GELIRLERDTO InsertedandgetGetPUB_GELIRLER(PUB_GELIRLERDTO PUB_GELIRLERdto)
                    {
                        // Two locals differ only by letter case: PUB_GELIRLERdto is the caller's
                        // input, and PUB_GELIRLERDTO is the row read back and returned. It starts
                        // as null, so any path that does not find a new ID returns null.
                        PUB_GELIRLERDTO PUB_GELIRLERDTO = null; List<string> list = new List<string> ();
                    // The value list is built in exactly the order used by PUB_GELIRLERInsert,
                    // because the same CommandTypes.Insert text is produced from it.
                    list.Add(PUB_GELIRLERdto._PIN.ToString());
list.Add(PUB_GELIRLERdto._KONUM.ToString());
list.Add(PUB_GELIRLERdto._ISARET.ToString());
list.Add(PUB_GELIRLERdto._IMGIDX.ToString());
// true becomes "1" and false "0" through Convert.ToInt16.
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SECIM).ToString());
list.Add(PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA);
list.Add(string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._DONEM.ToString()));
list.Add(PUB_GELIRLERdto._GELIRTUR_KOD.ToString());
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SENDIKAOZELMUDAHALE).ToString());
list.Add(PUB_GELIRLERdto._UCRETTIPI.ToString());
list.Add(PUB_GELIRLERdto._DOVIZCINSI.ToString());
list.Add(PUB_GELIRLERdto._HESAPGUN.ToString());
list.Add(PUB_GELIRLERdto._DAGITIMTIPI.ToString());
list.Add(PUB_GELIRLERdto._DVBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._BRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._TEKNOPARKBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN.ToString());
// The float rate is written as current-culture text, as in PUB_GELIRLERInsert.
list.Add(PUB_GELIRLERdto._ISCI_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KESINTITOPLAMI.ToString());
list.Add(PUB_GELIRLERdto._NETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._ILKNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVILKNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._KAYITDAMGA);
list.Add(PUB_GELIRLERdto._BAGLIDAMGA);
list.Add(PUB_GELIRLERdto._IDTRANSKAYIT.ToString());
list.Add(PUB_GELIRLERdto._PRIORITY.ToString());
list.Add(PUB_GELIRLERdto._FIRMNMBR.ToString());
list.Add(PUB_GELIRLERdto._FIRMYEAR.ToString());
list.Add(PUB_GELIRLERdto._FIRSTUSER);
// An absent creation date adds a null entry so that later positions stay aligned.
list.Add(!PUB_GELIRLERdto._FIRSTDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._FIRSTDATE.ToString()));
list.Add(PUB_GELIRLERdto._EDITUSER);
// The edit date closes the list at the same 88 entries as PUB_GELIRLERInsert.
list.Add(!PUB_GELIRLERdto._EDITDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._EDITDATE.ToString()));
                    // Produces the same insert text as PUB_GELIRLERInsert for the same DTO.
                    string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Insert,list);
                        // The insert and "SELECT SCOPE_IDENTITY()" run as one batch, so SQL Server
                        // returns the identity value created by this insert within the same scope.
                        // That value is read as a scalar and converted to int. For example, if the
                        // new row receives ID 1057, id becomes 1057.
                        int id=Convert.ToInt32(factory.CreateScalar(sql + "; SELECT SCOPE_IDENTITY()", false)) ;
                        // A positive id is treated as proof of the insert. Any id of zero or below
                        // leaves the result null.
                        if (id > 0)
                        {
                            // The row is read back through GetPUB_GELIRLER, so the returned DTO
                            // holds what the database stored, including the generated ID and the
                            // NULL-to-default mapping, rather than the caller's input object.
                            PUB_GELIRLERDTO=GetPUB_GELIRLER(id);
                        }
                        // Returns the stored row's DTO, or null when no positive ID came back or
                        // the read found no row.
                        return PUB_GELIRLERDTO;
                    }
            /// <summary>
            /// PUB_GELIRLERDelete metodu PUB_GELIRLER tablosundan Delete işlemi yapar
            /// </summary>
            /// <param name="PUB_GELIRLERdto">delete edilecek PUB_GELIRLERDTO</param>
            /// <returns>bool</returns>
                    public bool PUB_GELIRLERDelete(PUB_GELIRLERDTO PUB_GELIRLERdto)
                    {
                        // Stays false unless at least one row is reported deleted.
                        bool result = false;
                        List<string> list = new List<string> ();
                        // Only _ID is sent; every other field of the DTO is ignored. A DTO read
                        // with a NULL ID carries 0 here.
                        list.Add(PUB_GELIRLERdto._ID.ToString());
                        // CommandTypes.Delete builds the delete text for the ID in the list.
                        string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Delete,list);
                        // A count above zero marks success. If no row has that ID the count is 0,
                        // so the method returns false rather than throwing.
                        if (factory.CreateNonQuery(sql, false) > 0)
                        {
                            result = true;
                        }
     
                        // true means the factory reported at least one row removed.
                        return result;
                    }
            /// <summary>
            /// PUB_GELIRLERUpdate metodu PUB_GELIRLER tablosunda Update işlemi yapar
            /// </summary>
            /// <param name="PUB_GELIRLERdto">update edilecek PUB_GELIRLERDTO</param>
            /// <returns>bool</returns>
                    public bool PUB_GELIRLERUpdate(PUB_GELIRLERDTO PUB_GELIRLERdto)
                    {
                        // Stays false unless at least one row is reported changed.
                        bool result = false;
                        List<string> list = new List<string> ();
                        // The ID comes first, ahead of all 88 column values, which gives 89
                        // entries. The rest of the list repeats the insert order exactly, so a
                        // column added or moved must be changed in all three list builders.
                        list.Add(PUB_GELIRLERdto._ID.ToString());
list.Add(PUB_GELIRLERdto._PIN.ToString());
list.Add(PUB_GELIRLERdto._KONUM.ToString());
list.Add(PUB_GELIRLERdto._ISARET.ToString());
list.Add(PUB_GELIRLERdto._IMGIDX.ToString());
// Flags are written as "1" or "0", like the insert paths.
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SECIM).ToString());
list.Add(PUB_GELIRLERdto._ISEGIRISCIKIS_KAYITDAMGA);
// The period is added as text in the same position as in the insert lists.
list.Add(string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._DONEM.ToString()));
list.Add(PUB_GELIRLERdto._GELIRTUR_KOD.ToString());
list.Add(Convert.ToInt16(PUB_GELIRLERdto._SENDIKAOZELMUDAHALE).ToString());
list.Add(PUB_GELIRLERdto._UCRETTIPI.ToString());
list.Add(PUB_GELIRLERdto._DOVIZCINSI.ToString());
list.Add(PUB_GELIRLERdto._HESAPGUN.ToString());
list.Add(PUB_GELIRLERdto._DAGITIMTIPI.ToString());
list.Add(PUB_GELIRLERdto._DVBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._BRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._TEKNOPARKBRUTMAAS.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_MAT_DEVREDEN.ToString());
// The rate is written as current-culture text, matching how the readers parse it.
list.Add(PUB_GELIRLERdto._ISCI_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_MAT_DEVREDEN.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_SGK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_ISSIZLIK_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_FARK_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISVE_KVSKP_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KUMULATIFVERGIMATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_GELIRVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_MATRAH.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MAT_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_MATRAHI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_ORANI.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TABI_TUTAR.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ISTISNA.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTAR_ILAVE.ToString());
list.Add(PUB_GELIRLERdto._ISCI_DAMGAVERGI_TUTARI.ToString());
list.Add(PUB_GELIRLERdto._KESINTITOPLAMI.ToString());
list.Add(PUB_GELIRLERdto._NETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._ILKNETMAAS.ToString());
list.Add(PUB_GELIRLERdto._DVILKNETMAAS.ToString());
// Text fields are sent unchanged, so a null stays a null entry and an empty string stays "".
list.Add(PUB_GELIRLERdto._KAYITDAMGA);
list.Add(PUB_GELIRLERdto._BAGLIDAMGA);
list.Add(PUB_GELIRLERdto._IDTRANSKAYIT.ToString());
list.Add(PUB_GELIRLERdto._PRIORITY.ToString());
list.Add(PUB_GELIRLERdto._FIRMNMBR.ToString());
list.Add(PUB_GELIRLERdto._FIRMYEAR.ToString());
list.Add(PUB_GELIRLERdto._FIRSTUSER);
// An absent creation date adds a null entry, keeping the positions that follow aligned.
list.Add(!PUB_GELIRLERdto._FIRSTDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._FIRSTDATE.ToString()));
list.Add(PUB_GELIRLERdto._EDITUSER);
// The edit date is last, at position 89 counting the leading ID.
list.Add(!PUB_GELIRLERdto._EDITDATE.HasValue? null : string.Format("{0:d.M.yyyy}",PUB_GELIRLERdto._EDITDATE.ToString()));
                        // CommandTypes.Update builds the update text from the ID and the full set
                        // of column values. Every listed column is rewritten, not only the ones
                        // the caller changed.
                        string sql = helper.QueryCommand("PUB_GELIRLER",  CommandTypes.Update,list);
                        // A count above zero means some row was updated. An ID matching no row
                        // gives 0 and false.
                        if (factory.CreateNonQuery(sql, false) > 0)
                        {
                            result = true;
                        }
                        // Reports only whether a row changed; call GetPUB_GELIRLER to see the
                        // stored values.
                        return result;
                    }
}
}
