/*
 * Reads and writes rows of the PUB_VARDIYAPLANLARI table and maps each row to and from a
 * PUB_VARDIYAPLANLARIDTO. Every method first asks helper to build a command string from the table
 * name, a CommandTypes value and a positional list of string values, and then runs that command.
 * GetAllPUB_VARDIYAPLANLARI hands the command to the base class's DoldurAktifDB; every other
 * method runs it through factory. The three DTO readers repeat the same column-to-field mapping,
 * and the write methods repeat the same parameter order, so a change to one column touches each
 * copy. InsertedandgetGetPUB_VARDIYAPLANLARI chains an insert with a reread through
 * GetPUB_VARDIYAPLANLARI.
 */
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for a single table. It keeps no row data between calls; the only state shared
    /// across calls is the helper and factory instances created with each repository.
    /// </summary>
    public class PUB_VARDIYAPLANLARIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds the command text for every method on this instance.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Built from the session's "Current_SessionDB" value when the repository is constructed,
        /// so construction needs a current HttpContext whose session holds that key. A missing
        /// context, session or key makes this initializer throw NullReferenceException before the
        /// constructor body runs. Field initializers run only once, so a session value that changes
        /// later does not reach an existing instance.
        /// </summary>
        private DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        /// <summary>
        /// Both connection strings go only to the base class. factory does not use them, so every
        /// method except GetAllPUB_VARDIYAPLANLARI runs against the database named in the session,
        /// whatever is passed here.
        /// </summary>
        public PUB_VARDIYAPLANLARIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }

        /// <summary>
        /// Returns the rows as an untyped DataTable from the base class's DoldurAktifDB, without
        /// the DTO mapping and null-to-default conversion the other readers apply.
        /// </summary>
        public DataTable GetAllPUB_VARDIYAPLANLARI()
        {
            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(comm);
        }
        /// <summary>
        /// Reads all rows into DTOs. An empty table gives an empty list, never null.
        /// </summary>
        public List<PUB_VARDIYAPLANLARIDTO> GetPUB_VARDIYAPLANLARIGenericList()
        {
            List<string> mylist = new List<string>();

            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Select, mylist);
            List<PUB_VARDIYAPLANLARIDTO> liste = new List<PUB_VARDIYAPLANLARIDTO>();

            // Each reading method opens factory before it creates a reader from it.
            factory.Open();
            PUB_VARDIYAPLANLARIDTO dto = null;
            var s = factory.CreateReader(comm, false);
            // With no rows the loop is skipped and the list stays empty.
            if (s.HasRows)
            {
                while (s.Read())
                {
                    // A fresh DTO is created for each row. Reusing one object would make every
                    // list entry refer to the same instance, holding the last row's values.
                    dto = new PUB_VARDIYAPLANLARIDTO();
                    // DBNull.ToString() yields "", so a NULL integer column maps to 0 instead of
                    // reaching Convert.ToInt32 and throwing. For example, ID NULL gives "" and
                    // then 0, while ID 17 gives "17" and Convert.ToInt32 returns 17. A stored 0
                    // and a NULL therefore look the same to callers.
                    dto._ID = s["ID"].ToString() == "" ? 0 : Convert.ToInt32(s["ID"]);
                    dto._PIN = s["pin"].ToString() == "" ? 0 : Convert.ToInt32(s["pin"]);
                    dto._KONUM = s["konum"].ToString() == "" ? 0 : Convert.ToInt32(s["konum"]);
                    dto._ISARET = s["isaret"].ToString() == "" ? 0 : Convert.ToInt32(s["isaret"]);
                    // A NULL date becomes DateTime.MinValue; otherwise the boxed value is cast.
                    // The conditional's type is object, which is why the cast wraps the whole
                    // expression, and a non-datetime column value would make that cast throw
                    // InvalidCastException.
                    dto._TARIH_BASLA = (DateTime)(s["tarih_basla"] == DBNull.Value ? DateTime.MinValue : s["tarih_basla"]);
                    dto._TARIH_BITIS = (DateTime)(s["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : s["tarih_bitis"]);
                    dto._VARDIYA_GRUP1 = s["vardiya_grup1"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup1"]);
                    dto._VARDIYA_GRUP2 = s["vardiya_grup2"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup2"]);
                    dto._VARDIYA_GRUP3 = s["vardiya_grup3"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup3"]);
                    dto._VARDIYA_GRUP4 = s["vardiya_grup4"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup4"]);
                    dto._VARDIYA_GRUP5 = s["vardiya_grup5"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup5"]);
                    dto._VARDIYA_GRUP6 = s["vardiya_grup6"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup6"]);
                    dto._VARDIYA_GRUP7 = s["vardiya_grup7"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup7"]);
                    dto._VARDIYA_GRUP8 = s["vardiya_grup8"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup8"]);
                    dto._VARDIYA_GRUP9 = s["vardiya_grup9"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup9"]);
                    dto._VARDIYA_GRUP10 = s["vardiya_grup10"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup10"]);
                    // ToString turns a NULL into "", so callers cannot tell a NULL text column
                    // from an empty string.
                    dto._KAYITDAMGA = s["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = s["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = s["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(s["IDtranskayit"]);
                    dto._PRIORITY = s["priority"].ToString() == "" ? 0 : Convert.ToInt32(s["priority"]);
                    dto._FIRMNMBR = s["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(s["firmnmbr"]);
                    dto._FIRMYEAR = s["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(s["firmyear"]);
                    dto._FIRSTUSER = s["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(s["firstdate"] == DBNull.Value ? DateTime.MinValue : s["firstdate"]);
                    dto._EDITUSER = s["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(s["editdate"] == DBNull.Value ? DateTime.MinValue : s["editdate"]);

                    // Rows are added in the order the reader returns them.
                    liste.Add(dto);
                }
            }

            s.Close();
            return liste;
        }
        /// <summary>
        /// Uses the same mapping as GetPUB_VARDIYAPLANLARIGenericList, but the command is the named
        /// custom query "PUB_VARDIYAPLANLARI_kayitdamga_Search" with kayitdamga as its only value.
        /// A null kayitdamga throws NullReferenceException at the ToString call, before any
        /// database work. No match gives an empty list.
        /// </summary>
        public List<PUB_VARDIYAPLANLARIDTO> GetPUB_VARDIYAPLANLARI_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> mylist = new List<string>();
            mylist.Add(kayitdamga.ToString());
            // How kayitdamga is matched is decided by the query helper builds under this name, not
            // by this method.
            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Custom, "PUB_VARDIYAPLANLARI_kayitdamga_Search", mylist);
            List<PUB_VARDIYAPLANLARIDTO> liste = new List<PUB_VARDIYAPLANLARIDTO>();

            factory.Open();
            PUB_VARDIYAPLANLARIDTO dto = null;
            var s = factory.CreateReader(comm, false);
            if (s.HasRows)
            {
                while (s.Read())
                {
                    dto = new PUB_VARDIYAPLANLARIDTO();
                    dto._ID = s["ID"].ToString() == "" ? 0 : Convert.ToInt32(s["ID"]);
                    dto._PIN = s["pin"].ToString() == "" ? 0 : Convert.ToInt32(s["pin"]);
                    dto._KONUM = s["konum"].ToString() == "" ? 0 : Convert.ToInt32(s["konum"]);
                    dto._ISARET = s["isaret"].ToString() == "" ? 0 : Convert.ToInt32(s["isaret"]);
                    dto._TARIH_BASLA = (DateTime)(s["tarih_basla"] == DBNull.Value ? DateTime.MinValue : s["tarih_basla"]);
                    dto._TARIH_BITIS = (DateTime)(s["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : s["tarih_bitis"]);
                    dto._VARDIYA_GRUP1 = s["vardiya_grup1"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup1"]);
                    dto._VARDIYA_GRUP2 = s["vardiya_grup2"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup2"]);
                    dto._VARDIYA_GRUP3 = s["vardiya_grup3"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup3"]);
                    dto._VARDIYA_GRUP4 = s["vardiya_grup4"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup4"]);
                    dto._VARDIYA_GRUP5 = s["vardiya_grup5"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup5"]);
                    dto._VARDIYA_GRUP6 = s["vardiya_grup6"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup6"]);
                    dto._VARDIYA_GRUP7 = s["vardiya_grup7"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup7"]);
                    dto._VARDIYA_GRUP8 = s["vardiya_grup8"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup8"]);
                    dto._VARDIYA_GRUP9 = s["vardiya_grup9"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup9"]);
                    dto._VARDIYA_GRUP10 = s["vardiya_grup10"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup10"]);
                    dto._KAYITDAMGA = s["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = s["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = s["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(s["IDtranskayit"]);
                    dto._PRIORITY = s["priority"].ToString() == "" ? 0 : Convert.ToInt32(s["priority"]);
                    dto._FIRMNMBR = s["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(s["firmnmbr"]);
                    dto._FIRMYEAR = s["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(s["firmyear"]);
                    dto._FIRSTUSER = s["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(s["firstdate"] == DBNull.Value ? DateTime.MinValue : s["firstdate"]);
                    dto._EDITUSER = s["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(s["editdate"] == DBNull.Value ? DateTime.MinValue : s["editdate"]);

                    liste.Add(dto);
                }
            }

            s.Close();
            return liste;
        }

        /// <summary>
        /// Inserts one row and returns true when factory reports at least one affected row,
        /// otherwise false. The new row's ID is not returned; InsertedandgetGetPUB_VARDIYAPLANLARI
        /// is the variant that gives it back.
        /// </summary>
        public bool PUB_VARDIYAPLANLARIInsert(PUB_VARDIYAPLANLARIDTO PUB_VARDIYAPLANLARIdto)
        {
            bool Result = false;
            // The values are positional, from pin first to editdate last, 25 in all, with _ID left
            // out. Reordering or dropping one shifts every later value against the columns of the
            // built command.
            List<string> mylist = new List<string>();
            mylist.Add(PUB_VARDIYAPLANLARIdto._PIN.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._KONUM.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._ISARET.ToString());
            // The date reaches the list as the text of _TARIH_BASLA.ToString(), so its form
            // follows the current culture. A DateTime.MinValue that came from reading a NULL
            // column is written back as that date's text, not as NULL.
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BASLA.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BITIS.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP1.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP2.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP3.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP4.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP5.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP6.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP7.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP8.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP9.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP10.ToString());
            // String fields are added as they are, so a null stays null in the list, unlike the
            // numeric fields, which always become text.
            mylist.Add(PUB_VARDIYAPLANLARIdto._KAYITDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._BAGLIDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._IDTRANSKAYIT.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._PRIORITY.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMNMBR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMYEAR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._FIRSTDATE.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._EDITDATE.ToString()));

            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Insert, mylist);
            // The return value is treated as an affected-row count: 1 gives true and 0 gives
            // false.
            int returnValue = factory.CreateNonQuery(comm, false);
            if (returnValue > 0)
            {
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Loads one row by ID, using SelectForParam with the ID as its only value. It returns null
        /// when no row matches. If several rows came back, the loop overwrites dto on each pass and
        /// the last one is returned.
        /// </summary>
        public PUB_VARDIYAPLANLARIDTO GetPUB_VARDIYAPLANLARI(int ID)
        {
            PUB_VARDIYAPLANLARIDTO dto = null;
            List<string> mylist = new List<string>();
            mylist.Add(ID.ToString());
            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.SelectForParam, mylist);
            factory.Open();
            var s = factory.CreateReader(comm, false);
            if (s.HasRows)
            {
                while (s.Read())
                {
                    // Each pass replaces dto, so only the final row's values survive the loop.
                    dto = new PUB_VARDIYAPLANLARIDTO();
                    dto._ID = s["ID"].ToString() == "" ? 0 : Convert.ToInt32(s["ID"]);
                    dto._PIN = s["pin"].ToString() == "" ? 0 : Convert.ToInt32(s["pin"]);
                    dto._KONUM = s["konum"].ToString() == "" ? 0 : Convert.ToInt32(s["konum"]);
                    dto._ISARET = s["isaret"].ToString() == "" ? 0 : Convert.ToInt32(s["isaret"]);
                    dto._TARIH_BASLA = (DateTime)(s["tarih_basla"] == DBNull.Value ? DateTime.MinValue : s["tarih_basla"]);
                    dto._TARIH_BITIS = (DateTime)(s["tarih_bitis"] == DBNull.Value ? DateTime.MinValue : s["tarih_bitis"]);
                    dto._VARDIYA_GRUP1 = s["vardiya_grup1"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup1"]);
                    dto._VARDIYA_GRUP2 = s["vardiya_grup2"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup2"]);
                    dto._VARDIYA_GRUP3 = s["vardiya_grup3"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup3"]);
                    dto._VARDIYA_GRUP4 = s["vardiya_grup4"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup4"]);
                    dto._VARDIYA_GRUP5 = s["vardiya_grup5"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup5"]);
                    dto._VARDIYA_GRUP6 = s["vardiya_grup6"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup6"]);
                    dto._VARDIYA_GRUP7 = s["vardiya_grup7"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup7"]);
                    dto._VARDIYA_GRUP8 = s["vardiya_grup8"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup8"]);
                    dto._VARDIYA_GRUP9 = s["vardiya_grup9"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup9"]);
                    dto._VARDIYA_GRUP10 = s["vardiya_grup10"].ToString() == "" ? 0 : Convert.ToInt32(s["vardiya_grup10"]);
                    dto._KAYITDAMGA = s["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = s["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = s["IDtranskayit"].ToString() == "" ? 0 : Convert.ToInt32(s["IDtranskayit"]);
                    dto._PRIORITY = s["priority"].ToString() == "" ? 0 : Convert.ToInt32(s["priority"]);
                    dto._FIRMNMBR = s["firmnmbr"].ToString() == "" ? 0 : Convert.ToInt32(s["firmnmbr"]);
                    dto._FIRMYEAR = s["firmyear"].ToString() == "" ? 0 : Convert.ToInt32(s["firmyear"]);
                    dto._FIRSTUSER = s["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime)(s["firstdate"] == DBNull.Value ? DateTime.MinValue : s["firstdate"]);
                    dto._EDITUSER = s["edituser"].ToString();
                    dto._EDITDATE = (DateTime)(s["editdate"] == DBNull.Value ? DateTime.MinValue : s["editdate"]);
                }
            }

            // dto is still null here when the reader had no rows.
            s.Close();
            return dto;
        }


        /// <summary>
        /// Inserts using the same 25 values in the same order as PUB_VARDIYAPLANLARIInsert, then
        /// returns the stored row as re-read from the database instead of a flag.
        /// </summary>
        public PUB_VARDIYAPLANLARIDTO InsertedandgetGetPUB_VARDIYAPLANLARI(PUB_VARDIYAPLANLARIDTO PUB_VARDIYAPLANLARIdto)
        {
            PUB_VARDIYAPLANLARIDTO dto = null;
            List<string> mylist = new List<string>();
            mylist.Add(PUB_VARDIYAPLANLARIdto._PIN.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._KONUM.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._ISARET.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BASLA.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BITIS.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP1.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP2.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP3.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP4.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP5.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP6.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP7.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP8.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP9.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP10.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._KAYITDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._BAGLIDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._IDTRANSKAYIT.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._PRIORITY.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMNMBR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMYEAR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._FIRSTDATE.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._EDITDATE.ToString()));

            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Insert, mylist);
            // Appending "; SELECT SCOPE_IDENTITY()" makes the batch return the identity value SQL
            // Server generated for the insert in this scope. Convert.ToInt32 turns that numeric
            // result into an int, so an identity of 105 gives 105.
            int returnValue = Convert.ToInt32(factory.CreateScalar(comm + "; SELECT SCOPE_IDENTITY()", false));
            // A result of 0 or less is taken to mean no new row, and the method returns null.
            // Otherwise the row is re-read through GetPUB_VARDIYAPLANLARI, so the returned DTO
            // shows database-filled values and the read mapping, such as NULL columns coming back
            // as 0 or MinValue.
            if (returnValue > 0)
            {
                dto = GetPUB_VARDIYAPLANLARI(returnValue);
            }

            return dto;
        }


        /// <summary>
        /// Deletes by _ID alone and ignores every other field, so a DTO with only _ID set is
        /// enough. It returns true when at least one row was affected; an ID with no matching row
        /// gives false.
        /// </summary>
        public bool PUB_VARDIYAPLANLARIDelete(PUB_VARDIYAPLANLARIDTO PUB_VARDIYAPLANLARIdto)
        {
            bool Result = false;

            List<string> mylist = new List<string>();
            // This is the only value sent, and it carries the ID of the row to remove.
            mylist.Add(PUB_VARDIYAPLANLARIdto._ID.ToString());

            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Delete, mylist);
            int returnValue = factory.CreateNonQuery(comm, false);
            if (returnValue > 0)
            {
                Result = true;
            }

            return Result;
        }
        /// <summary>
        /// Sends every field of the DTO for the row identified by _ID, so fields left at their
        /// defaults are sent as well and can replace stored values. It returns false when no row
        /// was affected, for example when no row has that ID.
        /// </summary>
        public bool PUB_VARDIYAPLANLARIUpdate(PUB_VARDIYAPLANLARIDTO PUB_VARDIYAPLANLARIdto)
        {
            bool Result = false;
            List<string> mylist = new List<string>();
            // _ID goes first, followed by the same 25 values in the same order as the insert, 26
            // in all.
            mylist.Add(PUB_VARDIYAPLANLARIdto._ID.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._PIN.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._KONUM.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._ISARET.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BASLA == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BASLA.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._TARIH_BITIS == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._TARIH_BITIS.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP1.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP2.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP3.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP4.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP5.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP6.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP7.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP8.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP9.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._VARDIYA_GRUP10.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._KAYITDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._BAGLIDAMGA);
            mylist.Add(PUB_VARDIYAPLANLARIdto._IDTRANSKAYIT.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._PRIORITY.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMNMBR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRMYEAR.ToString());
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._FIRSTDATE.ToString()));
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITUSER);
            mylist.Add(PUB_VARDIYAPLANLARIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_VARDIYAPLANLARIdto._EDITDATE.ToString()));

            string comm = helper.QueryCommand("PUB_VARDIYAPLANLARI", CommandTypes.Update, mylist);
            // One or more affected rows counts as success.
            int returnValue = factory.CreateNonQuery(comm, false);
            if (returnValue > 0)
            {
                Result = true;
            }

            return Result;
        }
    }
}
