/*
 * Reads and writes rows of the RESIMLER table. Each method asks the shared DbHelper to build a
 * command text for that table (select, select-by-ID, custom search, insert, update or delete) from
 * a list of string values. It then runs that text through the session-bound DataFactory as an
 * adapter fill, a reader, a scalar or a non-query. Reader results are mapped column by column into
 * RESIMLERDTO objects, with empty values turned into defaults. Writes report success as a row
 * count above zero, or, for the insert-and-fetch path, by reloading the new row by its identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JalviZo.DTO;
using JalviZo.Data;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using JalviZo.Common.Contracts;
using System.Data.OleDb;
using System.Data.Common;



namespace JalviZo.Repository
{
    public class RESIMLERRepository : RalvaroBaseRepository, IBaseRepository
    {
        /// <summary>
        /// Builds every command text in this class; the string lists handed to it are positional,
        /// so their order must match what it expects for each command type.
        /// </summary>
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Created once per repository instance from the session value "Current_SessionOR", so an
        /// HttpContext with a session holding that key must exist when the repository is
        /// constructed; otherwise ToString on the missing entry throws and construction fails.
        /// </summary>
        private DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionOR"].ToString());

        public RESIMLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }

        /// <summary>
        /// Loads the whole table into a DataTable named "RESIMLER" through an adapter, with no
        /// parameters and no mapping; an empty table comes back as a DataTable with no rows rather
        /// than null.
        /// </summary>
        public DataTable GetAllRESIMLER()
        {
            DataTable dt = new DataTable("RESIMLER");

            List<string> parameters = new List<string>();

            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Select, parameters);

            var da = factory.CreateAdapter(commandText);
            da.Fill(dt);

            return dt;

        }
  
        /// <summary>
        /// Returns every row as a DTO list, empty when the query yields no rows.
        /// </summary>
        public List<RESIMLERDTO> GetRESIMLERGenericList()
        {
            List<string> parameters = new List<string>();
          
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Select, parameters);

            var list = new List<RESIMLERDTO>();

            // The factory connection is opened before the reader is created; the reader is closed
            // at the end, but the connection is left to the factory.
            this.factory.Open();

            RESIMLERDTO dto = null;

            var reader = this.factory.CreateReader(commandText);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new RESIMLERDTO();

                    // A NULL column reads as an empty string through ToString, so each numeric
                    // field falls back to 0 instead of letting Convert.ToInt32 see DBNull.
                    dto._ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0;
                    dto._ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0;
                    dto._FIRMANO = (reader["firmano"].ToString() != "") ? Convert.ToInt32(reader["firmano"]) : 0;
                    dto._TABLO = (reader["tablo"].ToString() != "") ? Convert.ToInt32(reader["tablo"]) : 0;
                    dto._KOD = reader["kod"].ToString();
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    // NULL dates become DateTime.MinValue, so a loaded DTO never carries a null
                    // date even though the field is nullable.
                    dto._FIRSTDATE = (DateTime?)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]);
                    dto._RESIMTIP = (reader["resimtip"].ToString() != "") ? Convert.ToInt32(reader["resimtip"]) : 0;
                    // The image column is cast straight to a byte array when present; NULL gives a
                    // null array.
                    dto._RESIM = (reader["resim"].ToString() != "") ? (byte[])reader["resim"] : null;
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"]);
                    dto._IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0;

                    list.Add(dto);
                }
            }

            reader.Close();

            return list;
        }

 
        /// <summary>
        /// Runs the custom command "RESIMLER_kayitdamga_Search" with the given value as its only
        /// parameter and maps matches exactly as the full listing does. A null argument throws at
        /// ToString before any query runs.
        /// </summary>
        public List<RESIMLERDTO> GetRESIMLER_kayitdamga_Search_GenericList(string kayitdamga)  
        {
            List<string> parameters = new List<string>();
            parameters.Add(kayitdamga.ToString());
            
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Custom, "RESIMLER_kayitdamga_Search", parameters);

            var list = new List<RESIMLERDTO>();

            this.factory.Open();

            RESIMLERDTO dto = null;

            var reader = this.factory.CreateReader(commandText);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new RESIMLERDTO();

                    dto._ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0;
                    dto._ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0;
                    dto._FIRMANO = (reader["firmano"].ToString() != "") ? Convert.ToInt32(reader["firmano"]) : 0;
                    dto._TABLO = (reader["tablo"].ToString() != "") ? Convert.ToInt32(reader["tablo"]) : 0;
                    dto._KOD = reader["kod"].ToString();
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]);
                    dto._RESIMTIP = (reader["resimtip"].ToString() != "") ? Convert.ToInt32(reader["resimtip"]) : 0;
                    dto._RESIM = (reader["resim"].ToString() != "") ? (byte[])reader["resim"] : null;
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"]);
                    dto._IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0;

                    list.Add(dto);
                }
            }

            reader.Close();

            return list;
        }
   

        /// <summary>
        /// Inserts one row from the DTO and returns true when at least one row was affected, false
        /// when the count is 0.
        /// </summary>
        public bool RESIMLERInsert(RESIMLERDTO RESIMLERdto)
        {
            bool result = false;

            List<string> parameters = new List<string>();
            // Thirteen values in column order, without ID; the insert command relies on this
            // order.
            parameters.Add(RESIMLERdto._ISARET.ToString());  
            parameters.Add(RESIMLERdto._FIRMANO.ToString());  
            parameters.Add(RESIMLERdto._TABLO.ToString());  
            parameters.Add(RESIMLERdto._KOD);  
            parameters.Add(RESIMLERdto._ACIKLAMA);  
            parameters.Add(RESIMLERdto._KAYITDAMGA);  
            parameters.Add(RESIMLERdto._FIRSTUSER);  
            // Dates go in as day.month.year with no leading zeros, so day 5 of month 3 becomes
            // "5.3" plus the year; a null date passes null.
            parameters.Add((RESIMLERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._FIRSTDATE)));  
            parameters.Add(RESIMLERdto._RESIMTIP.ToString());  
            // Image bytes are sent as a Base64 string, or null when there is no image.
            parameters.Add(RESIMLERdto._RESIM == null ? null : Convert.ToBase64String(RESIMLERdto._RESIM));  
            parameters.Add(RESIMLERdto._EDITUSER);  
            parameters.Add((RESIMLERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._EDITDATE)));  
            parameters.Add(RESIMLERdto._IMGIDX.ToString());  
            
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Insert, parameters);

            int count = factory.CreateNonQuery(commandText);

            if (count > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Loads the row whose ID matches. The loop overwrites dto on each row, so if several rows
        /// came back the last one wins; with no rows the result is null.
        /// </summary>
        public RESIMLERDTO GetRESIMLER(int ID) 
        {
            RESIMLERDTO dto = null;

            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString()); 
            
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.SelectForParam, parameters);

            this.factory.Open();

            var reader = this.factory.CreateReader(commandText);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    dto = new RESIMLERDTO();

                    dto._ID = (reader["ID"].ToString() != "") ? Convert.ToInt32(reader["ID"]) : 0;
                    dto._ISARET = (reader["isaret"].ToString() != "") ? Convert.ToInt32(reader["isaret"]) : 0;
                    dto._FIRMANO = (reader["firmano"].ToString() != "") ? Convert.ToInt32(reader["firmano"]) : 0;
                    dto._TABLO = (reader["tablo"].ToString() != "") ? Convert.ToInt32(reader["tablo"]) : 0;
                    dto._KOD = reader["kod"].ToString();
                    dto._ACIKLAMA = reader["aciklama"].ToString();
                    dto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dto._FIRSTUSER = reader["firstuser"].ToString();
                    dto._FIRSTDATE = (DateTime?)((reader["firstdate"] == DBNull.Value) ? DateTime.MinValue : reader["firstdate"]);
                    dto._RESIMTIP = (reader["resimtip"].ToString() != "") ? Convert.ToInt32(reader["resimtip"]) : 0;
                    dto._RESIM = (reader["resim"].ToString() != "") ? (byte[])reader["resim"] : null;
                    dto._EDITUSER = reader["edituser"].ToString();
                    dto._EDITDATE = (DateTime?)((reader["editdate"] == DBNull.Value) ? DateTime.MinValue : reader["editdate"]);
                    dto._IMGIDX = (reader["imgidx"].ToString() != "") ? Convert.ToInt32(reader["imgidx"]) : 0;
                  
                }
            }

            reader.Close();

            return dto;
        }
 

        /// <summary>
        /// Inserts like RESIMLERInsert, but appends "; SELECT SCOPE_IDENTITY()" so the same batch
        /// returns the new row's identity as a scalar instead of a row count.
        /// </summary>
        public RESIMLERDTO InsertedandgetGetRESIMLER(RESIMLERDTO RESIMLERdto)
        {
            RESIMLERDTO dto = null;

            List<string> parameters = new List<string>();
            parameters.Add(RESIMLERdto._ISARET.ToString());  
            parameters.Add(RESIMLERdto._FIRMANO.ToString());  
            parameters.Add(RESIMLERdto._TABLO.ToString());  
            parameters.Add(RESIMLERdto._KOD);  
            parameters.Add(RESIMLERdto._ACIKLAMA);  
            parameters.Add(RESIMLERdto._KAYITDAMGA);  
            parameters.Add(RESIMLERdto._FIRSTUSER);  
            parameters.Add((RESIMLERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._FIRSTDATE)));  
            parameters.Add(RESIMLERdto._RESIMTIP.ToString());  
            parameters.Add(RESIMLERdto._RESIM == null ? null : Convert.ToBase64String(RESIMLERdto._RESIM));  
            parameters.Add(RESIMLERdto._EDITUSER);  
            parameters.Add((RESIMLERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._EDITDATE)));  
            parameters.Add(RESIMLERdto._IMGIDX.ToString());  
            
            // The parameter list here must stay identical to the one in RESIMLERInsert, since both
            // feed the same insert command.
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Insert, parameters);

            int count = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()"));

            // A positive identity, say 42, leads to GetRESIMLER(42), which reopens the factory and
            // reads the stored row back. That returns the values as the database holds them,
            // including defaults and the ID. Any other value leaves the result null.
            if (count > 0)
            {
                dto = GetRESIMLER(count);
            }

            return dto;
        }


        /// <summary>
        /// Deletes by the DTO's _ID only; the other fields are ignored. Returns false when no row
        /// matched, for example when _ID is 0.
        /// </summary>
        public bool RESIMLERDelete(RESIMLERDTO RESIMLERdto)
        {
            bool result = false;

            List<string> parameters = new List<string>();  
            parameters.Add(RESIMLERdto._ID.ToString());
            
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Delete, parameters);

            int count = factory.CreateNonQuery(commandText);

            if (count > 0)
            {
                result = true;
            }

            return result;
        }
    

        /// <summary>
        /// Updates the row identified by _ID with all other fields and returns true when at least
        /// one row changed.
        /// </summary>
        public bool RESIMLERUpdate(RESIMLERDTO RESIMLERdto)
        {
            bool result = false;

            List<string> parameters = new List<string>();
            // Fourteen values with ID first, followed by the same column order as the insert.
            parameters.Add(RESIMLERdto._ID.ToString());  
            parameters.Add(RESIMLERdto._ISARET.ToString());  
            parameters.Add(RESIMLERdto._FIRMANO.ToString());  
            parameters.Add(RESIMLERdto._TABLO.ToString());  
            parameters.Add(RESIMLERdto._KOD);  
            parameters.Add(RESIMLERdto._ACIKLAMA);  
            parameters.Add(RESIMLERdto._KAYITDAMGA);  
            parameters.Add(RESIMLERdto._FIRSTUSER);  
            parameters.Add((RESIMLERdto._FIRSTDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._FIRSTDATE)));  
            parameters.Add(RESIMLERdto._RESIMTIP.ToString());  
            // Unlike the insert methods, the image is passed through ToString rather than Base64,
            // and a null _RESIM throws here before the command is built.
            parameters.Add(RESIMLERdto._RESIM.ToString());  
            parameters.Add(RESIMLERdto._EDITUSER);  
            parameters.Add((RESIMLERdto._EDITDATE == null ? null : string.Format("{0:d.M.yyyy}", RESIMLERdto._EDITDATE)));  
            parameters.Add(RESIMLERdto._IMGIDX.ToString());  
            
            var commandText = helper.QueryCommand("RESIMLER", CommandTypes.Update, parameters);

            // The result is the affected-row count, so an _ID with no matching row yields false
            // rather than an error.
            int count = factory.CreateNonQuery(commandText);

            if (count > 0)
            {
                result = true;
            }

            return result;
        }
     
    }
}
