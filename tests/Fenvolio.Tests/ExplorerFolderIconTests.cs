/*
 * Checks that setting a folder's Explorer icon writes its desktop.ini, that resetting deletes it,
 * and that setting again keeps other sections. Each test gets its own empty temp folder from the
 * constructor.
 */
using System.IO;
using Fenvolio.Narrator.Utils;
using Xunit;

namespace Fenvolio.Tests
{
    public class ExplorerFolderIconTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string iconFile;
        private readonly string iniFile;

        public ExplorerFolderIconTests()
        {
            Directory.CreateDirectory(folder);
            iconFile = Path.Combine(folder, "Qlippit.ico");
            iniFile = Path.Combine(folder, "desktop.ini");
        }

        [Fact]
        public void SetWritesTheIconIniAndResetRemovesIt()
        {
            // An empty icon file is enough; with no file at all the call returns false and writes
            // nothing.
            File.WriteAllText(iconFile, "");

            Assert.True(new ExplorerFolderIcon(folder, iconFile, "My Qlippits").SetExplorerFolderIcon());
            Assert.Equal(new[] { "[.ShellClassInfo]", "IconFile=" + iconFile, "IconIndex=0", "InfoTip=My Qlippits" }, File.ReadAllLines(iniFile));

            Assert.True(new ExplorerFolderIcon(folder).ResetExplorerFolderIcon());
            Assert.False(File.Exists(iniFile));
        }

        [Fact]
        public void SettingAgainReplacesTheKeysAndKeepsOtherSections()
        {
            File.WriteAllText(iconFile, "");
            // The existing section must survive, and the second call must replace the three keys
            // rather than add a second set.
            File.WriteAllLines(iniFile, new[] { "[ViewState]", "Mode=" });

            new ExplorerFolderIcon(folder, iconFile, "Old tip").SetExplorerFolderIcon();
            Assert.True(new ExplorerFolderIcon(folder, iconFile, "New tip").SetExplorerFolderIcon());

            // The icon section comes after the section that was already there.
            Assert.Equal(new[] { "[ViewState]", "Mode=", "[.ShellClassInfo]", "IconFile=" + iconFile, "IconIndex=0", "InfoTip=New tip" }, File.ReadAllLines(iniFile));
        }

        [Fact]
        public void MissingIconFileWritesNoIni()
        {
            Assert.False(new ExplorerFolderIcon(folder, iconFile, "My Qlippits").SetExplorerFolderIcon());
            Assert.False(File.Exists(iniFile));
        }
    }
}
