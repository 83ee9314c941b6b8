// Stand-in for DevExpress.DataAccess (SqlDataSource and its connection parameters), which is not served:
// only the members the project calls. The queries run for real through SqlClient.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public abstract class DataConnectionParametersBase
    {
        public abstract string ConnectionString { get; }
    }

    public class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        readonly SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
        {
            builder.DataSource = serverName;
            builder.InitialCatalog = databaseName;
            builder.IntegratedSecurity = authorizationType == MsSqlAuthorizationType.Windows;
            if (!builder.IntegratedSecurity)
            {
                builder.UserID = userName;
                builder.Password = password;
            }
            builder.Pooling = false;
        }

        public override string ConnectionString => builder.ConnectionString;
    }
}

namespace DevExpress.DataAccess.Sql
{
    using DevExpress.DataAccess.ConnectionParameters;

    public abstract class SqlQuery
    {
        public string Name { get; set; }
    }

    public class CustomSqlQuery : SqlQuery
    {
        public string Sql { get; set; }
    }

    /// <summary>
    /// Keeps its queries; RebuildResultSchema reads their column schemas from the server and Fill
    /// runs them, each into a table of Result named after the query.
    /// </summary>
    public class SqlDataSource
    {
        /// <summary>
        /// Neither flag is read anywhere here, so every query is run exactly as written. DevExpress
        /// instead checks custom SQL and by default accepts only SELECT statements unless
        /// DisableCustomQueryValidation is set.
        /// </summary>
        public static bool AllowCustomSqlQueries { get; set; }
        public static bool DisableCustomQueryValidation { get; set; }

        public SqlDataSource(DataConnectionParametersBase connectionParameters)
        {
            ConnectionParameters = connectionParameters;
        }

        public DataConnectionParametersBase ConnectionParameters { get; }
        public List<SqlQuery> Queries { get; } = new List<SqlQuery>();
        public DataSet Result { get; } = new DataSet();

        public void RebuildResultSchema() => Run(schemaOnly: true);

        public void Fill() => Run(schemaOnly: false);

        void Run(bool schemaOnly)
        {
            Result.Tables.Clear();
            using (var connection = new SqlConnection(ConnectionParameters.ConnectionString))
            {
                foreach (CustomSqlQuery query in Queries)
                {
                    var table = new DataTable(query.Name);
                    var adapter = new SqlDataAdapter(query.Sql, connection);
                    if (schemaOnly)
                        adapter.FillSchema(table, SchemaType.Source);
                    else
                        adapter.Fill(table);
                    Result.Tables.Add(table);
                }
            }
        }
    }
}
