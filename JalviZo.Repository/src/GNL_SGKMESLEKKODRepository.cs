/*
 * Maps rows of the GNL_SGKMESLEKKOD table to GNL_SGKMESLEKKODDTO objects and writes DTOs back as
 * inserts, updates and deletes. Each method builds a list of string values, passes it with the
 * table name and a CommandTypes value to DbHelper.QueryCommand, and runs the returned query text
 * through the DataFactory made in the constructor. Reads walk a data reader and copy its columns
 * by name into DTO fields. Writes report success as a row count above zero. The insert-and-fetch
 * method chains an insert with a read of the new row by its ID.
 */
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
    /// Repository 	: GNL_SGKMESLEKKOD 
    /// Class 		: GNL_SGKMESLEKKODRepository 
    /// </summary>
    public class GNL_SGKMESLEKKODRepository : RalvaroBaseRepository,IBaseRepository
    {
        #region Defines

        /// <summary>
        /// Turns a table name, a command type and positional string values into the query text that
        /// the factory runs.
        /// </summary>
        private DbHelper helper { get; set; }
        /// <summary>
        /// Bound to the general-definitions connection string given to the constructor, not the
        /// active one; every method except GetAllGNL_SGKMESLEKKOD runs its query through it.
        /// </summary>
        private DataFactory factory { get; set; }

        #endregion


        #region Constructor & Destructor

        public GNL_SGKMESLEKKODRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {
            helper = new DbHelper();
            factory = new DataFactory(GenelTanimDBConnectionString);
        }
        #endregion

        #region CRUD Metods

        ///<summary>
        ///GetAllGNL_SGKMESLEKKOD
        ///</summary>
        public DataTable GetAllGNL_SGKMESLEKKOD()
        {
            // An empty value list asks QueryCommand for the unfiltered select, whose text is
            // handed to the base class's DoldurGT to give back a DataTable.
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Select, new List<string>());
            return DoldurGT(query);
        }


        ///<summary>
        ///GetGNL_SGKMESLEKKODGenericList
        ///</summary>
        public List<GNL_SGKMESLEKKODDTO> GetGNL_SGKMESLEKKODGenericList()
        {
            List<string> ParameterValues = new List<string>();
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Select, ParameterValues);
            List<GNL_SGKMESLEKKODDTO> GNL_SGKMESLEKKODdtoList = new List<GNL_SGKMESLEKKODDTO>();
            // The factory is opened before CreateReader, while the non-query and scalar calls
            // below run without this step.
            factory.Open();
            GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto = null;
            var reader = factory.CreateReader(query);
            // With no rows the loop is skipped, so the caller gets an empty list, never null.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_SGKMESLEKKODdto = new GNL_SGKMESLEKKODDTO();
                    // A NULL ID converts to an empty string through DBNull.ToString and is stored
                    // as 0 instead of being passed to Convert.ToInt32.
                    GNL_SGKMESLEKKODdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_SGKMESLEKKODdto._SGKMESLEKKODU = reader["sgkmeslekkodu"].ToString();
                    GNL_SGKMESLEKKODdto._MESLEKADI = reader["meslekadi"].ToString();
                    GNL_SGKMESLEKKODdto._ISKURMESLEKKODU = reader["iskurmeslekkodu"].ToString();
                    GNL_SGKMESLEKKODdtoList.Add(GNL_SGKMESLEKKODdto);
                }
            }
            // Closing the reader lets the shared factory run the next reader or command.
            reader.Close();
            return GNL_SGKMESLEKKODdtoList;
        }

        /// <summary>
        /// GNL_SGKMESLEKKODInsert
        /// </summary>
        public bool GNL_SGKMESLEKKODInsert(GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto)
        {
            bool isSuccess = false;
            List<string> ParameterValues = new List<string>();
            // The values carry no names, so their order (code, name, İŞKUR code) must match what
            // QueryCommand expects for an insert; ID is left out.
            ParameterValues.Add(GNL_SGKMESLEKKODdto._SGKMESLEKKODU);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._MESLEKADI);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._ISKURMESLEKKODU);
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Insert, ParameterValues);
            int i = factory.CreateNonQuery(query);
            if (i > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        /// <summary>
        /// GetGNL_SGKMESLEKKOD
        /// </summary>
        public GNL_SGKMESLEKKODDTO GetGNL_SGKMESLEKKOD(int ID)
        {
            GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto = null;
            List<string> ParameterValues = new List<string>();
            // The ID is sent as text, the only value a SelectForParam query gets here.
            ParameterValues.Add(ID.ToString());
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.SelectForParam, ParameterValues);
            factory.Open();
            var reader = factory.CreateReader(query);
            if (reader.HasRows)
            {

                // Each row overwrites the DTO, so if several rows match, the last one is returned;
                // with no rows the result stays null.
                while (reader.Read())
                {
                    GNL_SGKMESLEKKODdto = new GNL_SGKMESLEKKODDTO();
                    GNL_SGKMESLEKKODdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_SGKMESLEKKODdto._SGKMESLEKKODU = reader["sgkmeslekkodu"].ToString();
                    GNL_SGKMESLEKKODdto._MESLEKADI = reader["meslekadi"].ToString();
                    GNL_SGKMESLEKKODdto._ISKURMESLEKKODU = reader["iskurmeslekkodu"].ToString();
                }
            }
            reader.Close();
            return GNL_SGKMESLEKKODdto;
        }
        /// <summary>
        /// InsertedandgetGetGNL_SGKMESLEKKOD
        /// </summary>
        public GNL_SGKMESLEKKODDTO InsertedandgetGetGNL_SGKMESLEKKOD(GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto)
        {
            GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdtoq = null;
            List<string> ParameterValues = new List<string>();
            ParameterValues.Add(GNL_SGKMESLEKKODdto._SGKMESLEKKODU);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._MESLEKADI);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._ISKURMESLEKKODU);
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Insert, ParameterValues);
            // Appending SELECT SCOPE_IDENTITY() makes the batch's scalar result the identity value
            // the insert just created, which Convert.ToInt32 turns into the new ID.
            int i = Convert.ToInt32(factory.CreateScalar(query + "; SELECT SCOPE_IDENTITY()"));
            // Only a positive ID triggers a reload through GetGNL_SGKMESLEKKOD, so the caller gets
            // the row as stored; otherwise null comes back.
            if (i > 0)
            {
                GNL_SGKMESLEKKODdtoq = GetGNL_SGKMESLEKKOD(i);
            }
            return GNL_SGKMESLEKKODdtoq;
        }
        /// <summary>
        /// GNL_SGKMESLEKKODDelete
        /// </summary>
        public bool GNL_SGKMESLEKKODDelete(GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto)
        {
            bool IsSuccess = false;
            List<string> ParameterValues = new List<string>();
            // A delete is keyed on _ID alone; the other DTO fields are not sent.
            ParameterValues.Add(GNL_SGKMESLEKKODdto._ID.ToString());
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Delete, ParameterValues);
            if (factory.CreateNonQuery(query) > 0)
            {
                IsSuccess = true;
            }
            return IsSuccess;
        }
        /// <summary>
        /// GNL_SGKMESLEKKODUpdate
        /// </summary>
        public bool GNL_SGKMESLEKKODUpdate(GNL_SGKMESLEKKODDTO GNL_SGKMESLEKKODdto)
        {
            bool isSuccess = false;
            List<string> ParameterValues = new List<string>();
            // For an update the ID goes first, followed by the same three values in the same order
            // as the insert.
            ParameterValues.Add(GNL_SGKMESLEKKODdto._ID.ToString());
            ParameterValues.Add(GNL_SGKMESLEKKODdto._SGKMESLEKKODU);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._MESLEKADI);
            ParameterValues.Add(GNL_SGKMESLEKKODdto._ISKURMESLEKKODU);
            string query = helper.QueryCommand("GNL_SGKMESLEKKOD", CommandTypes.Update, ParameterValues);
            int i = factory.CreateNonQuery(query);
            if (i > 0)
            {
                isSuccess = true;
            }
            return isSuccess;
        }

        #endregion
    }
}
