// Stand-in for the Finisar.SQLite ADO.NET provider, which no package registry serves. It holds
// only the members that the library calls and hands the work on to Mono.Data.Sqlite.
using System.Data;

namespace Finisar.SQLite
{
    /// <summary>
    /// A connection to the database file that the connection string's Data Source names.
    /// </summary>
    public class SQLiteConnection
    {
        private readonly Mono.Data.Sqlite.SqliteConnection connection;

        public SQLiteConnection(string connectionString)
        {
            connection = new Mono.Data.Sqlite.SqliteConnection(connectionString);
        }

        public ConnectionState State
        {
            get { return connection.State; }
        }

        /// <summary>
        /// Opens the database file, creating it when missing; a failure surfaces as SQLiteException.
        /// </summary>
        public void Open()
        {
            try
            {
                connection.Open();
            }
            catch (Mono.Data.Sqlite.SqliteException e)
            {
                throw new SQLiteException(e.Message);
            }
        }
    }
}
