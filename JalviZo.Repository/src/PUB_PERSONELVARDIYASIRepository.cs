/*
 * Maps rows of the PUB_PERSONELVARDIYASI table to and from PUB_PERSONELVARDIYASIDTO objects. It
 * can read every row, read rows matching a kayitdamga value or read one row by ID, and it can
 * insert, update and delete rows. Each method asks the shared helper for command text, passing the
 * table name, a CommandTypes value and a positional list of string values, and then runs that text
 * through the shared factory. Read methods open the factory, walk a DbDataReader and turn each
 * column into a DTO field, giving database nulls a fixed default. Write methods report success as
 * an affected-row count above zero. The insert-and-get method chains an insert with a read by ID,
 * so the caller gets back the stored row with its new ID.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web.UI.WebControls;

using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;


using JalviZo.Data;

using JalviZo.DTO;

using JalviZo.Repository;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
#endregion

namespace JalviZo.Repository
{
    /// <summary>
    /// Takes its two connection strings through RalvaroBaseRepository. Apart from
    /// GetAllPUB_PERSONELVARDIYASI, which calls the inherited DoldurAktifDB, every method here runs
    /// its command through the factory field below.
    /// </summary>
    public class PUB_PERSONELVARDIYASIRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Turns a table name, a CommandTypes value, an optional query name and a list of string
        /// values into command text. One instance serves every method of this repository.
        /// </summary>
        private JalviZo.Repository.Xml.DbHelper helper = new JalviZo.Repository.Xml.DbHelper();
        /// <summary>
        /// Built from the session value "Current_SessionDB" while the repository is being
        /// constructed. Creating this class therefore needs a current HTTP context whose session
        /// holds that key, because calling ToString on a missing entry throws
        /// NullReferenceException before the constructor body runs.
        /// </summary>
        private JalviZo.Data.DataFactory factory = new JalviZo.Data.DataFactory(System.Web.HttpContext.Current.Session["Current_SessionDB"].ToString());

        #region Kurucu
        /// <summary>
        /// The two connection strings go only to the base class. Nothing in this class stores or
        /// reads them itself.
        /// </summary>
        public PUB_PERSONELVARDIYASIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString) : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }
        #endregion

        #region GetDataTable
        /// <summary>
        /// Returns all rows as a DataTable by way of the inherited DoldurAktifDB. The Select
        /// command is built from an empty value list, so no filter values are sent.
        /// </summary>
        public System.Data.DataTable GetAllPUB_PERSONELVARDIYASI()
        {
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Select, new List<string>());
            return DoldurAktifDB(customCommandText);
        }
        #endregion

        #region GetGenericList
        /// <summary>
        /// Runs the same unfiltered Select as GetAllPUB_PERSONELVARDIYASI but maps each row into a
        /// new DTO. A table with no rows gives an empty list, never null.
        /// </summary>
        public List<PUB_PERSONELVARDIYASIDTO> GetPUB_PERSONELVARDIYASIGenericList()
        {
            List<string> parameters = new List<string>();
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Select, parameters);

            List<PUB_PERSONELVARDIYASIDTO> dtolist = new List<PUB_PERSONELVARDIYASIDTO>();
            // The factory is opened before a reader is requested from it. The other read methods
            // in this class follow the same order.
            factory.Open();
            PUB_PERSONELVARDIYASIDTO dto = null;
            DbDataReader dr = factory.CreateReader(customCommandText,false);

            // With no rows the loop is skipped and the list stays empty. With rows, each Read
            // moves to the next one until it returns false.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new PUB_PERSONELVARDIYASIDTO();
          
                    // Integer columns all follow one rule. DBNull.ToString() yields "", which maps
                    // to 0, so a database null and a stored 0 both read as 0. Any other value goes
                    // through Convert.ToInt32; for example, a stored 7 becomes 7.
                    dto._ID = (dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]): 0);
                    dto._PIN = (dr["pin"].ToString()!="" ? Convert.ToInt32(dr["pin"]): 0);
                    dto._KONUM = (dr["konum"].ToString()!="" ? Convert.ToInt32(dr["konum"]): 0);
                    dto._ISARET = (dr["isaret"].ToString()!="" ? Convert.ToInt32(dr["isaret"]): 0);
                    dto._IMGIDX = (dr["imgidx"].ToString()!="" ? Convert.ToInt32(dr["imgidx"]): 0);
                    // Text columns take ToString directly, so a null column arrives as the empty
                    // string rather than null.
                    dto._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    // A null secim reads as false. Any other value goes through Convert.ToBoolean,
                    // so a bit value of 1 gives true and 0 gives false.
                    dto._SECIM = (dr["secim"].ToString()!="" ? Convert.ToBoolean(dr["secim"]): false);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    // Date columns map DBNull to DateTime.MinValue. Any other value is cast
                    // straight to DateTime, so the column must come back as a date type, or the
                    // cast throws InvalidCastException.
                    dto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                    dto._TARIH = (dr["tarih"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["tarih"]);
                    dto._VARDIYANO = (dr["vardiyano"].ToString()!="" ? Convert.ToInt32(dr["vardiyano"]): 0);
                    dto._CALISMADUZENIKODU = (dr["calismaduzenikodu"].ToString()!="" ? Convert.ToInt32(dr["calismaduzenikodu"]): 0);
                    dto._MESAIUCRETTIPI = (dr["mesaiucrettipi"].ToString()!="" ? Convert.ToInt32(dr["mesaiucrettipi"]): 0);
                    dto._ACIKLAMA = dr["aciklama"].ToString();
                    dto._PLANLANAN_CALISMATIPI = (dr["planlanan_calismatipi"].ToString()!="" ? Convert.ToInt32(dr["planlanan_calismatipi"]): 0);
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString()!="" ? Convert.ToInt32(dr["IDtranskayit"]): 0);
                    dto._PRIORITY = (dr["priority"].ToString()!="" ? Convert.ToInt32(dr["priority"]): 0);
                    dto._FIRMNMBR = (dr["firmnmbr"].ToString()!="" ? Convert.ToInt32(dr["firmnmbr"]): 0);
                    dto._FIRMYEAR = (dr["firmyear"].ToString()!="" ? Convert.ToInt32(dr["firmyear"]): 0);
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    dto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);




                    // A fresh DTO is created per row before it is added, so no two list entries
                    // share one object.
                    dtolist.Add(dto);
                }
            }
            // The reader is closed once every row has been copied into the list.
            dr.Close();
            return dtolist;
        }
        #endregion
#region Fix_Custom
        /// <summary>
        /// Reads the rows whose kayitdamga matches the argument through the named custom query
        /// "PUB_PERSONELVARDIYASI_kayitdamga_Search". The search value is the only list entry. A
        /// null argument throws on ToString before any command is built.
        /// </summary>
        public List<PUB_PERSONELVARDIYASIDTO> GetPUB_PERSONELVARDIYASI_kayitdamga_Search_GenericList(string kayitdamga)
        {
             List<string> parameters = new List<string>();
            parameters.Add(kayitdamga.ToString());
            // This overload takes a query name between the command type and the values, which
            // picks the named custom query instead of a generic Select.
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Custom,"PUB_PERSONELVARDIYASI_kayitdamga_Search",  parameters);

            List<PUB_PERSONELVARDIYASIDTO> dtolist = new List<PUB_PERSONELVARDIYASIDTO>();
            factory.Open();
            PUB_PERSONELVARDIYASIDTO dto = null;
            DbDataReader dr = factory.CreateReader(customCommandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Columns map exactly as in GetPUB_PERSONELVARDIYASIGenericList: nulls become
                    // 0, "", false or DateTime.MinValue by column type.
                    dto = new PUB_PERSONELVARDIYASIDTO();
                    dto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    dto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    dto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    dto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    dto._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    dto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false);
                    dto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    dto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                    dto._TARIH = (dr["tarih"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["tarih"]);
                    dto._VARDIYANO = (dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0);
                    dto._CALISMADUZENIKODU = (dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0);
                    dto._MESAIUCRETTIPI = (dr["mesaiucrettipi"].ToString() != "" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0);
                    dto._ACIKLAMA = dr["aciklama"].ToString();
                    dto._PLANLANAN_CALISMATIPI = (dr["planlanan_calismatipi"].ToString() != "" ? Convert.ToInt32(dr["planlanan_calismatipi"]) : 0);
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    dto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    dto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    dto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    dto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    dto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    dto._FIRSTUSER = dr["firstuser"].ToString();
                    dto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                    dto._EDITUSER = dr["edituser"].ToString();
                    dto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);




                    dtolist.Add(dto);
                }
            }
            // Returns the filled list, which is empty when nothing matched.
            return dtolist;
        }
#endregion
        #region Insert
        /// <summary>
        /// Inserts one row built from every DTO field except _ID. Returns true when the command
        /// reports at least one affected row, and false otherwise.
        /// </summary>
        public bool PUB_PERSONELVARDIYASIInsert(PUB_PERSONELVARDIYASIDTO PUB_PERSONELVARDIYASIdto)
        {
            bool result = false;
 
            // The list carries no column names, so each value's position is its only link to a
            // column. Keep this order in step with InsertedandgetGetPUB_PERSONELVARDIYASI and
            // PUB_PERSONELVARDIYASIUpdate, which repeat the same 24 values.
            List<string> parameters = new List<string>();

           parameters.Add(PUB_PERSONELVARDIYASIdto._PIN.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KONUM.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISARET.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._IMGIDX.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._TOPLU_ISLEM_UQ);
           // Convert.ToInt16 turns the bool into 1 or 0, so true is sent as "1" and false as "0".
           parameters.Add(Convert.ToInt16(PUB_PERSONELVARDIYASIdto._SECIM).ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
           // Dates go as text in the custom format d.M.yyyy: day and month without leading zeros,
           // literal dots between parts and a four-digit year. Any time of day is dropped.
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._DONEM));
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._TARIH));
           parameters.Add(PUB_PERSONELVARDIYASIdto._VARDIYANO.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._CALISMADUZENIKODU.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._MESAIUCRETTIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ACIKLAMA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._PLANLANAN_CALISMATIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KAYITDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._BAGLIDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._IDTRANSKAYIT.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._PRIORITY.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMNMBR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMYEAR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTUSER);
           // Creation and edit dates use the same d.M.yyyy text as the other date values.
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._FIRSTDATE));
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITUSER);
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._EDITDATE));

   
            // The Insert command type with the 24-value list produces the text run below.
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Insert,parameters);
            #region UretilenKod

            // CreateNonQuery returns the affected-row count. A count of 0 leaves result false.
            if (factory.CreateNonQuery(customCommandText, false) > 0)
            {
                result = true;
            }
            #endregion
            return result;
        }
        #endregion

        #region Get
        /// <summary>
        /// Reads one row by ID through a SelectForParam command whose only value is the ID. Returns
        /// null when no row comes back. If several rows come back, each replaces the previous DTO,
        /// so the last row read is the one returned.
        /// </summary>
        public PUB_PERSONELVARDIYASIDTO GetPUB_PERSONELVARDIYASI(int ID)
        {
            PUB_PERSONELVARDIYASIDTO PUB_PERSONELVARDIYASIdto = null;

            List<string> parameters = new List<string>();

            parameters.Add(ID.ToString());
            
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.SelectForParam, parameters);
            factory.Open();
            DbDataReader dr = factory.CreateReader(customCommandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Columns map with the same null defaults as the list readers: 0, "", false or
                    // DateTime.MinValue by column type.
                    PUB_PERSONELVARDIYASIdto = new PUB_PERSONELVARDIYASIDTO();
                    PUB_PERSONELVARDIYASIdto._ID = (dr["ID"].ToString() != "" ? Convert.ToInt32(dr["ID"]) : 0);
                    PUB_PERSONELVARDIYASIdto._PIN = (dr["pin"].ToString() != "" ? Convert.ToInt32(dr["pin"]) : 0);
                    PUB_PERSONELVARDIYASIdto._KONUM = (dr["konum"].ToString() != "" ? Convert.ToInt32(dr["konum"]) : 0);
                    PUB_PERSONELVARDIYASIdto._ISARET = (dr["isaret"].ToString() != "" ? Convert.ToInt32(dr["isaret"]) : 0);
                    PUB_PERSONELVARDIYASIdto._IMGIDX = (dr["imgidx"].ToString() != "" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    PUB_PERSONELVARDIYASIdto._TOPLU_ISLEM_UQ = dr["toplu_islem_UQ"].ToString();
                    PUB_PERSONELVARDIYASIdto._SECIM = (dr["secim"].ToString() != "" ? Convert.ToBoolean(dr["secim"]) : false);
                    PUB_PERSONELVARDIYASIdto._ISEGIRISCIKIS_KAYITDAMGA = dr["isegiriscikis_kayitdamga"].ToString();
                    PUB_PERSONELVARDIYASIdto._DONEM = (dr["donem"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["donem"]);
                    PUB_PERSONELVARDIYASIdto._TARIH = (dr["tarih"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["tarih"]);
                    PUB_PERSONELVARDIYASIdto._VARDIYANO = (dr["vardiyano"].ToString() != "" ? Convert.ToInt32(dr["vardiyano"]) : 0);
                    PUB_PERSONELVARDIYASIdto._CALISMADUZENIKODU = (dr["calismaduzenikodu"].ToString() != "" ? Convert.ToInt32(dr["calismaduzenikodu"]) : 0);
                    PUB_PERSONELVARDIYASIdto._MESAIUCRETTIPI = (dr["mesaiucrettipi"].ToString() != "" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0);
                    PUB_PERSONELVARDIYASIdto._ACIKLAMA = dr["aciklama"].ToString();
                    PUB_PERSONELVARDIYASIdto._PLANLANAN_CALISMATIPI = (dr["planlanan_calismatipi"].ToString() != "" ? Convert.ToInt32(dr["planlanan_calismatipi"]) : 0);
                    PUB_PERSONELVARDIYASIdto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    PUB_PERSONELVARDIYASIdto._BAGLIDAMGA = dr["baglidamga"].ToString();
                    PUB_PERSONELVARDIYASIdto._IDTRANSKAYIT = (dr["IDtranskayit"].ToString() != "" ? Convert.ToInt32(dr["IDtranskayit"]) : 0);
                    PUB_PERSONELVARDIYASIdto._PRIORITY = (dr["priority"].ToString() != "" ? Convert.ToInt32(dr["priority"]) : 0);
                    PUB_PERSONELVARDIYASIdto._FIRMNMBR = (dr["firmnmbr"].ToString() != "" ? Convert.ToInt32(dr["firmnmbr"]) : 0);
                    PUB_PERSONELVARDIYASIdto._FIRMYEAR = (dr["firmyear"].ToString() != "" ? Convert.ToInt32(dr["firmyear"]) : 0);
                    PUB_PERSONELVARDIYASIdto._FIRSTUSER = dr["firstuser"].ToString();
                    PUB_PERSONELVARDIYASIdto._FIRSTDATE = (dr["firstdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["firstdate"]);
                    PUB_PERSONELVARDIYASIdto._EDITUSER = dr["edituser"].ToString();
                    PUB_PERSONELVARDIYASIdto._EDITDATE = (dr["editdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["editdate"]);


                }
            }
            return PUB_PERSONELVARDIYASIdto;
        }
        #endregion


        /// <summary>
        /// Inserts a row and then returns it as stored. The parameter list is the same 24 values,
        /// in the same order, as PUB_PERSONELVARDIYASIInsert, so the two lists must change
        /// together.
        /// </summary>
        public PUB_PERSONELVARDIYASIDTO InsertedandgetGetPUB_PERSONELVARDIYASI(PUB_PERSONELVARDIYASIDTO PUB_PERSONELVARDIYASIdto)
        {
           
            // Stays null unless the insert yields a positive key.
            PUB_PERSONELVARDIYASIDTO result = null; ;

 
            List<string> parameters = new List<string>();

           parameters.Add(PUB_PERSONELVARDIYASIdto._PIN.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KONUM.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISARET.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._IMGIDX.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._TOPLU_ISLEM_UQ);
           parameters.Add(Convert.ToInt16(PUB_PERSONELVARDIYASIdto._SECIM).ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._DONEM));
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._TARIH));
           parameters.Add(PUB_PERSONELVARDIYASIdto._VARDIYANO.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._CALISMADUZENIKODU.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._MESAIUCRETTIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ACIKLAMA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._PLANLANAN_CALISMATIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KAYITDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._BAGLIDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._IDTRANSKAYIT.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._PRIORITY.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMNMBR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMYEAR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTUSER);
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._FIRSTDATE));
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITUSER);
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._EDITDATE));

   
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Insert,parameters);
            #region UretilenKod

           // Appending "; SELECT SCOPE_IDENTITY()" makes the batch return, under SQL Server, the
           // identity value generated by this insert in the same scope. CreateScalar returns that
           // first value, and Convert.ToInt32 turns it into an int; for example, a scalar of 42
           // gives key 42, and a null scalar gives 0.
           int key=Convert.ToInt32(factory.CreateScalar(customCommandText + "; SELECT SCOPE_IDENTITY()", false));
           // A key of 0 or less leaves result null. Otherwise the row is re-read with
           // GetPUB_PERSONELVARDIYASI, so the caller gets a new DTO whose values, including _ID,
           // come from the database rather than the one passed in.
           if (key > 0)
            {
                result = GetPUB_PERSONELVARDIYASI(key);
            }
            #endregion
            return result;
        }

        #region Delete
        /// <summary>
        /// Deletes by ID. Only _ID is taken from the DTO, and all other fields are ignored. Returns
        /// true when at least one row was affected, and false otherwise.
        /// </summary>
        public bool PUB_PERSONELVARDIYASIDelete(PUB_PERSONELVARDIYASIDTO PUB_PERSONELVARDIYASIdto)
        {
            bool result = false;
 
            List<string> parameters = new List<string>();

            // The ID is the single value handed to the Delete command.
            parameters.Add(PUB_PERSONELVARDIYASIdto._ID.ToString());

            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Delete, parameters);
            // An affected-row count of 0 leaves result false.
            if (factory.CreateNonQuery(customCommandText, false) > 0)
            {
                    result = true;
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates a row from the DTO. _ID goes first, followed by the same 24 values in the same
        /// order as the insert, 25 in all. Returns true when at least one row was affected.
        /// </summary>
        public bool PUB_PERSONELVARDIYASIUpdate(PUB_PERSONELVARDIYASIDTO PUB_PERSONELVARDIYASIdto)
        {
            bool result = false;
 
            List<string> parameters = new List<string>();

			// The ID leads the list. All other values sit one position later than in the insert
			// lists.
			parameters.Add(PUB_PERSONELVARDIYASIdto._ID.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._PIN.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KONUM.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISARET.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._IMGIDX.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._TOPLU_ISLEM_UQ);
           // Same 1 or 0 encoding of the bool as in the insert.
           parameters.Add(Convert.ToInt16(PUB_PERSONELVARDIYASIdto._SECIM).ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ISEGIRISCIKIS_KAYITDAMGA);
           // Same d.M.yyyy text format as the insert, so the time of day is not sent.
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._DONEM));
           parameters.Add(String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._TARIH));
           parameters.Add(PUB_PERSONELVARDIYASIdto._VARDIYANO.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._CALISMADUZENIKODU.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._MESAIUCRETTIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._ACIKLAMA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._PLANLANAN_CALISMATIPI.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._KAYITDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._BAGLIDAMGA);
           parameters.Add(PUB_PERSONELVARDIYASIdto._IDTRANSKAYIT.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._PRIORITY.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMNMBR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRMYEAR.ToString());
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTUSER);
           parameters.Add(PUB_PERSONELVARDIYASIdto._FIRSTDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._FIRSTDATE));
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITUSER);
           parameters.Add(PUB_PERSONELVARDIYASIdto._EDITDATE == null ? null : String.Format("{0:d.M.yyyy}", PUB_PERSONELVARDIYASIdto._EDITDATE));


            // The Update command type with the 25-value list produces the text run below.
            string customCommandText = helper.QueryCommand("PUB_PERSONELVARDIYASI", CommandTypes.Update, parameters);
            #region UretilenKod

            // A count of 0, meaning the command changed no rows, leaves result false.
            if (factory.CreateNonQuery(customCommandText, false) > 0)
            {
              result = true;
            }
            #endregion
            return result;
        }
        #endregion
    }
}
