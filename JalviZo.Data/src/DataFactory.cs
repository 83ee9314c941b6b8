/*
 * Wraps one lazily created ADO.NET connection and hands out commands, data adapters, readers,
 * non-query and scalar calls, plus a reflection mapper that turns query rows into objects. Every
 * command is bound to the shared connection from DBInstance. The private dbtype field decides in
 * each switch whether OleDb or SqlClient objects are built, and any value other than Access takes
 * the SqlClient path. CreateNonQuery and CreateScalar open and close the connection around their
 * call, CreateReader needs the caller to have called Open, and SQLtoClass opens it and leaves it
 * open. Dispose closes the connection and clears the SqlClient pools.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;

namespace JalviZo.Data
{
    public enum ParameterType
    {
        Integer,
        Char,
        VarChar
    }
    /// <summary>
    /// Oracle has no case of its own in any switch below, so it reaches the default branches and
    /// gets SqlClient objects.
    /// </summary>
    public enum DatabaseType
    {
        Access,
        SQLServer,
        Oracle
    }
    public class DataFactory : IDisposable
    {
        #region properties
        /// <summary>
        /// Cached connection shared by every command this instance creates; it stays null until
        /// DBInstance is first read and is reset to null by Dispose.
        /// </summary>
        private IDbConnection _bdInstance;
        private string ConnectionString = "";
        /// <summary>
        /// Selects the provider in every switch; it is assigned only here, so each instance takes
        /// the SqlClient paths.
        /// </summary>
        private DatabaseType dbtype = DatabaseType.SQLServer;
        #endregion

        #region constructor
        public DataFactory()
        {
        }

        /// <summary>
        /// Stores the string only; no connection is built until DBInstance is first read.
        /// </summary>
        public DataFactory(string ClientConnectionStrings)
        {
            ConnectionString = ClientConnectionStrings;
        }
        #endregion

        #region establishing connection
        /// <summary>
        /// The first read builds the connection through CreateConnection and later reads return
        /// that same object, so all commands share one connection and one open or closed state.
        /// </summary>
        public IDbConnection DBInstance
        {
            get
            {
                if (_bdInstance == null)
                {
                    _bdInstance = CreateConnection();
                }
                return _bdInstance;
            }
        }

        /// <summary>
        /// Opens only when the state is anything but Open, so a second call while already open does
        /// nothing.
        /// </summary>
        public void Open()
        {
            if (DBInstance.State != ConnectionState.Open)
            {
                DBInstance.Open();
            }
        }

        public void Close()
        {
            if (DBInstance.State != ConnectionState.Closed)
            {
                DBInstance.Close();
            }
        }
        #endregion
        #region creating command
        /// <summary>
        /// Builds a new unopened connection on every call without caching it; only the DBInstance
        /// getter stores the result.
        /// </summary>
        public IDbConnection CreateConnection()
        {
            IDbConnection connection;
            switch (dbtype)
            {

                case DatabaseType.Access:
                    connection = new OleDbConnection(ConnectionString);
                    break;
                case DatabaseType.SQLServer:
                    connection = new SqlConnection(ConnectionString);
                    break;
                default:
                    connection = new SqlConnection(ConnectionString);
                    break;
            }
            return connection;
        }
        /// <summary>
        /// Binds the command to the shared DBInstance connection and leaves opening it to the
        /// caller. On the SqlClient paths the timeout is 600 seconds, while the Access path keeps
        /// the provider default.
        /// </summary>
        public IDbCommand CreateCommand(string CommandText, bool isStoredProcedure)
        {
            IDbCommand command;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    command = new OleDbCommand(CommandText, (OleDbConnection)DBInstance);
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    break;
                case DatabaseType.SQLServer:
                    command = new SqlCommand(CommandText, (SqlConnection)DBInstance);
                    command.CommandTimeout = 600;
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    break;
                default:
                    command = new SqlCommand(CommandText, (SqlConnection)DBInstance);
                    command.CommandTimeout = 600;
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    break;
            }
            return command;
        }
        /// <summary>
        /// Copies each parameter into the command, so a null array throws at the foreach. SqlClient
        /// rejects a SqlParameter that already belongs to another command's collection, so each
        /// call needs fresh parameter objects. Here the Access and default paths set a 600 second
        /// timeout, while the SQLServer path keeps the SqlCommand default of 30 seconds.
        /// </summary>
        public IDbCommand CreateCommand(string CommandText, SqlParameter[] parameters, bool isStoredProcedure)
        {
            IDbCommand command;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    command = new OleDbCommand(CommandText, (OleDbConnection)DBInstance);
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    command.CommandTimeout = 600;
                    foreach (var param in parameters)
                    {
                        command.Parameters.Add(param);
                    }
                    break;
                case DatabaseType.SQLServer:
                    command = new SqlCommand(CommandText, (SqlConnection)DBInstance);
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    foreach (var param in parameters)
                    {
                        command.Parameters.Add(param);
                    }
                    break;
                default:
                    command = new SqlCommand(CommandText, (SqlConnection)DBInstance);
                    command.CommandType = isStoredProcedure ? CommandType.StoredProcedure : CommandType.Text;
                    command.CommandTimeout = 600;
                    foreach (var param in parameters)
                    {
                        command.Parameters.Add(param);
                    }
                    break;
            }
            return command;
        }
        #endregion
        #region methods for retrieving data

        /// <summary>
        /// The select command runs on the shared connection; DbDataAdapter.Fill opens a closed
        /// connection for the fill and closes it again, but leaves an already open one open.
        /// </summary>
        public DbDataAdapter CreateAdapter(string CommandText, bool isStoredProcedure = false)
        {
            DbDataAdapter adapter;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    adapter = new OleDbDataAdapter((OleDbCommand)CreateCommand(CommandText, isStoredProcedure));
                    break;
                case DatabaseType.SQLServer:
                    adapter = new SqlDataAdapter((SqlCommand)CreateCommand(CommandText, isStoredProcedure));
                    break;
                default:
                    adapter = new SqlDataAdapter((SqlCommand)CreateCommand(CommandText, isStoredProcedure));
                    break;
            }
            return adapter;
        }

        /// <summary>
        /// Builds an empty adapter and assigns SelectCommand from the parameter overload of
        /// CreateCommand, so that overload's parameter and timeout rules apply here.
        /// </summary>
        public DbDataAdapter CreateAdapter(string CommandText, SqlParameter[] parameters, bool isStoredProcedure = false)
        {
            DbDataAdapter adapter;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    adapter = new OleDbDataAdapter();
                    adapter.SelectCommand = (OleDbCommand)CreateCommand(CommandText, parameters, isStoredProcedure);
                    break;
                case DatabaseType.SQLServer:
                    adapter = new SqlDataAdapter();
                    adapter.SelectCommand = (SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure);
                    break;
                default:
                    adapter = new SqlDataAdapter();
                    adapter.SelectCommand = (SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure);
                    break;
            }
            return adapter;
        }

        /// <summary>
        /// Executes at once without calling Open, so the caller must call Open first. Until the
        /// returned reader is closed it occupies the shared connection, and other commands on it
        /// can fail unless the connection string enables multiple active result sets.
        /// </summary>
        public DbDataReader CreateReader(string CommandText, bool isStoredProcedure = false)
        {
            DbDataReader reader;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    reader = ((OleDbCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteReader();
                    break;
                case DatabaseType.SQLServer:
                    reader = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteReader();
                    break;
                default:
                    reader = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteReader();
                    break;
            }
            return reader;
        }

        /// <summary>
        /// Parameter version of the reader with the same open-first rule; parameters follow the
        /// rules of CreateCommand's parameter overload.
        /// </summary>
        public DbDataReader CreateReader(string CommandText, SqlParameter[] parameters, bool isStoredProcedure = false)
        {
            DbDataReader reader;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    reader = ((OleDbCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteReader();
                    break;
                case DatabaseType.SQLServer:
                    reader = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteReader();
                    break;
                default:
                    reader = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteReader();
                    break;
            }
            return reader;
        }

        /// <summary>
        /// Opens, executes, then closes, returning the row count from ExecuteNonQuery, which SQL
        /// Server reports as -1 for statements other than INSERT, UPDATE and DELETE. If execution
        /// throws, Close is not reached and the connection stays open. Close also runs when the
        /// caller had opened the connection beforehand.
        /// </summary>
        public int CreateNonQuery(string CommandText, bool isStoredProcedure = false)
        {
            Open();
            int result;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    result = ((OleDbCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteNonQuery();
                    break;
                case DatabaseType.SQLServer:
                    result = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteNonQuery();
                    break;
                default:
                    result = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteNonQuery();
                    break;
            }

            Close();
            return result;
        }

        /// <summary>
        /// Same open, execute, close sequence as the overload above, with the parameters attached
        /// through CreateCommand.
        /// </summary>
        public int CreateNonQuery(string CommandText, SqlParameter[] parameters, bool isStoredProcedure = false)
        {
            Open();
            int result;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    result = ((OleDbCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteNonQuery();
                    break;
                case DatabaseType.SQLServer:
                    result = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteNonQuery();
                    break;
                default:
                    result = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteNonQuery();
                    break;
            }



            Close();
            return result;
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row: null when the query returns no
        /// rows, DBNull.Value when that cell is SQL NULL.
        /// </summary>
        public object CreateScalar(string CommandText, bool isStoredProcedure = false)
        {
            Open();
            object result;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    result = ((OleDbCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteScalar();
                    break;
                case DatabaseType.SQLServer:
                    result = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteScalar();
                    break;
                default:
                    result = ((SqlCommand)CreateCommand(CommandText, isStoredProcedure)).ExecuteScalar();
                    break;
            }

            Close();
            return result;
        }



        #region Sql To Class 


        /// <summary>
        /// Carries the column-name prefix that Cevir puts in front of each property name when it
        /// looks up a column.
        /// </summary>
        private struct KolonAyari<T> where T : class
        {
            public string Kolon_OnEki;
        }


        /// <summary>
        /// Maps every row of a text query to a new T. With prefix "p_", a property Name is read
        /// from column "p_Name". The connection is opened and not closed here; the using blocks
        /// dispose only the command and reader. The cast to SqlCommand needs CreateCommand to
        /// return a SqlCommand.
        /// </summary>
        public List<T> SQLtoClass<T>(string Sorgu, string Kolon_OnEki = "") where T : class
        {
            KolonAyari<T> atc = new KolonAyari<T>();
            atc.Kolon_OnEki = Kolon_OnEki;
            Open();
            List<T> data = new List<T>();


            using (SqlCommand SQLCMD = (SqlCommand)CreateCommand(Sorgu, false))
            {
                SQLCMD.CommandTimeout = 600;
                using (SqlDataReader okuyucu = SQLCMD.ExecuteReader())
                {
                    while (okuyucu.Read())
                    {
                        try
                        {
                            // Cevir builds each T with Activator.CreateInstance, so T needs a
                            // public parameterless constructor.
                            data.Add(Cevir<T, T>(okuyucu, ref atc));
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                }
            }
            return data;
        }
        /// <summary>
        /// Parameter overload of CreateScalar with the same open and close order and the same null
        /// or DBNull results.
        /// </summary>
        public object CreateScalar(string CommandText, SqlParameter[] parameters, bool isStoredProcedure = false)
        {
            Open();
            object result;
            switch (dbtype)
            {
                case DatabaseType.Access:
                    result = ((OleDbCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteScalar();
                    break;
                case DatabaseType.SQLServer:
                    result = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteScalar();
                    break;
                default:
                    result = ((SqlCommand)CreateCommand(CommandText, parameters, isStoredProcedure)).ExecuteScalar();
                    break;
            }

            Close();
            return result;
        }

        /// <summary>
        /// Creates a B and fills each public property from the current row, reading the column
        /// named prefix plus property name. Any exception for one property is caught and ignored,
        /// so a missing column, a read-only property or a failed conversion leaves that property at
        /// whatever the constructor set, and the other properties are still filled.
        /// </summary>
        private static B Cevir<T, B>(SqlDataReader R, ref KolonAyari<T> c) where T : class where B : class
        {

            #region
            B _tr = Activator.CreateInstance<B>();

            foreach (PropertyInfo ozellik in _tr.GetType().GetProperties())
            {
                try
                {
                    // A column name the reader does not have throws IndexOutOfRangeException here,
                    // which the empty catch swallows.
                    Type kolonTipi = R[c.Kolon_OnEki + ozellik.Name].GetType();
                    kolonTipi = Nullable.GetUnderlyingType(kolonTipi) ?? kolonTipi;
                    Type ozellikTipi = ozellik.PropertyType;
                    // Unwrapping the property type lets nullable properties convert: a column
                    // holding Int32 7 and a property of type long? give Convert.ChangeType(7,
                    // typeof(long)), which is 7L.
                    ozellikTipi = Nullable.GetUnderlyingType(ozellikTipi) ?? ozellikTipi;
                    // A SQL NULL arrives as DBNull.Value, so its type is DBNull and the value is
                    // not converted.
                    if (kolonTipi != typeof(DBNull) && kolonTipi != null)
                    {
                        ozellik.SetValue(_tr, Convert.ChangeType(R[c.Kolon_OnEki + ozellik.Name], ozellikTipi), null);
                    }

                    else if (ozellik.PropertyType == typeof(string))
                    {
                        // A NULL column read into a string property becomes an empty string rather
                        // than null.
                        ozellik.SetValue(_tr, "");
                    }
                    else
                    {
                        // For any other property type a NULL column stores null, which for a
                        // nullable or reference property leaves it empty.
                        ozellik.SetValue(_tr, null);
                    }

                }
                catch (Exception) { }
            }
            return _tr;
            #endregion
        }

        


        #endregion
        #endregion
        #region IDisposable Support
        private bool disposedValue = false;
        /// <summary>
        /// Runs its cleanup once; disposedValue makes every later call a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_bdInstance != null)
                    {
                        if (_bdInstance is SqlConnection)
                        {
                            // ClearAllPools empties every SqlClient connection pool in the
                            // process, not only the pool for this connection string.
                            SqlConnection.ClearAllPools();
                        }
                        _bdInstance.Close();
                        // With the field null, reading DBInstance after Dispose builds a new
                        // connection.
                        _bdInstance = null;
                    }
                }
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
