/*
 * Reads, inserts, updates and deletes rows of the PUB_SENDIKATABLO table, mapping each row to a
 * PUB_SENDIKATABLODTO. Every method first has DbHelper.QueryCommand build a query text from the
 * table name, a CommandTypes value and a positional list of string parameters. The list and by-ID
 * reads then run that text through the shared DataFactory with an Open, CreateReader, Close
 * sequence, and the writes pass it to CreateNonQuery on the same factory. GetAllPUB_SENDIKATABLO
 * instead hands its text to the base class's DoldurAktifDB. InsertedandgetGetPUB_SENDIKATABLO
 * chains an insert with a read through GetPUB_SENDIKATABLO.
 */
using JalviZo.Common.Contracts;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// The class gets its connection strings through the base constructor, but most of its methods
    /// work through the factory field below rather than through the base class. Only
    /// GetAllPUB_SENDIKATABLO uses a base member.
    /// </summary>
    public class PUB_SENDIKATABLORepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// One query builder is shared by every method of the instance. Each method hands it a
        /// fresh parameter list, so no query state carries over between calls.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built when the instance is created, from the current HTTP session's Current_SessionDB
        /// entry. Creating the repository therefore needs a live request whose session holds that
        /// key. Otherwise the ToString call throws a NullReferenceException before the constructor
        /// body runs.
        /// </summary>
        DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionDB"].ToString());
        /// <summary>
        /// The constructor only forwards both connection strings to the base class. The helper and
        /// factory fields are initialised before this body runs.
        /// </summary>
        public PUB_SENDIKATABLORepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        /// <summary>
        /// Returns the rows as an untyped DataTable, with the column names as the database gives
        /// them and no conversion of nulls.
        /// </summary>
        public DataTable GetAllPUB_SENDIKATABLO()
        {
            // An empty parameter list with CommandTypes.Select asks the helper for an unfiltered
            // select over the whole table.
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Select, new List<string> { });
            // Runs through the base class rather than the session-based factory, so this read can
            // target a different database than the other methods.
            return DoldurAktifDB(queryCommand);
        }
        /// <summary>
        /// Builds one DTO per row of the unfiltered select. The result is an empty list, never
        /// null, when the table has no rows.
        /// </summary>
        public List<PUB_SENDIKATABLODTO> GetPUB_SENDIKATABLOGenericList()
        {
            List<string> parameters = new List<string> { };
            // Same query as GetAllPUB_SENDIKATABLO, but the result is mapped into typed DTOs
            // instead of a DataTable.
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Select, parameters);

            List<PUB_SENDIKATABLODTO> PUB_SENDIKATABLOdtolist = new List<PUB_SENDIKATABLODTO>();
            // The factory must be opened before CreateReader, and it is closed again only after
            // the reader has been closed at the end of the method.
            factory.Open();
            PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto = null;
            // The reader is consumed forward-only: every column is read inside the Read loop,
            // before the next row is fetched.
            var reader = factory.CreateReader(queryCommand);
            // With no rows, the loop is skipped and the empty list created above is returned.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Each integer column goes through the same pattern. DBNull.ToString() gives
                    // an empty string, so a NULL column becomes (int?)null and then 0 through the
                    // ?? operator. A stored 7 gives "7" and converts to 7. Text columns become ""
                    // when NULL, and the two date columns become DateTime.MinValue when NULL. A
                    // NULL and a real 0 therefore look the same in the DTO.
                    PUB_SENDIKATABLOdto = new PUB_SENDIKATABLODTO
                    {
                        _ID = ((reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null) ?? 0),
                        _PIN = ((reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null) ?? 0),
                        _KONUM = ((reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null) ?? 0),
                        _ISARET = ((reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null) ?? 0),
                        _IMGIDX = ((reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null) ?? 0),
                        _SENDIKA_KAYITDAMGA = reader["sendika_kayitdamga"].ToString(),
                        _SENDIKA_TABLONO = ((reader["sendika_tablono"].ToString() != "" ? Convert.ToInt32(reader["sendika_tablono"]) : (int?)null) ?? 0),
                        _SENDIKA_GRUPNO = ((reader["sendika_grupno"].ToString() != "" ? Convert.ToInt32(reader["sendika_grupno"]) : (int?)null) ?? 0),
                        _SENDIKA_SIRANO = ((reader["sendika_sirano"].ToString() != "" ? Convert.ToInt32(reader["sendika_sirano"]) : (int?)null) ?? 0),
                        _SENDIKA_ACIKLAMA = reader["sendika_aciklama"].ToString(),
                        _SENDIKA_BASSAYI = ((reader["sendika_bassayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bassayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BITSAYI = ((reader["sendika_bitsayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bitsayi"]) : (int?)null) ?? 0),
                        _SENDIKA_SAYI = ((reader["sendika_sayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BRUTNET = ((reader["sendika_brutnet"].ToString() != "" ? Convert.ToInt32(reader["sendika_brutnet"]) : (int?)null) ?? 0),
                        _SENDIKA_DONEMTIPI = ((reader["sendika_donemtipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_donemtipi"]) : (int?)null) ?? 0),
                        _SENDIKA_SARTTIPI = ((reader["sendika_sarttipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sarttipi"]) : (int?)null) ?? 0),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null) ?? 0),
                        _PRIORITY = ((reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null) ?? 0),
                        _FIRMNMBR = ((reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null) ?? 0),
                        _FIRMYEAR = ((reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null) ?? 0),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"])
                    };
                    // The DTO variable is reassigned on every row, so each list entry is a
                    // separate object.
                    PUB_SENDIKATABLOdtolist.Add(PUB_SENDIKATABLOdto);
                }
            }
            // The reader is closed before the factory, in the reverse of the order in which they
            // were opened.
            reader.Close();
            factory.Close();
            return PUB_SENDIKATABLOdtolist;
        }
        /// <summary>
        /// Returns every row matched by the named custom query PUB_SENDIKATABLO_kayitdamga_Search.
        /// The result is an empty list when nothing matches.
        /// </summary>
        public List<PUB_SENDIKATABLODTO> GetPUB_SENDIKATABLO_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string> { };
            // ToString is called on kayitdamga, so a null argument throws a NullReferenceException
            // here, before any database work.
            parameters.Add(kayitdamga.ToString());
            // CommandTypes.Custom with a query name lets the helper choose a stored query by name.
            // The single string parameter is bound positionally to it.
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Custom, "PUB_SENDIKATABLO_kayitdamga_Search", parameters);

            List<PUB_SENDIKATABLODTO> PUB_SENDIKATABLOdtolist = new List<PUB_SENDIKATABLODTO>();
            factory.Open();
            PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto = null;
            var reader = factory.CreateReader(queryCommand);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The row mapping is the same as in GetPUB_SENDIKATABLOGenericList: NULL
                    // integers become 0, NULL text becomes "" and NULL dates become
                    // DateTime.MinValue.
                    PUB_SENDIKATABLOdto = new PUB_SENDIKATABLODTO
                    {
                        _ID = ((reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null) ?? 0),
                        _PIN = ((reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null) ?? 0),
                        _KONUM = ((reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null) ?? 0),
                        _ISARET = ((reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null) ?? 0),
                        _IMGIDX = ((reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null) ?? 0),
                        _SENDIKA_KAYITDAMGA = reader["sendika_kayitdamga"].ToString(),
                        _SENDIKA_TABLONO = ((reader["sendika_tablono"].ToString() != "" ? Convert.ToInt32(reader["sendika_tablono"]) : (int?)null) ?? 0),
                        _SENDIKA_GRUPNO = ((reader["sendika_grupno"].ToString() != "" ? Convert.ToInt32(reader["sendika_grupno"]) : (int?)null) ?? 0),
                        _SENDIKA_SIRANO = ((reader["sendika_sirano"].ToString() != "" ? Convert.ToInt32(reader["sendika_sirano"]) : (int?)null) ?? 0),
                        _SENDIKA_ACIKLAMA = reader["sendika_aciklama"].ToString(),
                        _SENDIKA_BASSAYI = ((reader["sendika_bassayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bassayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BITSAYI = ((reader["sendika_bitsayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bitsayi"]) : (int?)null) ?? 0),
                        _SENDIKA_SAYI = ((reader["sendika_sayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BRUTNET = ((reader["sendika_brutnet"].ToString() != "" ? Convert.ToInt32(reader["sendika_brutnet"]) : (int?)null) ?? 0),
                        _SENDIKA_DONEMTIPI = ((reader["sendika_donemtipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_donemtipi"]) : (int?)null) ?? 0),
                        _SENDIKA_SARTTIPI = ((reader["sendika_sarttipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sarttipi"]) : (int?)null) ?? 0),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null) ?? 0),
                        _PRIORITY = ((reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null) ?? 0),
                        _FIRMNMBR = ((reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null) ?? 0),
                        _FIRMYEAR = ((reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null) ?? 0),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"])
                    };
                    PUB_SENDIKATABLOdtolist.Add(PUB_SENDIKATABLOdto);
                }
            }
            // The close order matches the other read methods: reader first, then factory.
            reader.Close();
            factory.Close();
            return PUB_SENDIKATABLOdtolist;
        }
        /// <summary>
        /// Inserts one row built from the DTO and reports true only when CreateNonQuery returns a
        /// count greater than zero. _ID is not sent, so the stored ID does not come from the DTO.
        /// </summary>
        public bool PUB_SENDIKATABLOInsert(PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto)
        {
            bool rowEffected = false;
            List<string> parameters = new List<string>();
            // The parameters are positional. Their order, from _PIN through _EDITDATE, is the
            // order the Insert command receives them in, so adding or reordering a column means
            // changing this list in step.
            parameters.Add(PUB_SENDIKATABLOdto._PIN.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KONUM.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._ISARET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._IMGIDX.ToString());
            // String fields are passed as they are, with no ToString call, so a null DTO string
            // reaches the helper as a null entry.
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_TABLONO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_GRUPNO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SIRANO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_ACIKLAMA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BASSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BITSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BRUTNET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_DONEMTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SARTTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._BAGLIDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._PRIORITY.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTUSER);
            // The d.M.yyyy pattern writes day and month without leading zeros, so the fifth day of
            // the third month becomes 5.3 followed by the four-digit year. A DateTime.MinValue
            // read back from a NULL column is written as 1.1.0001.
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._FIRSTDATE));
            parameters.Add(PUB_SENDIKATABLOdto._EDITUSER);
            parameters.Add(PUB_SENDIKATABLOdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._EDITDATE));
            // CommandTypes.Insert takes the 24 values above, matching the DTO fields in this order
            // except _ID.
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Insert, parameters);
            // Unlike the reads, no Open or Close call surrounds this CreateNonQuery call.
            if (factory.CreateNonQuery(queryCommand) > 0)
            {
                rowEffected = true;
            }
            return rowEffected;
        }
        /// <summary>
        /// Returns null when no row matches the ID. If the query returned several rows, each would
        /// overwrite the previous DTO and the last one would be returned.
        /// </summary>
        public PUB_SENDIKATABLODTO GetPUB_SENDIKATABLO(int ID)
        {
            PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto = null;
            List<string> parameters = new List<string> { };
            parameters.Add(ID.ToString());
            // SelectForParam with the ID as the only parameter asks the helper for a select
            // filtered by that value.
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.SelectForParam, parameters);
            factory.Open();
            var reader = factory.CreateReader(queryCommand);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The row mapping is the same as in the list reads, so a found row with NULL
                    // columns still comes back as a full DTO with 0, "" and DateTime.MinValue
                    // defaults.
                    PUB_SENDIKATABLOdto = new PUB_SENDIKATABLODTO
                    {
                        _ID = ((reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : (int?)null) ?? 0),
                        _PIN = ((reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : (int?)null) ?? 0),
                        _KONUM = ((reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : (int?)null) ?? 0),
                        _ISARET = ((reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : (int?)null) ?? 0),
                        _IMGIDX = ((reader["imgidx"].ToString() != "" ? Convert.ToInt32(reader["imgidx"]) : (int?)null) ?? 0),
                        _SENDIKA_KAYITDAMGA = reader["sendika_kayitdamga"].ToString(),
                        _SENDIKA_TABLONO = ((reader["sendika_tablono"].ToString() != "" ? Convert.ToInt32(reader["sendika_tablono"]) : (int?)null) ?? 0),
                        _SENDIKA_GRUPNO = ((reader["sendika_grupno"].ToString() != "" ? Convert.ToInt32(reader["sendika_grupno"]) : (int?)null) ?? 0),
                        _SENDIKA_SIRANO = ((reader["sendika_sirano"].ToString() != "" ? Convert.ToInt32(reader["sendika_sirano"]) : (int?)null) ?? 0),
                        _SENDIKA_ACIKLAMA = reader["sendika_aciklama"].ToString(),
                        _SENDIKA_BASSAYI = ((reader["sendika_bassayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bassayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BITSAYI = ((reader["sendika_bitsayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_bitsayi"]) : (int?)null) ?? 0),
                        _SENDIKA_SAYI = ((reader["sendika_sayi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sayi"]) : (int?)null) ?? 0),
                        _SENDIKA_BRUTNET = ((reader["sendika_brutnet"].ToString() != "" ? Convert.ToInt32(reader["sendika_brutnet"]) : (int?)null) ?? 0),
                        _SENDIKA_DONEMTIPI = ((reader["sendika_donemtipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_donemtipi"]) : (int?)null) ?? 0),
                        _SENDIKA_SARTTIPI = ((reader["sendika_sarttipi"].ToString() != "" ? Convert.ToInt32(reader["sendika_sarttipi"]) : (int?)null) ?? 0),
                        _KAYITDAMGA = reader["kayitdamga"].ToString(),
                        _BAGLIDAMGA = reader["baglidamga"].ToString(),
                        _IDTRANSKAYIT = ((reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : (int?)null) ?? 0),
                        _PRIORITY = ((reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : (int?)null) ?? 0),
                        _FIRMNMBR = ((reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : (int?)null) ?? 0),
                        _FIRMYEAR = ((reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : (int?)null) ?? 0),
                        _FIRSTUSER = reader["firstuser"].ToString(),
                        _FIRSTDATE = (reader["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["firstdate"]),
                        _EDITUSER = reader["edituser"].ToString(),
                        _EDITDATE = (reader["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["editdate"])
                    };
                }
            }
            // The reader and factory are closed whether or not a row was found. A miss therefore
            // still leaves the factory closed before null is returned.
            reader.Close();
            factory.Close();
            return PUB_SENDIKATABLOdto;
        }
        /// <summary>
        /// Inserts the DTO and then returns GetPUB_SENDIKATABLO's result for the value that
        /// CreateNonQuery returned. The result is null when that value is zero or less, or when no
        /// row has that ID.
        /// </summary>
        public PUB_SENDIKATABLODTO InsertedandgetGetPUB_SENDIKATABLO(PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto)
        {
            PUB_SENDIKATABLODTO _PUB_SENDIKATABLOdto = null;
            // The parameter order and count match PUB_SENDIKATABLOInsert, since both use the same
            // CommandTypes.Insert command.
            List<string> parameters = new List<string>();
            parameters.Add(PUB_SENDIKATABLOdto._PIN.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KONUM.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._ISARET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._IMGIDX.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_TABLONO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_GRUPNO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SIRANO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_ACIKLAMA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BASSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BITSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BRUTNET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_DONEMTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SARTTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._BAGLIDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._PRIORITY.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTUSER);
            // Here the date field is turned into a string before being passed to string.Format.
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._FIRSTDATE.ToString()));
            parameters.Add(PUB_SENDIKATABLOdto._EDITUSER);
            parameters.Add(PUB_SENDIKATABLOdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._EDITDATE.ToString()));
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Insert, parameters);
            // The integer from CreateNonQuery is kept and used as a row ID in the lookup below,
            // rather than only being compared to zero.
            var insertedID = factory.CreateNonQuery(queryCommand);
            if (insertedID > 0)
            {
                // GetPUB_SENDIKATABLO opens and closes the factory itself, so this lookup runs as
                // a separate read after the insert.
                _PUB_SENDIKATABLOdto = GetPUB_SENDIKATABLO(insertedID);
            }
            return _PUB_SENDIKATABLOdto;
        }
        /// <summary>
        /// Only _ID is used; every other DTO field is ignored. Returns true when CreateNonQuery
        /// reports more than zero rows, so a missing ID gives false.
        /// </summary>
        public bool PUB_SENDIKATABLODelete(PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto)
        {
            bool rowEffected = false;
            List<string> parameters = new List<string>();
            // A DTO whose ID was never set carries 0 here, and 0 is sent to the Delete command.
            parameters.Add(PUB_SENDIKATABLOdto._ID.ToString());
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(queryCommand) > 0)
            {
                rowEffected = true;
            }
            return rowEffected;
        }
        /// <summary>
        /// Sends _ID followed by the same 24 values that the insert sends. This makes 25 positional
        /// parameters, with the ID first, so the list must stay aligned with the Update command.
        /// </summary>
        public bool PUB_SENDIKATABLOUpdate(PUB_SENDIKATABLODTO PUB_SENDIKATABLOdto)
        {
            bool rowEffected = false;
            List<string> parameters = new List<string>();
            // The ID leads the list, while the insert list has no ID, so the two lists are offset
            // by one position.
            parameters.Add(PUB_SENDIKATABLOdto._ID.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._PIN.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KONUM.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._ISARET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._IMGIDX.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_TABLONO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_GRUPNO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SIRANO.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_ACIKLAMA);
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BASSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BITSAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SAYI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_BRUTNET.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_DONEMTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._SENDIKA_SARTTIPI.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._KAYITDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._BAGLIDAMGA);
            parameters.Add(PUB_SENDIKATABLOdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._PRIORITY.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMNMBR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRMYEAR.ToString());
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTUSER);
            // The date fields are passed through ToString before formatting, as in
            // InsertedandgetGetPUB_SENDIKATABLO.
            parameters.Add(PUB_SENDIKATABLOdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._FIRSTDATE.ToString()));
            parameters.Add(PUB_SENDIKATABLOdto._EDITUSER);
            parameters.Add(PUB_SENDIKATABLOdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", PUB_SENDIKATABLOdto._EDITDATE.ToString()));
            string queryCommand = helper.QueryCommand("PUB_SENDIKATABLO", CommandTypes.Update, parameters);
            // True means CreateNonQuery reported at least one affected row. An ID that matches no
            // row gives false rather than an exception.
            if (factory.CreateNonQuery(queryCommand) > 0)
            {
                rowEffected = true;
            }
            return rowEffected;
        }

    }
}
