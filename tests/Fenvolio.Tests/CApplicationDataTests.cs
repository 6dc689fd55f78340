/*
 * Checks the static application state: tool changes in basic and advanced mode with the events
 * they raise, the derived marker width, and the server address and skin color chosen from the
 * preferences. All of it is static, so each test puts back what it changed.
 */
using System.Collections.Generic;
using System.Drawing;
using Fenvolio.Utils.Model;
using Xunit;

namespace Fenvolio.Tests
{
    public class CApplicationDataTests
    {
        [Fact]
        public void BasicModeShowsPenForAnAdvancedToolAndRaisesOnlyToolChange()
        {
            // Records each event as text so that the order of change and select events can be
            // compared at the end.
            List<string> events = new List<string>();
            CApplicationData.ToolChangeHandler toolChanged = tool => events.Add("change " + tool);
            CApplicationData.ToolSelectionChangeHandler toolSelected = tool => events.Add("select " + tool);
            CApplicationData.OnToolChange += toolChanged;
            CApplicationData.OnToolSelectionChange += toolSelected;
            try
            {
                // In basic mode an advanced tool reads back as the pen, while the marker is kept
                // as set.
                CApplicationData.IsModeAdvanced = false;
                CApplicationData.CurrentAnnotationType = "rectangle.png";
                Assert.Equal("pen.png", CApplicationData.CurrentAnnotationType);
                CApplicationData.CurrentAnnotationType = "marker.png";
                Assert.Equal("marker.png", CApplicationData.CurrentAnnotationType);

                CApplicationData.IsModeAdvanced = true;
                CApplicationData.CurrentAnnotationType = "rectangle.png";
                Assert.Equal("rectangle.png", CApplicationData.CurrentAnnotationType);
            }
            finally
            {
                CApplicationData.OnToolChange -= toolChanged;
                CApplicationData.OnToolSelectionChange -= toolSelected;
                CApplicationData.IsModeAdvanced = false;
            }

            // The first three assignments raise only the change event, carrying the requested tool
            // rather than the pen it reads back as; only in advanced mode does the select event
            // follow.
            Assert.Equal(new[] { "change rectangle.png", "change marker.png", "change rectangle.png", "select rectangle.png" }, events);
        }

        [Fact]
        public void PenWidthSetsMarkerWidthToThreeTimesIt()
        {
            CApplicationData.PenWidth = 5;
            Assert.Equal(15, CApplicationData.MarkerWidth);

            // Setting the marker width directly leaves the pen width alone, so 15 was derived only
            // when the pen width was set.
            CApplicationData.MarkerWidth = 7;
            Assert.Equal(5, CApplicationData.PenWidth);
            Assert.Equal(7, CApplicationData.MarkerWidth);
        }

        [Fact]
        public void PreferenceChoosesServerAndSkinColor()
        {
            try
            {
                CApplicationData.Preference = null;
                Assert.Equal("http://localhost:8080/staging/", CApplicationData.ServerURL);
                Assert.Equal(Color.Silver, CApplicationData.SkinColor);

                CApplicationData.Preference = new Preferences { Environment = "Production", SkinColor = "204,255,0" };
                Assert.Equal("http://localhost:8080/production/", CApplicationData.ServerURL);
                Assert.Equal(Color.FromArgb(204, 255, 0), CApplicationData.SkinColor);

                // Changing the environment on the same object changes the address, so it is read
                // from the preference each time; any value other than Production falls back to
                // staging.
                CApplicationData.Preference.Environment = "test";
                Assert.Equal("http://localhost:8080/staging/", CApplicationData.ServerURL);
            }
            finally
            {
                CApplicationData.Preference = null;
            }
        }

        [Fact]
        public void MagicNumberIsBytesPerMillisecondFromAppSettings()
        {
            // Integer division gives 1411200 / 8000 = 176, with the fraction dropped.
            Assert.Equal(44100 * 16 * 2 / 8000, CApplicationData.MagicNumber);
        }
    }
}
