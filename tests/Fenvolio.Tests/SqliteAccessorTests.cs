/*
 * Checks that the accessor opens a connection to a new database file, creating it, and that a path
 * in a missing folder gives back a closed connection and an error in the log.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Fenvolio.Utils;
using Finisar.SQLite;
using Xunit;

namespace Fenvolio.Tests
{
    public class SqliteAccessorTests
    {
        [Fact]
        public void SelectConnectionOpensANewDatabaseFileAndLogsAPathThatCannotBeOpened()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string missingFolderFile = Path.Combine(Path.Combine(folder, "missing"), "Fenvolio.db");
            string newFile = Path.Combine(folder, "Fenvolio.db");

            SQLiteConnection failed = SqliteAccessor.Instance.GetSelectConnection(missingFolderFile);
            SQLiteConnection opened = SqliteAccessor.Instance.GetSelectConnection(newFile);

            // A failed open still returns a connection object, left closed, rather than throwing.
            Assert.Equal(ConnectionState.Closed, failed.State);
            Assert.Contains("GetSelectConnection() Error : ", ReadNarratorLog());
            Assert.Equal(ConnectionState.Open, opened.State);
            Assert.True(File.Exists(newFile));
        }

        private static string ReadNarratorLog()
        {
            string logFile = Path.Combine(Path.Combine(Application.StartupPath, "log"), "Narrator.log");
            // The logger may hold the file open for writing, so it is read with ReadWrite sharing.
            using (FileStream stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
