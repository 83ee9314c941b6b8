/*
 * Runs raw SQL text against two SQL Server connection strings supplied at construction: one used
 * by most helpers and one used only by DoldurGT. Doldur builds a DevExpress SqlDataSource of named
 * custom queries. The other methods open a DataFactory for each call, run the text, and dispose it
 * before returning. Every method rethrows any exception unchanged to its caller.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using JalviZo.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace JalviZo.Common.Contracts
{
    public class RalvaroBaseRepository : IBaseRepository
    {
        public string AKTIF_DB;
        public string GENELTANIM;
        /// <summary>
        /// Filled once in the constructor with both connection strings under fixed keys, so
        /// assigning AKTIF_DB or GENELTANIM later does not change the entries stored here.
        /// </summary>
        public Dictionary<object, object> Basector { get; set; }

        public string ASC10 = "\n";

        #region Constructor And Destructor
        /// <summary>
        /// Stores both strings without checking them, so a bad string only fails when a method
        /// parses or opens it.
        /// </summary>
        public RalvaroBaseRepository(string AktifDBConnectionString, string GenelTanimDBConnectionString)
        {
            AKTIF_DB = "";
            AKTIF_DB = AktifDBConnectionString;
            GENELTANIM = GenelTanimDBConnectionString;
            this.Basector = new Dictionary<object, object> 
            {
                { "AktifDBConnectionString", AKTIF_DB },
                { "GenelTanimDBConnectionString", GENELTANIM }
            };
        }
        #endregion

        #region DB - MM(Maximum Memory Method)
        /// <summary>
        /// Each dictionary entry becomes one custom query named by its key and carrying its value
        /// as SQL, for example {"Orders": "SELECT ..."} yields one query named Orders.
        /// </summary>
        public SqlDataSource Doldur(Dictionary<string, string> SorguveAdi)
        {
            try
            {
                // Only the server, database, user ID and password carry over from AKTIF_DB, and
                // SqlServer authorization means a SQL login is used; other connection-string
                // settings are not passed on.
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(AKTIF_DB);

                // SqlDataSource oluştururken, SqlConnectionStringBuilder'daki bilgileri kullanın
                SqlDataSource SQLSource = new SqlDataSource(new
                    MsSqlConnectionParameters(connectionStringBuilder.DataSource,
                    connectionStringBuilder.InitialCatalog,
                    connectionStringBuilder.UserID,
                    connectionStringBuilder.Password,
                    MsSqlAuthorizationType.SqlServer));

                // These are static flags, so they apply to every SqlDataSource in the process;
                // they are set before RebuildResultSchema runs the custom SQL.
                SqlDataSource.AllowCustomSqlQueries = true;
                SqlDataSource.DisableCustomQueryValidation = true;

                foreach (var item in SorguveAdi)
                {
                    CustomSqlQuery CustomSQLQueryItem = new CustomSqlQuery()
                    {
                        Name = item.Key,
                        Sql = item.Value
                    };

                    SQLSource.Queries.Add(CustomSQLQueryItem);
                }

                // Reads each query's column schema from the database, so an invalid query throws
                // here rather than when the source is later used.
                SQLSource.RebuildResultSchema();

                return SQLSource;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public DataTable DoldurAktifDB(string Dbye_Sorgu)
        {
            try
            {
                // The factory is disposed when the using block exits, after the filled table has
                // been handed back.
                using (DataFactory idFac = new DataFactory(AKTIF_DB))
                {
                    DataTable DataTableSonuc = new DataTable();
                    idFac.CreateAdapter(Dbye_Sorgu, false).Fill(DataTableSonuc);

                    return DataTableSonuc;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Maps result rows to instances of T through SQLtoClass; T must be a reference type.
        /// </summary>
        public List<T> DoldurAktifDB<T>(string Sorgu) where T : class
        {
            try
            {
                using (DataFactory idFac = new DataFactory(AKTIF_DB))
                {
                    return idFac.SQLtoClass<T>(Sorgu, "");
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns true only when CreateNonQuery reports more than zero, so a result of zero gives
        /// false rather than an exception.
        /// </summary>
        public virtual bool SorguCalistir(string Sorgu, bool Procedure = false)
        {
            try
            {
                using (DataFactory idFac = new DataFactory(AKTIF_DB))
                {
                    DataTable DataTableSonuc = new DataTable();
                    return idFac.CreateNonQuery(Sorgu, false) > 0;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same steps as DoldurAktifDB, but the factory is opened on GENELTANIM.
        /// </summary>
        public DataTable DoldurGT(string Dbye_Sorgu)
        {
            try
            {
                using (DataFactory idFac = new DataFactory(GENELTANIM))
                {
                    DataTable DataTableSonuc = new DataTable();
                    idFac.CreateAdapter(Dbye_Sorgu, false).Fill(DataTableSonuc);

                    return DataTableSonuc;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
    }
}
