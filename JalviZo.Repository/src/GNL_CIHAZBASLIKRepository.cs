/*
 * Maps rows of the GNL_CIHAZBASLIK table to GNL_CIHAZBASLIKDTO objects and back, for reading as a
 * DataTable or a DTO list, fetching one record by ID, and inserting, updating and deleting. Every
 * method builds a positional list of string values, hands it with the table name and a
 * CommandTypes value to DbHelper.QueryCommand to get command text, and runs that text through the
 * one DataFactory instance held by the object. The reading methods call factory.Open before
 * creating a reader. InsertedandgetGetGNL_CIHAZBASLIK chains an insert into GetGNL_CIHAZBASLIK,
 * using the insert's return value as the ID to look up.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Web;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.Common.Logging;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;

namespace JalviZo.Repository
{
    public class GNL_CIHAZBASLIKRepository
    {

        /// <summary>
        /// Shared by every method to turn a table name, command type and positional values into
        /// command text.
        /// </summary>
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Built from the session value "Current_SessionGT" when the object is created, so it can
        /// only be created inside a request with that session entry; if HttpContext.Current or the
        /// entry is null, the ToString call throws before any method runs.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionGT"].ToString());

        /// <summary>
        /// Fills an untyped DataTable from a Select with no values, so the columns are whatever the
        /// command returns rather than the DTO's fields.
        /// </summary>
        public System.Data.DataTable GetAllGNL_CIHAZBASLIK()
        {
            System.Data.DataTable dt = new System.Data.DataTable("GNL_CIHAZBASLIK");
            List<string> parameters = new List<string>();
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Select, parameters);
            System.Data.Common.DbDataAdapter adapter = factory.CreateAdapter(commandText, false);
            adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Reads every row of the Select into a new DTO each, returning an empty list, never null,
        /// when the reader has no rows.
        /// </summary>
        public List<GNL_CIHAZBASLIKDTO> GetGNL_CIHAZBASLIKGenericList()
        {
            List<string> parameters = new List<string>();
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Select, parameters);
            List<GNL_CIHAZBASLIKDTO> dtoList = new List<GNL_CIHAZBASLIKDTO>();
            factory.Open();
            GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto = null;
            // The using applies to the if statement that follows, so the reader is disposed once
            // the loop ends or an exception leaves it.
            using (DbDataReader reader = factory.CreateReader(commandText, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_CIHAZBASLIKdto = new GNL_CIHAZBASLIKDTO();
                    // DBNull.ToString() yields an empty string, so the comparison maps a database
                    // NULL to the default: a NULL cihazgrubu becomes 0 and a NULL secim becomes
                    // false.
                    GNL_CIHAZBASLIKdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_CIHAZBASLIKdto._SECIM = (reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false);
                    GNL_CIHAZBASLIKdto._CIHAZGRUBU = (reader["cihazgrubu"].ToString() != "" ? Convert.ToInt32(reader["cihazgrubu"]) : 0);
                    // Text columns need no null check: NULL becomes an empty string, never null.
                    GNL_CIHAZBASLIKdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_CIHAZBASLIKdto._EXEDOSYAADI = reader["exedosyaadi"].ToString();
                    GNL_CIHAZBASLIKdto._TXTDOSYAADI = reader["txtdosyaadi"].ToString();
                    GNL_CIHAZBASLIKdto._AYRACKAREKTERI = reader["ayrackarekteri"].ToString();
                    GNL_CIHAZBASLIKdto._TRANSFERDENSONRADOSYASIL = (reader["transferdensonradosyasil"].ToString() != "" ? Convert.ToBoolean(reader["transferdensonradosyasil"]) : false);
                    GNL_CIHAZBASLIKdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                    dtoList.Add(GNL_CIHAZBASLIKdto);
                }
            }
            // Each DTO is a fresh object per row, so list entries never share state.
            return dtoList;
        }

        /// <summary>
        /// Returns true only when CreateNonQuery reports a value above zero; the ID is not sent, so
        /// the command alone decides it.
        /// </summary>
        public bool GNL_CIHAZBASLIKInsert(GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            // Convert.ToInt16 on a bool gives 1 or 0, so true is sent as "1" and false as "0".
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._SECIM).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._CIHAZGRUBU.ToString());
            // Values are positional: this order (secim, cihazgrubu, aciklama, exedosyaadi,
            // txtdosyaadi, ayrackarekteri, transferdensonradosyasil, kayitdamga) is what
            // QueryCommand receives, and it must match the Insert in
            // InsertedandgetGetGNL_CIHAZBASLIK.
            parameters.Add(GNL_CIHAZBASLIKdto._ACIKLAMA);
            parameters.Add(GNL_CIHAZBASLIKdto._EXEDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._TXTDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._AYRACKAREKTERI);
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._TRANSFERDENSONRADOSYASIL).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._KAYITDAMGA);
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Insert, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns null when no row matches the ID; if several rows come back, each overwrites the
        /// DTO, so the last row read is returned.
        /// </summary>
        public GNL_CIHAZBASLIKDTO GetGNL_CIHAZBASLIK(int ID)
        {
            GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto = null;
            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.SelectForParam, parameters);
            factory.Open();
            using (DbDataReader reader = factory.CreateReader(commandText, false))
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_CIHAZBASLIKdto = new GNL_CIHAZBASLIKDTO();
                    GNL_CIHAZBASLIKdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_CIHAZBASLIKdto._SECIM = (reader["secim"].ToString() != "" ? Convert.ToBoolean(reader["secim"]) : false);
                    GNL_CIHAZBASLIKdto._CIHAZGRUBU = (reader["cihazgrubu"].ToString() != "" ? Convert.ToInt32(reader["cihazgrubu"]) : 0);
                    GNL_CIHAZBASLIKdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_CIHAZBASLIKdto._EXEDOSYAADI = reader["exedosyaadi"].ToString();
                    GNL_CIHAZBASLIKdto._TXTDOSYAADI = reader["txtdosyaadi"].ToString();
                    GNL_CIHAZBASLIKdto._AYRACKAREKTERI = reader["ayrackarekteri"].ToString();
                    GNL_CIHAZBASLIKdto._TRANSFERDENSONRADOSYASIL = (reader["transferdensonradosyasil"].ToString() != "" ? Convert.ToBoolean(reader["transferdensonradosyasil"]) : false);
                    GNL_CIHAZBASLIKdto._KAYITDAMGA = reader["kayitdamga"].ToString();
                }
            }
            return GNL_CIHAZBASLIKdto;
        }

        /// <summary>
        /// Sends the same values as GNL_CIHAZBASLIKInsert but treats CreateNonQuery's return as the
        /// new record's ID: a return of 7 leads to GetGNL_CIHAZBASLIK(7), while zero or less
        /// returns null without a read.
        /// </summary>
        public GNL_CIHAZBASLIKDTO InsertedandgetGetGNL_CIHAZBASLIK(GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto)
        {
            GNL_CIHAZBASLIKDTO result = null;
            List<string> parameters = new List<string>();
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._SECIM).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._CIHAZGRUBU.ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._ACIKLAMA);
            parameters.Add(GNL_CIHAZBASLIKdto._EXEDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._TXTDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._AYRACKAREKTERI);
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._TRANSFERDENSONRADOSYASIL).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._KAYITDAMGA);
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Insert, parameters);
            int newID = factory.CreateNonQuery(commandText, false);
            if (newID > 0)
            {
                result = GetGNL_CIHAZBASLIK(newID);
            }
            return result;
        }

        /// <summary>
        /// Only _ID is read from the DTO; the other fields play no part in the delete.
        /// </summary>
        public bool GNL_CIHAZBASLIKDelete(GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(GNL_CIHAZBASLIKdto._ID.ToString());
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Sends the same values as the insert with _ID placed first, and returns true when
        /// CreateNonQuery reports a value above zero.
        /// </summary>
        public bool GNL_CIHAZBASLIKUpdate(GNL_CIHAZBASLIKDTO GNL_CIHAZBASLIKdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(GNL_CIHAZBASLIKdto._ID.ToString());
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._SECIM).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._CIHAZGRUBU.ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._ACIKLAMA);
            parameters.Add(GNL_CIHAZBASLIKdto._EXEDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._TXTDOSYAADI);
            parameters.Add(GNL_CIHAZBASLIKdto._AYRACKAREKTERI);
            parameters.Add(Convert.ToInt16(GNL_CIHAZBASLIKdto._TRANSFERDENSONRADOSYASIL).ToString());
            parameters.Add(GNL_CIHAZBASLIKdto._KAYITDAMGA);
            string commandText = helper.QueryCommand("GNL_CIHAZBASLIK", CommandTypes.Update, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
