/*
 * Checks the options file that UpdateTextfileNow.UpdateTextFile writes: its key order, how its
 * values are formatted, and that it matches the shipped file. The constructor creates a fresh temp
 * directory holding DashTemplates/GS - Options and makes it current, so the relative path used by
 * the writer and by the read-back lands there. Dispose removes that directory. Each test sets
 * static setting fields, writes the file, then reads its lines back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace RenbeNex.PluginSdk.Tests
{
    // The tests change the working directory and the static settings, so they stay in one class,
    // which xunit runs one test at a time.
    public class OptionsFileTests : IDisposable
    {
        // The keys in the order that the settings screen's constructor reads the lines.
        private static readonly string[] Keys =
        {
            "ScrollSpeed", "Theme", "Gloss Side", "Gloss Scroll", "Tyre", "Pit", "Type", "FormulaOneReader",
            "ExtendedTelemetry", "Logging", "LapCount", "Observed", "CustomThemeColour1", "CustomThemeColour2",
            "CustomThemeColour3", "CustomThemeColourOther", "CustomThemeColourText", "PageChangeSpeed",
            "IntervalVisible", "IntervalRefreshTime", "PitExitDisplayFrames", "PlayerLocationNames",
            "PitRejoinPosition", "PositionChangedDisplayTime",
            "F12020MyTeam", "F12020MyName", "F12020MyTeamColour", "F12021MyTeam", "F12021MyName", "F12021MyTeamColour",
            "F12022MyTeam", "F12022MyName", "F12022MyTeamColour", "GridOverlayScrolling", "ACCSectorSwitch",
            "CustomClassColour1", "CustomClassTextColour1", "CustomClassColour2", "CustomClassTextColour2",
            "CustomClassColour3", "CustomClassTextColour3", "CustomClassColour4", "CustomClassTextColour4",
            "CustomClassColour5", "CustomClassTextColour5", "CustomClassColour6", "CustomClassTextColour6",
            "CustomClassColour7", "CustomClassTextColour7", "CustomClassColour8", "CustomClassTextColour8",
            "CustomClassColour9", "CustomClassTextColour9", "CustomClassColour10", "CustomClassTextColour10"
        };

        /// <summary>
        /// Saved so Dispose can restore it; the random name keeps each test's directory separate.
        /// </summary>
        private readonly string originalDirectory = Directory.GetCurrentDirectory();
        private readonly string workDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public OptionsFileTests()
        {
            // The read-back path is relative, so the folder is created before the work directory
            // becomes current.
            Directory.CreateDirectory(Path.Combine(workDirectory, "DashTemplates", "GS - Options"));
            Directory.SetCurrentDirectory(workDirectory);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(originalDirectory);
            // The recursive delete also removes the written file; it runs after leaving the
            // directory.
            Directory.Delete(workDirectory, true);
        }

        private static string[] WriteOptionsFile()
        {
            UpdateTextfileNow.UpdateTextFile();
            return File.ReadAllLines(Path.Combine("DashTemplates", "GS - Options", "RenbeNexOptions.txt"));
        }

        private static string[] KeysOf(string[] lines)
        {
            // A line's key is the text before its first " = "; a line without one gives IndexOf
            // -1, and Substring then throws and fails the test.
            return lines.Select(line => line.Substring(0, line.IndexOf(" = "))).ToArray();
        }

        [Fact]
        public void UpdateTextFileWritesEachSettingOnTheLineTheScreenReads()
        {
            // The indices below match the positions in Keys: Theme 1, Tyre 4, CustomThemeColour1
            // 12, F12021MyTeam 27, F12021MyName 28.
            TyreCheckBoxChecked.value = 1;
            ThemeNumber.value = 6;
            CustomThemeColour1Text.value = "#FF1E90FF";
            F12021MyNameFromFile.value = "Driver";
            F12021MyTeamFromFile.value = "Team #2";

            string[] lines = WriteOptionsFile();

            Assert.Equal(Keys, KeysOf(lines));
            Assert.Equal("Theme = 6", lines[1]);
            Assert.Equal("Tyre = 1", lines[4]);
            Assert.Equal("CustomThemeColour1 = #FF1E90FF", lines[12]);
            // Names and teams are written with a '#' prefix; "Team #2" becomes "#Team #2", and the
            // inner '#' is kept.
            Assert.Equal("F12021MyTeam = #Team #2", lines[27]);
            Assert.Equal("F12021MyName = #Driver", lines[28]);
        }

        [Fact]
        public void ShippedOptionsFileHasTheKeysInTheWrittenOrder()
        {
            // The shipped file is expected beside the test assembly; only its keys are compared,
            // not its values.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenbeNexOptions.txt");

            Assert.Equal(KeysOf(WriteOptionsFile()), KeysOf(File.ReadAllLines(shipped)));
        }

        [Fact]
        public void DecimalSettingsAreWrittenWithAPointInEveryCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture formats 2.5 as "2,5", so this checks that the writer ignores the
            // current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                ScrollSpeed.value = 2.5m;
                PageChangeSpeed.value = null;

                string[] lines = WriteOptionsFile();

                Assert.Equal("ScrollSpeed = 2.5", lines[0]);
                // A null decimal is written as the key and " = " with nothing after it.
                Assert.Equal("PageChangeSpeed = ", lines[17]);
            }
            finally
            {
                // Restored in finally, so a failed assert does not leave later tests running under
                // German culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
