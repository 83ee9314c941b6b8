/*
 * Reads and writes GNL_CIHAZSATIR rows. A DbHelper turns a table name, a command type and
 * positional string values into command text, and a DataFactory built from a session value runs
 * it. The two search methods use a Custom command named by a query key with one kayitdamga value;
 * the other methods use Select, SelectForParam, Insert, Update or Delete. Reader-based methods
 * open the factory, copy the ten columns of each row into a GNL_CIHAZSATIRDTO, and close the
 * reader. The insert-and-get method appends a SCOPE_IDENTITY query to the insert and reloads the
 * new row by the ID it returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using JalviZo.Data;
using JalviZo.Repository.Xml;
using System.Data;

using JalviZo.DTO;
using System.Web;

namespace JalviZo.Repository
{
    /// <summary>
    /// Has no base class and no constructor parameters. Both fields are created per instance, so
    /// construction needs a current HTTP request whose session holds "Current_SessionGT"; otherwise
    /// the factory initializer throws.
    /// </summary>
    public class GNL_CIHAZSATIRRepository
    {
        private DbHelper helper = new DbHelper();
        private DataFactory factory = new DataFactory(HttpContext.Current.Session["Current_SessionGT"].ToString());

        /// <summary>
        /// Sends kayitdamga as the single value of the Custom command keyed
        /// "GNL_CIHAZSATIR_baslikkayitdamga_Search". It returns an empty list when the reader has
        /// no rows. A null argument throws at the ToString call, before any database work.
        /// </summary>
        public List<GNL_CIHAZSATIRDTO> GetGNL_CIHAZSATIR_Baslikkayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> values = new List<string>();
            values.Add(kayitdamga.ToString());
            // This QueryCommand overload takes a query key as well as the command type, so the
            // text comes from the named custom query rather than the generic Select.
            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Custom, "GNL_CIHAZSATIR_baslikkayitdamga_Search", values);
            List<GNL_CIHAZSATIRDTO> dlist = new List<GNL_CIHAZSATIRDTO>();

            factory.Open();

            GNL_CIHAZSATIRDTO dto = null;

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CIHAZSATIRDTO();
                    
                    // A NULL numeric column arrives as DBNull, whose ToString is empty, so it maps
                    // to 0. For example, sirano NULL gives _SIRANO 0. A NULL text column such as
                    // alanadi becomes an empty string. A non-empty value that Convert.ToInt32
                    // cannot convert still throws.
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._BASLIKKAYITDAMGA = dr["baslikkayitdamga"].ToString();
                    dto._ALANADI = dr["alanadi"].ToString();
                    dto._SIRANO = Convert.ToInt32(dr["sirano"].ToString()!="" ? Convert.ToInt32(dr["sirano"]) : 0);
                    dto._SABITDEGER = dr["sabitdeger"].ToString();
                    dto._BAS_KAREKTER = Convert.ToInt32(dr["bas_karekter"].ToString()!="" ? Convert.ToInt32(dr["bas_karekter"]) : 0);
                    dto._COPY_KAREKTER = Convert.ToInt32(dr["copy_karekter"].ToString()!="" ? Convert.ToInt32(dr["copy_karekter"]) : 0);
                    dto._FORMATNO = Convert.ToInt32(dr["formatno"].ToString()!="" ? Convert.ToInt32(dr["formatno"]) : 0);
                    dto._PAREMETRE = dr["paremetre"].ToString();
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    
                    dlist.Add(dto);
                }
            }

            dr.Close();

            return dlist;
        }


        /// <summary>
        /// Fills the DataTable from the Select command with no values; there is no explicit
        /// factory.Open here, unlike the reader methods.
        /// </summary>
        public DataTable GetAllGNL_CIHAZSATIR()
        {
            DataTable dt = new DataTable("GNL_CIHAZSATIR");
            List<string> values = new List<string>();

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Select, values);

            factory.CreateAdapter(commandText, false).Fill(dt);

            return dt;
        }


        /// <summary>
        /// Loads every row the Select command returns, using the same ten-column mapping as the
        /// search methods.
        /// </summary>
        public List<GNL_CIHAZSATIRDTO> GetGNL_CIHAZSATIRGenericList()
        {
            List<string> values = new List<string>();

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Select, values);
            List<GNL_CIHAZSATIRDTO> dlist = new List<GNL_CIHAZSATIRDTO>();

            factory.Open();

            GNL_CIHAZSATIRDTO dto = null;

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CIHAZSATIRDTO();
                    
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._BASLIKKAYITDAMGA = dr["baslikkayitdamga"].ToString();
                    dto._ALANADI = dr["alanadi"].ToString();
                    dto._SIRANO = Convert.ToInt32(dr["sirano"].ToString()!="" ? Convert.ToInt32(dr["sirano"]) : 0);
                    dto._SABITDEGER = dr["sabitdeger"].ToString();
                    dto._BAS_KAREKTER = Convert.ToInt32(dr["bas_karekter"].ToString()!="" ? Convert.ToInt32(dr["bas_karekter"]) : 0);
                    dto._COPY_KAREKTER = Convert.ToInt32(dr["copy_karekter"].ToString()!="" ? Convert.ToInt32(dr["copy_karekter"]) : 0);
                    dto._FORMATNO = Convert.ToInt32(dr["formatno"].ToString()!="" ? Convert.ToInt32(dr["formatno"]) : 0);
                    dto._PAREMETRE = dr["paremetre"].ToString();
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    
                    dlist.Add(dto);
                }
            }

            dr.Close();

            return dlist;
        }


        /// <summary>
        /// Identical to the baslikkayitdamga search except for the query key
        /// "GNL_CIHAZSATIR_kayitdamga_Search". The argument goes in as the single value in the same
        /// way.
        /// </summary>
        public List<GNL_CIHAZSATIRDTO> GetGNL_CIHAZSATIR_kayitdamga_Search_GenericList(string kayitdamga)
        {
            List<string> values = new List<string>();
            values.Add(kayitdamga.ToString());
            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Custom, "GNL_CIHAZSATIR_kayitdamga_Search", values);
            List<GNL_CIHAZSATIRDTO> dlist = new List<GNL_CIHAZSATIRDTO>();

            factory.Open();

            GNL_CIHAZSATIRDTO dto = null;

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CIHAZSATIRDTO();
                    
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._BASLIKKAYITDAMGA = dr["baslikkayitdamga"].ToString();
                    dto._ALANADI = dr["alanadi"].ToString();
                    dto._SIRANO = Convert.ToInt32(dr["sirano"].ToString()!="" ? Convert.ToInt32(dr["sirano"]) : 0);
                    dto._SABITDEGER = dr["sabitdeger"].ToString();
                    dto._BAS_KAREKTER = Convert.ToInt32(dr["bas_karekter"].ToString()!="" ? Convert.ToInt32(dr["bas_karekter"]) : 0);
                    dto._COPY_KAREKTER = Convert.ToInt32(dr["copy_karekter"].ToString()!="" ? Convert.ToInt32(dr["copy_karekter"]) : 0);
                    dto._FORMATNO = Convert.ToInt32(dr["formatno"].ToString()!="" ? Convert.ToInt32(dr["formatno"]) : 0);
                    dto._PAREMETRE = dr["paremetre"].ToString();
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();
                    
                    dlist.Add(dto);
                }
            }

            dr.Close();

            return dlist;
        }


        /// <summary>
        /// Passes nine values without ID, in the order BASLIKKAYITDAMGA, ALANADI, SIRANO,
        /// SABITDEGER, BAS_KAREKTER, COPY_KAREKTER, FORMATNO, PAREMETRE, KAYITDAMGA. Numbers are
        /// sent through ToString and strings unchanged. Returns true only when the factory reports
        /// a positive count.
        /// </summary>
        public bool GNL_CIHAZSATIRInsert(GNL_CIHAZSATIRDTO GNL_CIHAZSATIRdto)
        {
            bool rslt = false;
            List<string> values = new List<string> { 
				
				GNL_CIHAZSATIRdto._BASLIKKAYITDAMGA,
			
				GNL_CIHAZSATIRdto._ALANADI,
			
				GNL_CIHAZSATIRdto._SIRANO.ToString(),
			
				GNL_CIHAZSATIRdto._SABITDEGER,
			
				GNL_CIHAZSATIRdto._BAS_KAREKTER.ToString(),
			
				GNL_CIHAZSATIRdto._COPY_KAREKTER.ToString(),
			
				GNL_CIHAZSATIRdto._FORMATNO.ToString(),
			
				GNL_CIHAZSATIRdto._PAREMETRE,
			
				GNL_CIHAZSATIRdto._KAYITDAMGA };

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Insert, values);

            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;

        }


        /// <summary>
        /// Returns null when no row matches the ID. If several rows matched, each would overwrite
        /// dto, so the last one read would be returned.
        /// </summary>
        public GNL_CIHAZSATIRDTO GetGNL_CIHAZSATIR(int ID)
        {

            GNL_CIHAZSATIRDTO dto = null;

            List<string> values = new List<string>();

            values.Add(ID.ToString());

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.SelectForParam, values);

            factory.Open();

            DbDataReader dr = factory.CreateReader(commandText, false);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    dto = new GNL_CIHAZSATIRDTO();
                    
                    dto._ID = Convert.ToInt32(dr["ID"].ToString()!="" ? Convert.ToInt32(dr["ID"]) : 0);
                    dto._BASLIKKAYITDAMGA = dr["baslikkayitdamga"].ToString();
                    dto._ALANADI = dr["alanadi"].ToString();
                    dto._SIRANO = Convert.ToInt32(dr["sirano"].ToString()!="" ? Convert.ToInt32(dr["sirano"]) : 0);
                    dto._SABITDEGER = dr["sabitdeger"].ToString();
                    dto._BAS_KAREKTER = Convert.ToInt32(dr["bas_karekter"].ToString()!="" ? Convert.ToInt32(dr["bas_karekter"]) : 0);
                    dto._COPY_KAREKTER = Convert.ToInt32(dr["copy_karekter"].ToString()!="" ? Convert.ToInt32(dr["copy_karekter"]) : 0);
                    dto._FORMATNO = Convert.ToInt32(dr["formatno"].ToString()!="" ? Convert.ToInt32(dr["formatno"]) : 0);
                    dto._PAREMETRE = dr["paremetre"].ToString();
                    dto._KAYITDAMGA = dr["kayitdamga"].ToString();

                }
            }
            dr.Close();
            return dto;
        }


        public GNL_CIHAZSATIRDTO InsertedandgetGetGNL_CIHAZSATIR(GNL_CIHAZSATIRDTO GNL_CIHAZSATIRdto)
        {

            GNL_CIHAZSATIRDTO dto = null;

            // Uses the same nine values in the same order as GNL_CIHAZSATIRInsert, so both methods
            // produce the same insert text.
            List<string> values = new List<string> { 
				
				GNL_CIHAZSATIRdto._BASLIKKAYITDAMGA,
			
				GNL_CIHAZSATIRdto._ALANADI,
			
				GNL_CIHAZSATIRdto._SIRANO.ToString(),
			
				GNL_CIHAZSATIRdto._SABITDEGER,
			
				GNL_CIHAZSATIRdto._BAS_KAREKTER.ToString(),
			
				GNL_CIHAZSATIRdto._COPY_KAREKTER.ToString(),
			
				GNL_CIHAZSATIRdto._FORMATNO.ToString(),
			
				GNL_CIHAZSATIRdto._PAREMETRE,
			
				GNL_CIHAZSATIRdto._KAYITDAMGA };

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Insert, values);

            // In SQL Server, SCOPE_IDENTITY() returns the last identity value generated in the
            // current scope, so running it in the same batch as the insert yields the new row's
            // ID. Convert.ToInt32 turns the scalar into an int; for example, a decimal 42 becomes
            // 42.
            int id = Convert.ToInt32(factory.CreateScalar(commandText + "; SELECT SCOPE_IDENTITY()", false));

            // Only a positive ID triggers the reload through GetGNL_CIHAZSATIR; otherwise the
            // method returns null.
            if (id > 0)
            {
                dto = GetGNL_CIHAZSATIR(id);
            }

            return dto;

        }



        /// <summary>
        /// Only _ID is read from the DTO. Returns true when the factory reports at least one
        /// affected row.
        /// </summary>
        public bool GNL_CIHAZSATIRDelete(GNL_CIHAZSATIRDTO GNL_CIHAZSATIRdto)
        {
            bool rslt = false;

            List<string> values = new List<string>();

            values.Add(GNL_CIHAZSATIRdto._ID.ToString());

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Delete, values);


            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;
        }

        public bool GNL_CIHAZSATIRUpdate(GNL_CIHAZSATIRDTO GNL_CIHAZSATIRdto)
        {
            bool rslt = false;

            List<string> values = new List<string>();
            
            // The list has ten values: _ID first, then the nine insert fields in the same order.
            // Moving _ID or any field shifts every later position that QueryCommand receives.
            values.Add(GNL_CIHAZSATIRdto._ID.ToString());
			
			values.Add(GNL_CIHAZSATIRdto._BASLIKKAYITDAMGA);
			
			values.Add(GNL_CIHAZSATIRdto._ALANADI);
			
			values.Add(GNL_CIHAZSATIRdto._SIRANO.ToString());
			
			values.Add(GNL_CIHAZSATIRdto._SABITDEGER);
			
			values.Add(GNL_CIHAZSATIRdto._BAS_KAREKTER.ToString());
			
			values.Add(GNL_CIHAZSATIRdto._COPY_KAREKTER.ToString());
			
			values.Add(GNL_CIHAZSATIRdto._FORMATNO.ToString());
			
			values.Add(GNL_CIHAZSATIRdto._PAREMETRE);
			
			values.Add(GNL_CIHAZSATIRdto._KAYITDAMGA);

            string commandText = helper.QueryCommand("GNL_CIHAZSATIR", Fix.CommandTypes.Update, values);


            // A count of zero, for example when no row has that ID, makes the method return false.
            if (factory.CreateNonQuery(commandText, false) > 0)
            {
                rslt = true;
            }

            return rslt;
        }
    }
}
