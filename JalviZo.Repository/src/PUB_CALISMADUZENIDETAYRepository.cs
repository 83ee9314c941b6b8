/*
 * Reads and writes rows of the PUB_CALISMADUZENIDETAY table by asking helper for SQL text and
 * running it through factory, which connects to the database named in the web session. The read
 * methods open factory, walk a data reader and copy each column into a PUB_CALISMADUZENIDETAYDTO,
 * turning database nulls into 0, DateTime.MinValue or an empty string. The write methods flatten a
 * DTO into a positional list of strings, build an Insert, Update or Delete command from it, and
 * report success when factory returns a positive number. The insert-and-fetch method chains an
 * insert to the single-row read, using the number returned by the insert as the ID to look up.
 * Every method on one instance shares the same helper and factory objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JalviZo.DTO;
using JalviZo.Common;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using JalviZo.Repository.Fix;
using JalviZo.Common.Contracts;
using Ninject;

namespace JalviZo.Repository
{
    /// <summary>
    /// Repository for one table, built on RalvaroBaseRepository; only GetAllPUB_CALISMADUZENIDETAY
    /// goes through a base-class method, while the rest use the factory field below.
    /// </summary>
    public class PUB_CALISMADUZENIDETAYRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds the command text for every method here from the table name, a command type and a
        /// list of string parameters.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the constructor body, so creating this repository outside
        /// a request with a session, or with no "Current_SessionDB" entry, throws a
        /// NullReferenceException at construction. The connection strings given to the constructor
        /// do not feed this factory.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        #region Constructors
        /// <summary>
        /// Passes both connection strings unchanged to the base class; no other setup happens here.
        /// </summary>
        public PUB_CALISMADUZENIDETAYRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        #endregion

        /// <summary>
        /// Returns every row as an untyped DataTable instead of DTOs, filled by the base class from
        /// the generated select text.
        /// </summary>
        public System.Data.DataTable GetAllPUB_CALISMADUZENIDETAY()
        {
            // The empty parameter list asks helper for an unfiltered select on the table.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Select, new List<string>());
            return this.DoldurAktifDB(commandText);
        }

        /// <summary>
        /// Returns every row of the table mapped to DTOs; an empty table gives an empty list, never
        /// null.
        /// </summary>
        public List<PUB_CALISMADUZENIDETAYDTO> GetPUB_CALISMADUZENIDETAYGenericList()
        {
            List<string> parameters = new List<string>();
            // Same unfiltered select text as GetAllPUB_CALISMADUZENIDETAY, but it is run through
            // factory here instead of the base class.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Select, parameters);
            List<PUB_CALISMADUZENIDETAYDTO> PUB_CALISMADUZENIDETAYlst = new List<PUB_CALISMADUZENIDETAYDTO>();
            // The factory connection is opened before a reader is requested from it.
            factory.Open();
            PUB_CALISMADUZENIDETAYDTO dto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(commandText, false);
            // When the result has no rows the loop is skipped and the empty list is returned.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // A new DTO is made for each row, so every list entry is a separate object.
                    dto = new PUB_CALISMADUZENIDETAYDTO();
            // Integer columns follow one pattern: a DBNull value prints as an empty string and
            // maps to 0, and anything else is converted to an int. For example, a null pin gives 0
            // and a pin of 42 gives 42. A value that is not numeric throws a FormatException.
            dto._ID  = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0); 
            dto._PIN  = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0); 
            dto._KONUM  = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0); 
            dto._ISARET  = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0); 
            dto._CALISMADUZENIKODU  = Convert.ToInt32(reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenikodu"]) : 0); 
            dto._CALISMAHAREKETTIPI  = Convert.ToInt32(reader["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(reader["calismaharekettipi"]) : 0); 
            dto._HAREKETSIRANO  = Convert.ToInt32(reader["hareketsirano"].ToString() != "" ? Convert.ToInt32(reader["hareketsirano"]) : 0); 
            // Date columns map DBNull to DateTime.MinValue, so callers see MinValue where the
            // database holds null. A non-null value that is not a DateTime throws an
            // InvalidCastException at the cast.
            dto._GIRIS_SAAT  = (DateTime)(reader["giris_saat"] == DBNull.Value ? DateTime.MinValue : reader["giris_saat"]); 
            dto._CIKIS_SAAT  = (DateTime)(reader["cikis_saat"] == DBNull.Value ? DateTime.MinValue : reader["cikis_saat"]); 
            dto._TOLERANS_GIRIS  = (DateTime)(reader["tolerans_giris"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_giris"]); 
            dto._TOLERANS_CIKIS  = (DateTime)(reader["tolerans_cikis"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_cikis"]); 
            dto._TOLERANS_MESAI  = (DateTime)(reader["tolerans_mesai"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_mesai"]); 
            dto._MESAI_YUVARLAMATIPI  = Convert.ToInt32(reader["mesai_yuvarlamatipi"].ToString() != "" ? Convert.ToInt32(reader["mesai_yuvarlamatipi"]) : 0); 
            dto._YUVARLAMA  = (DateTime)(reader["yuvarlama"] == DBNull.Value ? DateTime.MinValue : reader["yuvarlama"]); 
            // Text columns are taken through ToString, so a null kayitdamga becomes an empty
            // string rather than null.
            dto._KAYITDAMGA  = reader["kayitdamga"].ToString();
            dto._BAGLIDAMGA  = reader["baglidamga"].ToString();
            dto._IDTRANSKAYIT  = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0); 
            dto._PRIORITY  = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0); 
            dto._FIRMNMBR  = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0); 
            dto._FIRMYEAR  = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0); 
            dto._FIRSTUSER  = reader["firstuser"].ToString();
            dto._FIRSTDATE  = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]); 
            dto._EDITUSER  = reader["edituser"].ToString();
            dto._EDITDATE  = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]); 
                    // Rows are added in the order the reader returns them; the list is not sorted
                    // here.
                    PUB_CALISMADUZENIDETAYlst.Add(dto);
                }
            }
            // The reader is closed only on the normal path, after all rows are read.
            reader.Close();
            return PUB_CALISMADUZENIDETAYlst;
        }

        /// <summary>
        /// Returns the rows matched by the named custom query
        /// "PUB_CALISMADUZENIDETAY_kayitdamga_Search" for the given kayitdamga value, using the
        /// same row mapping as the unfiltered list.
        /// </summary>
        public List<PUB_CALISMADUZENIDETAYDTO> GetPUB_CALISMADUZENIDETAY_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> parameters = new List<string>();
            // A null kayitdamga throws a NullReferenceException here, before any query text is
            // built.
            parameters.Add(kayitdamga.ToString());
            // The search value is the only parameter, and helper places it into the named custom
            // query.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Custom, "PUB_CALISMADUZENIDETAY_kayitdamga_Search", parameters);
            List<PUB_CALISMADUZENIDETAYDTO> PUB_CALISMADUZENIDETAYlst = new List<PUB_CALISMADUZENIDETAYDTO>();
            factory.Open();
            PUB_CALISMADUZENIDETAYDTO dto = null;
            System.Data.Common.DbDataReader reader = factory.CreateReader(commandText, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // The column mapping below must be kept in step with the copies in the other
                    // two read methods, since each repeats it in full.
                    dto = new PUB_CALISMADUZENIDETAYDTO();
            dto._ID  = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0); 
            dto._PIN  = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0); 
            dto._KONUM  = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0); 
            dto._ISARET  = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0); 
            dto._CALISMADUZENIKODU  = Convert.ToInt32(reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenikodu"]) : 0); 
            dto._CALISMAHAREKETTIPI  = Convert.ToInt32(reader["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(reader["calismaharekettipi"]) : 0); 
            dto._HAREKETSIRANO  = Convert.ToInt32(reader["hareketsirano"].ToString() != "" ? Convert.ToInt32(reader["hareketsirano"]) : 0); 
            dto._GIRIS_SAAT  = (DateTime)(reader["giris_saat"] == DBNull.Value ? DateTime.MinValue : reader["giris_saat"]); 
            dto._CIKIS_SAAT  = (DateTime)(reader["cikis_saat"] == DBNull.Value ? DateTime.MinValue : reader["cikis_saat"]); 
            dto._TOLERANS_GIRIS  = (DateTime)(reader["tolerans_giris"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_giris"]); 
            dto._TOLERANS_CIKIS  = (DateTime)(reader["tolerans_cikis"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_cikis"]); 
            dto._TOLERANS_MESAI  = (DateTime)(reader["tolerans_mesai"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_mesai"]); 
            dto._MESAI_YUVARLAMATIPI  = Convert.ToInt32(reader["mesai_yuvarlamatipi"].ToString() != "" ? Convert.ToInt32(reader["mesai_yuvarlamatipi"]) : 0); 
            dto._YUVARLAMA  = (DateTime)(reader["yuvarlama"] == DBNull.Value ? DateTime.MinValue : reader["yuvarlama"]); 
            dto._KAYITDAMGA  = reader["kayitdamga"].ToString();
            dto._BAGLIDAMGA  = reader["baglidamga"].ToString();
            dto._IDTRANSKAYIT  = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0); 
            dto._PRIORITY  = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0); 
            dto._FIRMNMBR  = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0); 
            dto._FIRMYEAR  = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0); 
            dto._FIRSTUSER  = reader["firstuser"].ToString();
            dto._FIRSTDATE  = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]); 
            dto._EDITUSER  = reader["edituser"].ToString();
            dto._EDITDATE  = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]); 
                    PUB_CALISMADUZENIDETAYlst.Add(dto);
                }
            }
            reader.Close();
            return PUB_CALISMADUZENIDETAYlst;
        }

        /// <summary>
        /// Inserts one row built from the DTO and returns true when factory reports a positive
        /// result, otherwise false.
        /// </summary>
        public bool PUB_CALISMADUZENIDETAYInsert(PUB_CALISMADUZENIDETAYDTO PUB_CALISMADUZENIDETAYdto)
        {
            bool ret = false;
            List<string> parameters = new List<string>();
            // The 23 values are positional and must stay in this order to match the insert text
            // helper builds. _ID is left out, unlike in the update.
            parameters.Add( PUB_CALISMADUZENIDETAYdto._PIN.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._KONUM.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._ISARET.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CALISMADUZENIKODU.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CALISMAHAREKETTIPI.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._HAREKETSIRANO.ToString());
            // A date field that compares equal to null passes a null parameter. Otherwise it is
            // written as day and month without leading zeros, a four-digit year, and a 24-hour
            // time. A DateTime.MinValue read back from a null column is written as a real date
            // rather than null.
            parameters.Add( PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._MESAI_YUVARLAMATIPI.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._YUVARLAMA==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._YUVARLAMA));
            // Text fields are passed as they are, so a null string stays null in the parameter
            // list.
            parameters.Add( PUB_CALISMADUZENIDETAYdto._KAYITDAMGA);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._BAGLIDAMGA);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._IDTRANSKAYIT.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._PRIORITY.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRMNMBR.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRMYEAR.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRSTUSER);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRSTDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._FIRSTDATE));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._EDITUSER);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._EDITDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._EDITDATE));
            // Insert command text is built from the same positional list.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Insert, parameters);
            // Only a result greater than 0 counts as success; 0 or a negative result returns
            // false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Loads one row by ID with a SelectForParam command and returns it as a DTO. Returns null
        /// when no row matches.
        /// </summary>
        public PUB_CALISMADUZENIDETAYDTO GetPUB_CALISMADUZENIDETAY(int ID)
        {
            PUB_CALISMADUZENIDETAYDTO dto = null;
            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            // The ID is the only parameter, passed as its decimal string.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.SelectForParam, parameters);
            factory.Open();
            System.Data.Common.DbDataReader reader = factory.CreateReader(commandText, false);
            if (reader.HasRows)
            {
                // Each row read replaces dto, so if several rows matched, the last one read is
                // returned.
                while (reader.Read())
                {
                    // Same field mapping and null defaults as the list methods.
                    dto = new PUB_CALISMADUZENIDETAYDTO();
            dto._ID  = Convert.ToInt32(reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0); 
            dto._PIN  = Convert.ToInt32(reader["pin"].ToString() != "" ? Convert.ToInt32(reader["pin"]) : 0); 
            dto._KONUM  = Convert.ToInt32(reader["konum"].ToString() != "" ? Convert.ToInt32(reader["konum"]) : 0); 
            dto._ISARET  = Convert.ToInt32(reader["isaret"].ToString() != "" ? Convert.ToInt32(reader["isaret"]) : 0); 
            dto._CALISMADUZENIKODU  = Convert.ToInt32(reader["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(reader["calismaduzenikodu"]) : 0); 
            dto._CALISMAHAREKETTIPI  = Convert.ToInt32(reader["calismaharekettipi"].ToString() != "" ? Convert.ToInt32(reader["calismaharekettipi"]) : 0); 
            dto._HAREKETSIRANO  = Convert.ToInt32(reader["hareketsirano"].ToString() != "" ? Convert.ToInt32(reader["hareketsirano"]) : 0); 
            dto._GIRIS_SAAT  = (DateTime)(reader["giris_saat"] == DBNull.Value ? DateTime.MinValue : reader["giris_saat"]); 
            dto._CIKIS_SAAT  = (DateTime)(reader["cikis_saat"] == DBNull.Value ? DateTime.MinValue : reader["cikis_saat"]); 
            dto._TOLERANS_GIRIS  = (DateTime)(reader["tolerans_giris"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_giris"]); 
            dto._TOLERANS_CIKIS  = (DateTime)(reader["tolerans_cikis"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_cikis"]); 
            dto._TOLERANS_MESAI  = (DateTime)(reader["tolerans_mesai"] == DBNull.Value ? DateTime.MinValue : reader["tolerans_mesai"]); 
            dto._MESAI_YUVARLAMATIPI  = Convert.ToInt32(reader["mesai_yuvarlamatipi"].ToString() != "" ? Convert.ToInt32(reader["mesai_yuvarlamatipi"]) : 0); 
            dto._YUVARLAMA  = (DateTime)(reader["yuvarlama"] == DBNull.Value ? DateTime.MinValue : reader["yuvarlama"]); 
            dto._KAYITDAMGA  = reader["kayitdamga"].ToString();
            dto._BAGLIDAMGA  = reader["baglidamga"].ToString();
            dto._IDTRANSKAYIT  = Convert.ToInt32(reader["IDtranskayit"].ToString() != "" ? Convert.ToInt32(reader["IDtranskayit"]) : 0); 
            dto._PRIORITY  = Convert.ToInt32(reader["priority"].ToString() != "" ? Convert.ToInt32(reader["priority"]) : 0); 
            dto._FIRMNMBR  = Convert.ToInt32(reader["firmnmbr"].ToString() != "" ? Convert.ToInt32(reader["firmnmbr"]) : 0); 
            dto._FIRMYEAR  = Convert.ToInt32(reader["firmyear"].ToString() != "" ? Convert.ToInt32(reader["firmyear"]) : 0); 
            dto._FIRSTUSER  = reader["firstuser"].ToString();
            dto._FIRSTDATE  = (DateTime)(reader["firstdate"] == DBNull.Value ? DateTime.MinValue : reader["firstdate"]); 
            dto._EDITUSER  = reader["edituser"].ToString();
            dto._EDITDATE  = (DateTime)(reader["editdate"] == DBNull.Value ? DateTime.MinValue : reader["editdate"]); 
                }
            }
            reader.Close();
            // Stays null when the reader returned no rows.
            return dto;
        }

        /// <summary>
        /// Inserts the DTO, then reads the stored row back and returns it, or null when the insert
        /// result is not positive.
        /// </summary>
        public PUB_CALISMADUZENIDETAYDTO InsertedandgetGetPUB_CALISMADUZENIDETAY(PUB_CALISMADUZENIDETAYDTO PUB_CALISMADUZENIDETAYdto)
        {
            PUB_CALISMADUZENIDETAYDTO dto = null;
            List<string> parameters = new List<string>();
            // Parameter list and order match PUB_CALISMADUZENIDETAYInsert exactly, so a change to
            // one must be copied to the other.
            parameters.Add( PUB_CALISMADUZENIDETAYdto._PIN.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._KONUM.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._ISARET.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CALISMADUZENIKODU.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CALISMAHAREKETTIPI.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._HAREKETSIRANO.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._MESAI_YUVARLAMATIPI.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._YUVARLAMA==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._YUVARLAMA));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._KAYITDAMGA);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._BAGLIDAMGA);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._IDTRANSKAYIT.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._PRIORITY.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRMNMBR.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRMYEAR.ToString());
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRSTUSER);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._FIRSTDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._FIRSTDATE));
            parameters.Add( PUB_CALISMADUZENIDETAYdto._EDITUSER);
            parameters.Add( PUB_CALISMADUZENIDETAYdto._EDITDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._EDITDATE));
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Insert, parameters);
            // Unlike the boolean insert, the number returned by CreateNonQuery is kept and used as
            // the new row's ID.
            int identity = factory.CreateNonQuery(commandText, false);
            if (identity > 0)
            {
                // Reuses the single-row read. For example, a returned 57 looks up ID 57, and if
                // that row is not found the result is still null.
                dto = GetPUB_CALISMADUZENIDETAY(identity);
            }
            return dto;
        }

        /// <summary>
        /// Deletes by the DTO's _ID alone; no other field of the DTO is read.
        /// </summary>
        public bool PUB_CALISMADUZENIDETAYDelete(PUB_CALISMADUZENIDETAYDTO PUB_CALISMADUZENIDETAYdto)
        {
            bool ret = false;
            List<string> parameters = new List<string>();
            // A DTO whose _ID was never set sends "0" as the key.
            parameters.Add(PUB_CALISMADUZENIDETAYdto._ID.ToString());
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Delete, parameters);
            // True only when factory reports a positive result, so deleting an ID that is not
            // present returns false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Writes every field of the DTO to the row with the same _ID and returns true on a
        /// positive result.
        /// </summary>
        public bool PUB_CALISMADUZENIDETAYUpdate(PUB_CALISMADUZENIDETAYDTO PUB_CALISMADUZENIDETAYdto)
        {
            bool ret = false;
            List<string> parameters = new List<string>();
            // _ID comes first here, followed by the same 23 values in the same order as the
            // insert, 24 parameters in all. Changing this order breaks the match with the update
            // text.
            parameters.Add(PUB_CALISMADUZENIDETAYdto._ID.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._PIN.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._KONUM.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._ISARET.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._CALISMADUZENIKODU.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._CALISMAHAREKETTIPI.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._HAREKETSIRANO.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._GIRIS_SAAT));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._CIKIS_SAAT));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_GIRIS));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_CIKIS));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._TOLERANS_MESAI));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._MESAI_YUVARLAMATIPI.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._YUVARLAMA==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._YUVARLAMA));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._KAYITDAMGA);
            parameters.Add(PUB_CALISMADUZENIDETAYdto._BAGLIDAMGA);
            parameters.Add(PUB_CALISMADUZENIDETAYdto._IDTRANSKAYIT.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._PRIORITY.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._FIRMNMBR.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._FIRMYEAR.ToString());
            parameters.Add(PUB_CALISMADUZENIDETAYdto._FIRSTUSER);
            parameters.Add(PUB_CALISMADUZENIDETAYdto._FIRSTDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._FIRSTDATE));
            parameters.Add(PUB_CALISMADUZENIDETAYdto._EDITUSER);
            parameters.Add(PUB_CALISMADUZENIDETAYdto._EDITDATE==null ? null : String.Format("{0:d.M.yyyy HH:mm:ss}",PUB_CALISMADUZENIDETAYdto._EDITDATE));
            // Update command text is built from the positional list above.
            string commandText = helper.QueryCommand("PUB_CALISMADUZENIDETAY", CommandTypes.Update, parameters);
            // An update that matches no row is reported as false, the same as a failed write.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                ret = true;
            }
            return ret;
        }
    }
}
