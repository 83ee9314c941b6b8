/*
 * Reads and writes rows of the GNL_TATILLER table by asking DbHelper.QueryCommand for command text
 * and running it through a DataFactory. Every method builds a list of string parameters in a fixed
 * order, picks a command type, and then runs the text as a reader, an adapter fill, a non-query or
 * a scalar. Reader methods call factory.Open before CreateReader and close the reader before
 * returning. Dates go out as d.M.yyyy strings, and an empty optional date goes out as a null
 * parameter.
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
    public class GNL_TATILLERRepository : RalvaroBaseRepository, IBaseRepository
    {
        public GNL_TATILLERRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
            : base(AktifDBConnectionString, GenelTanimDBConnectionString)
        {

        }
        DbHelper helper = new DbHelper();
        /// <summary>
        /// Field initializers run before the base constructor, so building this repository needs a
        /// live HttpContext whose session holds Current_SessionGT; if either is missing,
        /// construction throws before any query can run.
        /// </summary>
        DataFactory factory = new DataFactory(System.Web.HttpContext.Current.Session["Current_SessionGT"].ToString());

        /// <summary>
        /// Runs the custom command GNL_TATILLER_grup with no parameters. Each row fills only the
        /// date, the description and the end date, which is read from the _TARIH_BITIS column into
        /// _TARIH_CIKIS.
        /// </summary>
        public List<GNL_TATILLERDTO> GetGNL_TATILLERGruplanmis()
        {
            List<string> parameters = new List<string>();
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Custom, "GNL_TATILLER_grup", parameters);
            List<GNL_TATILLERDTO> dtoList = new List<GNL_TATILLERDTO>();
            factory.Open();
            GNL_TATILLERDTO GNL_TATILLERdto = null;
            DbDataReader reader = factory.CreateReader(commandText, false);
            // When there are no rows the loop is skipped and the caller gets an empty list, not
            // null.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_TATILLERdto = new GNL_TATILLERDTO
                    {
                        _TARIH = eMethods.toDateTime(reader["_TARIH"]),
                        _ACIKLAMA = reader["_ACIKLAMA"].ToString(),
                        _TARIH_CIKIS = eMethods.toDateTimeN(reader["_TARIH_BITIS"])
                    };
                    dtoList.Add(GNL_TATILLERdto);
                }
            }
            reader.Close();
            return dtoList;
        }

        /// <summary>
        /// Unlike the reader methods, this one does not call factory.Open and fills an in-memory
        /// DataTable named GNL_TATILLER through the adapter.
        /// </summary>
        public System.Data.DataTable GetAllGNL_TATILLER()
        {
            System.Data.DataTable dt = new System.Data.DataTable("GNL_TATILLER");
            List<string> parameters = new List<string>();
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Select, parameters);
            System.Data.Common.DbDataAdapter adapter = factory.CreateAdapter(commandText, false);
            adapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Uses the same plain Select as GetAllGNL_TATILLER but maps each row into a DTO with all
        /// six fields.
        /// </summary>
        public List<GNL_TATILLERDTO> GetGNL_TATILLERGenericList()
        {
            List<string> parameters = new List<string>();
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Select, parameters);
            List<GNL_TATILLERDTO> dtoList = new List<GNL_TATILLERDTO>();
            factory.Open();
            GNL_TATILLERDTO GNL_TATILLERdto = null;
            DbDataReader reader = factory.CreateReader(commandText, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_TATILLERdto = new GNL_TATILLERDTO();
                    // A DBNull ID turns into an empty string through ToString, so it maps to 0; a
                    // stored 5 maps to 5.
                    GNL_TATILLERdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    // A null tarih becomes DateTime.MinValue, while a non-null value must already
                    // be a DateTime for the unboxing cast to succeed.
                    GNL_TATILLERdto._TARIH = (DateTime)(reader["tarih"] == DBNull.Value ? DateTime.MinValue : reader["tarih"]);
                    GNL_TATILLERdto._ACIKLAMA = reader["aciklama"].ToString();
                    // The entry and exit dates stay nullable, so a DBNull column becomes null
                    // instead of a sentinel date.
                    GNL_TATILLERdto._TARIH_GIRIS = reader["tarih_giris"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["tarih_giris"];
                    GNL_TATILLERdto._TARIH_CIKIS = reader["tarih_cikis"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["tarih_cikis"];
                    GNL_TATILLERdto._CALISMATIPI = (reader["calismatipi"].ToString() != "" ? Convert.ToInt32(reader["calismatipi"]) : 0);
                    dtoList.Add(GNL_TATILLERdto);
                }
            }
            reader.Close();
            return dtoList;
        }

        /// <summary>
        /// Returns true only when the non-query reports at least one affected row.
        /// </summary>
        public bool GNL_TATILLERInsert(GNL_TATILLERDTO GNL_TATILLERdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            // The parameter order (date, description, entry date, exit date, work type) is what
            // the Insert command text is built from. The dots in d.M.yyyy are literal, so day 7 of
            // month 1 is written as 7.1 followed by the four-digit year.
            parameters.Add(string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH));
            parameters.Add(GNL_TATILLERdto._ACIKLAMA);
            parameters.Add(!GNL_TATILLERdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_GIRIS.Value));
            parameters.Add(!GNL_TATILLERdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_CIKIS.Value));
            parameters.Add(GNL_TATILLERdto._CALISMATIPI.ToString());
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Insert, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns null when the ID matches no row. If several rows came back, the loop overwrites
        /// the DTO each time, so only the last row is returned.
        /// </summary>
        public GNL_TATILLERDTO GetGNL_TATILLER(int ID)
        {
            GNL_TATILLERDTO GNL_TATILLERdto = null;
            List<string> parameters = new List<string>();
            parameters.Add(ID.ToString());
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.SelectForParam, parameters);
            factory.Open();
            DbDataReader reader = factory.CreateReader(commandText, false);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    GNL_TATILLERdto = new GNL_TATILLERDTO();
                    GNL_TATILLERdto._ID = (reader["ID"].ToString() != "" ? Convert.ToInt32(reader["ID"]) : 0);
                    GNL_TATILLERdto._TARIH = (DateTime)(reader["tarih"] == DBNull.Value ? DateTime.MinValue : reader["tarih"]);
                    GNL_TATILLERdto._ACIKLAMA = reader["aciklama"].ToString();
                    GNL_TATILLERdto._TARIH_GIRIS = reader["tarih_giris"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["tarih_giris"];
                    GNL_TATILLERdto._TARIH_CIKIS = reader["tarih_cikis"] == DBNull.Value ? (DateTime?)null : (DateTime)reader["tarih_cikis"];
                    GNL_TATILLERdto._CALISMATIPI = (reader["calismatipi"].ToString() != "" ? Convert.ToInt32(reader["calismatipi"]) : 0);
                }
            }
            reader.Close();
            return GNL_TATILLERdto;
        }

        /// <summary>
        /// Inserts and then reloads the new row, so the caller gets the values as stored, including
        /// the new ID.
        /// </summary>
        public GNL_TATILLERDTO InsertedandgetGetGNL_TATILLER(GNL_TATILLERDTO GNL_TATILLERdto)
        {
            GNL_TATILLERDTO result = null;
            List<string> parameters = new List<string>();
            parameters.Add(string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH));
            parameters.Add(GNL_TATILLERdto._ACIKLAMA);
            parameters.Add(!GNL_TATILLERdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_GIRIS.Value));
            parameters.Add(!GNL_TATILLERdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_CIKIS.Value));
            parameters.Add(GNL_TATILLERdto._CALISMATIPI.ToString());
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Insert, parameters);
            // Appending SCOPE_IDENTITY to the insert text makes the identity value come back in
            // the same batch as the scalar result.
            int newID = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));
            // A non-positive value skips the reload and leaves the result null; otherwise
            // GetGNL_TATILLER opens the factory again and reads the row back.
            if (newID > 0)
            {
                result = GetGNL_TATILLER(newID);
            }
            return result;
        }

        /// <summary>
        /// Only _ID from the DTO is used, so the other fields can hold anything when deleting.
        /// </summary>
        public bool GNL_TATILLERDelete(GNL_TATILLERDTO GNL_TATILLERdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(GNL_TATILLERdto._ID.ToString());
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Delete, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Sends the ID first and then the same five fields in the same order and format as the
        /// insert. Returns true when at least one row was updated.
        /// </summary>
        public bool GNL_TATILLERUpdate(GNL_TATILLERDTO GNL_TATILLERdto)
        {
            bool result = false;
            List<string> parameters = new List<string>();
            parameters.Add(GNL_TATILLERdto._ID.ToString());
            parameters.Add(string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH));
            parameters.Add(GNL_TATILLERdto._ACIKLAMA);
            parameters.Add(!GNL_TATILLERdto._TARIH_GIRIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_GIRIS.Value));
            parameters.Add(!GNL_TATILLERdto._TARIH_CIKIS.HasValue ? null : string.Format("{0:d.M.yyyy}", GNL_TATILLERdto._TARIH_CIKIS.Value));
            parameters.Add(GNL_TATILLERdto._CALISMATIPI.ToString());
            string commandText = helper.QueryCommand("GNL_TATILLER", CommandTypes.Update, parameters);
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                result = true;
            }
            return result;
        }
    }
}
