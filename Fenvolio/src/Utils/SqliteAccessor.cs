/*
 * Gives one shared SQLite connection helper that keeps a single select connection open across
 * calls. It takes the connection-string suffix from the "sqlite" configuration section.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Security;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using Finisar.SQLite;
using log4net;

namespace Fenvolio.Utils
{
    public class SqliteAccessor
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
       
        // the current running instance of this singleton class
        private static volatile SqliteAccessor INSTANCE = null;
        public const string SQLITE_CONFIG_SECTION = "sqlite";
        public NameValueCollection SqliteSettings;
        SQLiteConnection selectConnection = null;
        
        private SqliteAccessor()
        {
            // The section is copied into a new collection, so later reads use the values taken at
            // construction.
            SqliteSettings = new NameValueCollection((NameValueCollection)ConfigurationManager.GetSection(SQLITE_CONFIG_SECTION));
        }

        public static SqliteAccessor Instance
        {
            // Singleton instance
            get
            {
                // The first access creates the instance and sets the narrator log file name.
                if (INSTANCE == null)
                {
                    INSTANCE = new SqliteAccessor();
                    // Need to set the appropriate Log file in case not set.
                    Helper.SetLogFileNameForNarrator();
                    
                }
                return INSTANCE;
            }
        }

        public SQLiteConnection GetSelectConnection(string DBFilePath)
        {
            try
            {
                // An open connection is reused and DBFilePath is then ignored, so a call naming a
                // different file gets the first file's connection.
                if (selectConnection == null || selectConnection.State == ConnectionState.Closed)
                {
                    // The setting is appended right after the path, so it must begin with its own
                    // separator.
                    string selectConnectionString = "Data Source=" + DBFilePath + SqliteSettings["SqliteBasicConnectionStringInfo"];
                    selectConnection = new SQLiteConnection(selectConnectionString);
                    selectConnection.Open();
                }
            }
            catch (SQLiteException se)
            {
                // An SQLiteException is only logged, and the method then returns the current
                // field, which may be null or not open.
                try
                {
                    logger.Error("GetSelectConnection() Error : " + se.Message);
                }
                catch
                {
                }
            }
            return selectConnection;
        }
	}
}
