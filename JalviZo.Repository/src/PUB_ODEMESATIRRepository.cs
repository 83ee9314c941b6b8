/*
 * Reads and writes rows of the PUB_ODEMESATIR table and maps each row to a PUB_ODEMESATIRDTO.
 * Every method first asks helper.QueryCommand for command text, passing the table name, a
 * CommandTypes value and a positional list of string parameters. It then runs that text through
 * the shared factory: CreateReader for reads, CreateNonQuery for writes. The read methods convert
 * each column by hand and turn database NULL into 0, false, an empty string or DateTime.MinValue,
 * so the DTOs they build never hold null for these fields. The write methods flatten a DTO into
 * strings in a fixed column order, and the insert-and-fetch method chains an insert with
 * GetPUB_ODEMESATIR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using JalviZo.Common;
using JalviZo.DTO;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;

namespace JalviZo.Repository
{
    /// <summary>
    /// Derives from RalvaroBaseRepository, which receives the two connection strings. Only
    /// GetAllPUB_ODEMESATIR reaches data through the base class. Every other method goes through
    /// the factory field, which is bound to the database named in the session rather than to either
    /// constructor argument.
    /// </summary>
    public class PUB_ODEMESATIRRepository : Common.Contracts.RalvaroBaseRepository, Common.Contracts.IBaseRepository
    {
        /// <summary>
        /// Shared by every method. It turns a table name, a command type and a parameter list into
        /// the command text string that is later handed to factory or to the base class.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Runs as a field initializer, before any constructor body. An instance can therefore only
        /// be created during an HTTP request whose session holds Current_SessionDB. With no current
        /// HttpContext, or with that key missing, the null dereference throws and construction
        /// fails. All instances created within one session target the same database, whatever
        /// connection strings are passed in.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString()); 
        /// <summary>
        /// Both connection strings go to the base class unchanged. The body adds nothing, so the
        /// session-bound helper and factory fields above are the only other state the methods use.
        /// </summary>
        public PUB_ODEMESATIRRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }

        /// <summary>
        /// Returns every row as an untyped DataTable, with columns left as the database delivers
        /// them. The other read methods build DTOs through the factory and apply NULL defaults
        /// instead.
        /// </summary>
        public System.Data.DataTable GetAllPUB_ODEMESATIR()
        {
            // An empty parameter list gives the Select command no filter values, so all rows are
            // requested.
            string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Select,new List<string>());
            // The base-class DoldurAktifDB receives the command text and supplies the DataTable
            // that is returned. This is the only method here that does not use factory.
            return DoldurAktifDB(sourceData);
        }

        /// <summary>
        /// Builds one DTO per row of the unfiltered Select. An empty table yields an empty list,
        /// never null.
        /// </summary>
        public List<PUB_ODEMESATIRDTO> GetPUB_ODEMESATIRGenericList()
        {
            List<string> param = new List<string>();
            // Produces the same Select text as GetAllPUB_ODEMESATIR. Only the way the rows are
            // consumed differs.
            string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Select, param);

            List<PUB_ODEMESATIRDTO> PUB_ODEMESATIRDTOList = new List<PUB_ODEMESATIRDTO>();
            // The factory is opened before the reader is created, and every read method keeps this
            // order. The write methods call CreateNonQuery without calling Open.
            factory.Open();
            PUB_ODEMESATIRDTO PUB_ODEMESATIRdto = null;
            // The returned reader is positioned before the first row, so Read must be called
            // before any column is indexed.
            DbDataReader dataReader = factory.CreateReader(sourceData, false);
            // HasRows guards the loop. With no rows the list stays empty, and the reader is still
            // closed below.
            if (dataReader.HasRows)
            {
                while (dataReader.Read())
                {
                    // A fresh DTO is created per row so that each list entry is independent.
                    // Reusing one instance would make every entry show the last row's values.
                    PUB_ODEMESATIRdto = new PUB_ODEMESATIRDTO();
                                      // Integer columns share one pattern. The value is first
                                      // turned into a string, and an empty string, which is what
                                      // DBNull gives, becomes a null Int32? and then 0 through the
                                      // ?? operator. Otherwise Convert.ToInt32 converts the raw
                                      // value. For example, a NULL ID becomes 0 and a stored 42
                                      // becomes 42, so afterwards 0 cannot be told apart from
                                      // NULL.
                                      PUB_ODEMESATIRdto._ID =
                                          ((Int32?)(dataReader["ID"].ToString() != ""
                                                        ? Convert.ToInt32(dataReader["ID"])
                                                        : (Int32?)null) ?? 0);
                                      // pin, konum, isaret and imgidx follow the same string test,
                                      // so each of them reads as 0 when the column is NULL.
                                      PUB_ODEMESATIRdto._PIN =
                                          ((Int32?)
                                           (dataReader["pin"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["pin"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KONUM =
                                          ((Int32?)
                                           (dataReader["konum"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["konum"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ISARET =
                                          ((Int32?)
                                           (dataReader["isaret"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["isaret"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._IMGIDX =
                                          ((Int32?)
                                           (dataReader["imgidx"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["imgidx"])
                                                : (Int32?)null) ?? 0);
                                      // Boolean columns apply the same empty-string test but end
                                      // in false. Convert.ToBoolean takes the raw value, so a bit
                                      // column holding 1 becomes true and a NULL becomes false.
                                      PUB_ODEMESATIRdto._SECIM =
                                          ((Boolean?)
                                           (dataReader["secim"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["secim"])
                                                : (Boolean?)null) ?? false);
                                      // String columns go through ToString, so NULL arrives as an
                                      // empty string rather than null. Callers therefore test for
                                      // "" rather than null.
                                      PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA =
                                          dataReader["isegiriscikis_kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA =
                                          dataReader["odemebaslik_kayitdamga"].ToString();
                                      // borcalacak and kesintituru are plain integers here, with
                                      // NULL mapped to 0 like the columns above.
                                      PUB_ODEMESATIRdto._BORCALACAK =
                                          ((Int32?)
                                           (dataReader["borcalacak"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["borcalacak"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KESINTITURU =
                                          ((Int32?)
                                           (dataReader["kesintituru"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["kesintituru"])
                                                : (Int32?)null) ?? 0);
                                      // Date columns are compared with DBNull.Value directly
                                      // instead of using the string test. NULL becomes
                                      // DateTime.MinValue, and any other value is unboxed through
                                      // the DateTime? cast. That cast throws InvalidCastException
                                      // if the provider returns a type other than DateTime.
                                      PUB_ODEMESATIRdto._KESINTIDONEMI =
                                          ((DateTime?)((dataReader["kesintidonemi"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["kesintidonemi"]));
                                      // taksitno uses the integer pattern, so a missing value
                                      // reads as 0.
                                      PUB_ODEMESATIRdto._TAKSITNO =
                                          ((Int32?)
                                           (dataReader["taksitno"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["taksitno"])
                                                : (Int32?)null) ?? 0);
                                      // aciklama is copied as text. A NULL column gives an empty
                                      // string.
                                      PUB_ODEMESATIRdto._ACIKLAMA = dataReader["aciklama"].ToString();
                                      PUB_ODEMESATIRdto._DOVIZCINSI =
                                          ((Int32?)
                                           (dataReader["dovizcinsi"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["dovizcinsi"])
                                                : (Int32?)null) ?? 0);
                                      // Decimal columns follow the integer pattern with
                                      // Convert.ToDecimal in place of Convert.ToInt32, so NULL
                                      // becomes 0 and any stored value is converted from the raw
                                      // object.
                                      PUB_ODEMESATIRdto._DOVIZKURU =
                                          ((Decimal?)
                                           (dataReader["dovizkuru"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["dovizkuru"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._DOVIZTUTARI =
                                          ((Decimal?)
                                           (dataReader["doviztutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["doviztutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ODEMETUTARI =
                                          ((Decimal?)
                                           (dataReader["odemetutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["odemetutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._BORCVERGIIST =
                                          ((Decimal?)
                                           (dataReader["borcvergiist"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["borcvergiist"])
                                                : (Decimal?)null) ?? 0);
                                      // Both bordro flags use the Boolean pattern, so a NULL flag
                                      // is indistinguishable from false once mapped.
                                      PUB_ODEMESATIRdto._BORDROAKTARILDI =
                                          ((Boolean?)
                                           (dataReader["bordroaktarildi"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroaktarildi"])
                                                : (Boolean?)null) ?? false);
                                      PUB_ODEMESATIRdto._BORDROILISKILI =
                                          ((Boolean?)
                                           (dataReader["bordroiliskili"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroiliskili"])
                                                : (Boolean?)null) ?? false);
                                      // Both kayitdamga values are kept as strings. The search
                                      // method below filters on kayitdamga, and a NULL kayitdamga
                                      // reads here as an empty string.
                                      PUB_ODEMESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                                      // IDtranskayit is indexed with that exact casing. The
                                      // integer pattern maps its NULL to 0.
                                      PUB_ODEMESATIRdto._IDTRANSKAYIT =
                                          ((Int32?)
                                           (dataReader["IDtranskayit"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["IDtranskayit"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._PRIORITY =
                                          ((Int32?)
                                           (dataReader["priority"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["priority"])
                                                : (Int32?)null) ?? 0);
                                      // firmnmbr and firmyear are read as integers. A NULL in
                                      // either becomes 0.
                                      PUB_ODEMESATIRdto._FIRMNMBR =
                                          ((Int32?)
                                           (dataReader["firmnmbr"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmnmbr"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRMYEAR =
                                          ((Int32?)
                                           (dataReader["firmyear"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmyear"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                                      // The audit dates use the same DBNull test as kesintidonemi,
                                      // so a row whose firstdate or editdate is NULL reports
                                      // DateTime.MinValue for it.
                                      PUB_ODEMESATIRdto._FIRSTDATE =
                                          ((DateTime?)((dataReader["firstdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["firstdate"]));
                                      PUB_ODEMESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                                      PUB_ODEMESATIRdto._EDITDATE =
                                          ((DateTime?)((dataReader["editdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["editdate"]));
                                       
                    // The DTO is added only after every column has been mapped. A conversion
                    // exception on any column abandons the whole call before the list is returned.
                    PUB_ODEMESATIRDTOList.Add(PUB_ODEMESATIRdto);
                }
            }

            // Closes the reader. The list is returned even when it is empty.
            dataReader.Close();
            return PUB_ODEMESATIRDTOList;

        }

        /// <summary>
        /// Returns the rows matched by the custom PUB_ODEMESATIR_kayitdamga_Search command for one
        /// kayitdamga value. Each row is mapped exactly as in GetPUB_ODEMESATIRGenericList.
        /// </summary>
        public List<PUB_ODEMESATIRDTO> GetPUB_ODEMESATIR_kayitdamga_Search_GenericList(string kayitdamga)

        {
            List<string> param = new List<string>();
            // kayitdamga must not be null, because ToString is called on it. An empty string is
            // passed through as the single parameter.
            param.Add(kayitdamga.ToString());
            // Unlike the other calls, this one names the custom command as well as passing
            // CommandTypes.Custom, alongside the one-element parameter list.
            string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Custom, "PUB_ODEMESATIR_kayitdamga_Search", param);

            List<PUB_ODEMESATIRDTO> PUB_ODEMESATIRDTOList = new List<PUB_ODEMESATIRDTO>();
            factory.Open();
            PUB_ODEMESATIRDTO PUB_ODEMESATIRdto = null;
            // The reader is created after Open, as in the other read methods, using the custom
            // command text.
            DbDataReader dataReader = factory.CreateReader(sourceData, false);
            if (dataReader.HasRows)
            {
                // Each match becomes its own DTO, and zero matches leave the list empty.
                while (dataReader.Read())
                {
                    PUB_ODEMESATIRdto = new PUB_ODEMESATIRDTO();
                                      // This mapping repeats the one in
                                      // GetPUB_ODEMESATIRGenericList field for field. A new or
                                      // renamed column must be changed in all three read methods
                                      // to keep their DTOs alike.
                                      PUB_ODEMESATIRdto._ID =
                                          ((Int32?)(dataReader["ID"].ToString() != ""
                                                        ? Convert.ToInt32(dataReader["ID"])
                                                        : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._PIN =
                                          ((Int32?)
                                           (dataReader["pin"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["pin"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KONUM =
                                          ((Int32?)
                                           (dataReader["konum"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["konum"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ISARET =
                                          ((Int32?)
                                           (dataReader["isaret"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["isaret"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._IMGIDX =
                                          ((Int32?)
                                           (dataReader["imgidx"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["imgidx"])
                                                : (Int32?)null) ?? 0);
                                      // secim reads false both for a stored false and for NULL.
                                      PUB_ODEMESATIRdto._SECIM =
                                          ((Boolean?)
                                           (dataReader["secim"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["secim"])
                                                : (Boolean?)null) ?? false);
                                      PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA =
                                          dataReader["isegiriscikis_kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA =
                                          dataReader["odemebaslik_kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._BORCALACAK =
                                          ((Int32?)
                                           (dataReader["borcalacak"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["borcalacak"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KESINTITURU =
                                          ((Int32?)
                                           (dataReader["kesintituru"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["kesintituru"])
                                                : (Int32?)null) ?? 0);
                                      // A NULL kesintidonemi also surfaces here as
                                      // DateTime.MinValue, not as null.
                                      PUB_ODEMESATIRdto._KESINTIDONEMI =
                                          ((DateTime?)((dataReader["kesintidonemi"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["kesintidonemi"]));
                                      PUB_ODEMESATIRdto._TAKSITNO =
                                          ((Int32?)
                                           (dataReader["taksitno"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["taksitno"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ACIKLAMA = dataReader["aciklama"].ToString();
                                      PUB_ODEMESATIRdto._DOVIZCINSI =
                                          ((Int32?)
                                           (dataReader["dovizcinsi"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["dovizcinsi"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._DOVIZKURU =
                                          ((Decimal?)
                                           (dataReader["dovizkuru"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["dovizkuru"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._DOVIZTUTARI =
                                          ((Decimal?)
                                           (dataReader["doviztutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["doviztutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ODEMETUTARI =
                                          ((Decimal?)
                                           (dataReader["odemetutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["odemetutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._BORCVERGIIST =
                                          ((Decimal?)
                                           (dataReader["borcvergiist"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["borcvergiist"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._BORDROAKTARILDI =
                                          ((Boolean?)
                                           (dataReader["bordroaktarildi"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroaktarildi"])
                                                : (Boolean?)null) ?? false);
                                      PUB_ODEMESATIRdto._BORDROILISKILI =
                                          ((Boolean?)
                                           (dataReader["bordroiliskili"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroiliskili"])
                                                : (Boolean?)null) ?? false);
                                      // The kayitdamga read back here is the column the search
                                      // matched on.
                                      PUB_ODEMESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                                      PUB_ODEMESATIRdto._IDTRANSKAYIT =
                                          ((Int32?)
                                           (dataReader["IDtranskayit"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["IDtranskayit"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._PRIORITY =
                                          ((Int32?)
                                           (dataReader["priority"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["priority"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRMNMBR =
                                          ((Int32?)
                                           (dataReader["firmnmbr"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmnmbr"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRMYEAR =
                                          ((Int32?)
                                           (dataReader["firmyear"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmyear"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                                      PUB_ODEMESATIRdto._FIRSTDATE =
                                          ((DateTime?)((dataReader["firstdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["firstdate"]));
                                      PUB_ODEMESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                                      // editdate uses the same DBNull-to-MinValue rule as the
                                      // other dates.
                                      PUB_ODEMESATIRdto._EDITDATE =
                                          ((DateTime?)((dataReader["editdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["editdate"]));
                                       
                    // Each mapped DTO is appended in the order the reader returns rows. Nothing
                    // here sorts them.
                    PUB_ODEMESATIRDTOList.Add(PUB_ODEMESATIRdto);
                }
            }

            // Closes the reader before returning. When no row matched, the result is an empty
            // list.
            dataReader.Close();
            return PUB_ODEMESATIRDTOList;

        }

        /// <summary>
        /// Inserts one row built from the DTO. Returns true when CreateNonQuery returns a count
        /// above zero and false otherwise. _ID is not sent, so its value on the DTO has no effect.
        /// </summary>
        public bool PUB_ODEMESATIRInsert(PUB_ODEMESATIRDTO PUB_ODEMESATIRdto)
        {
            bool result = false;
            // The parameters are positional: 29 values in a fixed order that the Insert command
            // text is built from. Adding, removing or reordering a line changes which column
            // receives which value.
            List<string> param = new List<string>();

                          // Integers are sent through ToString. A field that a read method loaded
                          // from NULL is therefore written back as 0.
                          param.Add(PUB_ODEMESATIRdto._PIN.ToString());
                          param.Add(PUB_ODEMESATIRdto._KONUM.ToString());
                          param.Add(PUB_ODEMESATIRdto._ISARET.ToString());
                          param.Add(PUB_ODEMESATIRdto._IMGIDX.ToString());
                          // Booleans are sent as 1 or 0 through Convert.ToInt16, since the list
                          // holds only strings.
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._SECIM).ToString());  
                          // String fields are added as they are, so a null reference on the DTO
                          // becomes a null entry in the list.
                          param.Add(PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BORCALACAK.ToString());
                          param.Add(PUB_ODEMESATIRdto._KESINTITURU.ToString());
                // A null date is passed as a null entry. Any other date is formatted as
                // day.month.year with no leading zeros. A DTO loaded with DateTime.MinValue
                // therefore sends 1.1.0001 rather than null.
                param.Add(PUB_ODEMESATIRdto._KESINTIDONEMI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._KESINTIDONEMI));
                          param.Add(PUB_ODEMESATIRdto._TAKSITNO.ToString());
                          param.Add(PUB_ODEMESATIRdto._ACIKLAMA);  
                          param.Add(PUB_ODEMESATIRdto._DOVIZCINSI.ToString());
                          // Decimals are formatted with the current culture's ToString, so the
                          // decimal separator written into the parameter follows the thread
                          // culture.
                          param.Add(PUB_ODEMESATIRdto._DOVIZKURU.ToString());
                          param.Add(PUB_ODEMESATIRdto._DOVIZTUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._ODEMETUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._BORCVERGIIST.ToString());
                          // Both bordro flags become "1" for true and "0" for false, like secim.
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROAKTARILDI).ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROILISKILI).ToString());
                          // The two kayitdamga strings are sent unchanged. A DTO read from a NULL
                          // column carries "" here.
                          param.Add(PUB_ODEMESATIRdto._KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BAGLIDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._IDTRANSKAYIT.ToString());
                          param.Add(PUB_ODEMESATIRdto._PRIORITY.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMNMBR.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMYEAR.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRSTUSER);  
                // FIRSTDATE and EDITDATE use the same d.M.yyyy format and null check as
                // KESINTIDONEMI.
                param.Add(PUB_ODEMESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._FIRSTDATE));
                          param.Add(PUB_ODEMESATIRdto._EDITUSER);  
                param.Add(PUB_ODEMESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._EDITDATE));

                // Builds Insert command text. It is run without opening the factory first, unlike
                // the read methods.
                string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Insert, param);
            // Any positive return counts as success, and zero yields false without an exception.
            if (factory.CreateNonQuery(sourceData, false) > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// Looks up a row by ID through SelectForParam. Returns its DTO, or null when no row comes
        /// back.
        /// </summary>
        public PUB_ODEMESATIRDTO GetPUB_ODEMESATIR(int ID)
        {
            PUB_ODEMESATIRDTO PUB_ODEMESATIRdto = null;

            List<string> param = new List<string>();
            // ID is the only parameter, rendered as an invariant integer string such as "42".
            param.Add(ID.ToString());
            string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.SelectForParam, param);

            // Open precedes CreateReader here too, matching the list methods.
            factory.Open();
            DbDataReader dataReader = factory.CreateReader(sourceData, false);
            // With no rows the DTO stays null, and null is returned after the reader closes.
            if (dataReader.HasRows)
            {
                // If several rows come back, each pass replaces the DTO, so the last row read is
                // the one returned.
                while (dataReader.Read())
                {
                    PUB_ODEMESATIRdto = new PUB_ODEMESATIRDTO();
                                      // The column conversions match those of the list methods, so
                                      // NULL integers, decimals and flags become 0 or false.
                                      PUB_ODEMESATIRdto._ID =
                                          ((Int32?)(dataReader["ID"].ToString() != ""
                                                        ? Convert.ToInt32(dataReader["ID"])
                                                        : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._PIN =
                                          ((Int32?)
                                           (dataReader["pin"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["pin"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KONUM =
                                          ((Int32?)
                                           (dataReader["konum"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["konum"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ISARET =
                                          ((Int32?)
                                           (dataReader["isaret"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["isaret"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._IMGIDX =
                                          ((Int32?)
                                           (dataReader["imgidx"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["imgidx"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._SECIM =
                                          ((Boolean?)
                                           (dataReader["secim"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["secim"])
                                                : (Boolean?)null) ?? false);
                                      PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA =
                                          dataReader["isegiriscikis_kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA =
                                          dataReader["odemebaslik_kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._BORCALACAK =
                                          ((Int32?)
                                           (dataReader["borcalacak"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["borcalacak"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._KESINTITURU =
                                          ((Int32?)
                                           (dataReader["kesintituru"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["kesintituru"])
                                                : (Int32?)null) ?? 0);
                                      // NULL kesintidonemi becomes DateTime.MinValue, the same as
                                      // in the list methods.
                                      PUB_ODEMESATIRdto._KESINTIDONEMI =
                                          ((DateTime?)((dataReader["kesintidonemi"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["kesintidonemi"]));
                                      PUB_ODEMESATIRdto._TAKSITNO =
                                          ((Int32?)
                                           (dataReader["taksitno"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["taksitno"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ACIKLAMA = dataReader["aciklama"].ToString();
                                      PUB_ODEMESATIRdto._DOVIZCINSI =
                                          ((Int32?)
                                           (dataReader["dovizcinsi"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["dovizcinsi"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._DOVIZKURU =
                                          ((Decimal?)
                                           (dataReader["dovizkuru"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["dovizkuru"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._DOVIZTUTARI =
                                          ((Decimal?)
                                           (dataReader["doviztutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["doviztutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._ODEMETUTARI =
                                          ((Decimal?)
                                           (dataReader["odemetutari"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["odemetutari"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._BORCVERGIIST =
                                          ((Decimal?)
                                           (dataReader["borcvergiist"].ToString() != ""
                                                ? Convert.ToDecimal(dataReader["borcvergiist"])
                                                : (Decimal?)null) ?? 0);
                                      PUB_ODEMESATIRdto._BORDROAKTARILDI =
                                          ((Boolean?)
                                           (dataReader["bordroaktarildi"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroaktarildi"])
                                                : (Boolean?)null) ?? false);
                                      PUB_ODEMESATIRdto._BORDROILISKILI =
                                          ((Boolean?)
                                           (dataReader["bordroiliskili"].ToString() != ""
                                                ? Convert.ToBoolean(dataReader["bordroiliskili"])
                                                : (Boolean?)null) ?? false);
                                      // Both stamp columns come back as strings, with NULL as "".
                                      PUB_ODEMESATIRdto._KAYITDAMGA = dataReader["kayitdamga"].ToString();
                                      PUB_ODEMESATIRdto._BAGLIDAMGA = dataReader["baglidamga"].ToString();
                                      PUB_ODEMESATIRdto._IDTRANSKAYIT =
                                          ((Int32?)
                                           (dataReader["IDtranskayit"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["IDtranskayit"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._PRIORITY =
                                          ((Int32?)
                                           (dataReader["priority"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["priority"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRMNMBR =
                                          ((Int32?)
                                           (dataReader["firmnmbr"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmnmbr"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRMYEAR =
                                          ((Int32?)
                                           (dataReader["firmyear"].ToString() != ""
                                                ? Convert.ToInt32(dataReader["firmyear"])
                                                : (Int32?)null) ?? 0);
                                      PUB_ODEMESATIRdto._FIRSTUSER = dataReader["firstuser"].ToString();
                                      PUB_ODEMESATIRdto._FIRSTDATE =
                                          ((DateTime?)((dataReader["firstdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["firstdate"]));
                                      PUB_ODEMESATIRdto._EDITUSER = dataReader["edituser"].ToString();
                                      // editdate is the last column mapped, and nothing is added
                                      // to a list in this method.
                                      PUB_ODEMESATIRdto._EDITDATE =
                                          ((DateTime?)((dataReader["editdate"] == DBNull.Value)
                                                ? DateTime.MinValue
                                                : dataReader["editdate"]));
                                       
                }
            }


            // The reader is closed whether or not a row was found.
            dataReader.Close();
            // The result is null only when the query returned no rows.
            return PUB_ODEMESATIRdto;
        }

        /// <summary>
        /// Inserts the DTO with the same 29 parameters as PUB_ODEMESATIRInsert. It then reads a row
        /// back, using the integer that CreateNonQuery returned as its ID.
        /// </summary>
        public PUB_ODEMESATIRDTO InsertedandgetGetPUB_ODEMESATIR(PUB_ODEMESATIRDTO PUB_ODEMESATIRdto)
        {
            // Stays null unless the fetch below runs and finds a row.
            PUB_ODEMESATIRDTO ReturnPUB_ODEMESATIRdto = null;
            List<string> param = new List<string>();

                          // This list must stay identical in order to PUB_ODEMESATIRInsert's,
                          // since both feed the same Insert command text.
                          param.Add(PUB_ODEMESATIRdto._PIN.ToString());
                          param.Add(PUB_ODEMESATIRdto._KONUM.ToString());
                          param.Add(PUB_ODEMESATIRdto._ISARET.ToString());
                          param.Add(PUB_ODEMESATIRdto._IMGIDX.ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._SECIM).ToString());  
                          param.Add(PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BORCALACAK.ToString());
                          param.Add(PUB_ODEMESATIRdto._KESINTITURU.ToString());
                // The date handling is the same as in PUB_ODEMESATIRInsert: null passes as null,
                // and other values use d.M.yyyy.
                param.Add(PUB_ODEMESATIRdto._KESINTIDONEMI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._KESINTIDONEMI));
                          param.Add(PUB_ODEMESATIRdto._TAKSITNO.ToString());
                          param.Add(PUB_ODEMESATIRdto._ACIKLAMA);  
                          param.Add(PUB_ODEMESATIRdto._DOVIZCINSI.ToString());
                          param.Add(PUB_ODEMESATIRdto._DOVIZKURU.ToString());
                          param.Add(PUB_ODEMESATIRdto._DOVIZTUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._ODEMETUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._BORCVERGIIST.ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROAKTARILDI).ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROILISKILI).ToString());
                          param.Add(PUB_ODEMESATIRdto._KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BAGLIDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._IDTRANSKAYIT.ToString());
                          param.Add(PUB_ODEMESATIRdto._PRIORITY.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMNMBR.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMYEAR.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRSTUSER);  
                param.Add(PUB_ODEMESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._FIRSTDATE));
                          param.Add(PUB_ODEMESATIRdto._EDITUSER);  
                param.Add(PUB_ODEMESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._EDITDATE));

                // Uses the Insert command type, exactly as the plain insert does.
                string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Insert, param);
                // ID2 holds whatever CreateNonQuery returns, and the method uses that value as the
                // ID to fetch.
                int ID2 = factory.CreateNonQuery(sourceData, false);
            // When ID2 is 0 or negative, no fetch is made and null is returned. Otherwise the
            // method returns GetPUB_ODEMESATIR's result, which may itself be null.
            if (ID2>0)
              ReturnPUB_ODEMESATIRdto = GetPUB_ODEMESATIR(ID2);

            return ReturnPUB_ODEMESATIRdto;
        }

        /// <summary>
        /// Deletes by _ID alone and ignores every other DTO field. Returns true when CreateNonQuery
        /// reports a positive count.
        /// </summary>
        public bool PUB_ODEMESATIRDelete(PUB_ODEMESATIRDTO PUB_ODEMESATIRdto)
        {
            bool result = false;
            List<string> param = new List<string>();

                          // A DTO whose _ID is 0, as the read methods produce from a NULL ID,
                          // sends "0" as the key.
                          param.Add(PUB_ODEMESATIRdto._ID.ToString());
                
                // Builds Delete command text from the single-element list.
                string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Delete, param);
            // If no row matches, the count is 0 and the method returns false rather than throwing.
            if (factory.CreateNonQuery(sourceData, false) > 0)
                result = true;

            return result;
        }

        /// <summary>
        /// Updates the row with the DTO's values. Returns true when CreateNonQuery returns a
        /// positive count.
        /// </summary>
        public bool PUB_ODEMESATIRUpdate(PUB_ODEMESATIRDTO PUB_ODEMESATIRdto)
        {
            bool result = false;
            List<string> param = new List<string>();

                          // _ID comes first, followed by the same 29 values in the same order as
                          // the insert, 30 in all. The Update command text relies on these
                          // positions.
                          param.Add(PUB_ODEMESATIRdto._ID.ToString());
                          param.Add(PUB_ODEMESATIRdto._PIN.ToString());
                          param.Add(PUB_ODEMESATIRdto._KONUM.ToString());
                          param.Add(PUB_ODEMESATIRdto._ISARET.ToString());
                          param.Add(PUB_ODEMESATIRdto._IMGIDX.ToString());
                          // secim, and the bordro flags further down, are sent as "1" or "0".
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._SECIM).ToString());  
                          param.Add(PUB_ODEMESATIRdto._ISEGIRISCIKIS_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._ODEMEBASLIK_KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BORCALACAK.ToString());
                          param.Add(PUB_ODEMESATIRdto._KESINTITURU.ToString());
                // A DTO loaded from a NULL kesintidonemi carries DateTime.MinValue and therefore
                // sends 1.1.0001 here.
                param.Add(PUB_ODEMESATIRdto._KESINTIDONEMI == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._KESINTIDONEMI));
                          param.Add(PUB_ODEMESATIRdto._TAKSITNO.ToString());
                          param.Add(PUB_ODEMESATIRdto._ACIKLAMA);  
                          param.Add(PUB_ODEMESATIRdto._DOVIZCINSI.ToString());
                          // The three decimal amounts and the rate follow the thread culture's
                          // number format, as in the insert.
                          param.Add(PUB_ODEMESATIRdto._DOVIZKURU.ToString());
                          param.Add(PUB_ODEMESATIRdto._DOVIZTUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._ODEMETUTARI.ToString());
                          param.Add(PUB_ODEMESATIRdto._BORCVERGIIST.ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROAKTARILDI).ToString());
                          param.Add(Convert.ToInt16(PUB_ODEMESATIRdto._BORDROILISKILI).ToString());
                          param.Add(PUB_ODEMESATIRdto._KAYITDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._BAGLIDAMGA);  
                          param.Add(PUB_ODEMESATIRdto._IDTRANSKAYIT.ToString());
                          param.Add(PUB_ODEMESATIRdto._PRIORITY.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMNMBR.ToString());
                          param.Add(PUB_ODEMESATIRdto._FIRMYEAR.ToString());
                          // Every field is sent, FIRSTUSER and FIRSTDATE included, so whatever the
                          // DTO holds is what the Update command receives for them.
                          param.Add(PUB_ODEMESATIRdto._FIRSTUSER);  
                param.Add(PUB_ODEMESATIRdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._FIRSTDATE));
                          param.Add(PUB_ODEMESATIRdto._EDITUSER);  
                param.Add(PUB_ODEMESATIRdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_ODEMESATIRdto._EDITDATE));

                // Uses the Update command type, again without calling factory.Open first.
                string sourceData = helper.QueryCommand("PUB_ODEMESATIR", JalviZo.Repository.Fix.CommandTypes.Update, param);
            // Zero affected rows, for example when no row has that ID, gives false.
            if (factory.CreateNonQuery(sourceData, false) > 0)
                result = true;

            return result;
        }

    }
}
