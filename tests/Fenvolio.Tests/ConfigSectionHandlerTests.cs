/*
 * Checks that the preferences section handler reads Mode and the feature switches, and that a
 * feature value that is not a boolean makes it throw.
 */
using System;
using System.Configuration;
using System.Xml;
using Fenvolio.Narrator.Infrastructure.Helper;
using Fenvolio.Utils.Model;
using Xunit;

namespace Fenvolio.Tests
{
    public class ConfigSectionHandlerTests
    {
        [Fact]
        public void PreferencesSectionGivesModeAndFeatures()
        {
            // Read through the test assembly's own config file, which must carry this section.
            Preferences preferences = (Preferences)System.Configuration.ConfigurationManager.GetSection("preferences");

            Assert.Equal("Advanced", preferences.Mode);
            Assert.True(preferences.Features.Undo);
            Assert.False(preferences.Features.DeleteMenu);
            Assert.True(preferences.Features.HelpMenu);
            Assert.False(preferences.Features.ShareMenu);
        }

        [Fact]
        public void FeatureThatIsNotABooleanStopsTheSection()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<preferences><Mode>Basic</Mode><Features><Undo>yes</Undo></Features></preferences>");
            // The handler is given the XML element directly, so no config file is involved.
            IConfigurationSectionHandler handler = new ConfigSectionHandler();

            Assert.Throws<FormatException>(() => handler.Create(null, null, document.DocumentElement));
        }
    }
}
