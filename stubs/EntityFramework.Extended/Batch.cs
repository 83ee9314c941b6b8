// Stand-in for EntityFramework.Extended's batch Delete(): deletes the rows a LINQ to Entities query
// selects, right away and through the query's own context, without the caller's SaveChanges.
namespace EntityFramework.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    public static class BatchExtensions
    {
        private const int ParametersPerCommand = 500;

        /// <summary>
        /// Reads the keys of the rows the query selects, deletes those rows with DELETE statements on the
        /// context's connection (inside its current transaction, if any) and detaches the deleted entities
        /// the context tracks. Returns the number of rows deleted.
        /// </summary>
        public static int Delete<T>(this IQueryable<T> source) where T : class
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            var query = ToObjectQuery(source);
            var context = query.Context;

            var entitySet = context.CreateObjectSet<T>().EntitySet;
            var setName = entitySet.EntityContainer.Name + "." + entitySet.Name;
            var keyNames = entitySet.ElementType.KeyMembers.Select(k => k.Name).ToList();
            var table = StoreTable(context, entitySet, keyNames, out var keyColumns);

            // This loads every selected entity into the context first and then deletes by key, in
            // batches of about 500 parameters. EntityFramework.Extended instead issues a single
            // DELETE built from the query's SQL and loads no rows.
            var entities = query.ToList();
            if (entities.Count == 0) return 0;

            var keys = entities
                .Select(e => context.CreateEntityKey(setName, e).EntityKeyValues)
                .Select(kv => keyNames.Select(n => kv.Single(v => v.Key == n).Value).ToArray())
                .ToList();

            var deleted = 0;
            foreach (var command in DeleteCommands(table, keyColumns, keys))
                deleted += context.ExecuteStoreCommand(command.Key, command.Value);

            // Deleted entities are detached here. EntityFramework.Extended's Delete leaves the
            // entities a context already tracks as they were.
            foreach (var entity in entities)
            {
                if (context.ObjectStateManager.TryGetObjectStateEntry(entity, out var entry) && entry.State != System.Data.Entity.EntityState.Detached)
                    context.Detach(entity);
            }
            return deleted;
        }

        /// <summary>DELETE statements with {n} placeholders for the given key values, at most about 500 values each.</summary>
        private static IEnumerable<KeyValuePair<string, object[]>> DeleteCommands(string table, IList<string> keyColumns, IList<object[]> keys)
        {
            var rowsPerCommand = Math.Max(1, ParametersPerCommand / keyColumns.Count);
            for (var start = 0; start < keys.Count; start += rowsPerCommand)
            {
                var chunk = keys.Skip(start).Take(rowsPerCommand).ToList();
                var sql = new StringBuilder("DELETE FROM ").Append(table).Append(" WHERE ");
                var parameters = new List<object>();
                if (keyColumns.Count == 1)
                {
                    sql.Append(keyColumns[0]).Append(" IN (");
                    for (var i = 0; i < chunk.Count; i++)
                    {
                        sql.Append(i == 0 ? "" : ", ").Append('{').Append(parameters.Count).Append('}');
                        parameters.Add(chunk[i][0]);
                    }
                    sql.Append(')');
                }
                else
                {
                    for (var i = 0; i < chunk.Count; i++)
                    {
                        sql.Append(i == 0 ? "(" : " OR (");
                        for (var k = 0; k < keyColumns.Count; k++)
                        {
                            sql.Append(k == 0 ? "" : " AND ").Append(keyColumns[k]).Append(" = {").Append(parameters.Count).Append('}');
                            parameters.Add(chunk[i][k]);
                        }
                        sql.Append(')');
                    }
                }
                yield return new KeyValuePair<string, object[]>(sql.ToString(), parameters.ToArray());
            }
        }

        private static ObjectQuery<T> ToObjectQuery<T>(IQueryable<T> source) where T : class
        {
            if (source is ObjectQuery<T> objectQuery)
                return objectQuery;
            if (source is DbQuery<T>)
            {
                var internalQuery = source.GetType().GetProperty("InternalQuery", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(source, null);
                var result = internalQuery?.GetType().GetProperty("ObjectQuery", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(internalQuery, null) as ObjectQuery<T>;
                if (result != null)
                    return result;
            }
            throw new ArgumentException("Delete() needs a LINQ to Entities query (DbSet<T>.Where(...)).", nameof(source));
        }

        private static string StoreTable(ObjectContext context, EntitySet entitySet, IList<string> keyNames, out IList<string> keyColumns)
        {
            var mapping = context.MetadataWorkspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace)
                .SelectMany(c => c.EntitySetMappings)
                .Single(m => m.EntitySet.Name == entitySet.Name && m.EntitySet.EntityContainer.Name == entitySet.EntityContainer.Name);
            var fragment = mapping.EntityTypeMappings.SelectMany(t => t.Fragments).First();
            var store = fragment.StoreEntitySet;
            var columns = fragment.PropertyMappings.OfType<ScalarPropertyMapping>().ToList();
            keyColumns = keyNames.Select(n => Quote(columns.Single(p => p.Property.Name == n).Column.Name)).ToList();
            var name = Quote(store.Table ?? store.Name);
            return string.IsNullOrEmpty(store.Schema) ? name : Quote(store.Schema) + "." + name;
        }

        private static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
    }
}
