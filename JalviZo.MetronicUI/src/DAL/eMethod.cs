/*
 * Runs raw SQL through an Entity Framework Database and returns the rows as dynamic objects, with
 * no entity type needed for the result shape.
 */
namespace JalviZo.DAL
{
    using System.Collections.Generic;
    using System.Data;
    using System.Dynamic;

    /// <summary>Raw SQL helpers over the context's own connection.</summary>
    public static class eMethod
    {
        /// <summary>Runs <paramref name="sql"/> and returns one ExpandoObject per row (column name to value, DBNull as null), read completely before returning.</summary>
        public static IEnumerable<dynamic> DynamicSqlQuery(System.Data.Entity.Database database, string sql)
        {
            var rows = new List<dynamic>();
            var connection = database.Connection;
            // Opens the connection only if it was not open, and closes it afterwards only in that
            // case. A connection already opened by the context or by a transaction therefore stays
            // open.
            var opened = connection.State != ConnectionState.Open;
            if (opened)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // The command has to carry the current EF transaction, because SqlClient
                    // rejects a command on a connection with a pending transaction unless the
                    // command is enlisted in it.
                    if (database.CurrentTransaction != null)
                        command.Transaction = database.CurrentTransaction.UnderlyingTransaction;
                    if (database.CommandTimeout.HasValue)
                        command.CommandTimeout = database.CommandTimeout.Value;
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IDictionary<string, object> row = new ExpandoObject();
                            for (var i = 0; i < reader.FieldCount; i++)
                            {
                                var name = reader.GetName(i);
                                var value = reader.IsDBNull(i) ? null : reader.GetValue(i);
                                // When a column name repeats, the first non-null value wins.
                                // Columns Id=null then Id=5 give 5, while Id=3 then Id=7 give 3.
                                if (!row.TryGetValue(name, out var existing) || existing == null)
                                    row[name] = value;
                            }
                            rows.Add(row);
                        }
                    }
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
            // A query that returns no rows gives an empty list, never null.
            return rows;
        }
    }
}
