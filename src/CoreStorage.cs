/*
 * Keeps plugin settings as process-wide static values and saves them to a text file of "Key =
 * value" lines. Each small class wraps one private static field behind a static property named
 * value, so any code in the process reads and writes the same copy, with no locking and no
 * validation. The fields start with their initialiser defaults. UpdateTextFile reads every
 * property it names at the moment it runs and writes one line per setting in a fixed order.
 * Settings set after that call reach the file only when UpdateTextFile is called again.
 */
using RenbeNex.PluginSdk.Properties;
using System;
using System.IO;

namespace RenbeNex.PluginSdk
{
    /// <summary>
    /// Scroll speed as a nullable decimal, starting at 3. UpdateTextFile writes it under the key
    /// ScrollSpeed using invariant-culture formatting.
    /// </summary>
    public class ScrollSpeed
    {
        private static decimal? scrollSpeed = 3;

        public static decimal? value
        {
            // The setter stores any value, including zero, negatives or null, with no range check,
            // and that value is what the next save writes.
            get => scrollSpeed; set
            {
                scrollSpeed = value;
            }
        }
    }

    /// <summary>
    /// Leaderboard type as an int starting at 0. UpdateTextFile writes it under the short key
    /// "Type", not a key built from the class name.
    /// </summary>
    public class LeaderBoardType
    {
        private static int leaderBoardType = 0;

        public static int value
        {
            // Any int is accepted and written unchanged, so a value outside the range that readers
            // of the file handle is not caught here.
            get => leaderBoardType; set
            {
                leaderBoardType = value;
            }
        }
    }

    /// <summary>
    /// Theme number, starting at 1 rather than 0, written under the key "Theme".
    /// </summary>
    public class ThemeNumber
    {
        private static int themeNumber = 1;

        public static int value
        {
            get => themeNumber; set
            {
                themeNumber = value;
            }
        }
    }

    /// <summary>
    /// The five custom theme colour strings start as "1" to "5" and are written verbatim, with no
    /// prefix, quoting or trimming.
    /// </summary>
    public class CustomThemeColour1Text
    {
        private static string customThemeColour1Text = "1";

        public static string value
        {
            // Null is accepted. String concatenation turns it into nothing, so the saved line
            // becomes "CustomThemeColour1 = " with an empty value.
            get => customThemeColour1Text; set
            {
                customThemeColour1Text = value;
            }
        }
    }

    public class CustomThemeColour2Text
    {
        private static string customThemeColour2Text = "2";

        public static string value
        {
            get => customThemeColour2Text; set
            {
                customThemeColour2Text = value;
            }
        }
    }

    public class CustomThemeColour3Text
    {
        private static string customThemeColour3Text = "3";

        public static string value
        {
            get => customThemeColour3Text; set
            {
                customThemeColour3Text = value;
            }
        }
    }

    /// <summary>
    /// Written under CustomThemeColourOther, between the third theme colour and
    /// CustomThemeColourText.
    /// </summary>
    public class CustomThemeColourOtherText
    {
        private static string customThemeColourOtherText = "4";

        public static string value
        {
            get => customThemeColourOtherText; set
            {
                customThemeColourOtherText = value;
            }
        }
    }

    /// <summary>
    /// The class name repeats "Text", but its file key is just CustomThemeColourText.
    /// </summary>
    public class CustomThemeColourTextText
    {
        private static string customThemeColourTextText = "5";

        public static string value
        {
            get => customThemeColourTextText; set
            {
                customThemeColourTextText = value;
            }
        }
    }

    /// <summary>
    /// The CheckBoxChecked settings are ints starting at 0, not bools, so the file gets int text.
    /// For example, setting 1 here saves "Gloss Side = 1", not "True".
    /// </summary>
    public class GlossSideCheckBoxChecked
    {
        private static int glossSideCheckBox = 0;

        public static int value
        {
            // Nothing limits the value to 0 or 1. A 2 or a -1 is stored and saved as given.
            get => glossSideCheckBox; set
            {
                glossSideCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under "Gloss Scroll", a key with a space in it, like "Gloss Side".
    /// </summary>
    public class GlossScrollCheckBoxChecked
    {
        private static int glossScrollCheckBox = 0;

        public static int value
        {
            get => glossScrollCheckBox; set
            {
                glossScrollCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key "Tyre".
    /// </summary>
    public class TyreCheckBoxChecked
    {
        private static int tyreCheckBox = 0;

        public static int value
        {
            get => tyreCheckBox; set
            {
                tyreCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key "Pit", just after the Tyre line.
    /// </summary>
    public class PitCheckBoxChecked
    {
        private static int pitCheckBox = 0;

        public static int value
        {
            get => pitCheckBox; set
            {
                pitCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key FormulaOneReader, which shares no words with the class name. Trace it in
    /// the file by that key.
    /// </summary>
    public class F1ExternalFileCheckBoxChecked
    {
        private static int f1ExternalFileCheckBox = 0;

        public static int value
        {
            get => f1ExternalFileCheckBox; set
            {
                f1ExternalFileCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under ExtendedTelemetry, the line just before Logging.
    /// </summary>
    public class ExtendedTelemetryCheckBoxChecked
    {
        private static int extendedTelemetryCheckBox = 0;

        public static int value
        {
            get => extendedTelemetryCheckBox; set
            {
                extendedTelemetryCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under LapCount, just after the Logging line.
    /// </summary>
    public class LapCountCheckBoxChecked
    {
        private static int lapCountCheckBox = 0;

        public static int value
        {
            get => lapCountCheckBox; set
            {
                lapCountCheckBox = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key "Observed".
    /// </summary>
    public class ObservedCheckBoxChecked
    {
        private static int observedChecked = 0;

        public static int value
        {
            get => observedChecked; set
            {
                observedChecked = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key PlayerLocationNames.
    /// </summary>
    public class LocationNamesCheckBoxChecked
    {
        private static int locationNamesChecked = 0;

        public static int value
        {
            get => locationNamesChecked; set
            {
                locationNamesChecked = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key PitRejoinPosition.
    /// </summary>
    public class PitRejoinCheckBoxChecked
    {
        private static int pitRejoinChecked = 0;

        public static int value
        {
            get => pitRejoinChecked; set
            {
                pitRejoinChecked = value;
            }
        }
    }

    /// <summary>
    /// Int setting starting at 1, not 0 like most of the other int settings.
    /// </summary>
    public class DriverTelemetryPosition
    {
        private static int driverTelemetryPosition = 1;

        public static int value
        {
            get => driverTelemetryPosition; set
            {
                driverTelemetryPosition = value;
            }
        }
    }

    /// <summary>
    /// Int setting starting at 99. Like the others, it accepts any int.
    /// </summary>
    public class NumberOfOpponents
    {
        private static int numberOfOpponents = 99;

        public static int value
        {
            get => numberOfOpponents; set
            {
                numberOfOpponents = value;
            }
        }
    }

    /// <summary>
    /// Saved under "Logging", between ExtendedTelemetry and LapCount, even though it is declared
    /// further down.
    /// </summary>
    public class LoggingCheckBoxChecked
    {
        private static int loggingChecked = 0;

        public static int value
        {
            get => loggingChecked; set
            {
                loggingChecked = value;
            }
        }
    }

    /// <summary>
    /// Nullable decimal starting at 0. With invariant formatting, 1.5 saves as "PageChangeSpeed =
    /// 1.5" in any locale. Decimal keeps its scale, so 1.50m saves as "1.50".
    /// </summary>
    public class PageChangeSpeed
    {
        private static decimal? pageChangeSpeed = 0;

        public static decimal? value
        {
            get => pageChangeSpeed; set
            {
                pageChangeSpeed = value;
            }
        }
    }

    /// <summary>
    /// Saved under the key IntervalVisible.
    /// </summary>
    public class IntervalCheckBoxChecked
    {
        private static int intervalChecked = 0;

        public static int value
        {
            get => intervalChecked; set
            {
                intervalChecked = value;
            }
        }
    }

    /// <summary>
    /// Nullable decimal starting at 0, saved under IntervalRefreshTime with the same invariant
    /// formatting as ScrollSpeed. A null value leaves the line empty after "= ".
    /// </summary>
    public class IntervalRefreshTime
    {
        private static decimal? intervalRefreshTime = 0;

        public static decimal? value
        {
            get => intervalRefreshTime; set
            {
                intervalRefreshTime = value;
            }
        }
    }

    /// <summary>
    /// Held as a nullable decimal, so fractional values such as 2.5 are stored and saved as "2.5".
    /// Nothing rounds them to whole numbers.
    /// </summary>
    public class PitExitDisplayFrames
    {
        private static decimal? pitExitDisplayFrames = 0;

        public static decimal? value
        {
            get => pitExitDisplayFrames; set
            {
                pitExitDisplayFrames = value;
            }
        }
    }

    /// <summary>
    /// An int, unlike the decimal timing settings above, so it can only hold whole numbers. It is
    /// saved under PositionChangedDisplayTime.
    /// </summary>
    public class PositionChangedDisplayTime
    {
        private static int positionChangedDisplayTime = 0;

        public static int value
        {
            get => positionChangedDisplayTime; set
            {
                positionChangedDisplayTime = value;
            }
        }
    }

    /// <summary>
    /// Three sets of team, name and team-colour strings, one per year label (2020, 2021, 2022).
    /// Team and name start as "Test Team" and "Test Name". The default saves as "F12020MyTeam =
    /// #Test Team".
    /// </summary>
    public class F12020MyTeamFromFile
    {
        private static string f12020MyTeamFromFile = "Test Team";

        public static string value
        {
            // Spaces inside the value are kept, because the string is appended as is after the
            // "#".
            get => f12020MyTeamFromFile; set
            {
                f12020MyTeamFromFile = value;
            }
        }
    }

    public class F12020MyNameFromFile
    {
        private static string f12020MyNameFromFile = "Test Name";

        public static string value
        {
            get => f12020MyNameFromFile; set
            {
                f12020MyNameFromFile = value;
            }
        }
    }

    /// <summary>
    /// Team colour strings start as "0" and are saved without the "#" that prefixes the team and
    /// name lines.
    /// </summary>
    public class F12020MyTeamColourFromFile
    {
        private static string f12020MyTeamColourFromFile = "0";

        public static string value
        {
            get => f12020MyTeamColourFromFile; set
            {
                f12020MyTeamColourFromFile = value;
            }
        }
    }

    /// <summary>
    /// Same layout as the 2020 set, saved under keys starting with F12021.
    /// </summary>
    public class F12021MyTeamFromFile
    {
        private static string f12021MyTeamFromFile = "Test Team";

        public static string value
        {
            get => f12021MyTeamFromFile; set
            {
                f12021MyTeamFromFile = value;
            }
        }
    }

    public class F12021MyNameFromFile
    {
        private static string f12021MyNameFromFile = "Test Name";

        public static string value
        {
            get => f12021MyNameFromFile; set
            {
                f12021MyNameFromFile = value;
            }
        }
    }

    public class F12021MyTeamColourFromFile
    {
        private static string f12021MyTeamColourFromFile = "0";

        public static string value
        {
            get => f12021MyTeamColourFromFile; set
            {
                f12021MyTeamColourFromFile = value;
            }
        }
    }

    /// <summary>
    /// Same layout again, saved under keys starting with F12022, the last year-labelled set in the
    /// file.
    /// </summary>
    public class F12022MyTeamFromFile
    {
        private static string f12022MyTeamFromFile = "Test Team";

        public static string value
        {
            get => f12022MyTeamFromFile; set
            {
                f12022MyTeamFromFile = value;
            }
        }
    }

    public class F12022MyNameFromFile
    {
        private static string f12022MyNameFromFile = "Test Name";

        public static string value
        {
            get => f12022MyNameFromFile; set
            {
                f12022MyNameFromFile = value;
            }
        }
    }

    public class F12022MyTeamColourFromFile
    {
        private static string f12022MyTeamColourFromFile = "0";

        public static string value
        {
            get => f12022MyTeamColourFromFile; set
            {
                f12022MyTeamColourFromFile = value;
            }
        }
    }

    /// <summary>
    /// Int setting saved under the key GridOverlayScrolling.
    /// </summary>
    public class GridOverlayTriggerCheckBoxChecked
    {
        private static int gridOverlayChecked = 0;

        public static int value
        {
            get => gridOverlayChecked; set
            {
                gridOverlayChecked = value;
            }
        }
    }

    /// <summary>
    /// Int setting saved under the key ACCSectorSwitch. It is the last line before the custom class
    /// colours.
    /// </summary>
    public class ACCSectorCheckBoxChecked
    {
        private static int accSectorChecked = 0;

        public static int value
        {
            get => accSectorChecked; set
            {
                accSectorChecked = value;
            }
        }
    }

    /// <summary>
    /// Ten numbered pairs of class colour and class text colour strings, all starting as "0". They
    /// are saved pair by pair: CustomClassColourN, then CustomClassTextColourN, for N from 1 to 10.
    /// </summary>
    public class CustomClassColourFromFile1
    {
        private static string customClassColourFromFile1 = "0";

        public static string value
        {
            // Any string is kept, including an empty one or null, and it reaches the file
            // unchanged.
            get => customClassColourFromFile1; set
            {
                customClassColourFromFile1 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile1
    {
        private static string customClassTextColourFromFile1 = "0";

        public static string value
        {
            get => customClassTextColourFromFile1; set
            {
                customClassTextColourFromFile1 = value;
            }
        }
    }

    /// <summary>
    /// Second pair. The numeral in each class name matches the numeral in its file key.
    /// </summary>
    public class CustomClassColourFromFile2
    {
        private static string customClassColourFromFile2 = "0";

        public static string value
        {
            get => customClassColourFromFile2; set
            {
                customClassColourFromFile2 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile2
    {
        private static string customClassTextColourFromFile2 = "0";

        public static string value
        {
            get => customClassTextColourFromFile2; set
            {
                customClassTextColourFromFile2 = value;
            }
        }
    }

    public class CustomClassColourFromFile3
    {
        private static string customClassColourFromFile3 = "0";

        public static string value
        {
            get => customClassColourFromFile3; set
            {
                customClassColourFromFile3 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile3
    {
        private static string customClassTextColourFromFile3 = "0";

        public static string value
        {
            get => customClassTextColourFromFile3; set
            {
                customClassTextColourFromFile3 = value;
            }
        }
    }

    public class CustomClassColourFromFile4
    {
        private static string customClassColourFromFile4 = "0";

        public static string value
        {
            get => customClassColourFromFile4; set
            {
                customClassColourFromFile4 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile4
    {
        private static string customClassTextColourFromFile4 = "0";

        public static string value
        {
            get => customClassTextColourFromFile4; set
            {
                customClassTextColourFromFile4 = value;
            }
        }
    }

    public class CustomClassColourFromFile5
    {
        private static string customClassColourFromFile5 = "0";

        public static string value
        {
            get => customClassColourFromFile5; set
            {
                customClassColourFromFile5 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile5
    {
        private static string customClassTextColourFromFile5 = "0";

        public static string value
        {
            get => customClassTextColourFromFile5; set
            {
                customClassTextColourFromFile5 = value;
            }
        }
    }

    /// <summary>
    /// Sixth pair. Like the other pairs, it is written directly after its text colour partner from
    /// the previous number.
    /// </summary>
    public class CustomClassColourFromFile6
    {
        private static string customClassColourFromFile6 = "0";

        public static string value
        {
            get => customClassColourFromFile6; set
            {
                customClassColourFromFile6 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile6
    {
        private static string customClassTextColourFromFile6 = "0";

        public static string value
        {
            get => customClassTextColourFromFile6; set
            {
                customClassTextColourFromFile6 = value;
            }
        }
    }

    public class CustomClassColourFromFile7
    {
        private static string customClassColourFromFile7 = "0";

        public static string value
        {
            get => customClassColourFromFile7; set
            {
                customClassColourFromFile7 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile7
    {
        private static string customClassTextColourFromFile7 = "0";

        public static string value
        {
            get => customClassTextColourFromFile7; set
            {
                customClassTextColourFromFile7 = value;
            }
        }
    }

    public class CustomClassColourFromFile8
    {
        private static string customClassColourFromFile8 = "0";

        public static string value
        {
            get => customClassColourFromFile8; set
            {
                customClassColourFromFile8 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile8
    {
        private static string customClassTextColourFromFile8 = "0";

        public static string value
        {
            get => customClassTextColourFromFile8; set
            {
                customClassTextColourFromFile8 = value;
            }
        }
    }

    public class CustomClassColourFromFile9
    {
        private static string customClassColourFromFile9 = "0";

        public static string value
        {
            get => customClassColourFromFile9; set
            {
                customClassColourFromFile9 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile9
    {
        private static string customClassTextColourFromFile9 = "0";

        public static string value
        {
            get => customClassTextColourFromFile9; set
            {
                customClassTextColourFromFile9 = value;
            }
        }
    }

    /// <summary>
    /// Tenth and last pair. Its text colour line is the final line UpdateTextFile writes.
    /// </summary>
    public class CustomClassColourFromFile10
    {
        private static string customClassColourFromFile10 = "0";

        public static string value
        {
            get => customClassColourFromFile10; set
            {
                customClassColourFromFile10 = value;
            }
        }
    }

    public class CustomClassTextColourFromFile10
    {
        private static string customClassTextColourFromFile10 = "0";

        public static string value
        {
            get => customClassTextColourFromFile10; set
            {
                customClassTextColourFromFile10 = value;
            }
        }
    }

    /// <summary>
    /// Holds the one routine that saves the settings above to disk.
    /// </summary>
    public class UpdateTextfileNow
    {
        /// <summary>
        /// Rebuilds the whole options file from the current static values on every call. The
        /// StreamWriter path constructor creates the file or truncates an existing one, so lines
        /// left in it from earlier runs are lost. If the folder does not exist it throws
        /// DirectoryNotFoundException before any line is written. If a write throws partway
        /// through, disposing the writer flushes what was already written, so the file holds only
        /// the lines before the failure.
        /// </summary>
        public static void UpdateTextFile()
        {
            // The path is relative, so it resolves against the process working directory, with
            // backslash separators. The writer uses UTF-8 without a byte order mark, and the using
            // block flushes and closes the file at its end.
            using (var file = new StreamWriter("DashTemplates\\GS - Options\\RenbeNexOptions.txt"))
            {
                // Decimal values are formatted with the invariant culture, so every locale writes
                // "3.5", the form the settings screen reads back. A null nullable decimal formats
                // as an empty string, giving "ScrollSpeed = " with nothing after it.
                file.WriteLine("ScrollSpeed = " + ScrollSpeed.value?.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Ints use ToString() with the current culture. Since ints have no decimal
                // separator, only a negative sign could differ between locales.
                file.WriteLine("Theme = " + ThemeNumber.value.ToString());
                file.WriteLine("Gloss Side = " + GlossSideCheckBoxChecked.value.ToString());
                file.WriteLine("Gloss Scroll = " + GlossScrollCheckBoxChecked.value.ToString());
                file.WriteLine("Tyre = " + TyreCheckBoxChecked.value.ToString());
                file.WriteLine("Pit = " + PitCheckBoxChecked.value.ToString());
                // The key order here does not follow the class declaration order. Type comes after
                // Pit, and Logging comes before LapCount.
                file.WriteLine("Type = " + LeaderBoardType.value.ToString());
                file.WriteLine("FormulaOneReader = " + F1ExternalFileCheckBoxChecked.value.ToString());
                file.WriteLine("ExtendedTelemetry = " + ExtendedTelemetryCheckBoxChecked.value.ToString());
                file.WriteLine("Logging = " + LoggingCheckBoxChecked.value.ToString());
                file.WriteLine("LapCount = " + LapCountCheckBoxChecked.value.ToString());
                file.WriteLine("Observed = " + ObservedCheckBoxChecked.value.ToString());
                // Strings are appended with no escaping. A value containing a line break would
                // spill onto a separate line that reads like another entry.
                file.WriteLine("CustomThemeColour1 = " + CustomThemeColour1Text.value);
                file.WriteLine("CustomThemeColour2 = " + CustomThemeColour2Text.value);
                file.WriteLine("CustomThemeColour3 = " + CustomThemeColour3Text.value);
                file.WriteLine("CustomThemeColourOther = " + CustomThemeColourOtherText.value);
                file.WriteLine("CustomThemeColourText = " + CustomThemeColourTextText.value);
                // Formatted like ScrollSpeed. The default 0 saves as "PageChangeSpeed = 0".
                file.WriteLine("PageChangeSpeed = " + PageChangeSpeed.value?.ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.WriteLine("IntervalVisible = " + IntervalCheckBoxChecked.value.ToString());
                file.WriteLine("IntervalRefreshTime = " + IntervalRefreshTime.value?.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // A decimal set to 3.0m keeps its scale and saves as "3.0", not "3".
                file.WriteLine("PitExitDisplayFrames = " + PitExitDisplayFrames.value?.ToString(System.Globalization.CultureInfo.InvariantCulture));
                file.WriteLine("PlayerLocationNames = " + LocationNamesCheckBoxChecked.value.ToString());
                file.WriteLine("PitRejoinPosition = " + PitRejoinCheckBoxChecked.value.ToString());
                file.WriteLine("PositionChangedDisplayTime = " + PositionChangedDisplayTime.value.ToString());
                // The "#" sits directly after "= ", so an empty team string still saves as
                // "F12020MyTeam = #".
                file.WriteLine("F12020MyTeam = #" + F12020MyTeamFromFile.value);
                file.WriteLine("F12020MyName = #" + F12020MyNameFromFile.value);
                // No "#" here, so the default saves as "F12020MyTeamColour = 0".
                file.WriteLine("F12020MyTeamColour = " + F12020MyTeamColourFromFile.value);
                file.WriteLine("F12021MyTeam = #" + F12021MyTeamFromFile.value);
                file.WriteLine("F12021MyName = #" + F12021MyNameFromFile.value);
                file.WriteLine("F12021MyTeamColour = " + F12021MyTeamColourFromFile.value);
                file.WriteLine("F12022MyTeam = #" + F12022MyTeamFromFile.value);
                file.WriteLine("F12022MyName = #" + F12022MyNameFromFile.value);
                file.WriteLine("F12022MyTeamColour = " + F12022MyTeamColourFromFile.value);
                file.WriteLine("GridOverlayScrolling = " + GridOverlayTriggerCheckBoxChecked.value.ToString());
                file.WriteLine("ACCSectorSwitch = " + ACCSectorCheckBoxChecked.value.ToString());
                // The class colour lines run from 1 to 10 in pairs, matching the numbered classes
                // above.
                file.WriteLine("CustomClassColour1 = " + CustomClassColourFromFile1.value);
                file.WriteLine("CustomClassTextColour1 = " + CustomClassTextColourFromFile1.value);
                file.WriteLine("CustomClassColour2 = " + CustomClassColourFromFile2.value);
                file.WriteLine("CustomClassTextColour2 = " + CustomClassTextColourFromFile2.value);
                file.WriteLine("CustomClassColour3 = " + CustomClassColourFromFile3.value);
                file.WriteLine("CustomClassTextColour3 = " + CustomClassTextColourFromFile3.value);
                file.WriteLine("CustomClassColour4 = " + CustomClassColourFromFile4.value);
                file.WriteLine("CustomClassTextColour4 = " + CustomClassTextColourFromFile4.value);
                file.WriteLine("CustomClassColour5 = " + CustomClassColourFromFile5.value);
                file.WriteLine("CustomClassTextColour5 = " + CustomClassTextColourFromFile5.value);
                file.WriteLine("CustomClassColour6 = " + CustomClassColourFromFile6.value);
                file.WriteLine("CustomClassTextColour6 = " + CustomClassTextColourFromFile6.value);
                file.WriteLine("CustomClassColour7 = " + CustomClassColourFromFile7.value);
                file.WriteLine("CustomClassTextColour7 = " + CustomClassTextColourFromFile7.value);
                file.WriteLine("CustomClassColour8 = " + CustomClassColourFromFile8.value);
                file.WriteLine("CustomClassTextColour8 = " + CustomClassTextColourFromFile8.value);
                file.WriteLine("CustomClassColour9 = " + CustomClassColourFromFile9.value);
                file.WriteLine("CustomClassTextColour9 = " + CustomClassTextColourFromFile9.value);
                file.WriteLine("CustomClassColour10 = " + CustomClassColourFromFile10.value);
                // WriteLine ends every line with the environment newline, so the file ends with a
                // line terminator after this last pair.
                file.WriteLine("CustomClassTextColour10 = " + CustomClassTextColourFromFile10.value);
            }
        }
    }
}
