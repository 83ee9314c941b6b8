/*
 * Reads and writes rows of the GNL_CALISMAGUNTIPI table. Every method builds a list of string
 * values, asks the shared DbHelper for command text by table name and command type, and runs that
 * text through the shared DataFactory. Read methods either fill a DataTable through an adapter, or
 * open the factory, walk a DbDataReader copying each row into a GNL_CALISMAGUNTIPIDTO, and then
 * close the reader and the factory. Insert, update and delete report success when the factory's
 * non-query call returns a positive number.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using System.Data;

using JalviZo.DTO;
using System.Web;
using JalviZo.Common.Contracts;

namespace JalviZo.Repository
{
    /// <summary>
    /// The two connection strings only go to the base constructor; the factory field is built from
    /// a session value instead.
    /// </summary>
    public class GNL_CALISMAGUNTIPIRepository : RalvaroBaseRepository,IBaseRepository
    {
        private DbHelper helper = new DbHelper();
        /// <summary>
        /// Runs when an instance is created. If there is no current HTTP context, no session, or no
        /// "Current_SessionGT" entry, the chained access throws and the repository cannot be
        /// constructed.
        /// </summary>
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());
       

        public GNL_CALISMAGUNTIPIRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
        }

        /// <summary>
        /// Fills the table from the Select command built with an empty value list. Unlike the
        /// reader methods, it does not call factory.Open or factory.Close itself.
        /// </summary>
        public DataTable GetAllGNL_CALISMAGUNTIPI()
        {
            DataTable dt = new DataTable("GNL_CALISMAGUNTIPI");
            List<string> values = new List<string>();

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Select, values);

            factory.CreateAdapter(commandText, false).Fill(dt);

            return dt;
        }


        public List<GNL_CALISMAGUNTIPIDTO> GetGNL_CALISMAGUNTIPIGenericList()
        {
            List<string> values = new List<string>();

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Select, values);
            List<GNL_CALISMAGUNTIPIDTO> dlist = new List<GNL_CALISMAGUNTIPIDTO>();

            // The factory is opened before the reader is created and closed only after the reader
            // has been closed.
            factory.Open();

            GNL_CALISMAGUNTIPIDTO dto = null;

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CALISMAGUNTIPIDTO();
                    
                    // A NULL column arrives as DBNull, whose ToString is empty, so it maps to 0.
                    // For example, a row with kod NULL gives _KOD 0 instead of an exception, and a
                    // NULL kullan gives false. Text columns such as aciklama become an empty
                    // string.
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._KOD = Convert.ToInt32(dr["kod"].ToString()!="" ? Convert.ToInt32(dr["kod"]) : 0);
                    dto._ACIKLAMA = dr["aciklama"].ToString();
                    dto._MESAIUCRETTIPI = Convert.ToInt32(dr["mesaiucrettipi"].ToString()!="" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString()!="" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    dto._KULLAN = Convert.ToBoolean(dr["kullan"].ToString()!="" ? Convert.ToBoolean(dr["kullan"]) : false);
                    dto._SEMBOL = dr["sembol"].ToString();
                    
                    dlist.Add(dto);
                }
            }
            dr.Close();
            factory.Close();

            return dlist;
        }



        /// <summary>
        /// Returns true only when the factory reports a positive count; zero gives false.
        /// </summary>
        public bool GNL_CALISMAGUNTIPIInsert(GNL_CALISMAGUNTIPIDTO GNL_CALISMAGUNTIPIdto)
        {
            bool rslt = false;
            // Values are passed as strings in a fixed order, without ID, so reordering the list
            // changes what QueryCommand gets at each position. _KULLAN goes through
            // Convert.ToInt16, which sends true as "1" and false as "0".
            List<string> values = new List<string> { 
				
				GNL_CALISMAGUNTIPIdto._KOD.ToString(),
			
				GNL_CALISMAGUNTIPIdto._ACIKLAMA,
			
				GNL_CALISMAGUNTIPIdto._MESAIUCRETTIPI.ToString(),
			
				GNL_CALISMAGUNTIPIdto._IMGIDX.ToString(),
			
			    Convert.ToInt16(GNL_CALISMAGUNTIPIdto._KULLAN).ToString(),
			
				GNL_CALISMAGUNTIPIdto._SEMBOL };

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Insert, values);

            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;

        }


        /// <summary>
        /// Runs SelectForParam with the ID as its only value. It returns null when no row comes
        /// back; if several rows came back, each would overwrite dto and the last one would be
        /// returned.
        /// </summary>
        public GNL_CALISMAGUNTIPIDTO GetGNL_CALISMAGUNTIPI(int ID)
        {

            GNL_CALISMAGUNTIPIDTO dto = null;

            List<string> values = new List<string>();

            values.Add(ID.ToString());

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.SelectForParam, values);

            factory.Open();

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CALISMAGUNTIPIDTO();
                    
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._KOD = Convert.ToInt32(dr["kod"].ToString()!="" ? Convert.ToInt32(dr["kod"]) : 0);
                    dto._ACIKLAMA = dr["aciklama"].ToString();
                    dto._MESAIUCRETTIPI = Convert.ToInt32(dr["mesaiucrettipi"].ToString()!="" ? Convert.ToInt32(dr["mesaiucrettipi"]) : 0);
                    dto._IMGIDX = Convert.ToInt32(dr["imgidx"].ToString()!="" ? Convert.ToInt32(dr["imgidx"]) : 0);
                    dto._KULLAN = Convert.ToBoolean(dr["kullan"].ToString()!="" ? Convert.ToBoolean(dr["kullan"]) : false);
                    dto._SEMBOL = dr["sembol"].ToString();

                }
            }
            dr.Close();
            factory.Close();
            return dto;
        }


        /// <summary>
        /// Builds the same value list as GNL_CALISMAGUNTIPIInsert. It then passes the integer from
        /// CreateNonQuery to GetGNL_CALISMAGUNTIPI as the ID, and returns null when that integer is
        /// zero or less.
        /// </summary>
        public GNL_CALISMAGUNTIPIDTO InsertedandgetGetGNL_CALISMAGUNTIPI(GNL_CALISMAGUNTIPIDTO GNL_CALISMAGUNTIPIdto)
        {

            GNL_CALISMAGUNTIPIDTO dto = null;

            List<string> values = new List<string> { 
				
				GNL_CALISMAGUNTIPIdto._KOD.ToString(),
			
				GNL_CALISMAGUNTIPIdto._ACIKLAMA,
			
				GNL_CALISMAGUNTIPIdto._MESAIUCRETTIPI.ToString(),
			
				GNL_CALISMAGUNTIPIdto._IMGIDX.ToString(),
			
			    Convert.ToInt16(GNL_CALISMAGUNTIPIdto._KULLAN).ToString(),
			
				GNL_CALISMAGUNTIPIdto._SEMBOL };

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Insert, values);

            int id = factory.CreateNonQuery(commandText, false);

            if (id > 0)
            {
                dto = GetGNL_CALISMAGUNTIPI(id);
            }

            return dto;

        }



        /// <summary>
        /// Only _ID is read from the DTO; its other fields do not affect the command.
        /// </summary>
        public bool GNL_CALISMAGUNTIPIDelete(GNL_CALISMAGUNTIPIDTO GNL_CALISMAGUNTIPIdto)
        {
            bool rslt = false;

            List<string> values = new List<string>();

            values.Add(GNL_CALISMAGUNTIPIdto._ID.ToString());

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Delete, values);


            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;
        }

        public bool GNL_CALISMAGUNTIPIUpdate(GNL_CALISMAGUNTIPIDTO GNL_CALISMAGUNTIPIdto)
        {
            bool rslt = false;

            List<string> values = new List<string>();
            
            // The list starts with _ID, followed by the six fields in insert order. For example,
            // ID 5 with _KULLAN true gives "5" first and "1" in sixth place.
            values.Add(GNL_CALISMAGUNTIPIdto._ID.ToString());
			
			values.Add(GNL_CALISMAGUNTIPIdto._KOD.ToString());
			
			values.Add(GNL_CALISMAGUNTIPIdto._ACIKLAMA);
			
			values.Add(GNL_CALISMAGUNTIPIdto._MESAIUCRETTIPI.ToString());
			
			values.Add(GNL_CALISMAGUNTIPIdto._IMGIDX.ToString());
			
			values.Add(Convert.ToInt16(GNL_CALISMAGUNTIPIdto._KULLAN).ToString());
			
			values.Add(GNL_CALISMAGUNTIPIdto._SEMBOL);

            string commandText = helper.QueryCommand("GNL_CALISMAGUNTIPI", Fix.CommandTypes.Update, values);


            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;
        }
    }
}
