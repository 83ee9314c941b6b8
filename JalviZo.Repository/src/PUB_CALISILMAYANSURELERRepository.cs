/*
 * Reads and writes rows of the PUB_CALISILMAYANSURELER table. Every method builds SQL text by
 * passing the table name, a command kind and an ordered list of string values to
 * DbHelper.QueryCommand. It then runs that text through either the inherited DoldurAktifDB or a
 * DataFactory bound to the connection name kept in the web session. The readers map each row,
 * column by column, onto a PUB_CALISILMAYANSURELERDTO, turning database nulls into 0, empty
 * strings or DateTime.MinValue. The writers flatten a DTO into strings in a fixed column order,
 * and the insert-and-fetch method chains an insert with the single-row lookup by ID.
 */
using JalviZo.Common.Contracts;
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
    /// The two constructor connection strings go only to RalvaroBaseRepository; the factory field
    /// below gets its connection from the session instead. So the DataTable path and the DTO paths
    /// do not share one source of connection settings.
    /// </summary>
    public class PUB_CALISILMAYANSURELERRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// One DbHelper per repository instance builds the command text for every method. It holds
        /// no row data between calls here.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Instance field initializers run before the base constructor, so building this repository
        /// needs a current HTTP request whose session holds Current_SessionDB. Otherwise the
        /// chained member access throws NullReferenceException before any method can be called. The
        /// same factory instance serves every read and write on this object.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        public PUB_CALISILMAYANSURELERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        #region Method Sub-Function
        /// <summary>
        /// Returns every row as an untyped DataTable. The empty column list is the same input
        /// GetPUB_CALISILMAYANSURELERGenericList gives QueryCommand, so both ask for the same
        /// select text.
        /// </summary>
        public DataTable GetAllPUB_CALISILMAYANSURELER()
        {
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER", CommandTypes.Select, new List<string>());

            // The table is filled by the inherited DoldurAktifDB, not by the factory field that
            // the other methods use.
            return DoldurAktifDB(commandText);
        }

        /// <summary>
        /// Typed counterpart of GetAllPUB_CALISILMAYANSURELER: the same select text, but each row
        /// becomes a DTO and the list keeps the reader's row order.
        /// </summary>
        public List<PUB_CALISILMAYANSURELERDTO> GetPUB_CALISILMAYANSURELERGenericList()
        {
            List<string> collist = new List<string>();
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER", CommandTypes.Select, collist);
            List<PUB_CALISILMAYANSURELERDTO> myData = new List<PUB_CALISILMAYANSURELERDTO>();
            // The factory is opened before a reader is requested from it. Each read method here
            // repeats this step.
            factory.Open();
            PUB_CALISILMAYANSURELERDTO ralvaroTableDTO = null;
            // The using block disposes the reader when mapping ends, including when a conversion
            // throws partway through a row. Rows already added stay only in the local list, which
            // is then lost with the exception.
            using (var customReader = factory.CreateReader(commandText, false))
            {
            // With no rows the loop is skipped and an empty list, never null, is returned.
            if (customReader.HasRows)
            {
                while (customReader.Read())
                {
                    ralvaroTableDTO = new PUB_CALISILMAYANSURELERDTO();
                    // A database null reads as DBNull, whose ToString is the empty string, so it
                    // maps to 0. Any other value goes through Convert.ToInt32, and a value outside
                    // the Int32 range throws OverflowException. Example: a pin of 1005 gives _PIN
                    // = 1005, and a null pin gives 0.
                    ralvaroTableDTO._ID =  Convert.ToInt32(customReader["ID"].ToString() != "" ? Convert.ToInt32(customReader["ID"]) : 0);
					ralvaroTableDTO._PIN =  Convert.ToInt32(customReader["pin"].ToString() != "" ? Convert.ToInt32(customReader["pin"]) : 0);
					ralvaroTableDTO._KONUM =  Convert.ToInt32(customReader["konum"].ToString() != "" ? Convert.ToInt32(customReader["konum"]) : 0);
					ralvaroTableDTO._ISARET =  Convert.ToInt32(customReader["isaret"].ToString() != "" ? Convert.ToInt32(customReader["isaret"]) : 0);
					ralvaroTableDTO._IMGIDX =  Convert.ToInt32(customReader["imgidx"].ToString() != "" ? Convert.ToInt32(customReader["imgidx"]) : 0);
					// Text columns use ToString directly, so a null column becomes the empty
					// string, never null.
					ralvaroTableDTO._ISEGIRISCIKIS_KAYITDAMGA = customReader["isegiriscikis_kayitdamga"].ToString();
                    // A null tarih_basla becomes DateTime.MinValue. Any non-null value must
                    // already be boxed as a DateTime, or the unboxing cast throws
                    // InvalidCastException.
                    ralvaroTableDTO._TARIH_BASLA =  (DateTime)(customReader["tarih_basla"] == DBNull.Value? DateTime.MinValue : customReader["tarih_basla"]);
                    ralvaroTableDTO._TARIH_BITIS =  (DateTime)(customReader["tarih_bitis"] == DBNull.Value? DateTime.MinValue : customReader["tarih_bitis"]);
                    ralvaroTableDTO._GUN =  Convert.ToInt32(customReader["gun"].ToString() != "" ? Convert.ToInt32(customReader["gun"]) : 0);
					ralvaroTableDTO._ACIKLAMA = customReader["aciklama"].ToString();
					ralvaroTableDTO._TAZMINAT_DUS =  Convert.ToInt32(customReader["tazminat_dus"].ToString() != "" ? Convert.ToInt32(customReader["tazminat_dus"]) : 0);
					ralvaroTableDTO._IZIN_DUS =  Convert.ToInt32(customReader["izin_dus"].ToString() != "" ? Convert.ToInt32(customReader["izin_dus"]) : 0);
					ralvaroTableDTO._KAYITDAMGA = customReader["kayitdamga"].ToString();
					ralvaroTableDTO._BAGLIDAMGA = customReader["baglidamga"].ToString();
					ralvaroTableDTO._IDTRANSKAYIT =  Convert.ToInt32(customReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(customReader["IDtranskayit"]) : 0);
					ralvaroTableDTO._PRIORITY =  Convert.ToInt32(customReader["priority"].ToString() != "" ? Convert.ToInt32(customReader["priority"]) : 0);
					ralvaroTableDTO._FIRMNMBR =  Convert.ToInt32(customReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(customReader["firmnmbr"]) : 0);
					ralvaroTableDTO._FIRMYEAR =  Convert.ToInt32(customReader["firmyear"].ToString() != "" ? Convert.ToInt32(customReader["firmyear"]) : 0);
					ralvaroTableDTO._FIRSTUSER = customReader["firstuser"].ToString();
                    // The writers test _FIRSTDATE and _EDITDATE with HasValue, but a null
                    // firstdate or editdate read here is stored as DateTime.MinValue. A DTO loaded
                    // by these readers and passed back to Update therefore sends a date string for
                    // these columns rather than null.
                    ralvaroTableDTO._FIRSTDATE =  (DateTime)(customReader["firstdate"] == DBNull.Value? DateTime.MinValue : customReader["firstdate"]);
                    ralvaroTableDTO._EDITUSER = customReader["edituser"].ToString();
                    ralvaroTableDTO._EDITDATE =  (DateTime)(customReader["editdate"] == DBNull.Value? DateTime.MinValue : customReader["editdate"]);
                    myData.Add(ralvaroTableDTO);
                }
            }
            }
            return myData;
        }

        /// <summary>
        /// Returns the rows that the named kayitdamga search yields, mapped exactly like
        /// GetPUB_CALISILMAYANSURELERGenericList. With no match the result is an empty list, not
        /// null.
        /// </summary>
        public List<PUB_CALISILMAYANSURELERDTO> GetPUB_CALISILMAYANSURELER_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> collist = new List<string>();
            // kayitdamga.ToString() throws NullReferenceException for a null argument, before any
            // command text is built.
            collist.Add(kayitdamga.ToString());
            // CommandTypes.Custom uses this overload with a command name. The single value in
            // collist is the only argument handed over, and the SQL it produces is decided inside
            // DbHelper.
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER", CommandTypes.Custom, "PUB_CALISILMAYANSURELER_kayitdamga_Search", collist);
            List<PUB_CALISILMAYANSURELERDTO> myData = new List<PUB_CALISILMAYANSURELERDTO>();
            factory.Open();
            PUB_CALISILMAYANSURELERDTO ralvaroTableDTO = null;
            var customReader = factory.CreateReader(commandText, false);
            if (customReader.HasRows)
            {
                // This mapping repeats the other two readers field for field, so adding or
                // renaming a column means editing all three blocks the same way.
                while (customReader.Read())
                {
                    ralvaroTableDTO = new PUB_CALISILMAYANSURELERDTO();
                    ralvaroTableDTO._ID =  Convert.ToInt32(customReader["ID"].ToString() != "" ? Convert.ToInt32(customReader["ID"]) : 0);
					ralvaroTableDTO._PIN =  Convert.ToInt32(customReader["pin"].ToString() != "" ? Convert.ToInt32(customReader["pin"]) : 0);
					ralvaroTableDTO._KONUM =  Convert.ToInt32(customReader["konum"].ToString() != "" ? Convert.ToInt32(customReader["konum"]) : 0);
					ralvaroTableDTO._ISARET =  Convert.ToInt32(customReader["isaret"].ToString() != "" ? Convert.ToInt32(customReader["isaret"]) : 0);
					ralvaroTableDTO._IMGIDX =  Convert.ToInt32(customReader["imgidx"].ToString() != "" ? Convert.ToInt32(customReader["imgidx"]) : 0);
					ralvaroTableDTO._ISEGIRISCIKIS_KAYITDAMGA = customReader["isegiriscikis_kayitdamga"].ToString();
                    ralvaroTableDTO._TARIH_BASLA =  (DateTime)(customReader["tarih_basla"] == DBNull.Value? DateTime.MinValue : customReader["tarih_basla"]);
                    ralvaroTableDTO._TARIH_BITIS =  (DateTime)(customReader["tarih_bitis"] == DBNull.Value? DateTime.MinValue : customReader["tarih_bitis"]);
                    ralvaroTableDTO._GUN =  Convert.ToInt32(customReader["gun"].ToString() != "" ? Convert.ToInt32(customReader["gun"]) : 0);
					ralvaroTableDTO._ACIKLAMA = customReader["aciklama"].ToString();
					ralvaroTableDTO._TAZMINAT_DUS =  Convert.ToInt32(customReader["tazminat_dus"].ToString() != "" ? Convert.ToInt32(customReader["tazminat_dus"]) : 0);
					ralvaroTableDTO._IZIN_DUS =  Convert.ToInt32(customReader["izin_dus"].ToString() != "" ? Convert.ToInt32(customReader["izin_dus"]) : 0);
					ralvaroTableDTO._KAYITDAMGA = customReader["kayitdamga"].ToString();
					ralvaroTableDTO._BAGLIDAMGA = customReader["baglidamga"].ToString();
					ralvaroTableDTO._IDTRANSKAYIT =  Convert.ToInt32(customReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(customReader["IDtranskayit"]) : 0);
					ralvaroTableDTO._PRIORITY =  Convert.ToInt32(customReader["priority"].ToString() != "" ? Convert.ToInt32(customReader["priority"]) : 0);
					ralvaroTableDTO._FIRMNMBR =  Convert.ToInt32(customReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(customReader["firmnmbr"]) : 0);
					ralvaroTableDTO._FIRMYEAR =  Convert.ToInt32(customReader["firmyear"].ToString() != "" ? Convert.ToInt32(customReader["firmyear"]) : 0);
					ralvaroTableDTO._FIRSTUSER = customReader["firstuser"].ToString();
                    ralvaroTableDTO._FIRSTDATE =  (DateTime)(customReader["firstdate"] == DBNull.Value? DateTime.MinValue : customReader["firstdate"]);
                    ralvaroTableDTO._EDITUSER = customReader["edituser"].ToString();
                    ralvaroTableDTO._EDITDATE =  (DateTime)(customReader["editdate"] == DBNull.Value? DateTime.MinValue : customReader["editdate"]);
                    myData.Add(ralvaroTableDTO);
                }
            }
            return myData;
        }
        #endregion

        #region Method
        /// <summary>
        /// Returns true only when CreateNonQuery reports a result above zero. A result of 0 or
        /// below gives false rather than an exception.
        /// </summary>
        public bool PUB_CALISILMAYANSURELERInsert(PUB_CALISILMAYANSURELERDTO PUB_CALISILMAYANSURELERdto)
        {
            bool isSucceeded = false;

            List<string> collist = new List<string>();
            // The values must stay in this order, pin through editdate: 21 entries with no ID,
            // because QueryCommand receives them only as a list. Adding or moving a DTO field
            // means changing this list, the one in InsertedandgetGetPUB_CALISILMAYANSURELER and
            // the one in PUB_CALISILMAYANSURELERUpdate together. Example: _PIN = 42 is sent as
            // "42".
            collist.Add(PUB_CALISILMAYANSURELERdto._PIN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KONUM.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISARET.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IMGIDX.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISEGIRISCIKIS_KAYITDAMGA);
			// The start and end dates are converted without a HasValue check, unlike firstdate and
			// editdate below, so an entry is always produced for them.
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BASLA.ToString()));
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BITIS.ToString()));
			collist.Add(PUB_CALISILMAYANSURELERdto._GUN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ACIKLAMA);
			collist.Add(PUB_CALISILMAYANSURELERdto._TAZMINAT_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IZIN_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KAYITDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._BAGLIDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._IDTRANSKAYIT.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._PRIORITY.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMNMBR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMYEAR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRSTUSER);
			// When _FIRSTDATE has no value, a null entry is added instead of a string. That keeps
			// collist at its full length, so the values after it keep their positions.
			collist.Add((!PUB_CALISILMAYANSURELERdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._FIRSTDATE.ToString())));
			collist.Add(PUB_CALISILMAYANSURELERdto._EDITUSER);
			collist.Add((!PUB_CALISILMAYANSURELERdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._EDITDATE.ToString())));
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER",CommandTypes.Insert, collist);

            // A count of zero or below leaves isSucceeded false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                isSucceeded = true;
            }
            return isSucceeded;
        }

        /// <summary>
        /// Returns null when no row matches. If several rows come back, each one replaces the DTO,
        /// so the last row read is the one returned.
        /// </summary>
        public PUB_CALISILMAYANSURELERDTO GetPUB_CALISILMAYANSURELER(int ID)
        {
            PUB_CALISILMAYANSURELERDTO ralvaroTableDTO = null;
            List<string> collist = new List<string>();
            // The ID is the only value passed to QueryCommand, as text with the SelectForParam
            // kind. Example: 17 becomes "17".
            collist.Add(ID.ToString());
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER",CommandTypes.SelectForParam, collist);
            factory.Open();
            using (var customReader = factory.CreateReader(commandText, false))
            {
            if (customReader.HasRows)
            {
                while (customReader.Read())
                {
                    ralvaroTableDTO = new PUB_CALISILMAYANSURELERDTO();
                    ralvaroTableDTO._ID =  Convert.ToInt32(customReader["ID"].ToString() != "" ? Convert.ToInt32(customReader["ID"]) : 0);
				ralvaroTableDTO._PIN =  Convert.ToInt32(customReader["pin"].ToString() != "" ? Convert.ToInt32(customReader["pin"]) : 0);
				ralvaroTableDTO._KONUM =  Convert.ToInt32(customReader["konum"].ToString() != "" ? Convert.ToInt32(customReader["konum"]) : 0);
				ralvaroTableDTO._ISARET =  Convert.ToInt32(customReader["isaret"].ToString() != "" ? Convert.ToInt32(customReader["isaret"]) : 0);
				ralvaroTableDTO._IMGIDX =  Convert.ToInt32(customReader["imgidx"].ToString() != "" ? Convert.ToInt32(customReader["imgidx"]) : 0);
				ralvaroTableDTO._ISEGIRISCIKIS_KAYITDAMGA = customReader["isegiriscikis_kayitdamga"].ToString();
                ralvaroTableDTO._TARIH_BASLA =  (DateTime)(customReader["tarih_basla"] == DBNull.Value? DateTime.MinValue : customReader["tarih_basla"]);
                ralvaroTableDTO._TARIH_BITIS =  (DateTime)(customReader["tarih_bitis"] == DBNull.Value? DateTime.MinValue : customReader["tarih_bitis"]);
                ralvaroTableDTO._GUN =  Convert.ToInt32(customReader["gun"].ToString() != "" ? Convert.ToInt32(customReader["gun"]) : 0);
				ralvaroTableDTO._ACIKLAMA = customReader["aciklama"].ToString();
				ralvaroTableDTO._TAZMINAT_DUS =  Convert.ToInt32(customReader["tazminat_dus"].ToString() != "" ? Convert.ToInt32(customReader["tazminat_dus"]) : 0);
				ralvaroTableDTO._IZIN_DUS =  Convert.ToInt32(customReader["izin_dus"].ToString() != "" ? Convert.ToInt32(customReader["izin_dus"]) : 0);
				ralvaroTableDTO._KAYITDAMGA = customReader["kayitdamga"].ToString();
				ralvaroTableDTO._BAGLIDAMGA = customReader["baglidamga"].ToString();
				ralvaroTableDTO._IDTRANSKAYIT =  Convert.ToInt32(customReader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(customReader["IDtranskayit"]) : 0);
				ralvaroTableDTO._PRIORITY =  Convert.ToInt32(customReader["priority"].ToString() != "" ? Convert.ToInt32(customReader["priority"]) : 0);
				ralvaroTableDTO._FIRMNMBR =  Convert.ToInt32(customReader["firmnmbr"].ToString() != "" ? Convert.ToInt32(customReader["firmnmbr"]) : 0);
				ralvaroTableDTO._FIRMYEAR =  Convert.ToInt32(customReader["firmyear"].ToString() != "" ? Convert.ToInt32(customReader["firmyear"]) : 0);
				ralvaroTableDTO._FIRSTUSER = customReader["firstuser"].ToString();
                ralvaroTableDTO._FIRSTDATE =  (DateTime)(customReader["firstdate"] == DBNull.Value? DateTime.MinValue : customReader["firstdate"]);
                ralvaroTableDTO._EDITUSER = customReader["edituser"].ToString();
                ralvaroTableDTO._EDITDATE =  (DateTime)(customReader["editdate"] == DBNull.Value? DateTime.MinValue : customReader["editdate"]);
                }
            }
            }
            // Stays null when the reader had no rows, so callers must check for null before using
            // the result.
            return ralvaroTableDTO;
        }

        /// <summary>
        /// Inserts the DTO, then loads a row by the integer CreateNonQuery returned and hands back
        /// that DTO. The result is null when that integer is 0 or less, or when the lookup finds no
        /// row.
        /// </summary>
        public PUB_CALISILMAYANSURELERDTO InsertedandgetGetPUB_CALISILMAYANSURELER(PUB_CALISILMAYANSURELERDTO PUB_CALISILMAYANSURELERdto)
        {
            PUB_CALISILMAYANSURELERDTO ralvaroTableDTO = null;

            // This list must match PUB_CALISILMAYANSURELERInsert value for value, since both send
            // CommandTypes.Insert with the same column order.
            List<string> collist = new List<string>();
            collist.Add(PUB_CALISILMAYANSURELERdto._PIN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KONUM.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISARET.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IMGIDX.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISEGIRISCIKIS_KAYITDAMGA);
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BASLA.ToString()));
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BITIS.ToString()));
			collist.Add(PUB_CALISILMAYANSURELERdto._GUN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ACIKLAMA);
			collist.Add(PUB_CALISILMAYANSURELERdto._TAZMINAT_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IZIN_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KAYITDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._BAGLIDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._IDTRANSKAYIT.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._PRIORITY.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMNMBR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMYEAR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRSTUSER);
			collist.Add((!PUB_CALISILMAYANSURELERdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._FIRSTDATE.ToString())));
			collist.Add(PUB_CALISILMAYANSURELERdto._EDITUSER);
			collist.Add((!PUB_CALISILMAYANSURELERdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._EDITDATE.ToString())));
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER",CommandTypes.Insert, collist);

            // The integer from CreateNonQuery is taken as the ID to look up. For example, a result
            // of 57 leads to GetPUB_CALISILMAYANSURELER(57).
            int id = factory.CreateNonQuery(commandText, false);
            if (id > 0)
            {
               // The lookup runs through the same factory field, so it uses the session-bound
               // connection just like the insert. It opens the factory itself before reading.
               ralvaroTableDTO = GetPUB_CALISILMAYANSURELER(id);

            }

            return ralvaroTableDTO;
        }

        /// <summary>
        /// Only the DTO's _ID is used, and every other field is ignored. Returns true when
        /// CreateNonQuery reports more than zero and false otherwise.
        /// </summary>
        public bool PUB_CALISILMAYANSURELERDelete(PUB_CALISILMAYANSURELERDTO PUB_CALISILMAYANSURELERdto)
        {
            bool isSucceeded = false;
            List<string> collist = new List<string>();
            // An unset _ID reaches QueryCommand as whatever its ToString gives, for example "0"
            // for a default int.
            collist.Add(PUB_CALISILMAYANSURELERdto._ID.ToString());
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER",CommandTypes.Delete, collist);

            if (factory.CreateNonQuery(commandText, false) > 0)
            {
               isSucceeded = true;
            }

            return isSucceeded;
        }

        /// <summary>
        /// Returns true only when CreateNonQuery reports more than zero. The DTO is not changed or
        /// reloaded, so any values the database sets stay unseen until the row is read again.
        /// </summary>
        public bool PUB_CALISILMAYANSURELERUpdate(PUB_CALISILMAYANSURELERDTO PUB_CALISILMAYANSURELERdto)
        {
            bool isSucceeded = false;

            List<string> collist = new List<string>();
            // ID comes first here, followed by the same 21 values as the insert lists in the same
            // order, 22 entries in all. Keep this order in step with the insert lists whenever the
            // DTO changes.
            collist.Add(PUB_CALISILMAYANSURELERdto._ID.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._PIN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KONUM.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISARET.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IMGIDX.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ISEGIRISCIKIS_KAYITDAMGA);
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BASLA.ToString()));
			collist.Add(string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._TARIH_BITIS.ToString()));
			collist.Add(PUB_CALISILMAYANSURELERdto._GUN.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._ACIKLAMA);
			collist.Add(PUB_CALISILMAYANSURELERdto._TAZMINAT_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._IZIN_DUS.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._KAYITDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._BAGLIDAMGA);
			collist.Add(PUB_CALISILMAYANSURELERdto._IDTRANSKAYIT.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._PRIORITY.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMNMBR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRMYEAR.ToString());
			collist.Add(PUB_CALISILMAYANSURELERdto._FIRSTUSER);
			// The same null placeholders as in the insert keep the later positions fixed when a
			// first or edit date is absent.
			collist.Add((!PUB_CALISILMAYANSURELERdto._FIRSTDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._FIRSTDATE.ToString())));
			collist.Add(PUB_CALISILMAYANSURELERdto._EDITUSER);
			collist.Add((!PUB_CALISILMAYANSURELERdto._EDITDATE.HasValue ? null : string.Format("{0:d.M.yyyy}", PUB_CALISILMAYANSURELERdto._EDITDATE.ToString())));
            string commandText = helper.QueryCommand("PUB_CALISILMAYANSURELER",CommandTypes.Update, collist);

            // Zero or fewer reported rows leaves isSucceeded false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                isSucceeded = true;
            }
            return isSucceeded;
        }
		#endregion
    }
}
