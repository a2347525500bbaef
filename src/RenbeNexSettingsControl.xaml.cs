/*
 * Builds the plugin's settings page. The parameterless constructor reads every option from a
 * fixed-position text file into shared .value holders, then fills the page's number boxes, name
 * boxes, theme toggle buttons, check boxes and colour pickers from those holders. After that, each
 * event handler copies one edited control's state back into its holder and calls
 * UpdateTextfileNow.UpdateTextFile. Most edits are therefore written out as soon as they happen,
 * and the driver and team names wait for their Save buttons. The holders are the only link between
 * loading and saving, so the read order here and the write order must agree.
 */
using System;
using SimHub.Plugins.Styles;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RenbeNex.PluginSdk
{
    public partial class SettingsControl : UserControl
    {
        /// <summary>
        /// Null when the page is built through the parameterless constructor. It is get-only, so
        /// only a constructor can set it, and the constructor that takes a plugin is the one that
        /// does.
        /// </summary>
        public RenbeNexDataPlugin Plugin { get; }
        
        // Constructor.
        public SettingsControl()
        {
            
            // The options file is read by position, not by key: the 55 ReadLine calls below fix
            // which setting sits on which line, so the order here must match the order in which
            // UpdateTextfileNow.UpdateTextFile writes the file. The relative path resolves against
            // the process working directory. A file with fewer lines leaves later variables null,
            // and the Regex.Replace or IndexOf calls on them then throw.
            using (System.IO.StreamReader file = new System.IO.StreamReader(@"DashTemplates\GS - Options\RenbeNexOptions.txt"))
            {
                
                // Each ReadLine consumes exactly one line. Inserting, removing or reordering a
                // single call shifts every later setting onto the wrong line, and the variable
                // names are the only record of which line holds what. The blank lines between
                // groups in this code are layout only and read nothing.
                string ScrollSpeedLine = file.ReadLine(); //read a line
                string ThemeNumberLine = file.ReadLine();
                string GlossSideCheckBoxCheckedLine = file.ReadLine();
                string GlossScrollCheckBoxCheckedLine = file.ReadLine();
                string TyreCheckBoxCheckedLine = file.ReadLine();
                string PitCheckBoxCheckedLine = file.ReadLine();
                string LeaderBoardTypeLine = file.ReadLine();
                string F1ExternalFileCheckBoxCheckedLine = file.ReadLine();
                string ExtendedTelemetryCheckBoxCheckedLine = file.ReadLine();
                string LoggingCheckBoxCheckedLine = file.ReadLine();
                string LapCountCheckBoxCheckedLine = file.ReadLine();
                string ObservedCheckBoxCheckedLine = file.ReadLine();

                // The five theme colour lines are never passed through the digit filter below.
                // They are cut at their '#' instead, because deleting letters would destroy hex
                // digits such as the F in "#FF0000".
                string CustomThemeColour1TextLine = file.ReadLine();
                string CustomThemeColour2TextLine = file.ReadLine();
                string CustomThemeColour3TextLine = file.ReadLine();
                string CustomThemeColourOtherTextLine = file.ReadLine();
                string CustomThemeColourTextTextLine = file.ReadLine();
                // These seven settings sit between the theme colours and the F1 block in the file.
                // Three of them are parsed as decimals and four as ints further down, so each
                // needs its own parse call in that matching position.
                string PageChangeSpeedLine = file.ReadLine();
                string IntervalCheckBoxCheckedLine = file.ReadLine();
                string IntervalRefreshTimeLine = file.ReadLine();
                string PitExitDisplayFramesLine = file.ReadLine();
                string LocationNamesCheckBoxCheckedLine = file.ReadLine();
                string PitRejoinCheckBoxCheckedLine = file.ReadLine();
                string PositionChangedDisplayTimeLine = file.ReadLine();

                // Three identical triples follow, one each for 2020, 2021 and 2022, holding team,
                // name and team colour in that order, then two more flags. Within each triple the
                // loader cuts the team and name lines differently from the colour line.
                string F12020MyTeamFromFileLine = file.ReadLine();
                string F12020MyNameFromFileLine = file.ReadLine();
                string F12020MyTeamColourFromFileLine = file.ReadLine();
                string F12021MyTeamFromFileLine = file.ReadLine();
                string F12021MyNameFromFileLine = file.ReadLine();
                string F12021MyTeamColourFromFileLine = file.ReadLine();
                string F12022MyTeamFromFileLine = file.ReadLine();
                string F12022MyNameFromFileLine = file.ReadLine();
                string F12022MyTeamColourFromFileLine = file.ReadLine();
                string GridOverlayTriggerCheckBoxCheckedLine = file.ReadLine();
                string ACCSectorCheckBoxCheckedLine = file.ReadLine();

                // Ten class slots follow, each made of a background colour line and then its text
                // colour line, so the pairs alternate. Slot n's pair is read completely before
                // slot n+1's.
                string CustomClassColourFromFile1Line = file.ReadLine();
                string CustomClassTextColourFromFile1Line = file.ReadLine();
                string CustomClassColourFromFile2Line = file.ReadLine();
                string CustomClassTextColourFromFile2Line = file.ReadLine();
                string CustomClassColourFromFile3Line = file.ReadLine();
                string CustomClassTextColourFromFile3Line = file.ReadLine();
                string CustomClassColourFromFile4Line = file.ReadLine();
                string CustomClassTextColourFromFile4Line = file.ReadLine();
                string CustomClassColourFromFile5Line = file.ReadLine();
                string CustomClassTextColourFromFile5Line = file.ReadLine();
                string CustomClassColourFromFile6Line = file.ReadLine();
                string CustomClassTextColourFromFile6Line = file.ReadLine();
                string CustomClassColourFromFile7Line = file.ReadLine();
                string CustomClassTextColourFromFile7Line = file.ReadLine();
                string CustomClassColourFromFile8Line = file.ReadLine();
                string CustomClassTextColourFromFile8Line = file.ReadLine();
                string CustomClassColourFromFile9Line = file.ReadLine();
                string CustomClassTextColourFromFile9Line = file.ReadLine();
                string CustomClassColourFromFile10Line = file.ReadLine();
                string CustomClassTextColourFromFile10Line = file.ReadLine();

                // The pattern deletes every character that is neither a digit nor '.', leaving
                // only the value for parsing. For example, a line "Scroll speed = 2.5" becomes
                // "2.5". Any digit in the text before the value survives as well and is joined
                // onto the number. A comma used as a decimal separator is deleted too, so "2,5"
                // becomes "25" and parses without error instead of failing.
                ScrollSpeedLine = System.Text.RegularExpressions.Regex.Replace(ScrollSpeedLine, "[^.0-9]", "");
                ThemeNumberLine = System.Text.RegularExpressions.Regex.Replace(ThemeNumberLine, "[^.0-9]", "");
                GlossSideCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(GlossSideCheckBoxCheckedLine, "[^.0-9]", "");
                GlossScrollCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(GlossScrollCheckBoxCheckedLine, "[^.0-9]", "");
                TyreCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(TyreCheckBoxCheckedLine, "[^.0-9]", "");
                PitCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(PitCheckBoxCheckedLine, "[^.0-9]", "");
                LeaderBoardTypeLine = System.Text.RegularExpressions.Regex.Replace(LeaderBoardTypeLine, "[^.0-9]", "");
                F1ExternalFileCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(F1ExternalFileCheckBoxCheckedLine, "[^.0-9]", "");
                ExtendedTelemetryCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(ExtendedTelemetryCheckBoxCheckedLine, "[^.0-9]", "");
                LoggingCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(LoggingCheckBoxCheckedLine, "[^.0-9]", "");
                LapCountCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(LapCountCheckBoxCheckedLine, "[^.0-9]", "");
                ObservedCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(ObservedCheckBoxCheckedLine, "[^.0-9]", "");


                // The colour lines read between the flags above and these numbers are skipped here
                // and keep their letters for the '#' cut.
                PageChangeSpeedLine = System.Text.RegularExpressions.Regex.Replace(PageChangeSpeedLine, "[^.0-9]", "");
                IntervalCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(IntervalCheckBoxCheckedLine, "[^.0-9]", "");
                IntervalRefreshTimeLine = System.Text.RegularExpressions.Regex.Replace(IntervalRefreshTimeLine, "[^.0-9]", "");
                PitExitDisplayFramesLine = System.Text.RegularExpressions.Regex.Replace(PitExitDisplayFramesLine, "[^.0-9]", "");
                LocationNamesCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(LocationNamesCheckBoxCheckedLine, "[^.0-9]", "");
                PitRejoinCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(PitRejoinCheckBoxCheckedLine, "[^.0-9]", "");
                PositionChangedDisplayTimeLine = System.Text.RegularExpressions.Regex.Replace(PositionChangedDisplayTimeLine, "[^.0-9]", "");


                // Only these two of the eleven lines in the F1 block are numeric. The other nine,
                // the team, name and colour lines, keep their full text.
                GridOverlayTriggerCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(GridOverlayTriggerCheckBoxCheckedLine, "[^.0-9]", "");
                ACCSectorCheckBoxCheckedLine = System.Text.RegularExpressions.Regex.Replace(ACCSectorCheckBoxCheckedLine, "[^.0-9]", "");

                // int.Parse accepts digits only, so a value that still holds a '.' after stripping
                // (e.g. "1.5") throws FormatException. So does a line left empty by stripping. The
                // four decimal settings are read in the invariant culture, as UpdateTextFile writes them.
                ScrollSpeed.value = decimal.Parse(ScrollSpeedLine, System.Globalization.CultureInfo.InvariantCulture);
                // ThemeNumber is later compared with 1 to 7 to pick a toggle button. Any other
                // whole number still parses here, but then no theme button is checked by the
                // constructor.
                ThemeNumber.value = int.Parse(ThemeNumberLine);
                // Flags are stored as ints, not bools. The constructor later treats exactly 1 as
                // checked and every other value, including 2, as unchecked.
                GlossSideCheckBoxChecked.value = int.Parse(GlossSideCheckBoxCheckedLine);
                GlossScrollCheckBoxChecked.value = int.Parse(GlossScrollCheckBoxCheckedLine);
                TyreCheckBoxChecked.value = int.Parse(TyreCheckBoxCheckedLine);
                PitCheckBoxChecked.value = int.Parse(PitCheckBoxCheckedLine);
                // LeaderBoardType is only loaded into its holder here. The constructor sets no
                // control from it, and Button8_Checked is the place on this page that changes it.
                LeaderBoardType.value = int.Parse(LeaderBoardTypeLine);
                F1ExternalFileCheckBoxChecked.value = int.Parse(F1ExternalFileCheckBoxCheckedLine);
                ExtendedTelemetryCheckBoxChecked.value = int.Parse(ExtendedTelemetryCheckBoxCheckedLine);
                LoggingCheckBoxChecked.value = int.Parse(LoggingCheckBoxCheckedLine);
                LapCountCheckBoxChecked.value = int.Parse(LapCountCheckBoxCheckedLine);
                ObservedCheckBoxChecked.value = int.Parse(ObservedCheckBoxCheckedLine);

                // Colour values keep the '#' itself, because ColorConverter needs it later. A line
                // "Colour1 #FF1E90FF" yields "#FF1E90FF". If the line has no '#', IndexOf returns
                // -1 and Substring(-1) throws ArgumentOutOfRangeException, and the whole
                // constructor then fails. Everything after the first '#' is kept.
                CustomThemeColour1Text.value = CustomThemeColour1TextLine.Substring(CustomThemeColour1TextLine.IndexOf('#'));
                CustomThemeColour2Text.value = CustomThemeColour2TextLine.Substring(CustomThemeColour2TextLine.IndexOf('#'));
                CustomThemeColour3Text.value = CustomThemeColour3TextLine.Substring(CustomThemeColour3TextLine.IndexOf('#'));
                CustomThemeColourOtherText.value = CustomThemeColourOtherTextLine.Substring(CustomThemeColourOtherTextLine.IndexOf('#'));
                CustomThemeColourTextText.value = CustomThemeColourTextTextLine.Substring(CustomThemeColourTextTextLine.IndexOf('#'));
                // Because the digit filter keeps only '.', and the invariant culture reads '.' as
                // the decimal point, "0.75" parses as 0.75 whatever the machine's regional
                // settings are. A second dot, as in "1.2.3", throws FormatException.
                PageChangeSpeed.value = decimal.Parse(PageChangeSpeedLine, System.Globalization.CultureInfo.InvariantCulture);
                IntervalCheckBoxChecked.value = int.Parse(IntervalCheckBoxCheckedLine);
                IntervalRefreshTime.value = decimal.Parse(IntervalRefreshTimeLine, System.Globalization.CultureInfo.InvariantCulture);
                PitExitDisplayFrames.value = decimal.Parse(PitExitDisplayFramesLine, System.Globalization.CultureInfo.InvariantCulture);
                LocationNamesCheckBoxChecked.value = int.Parse(LocationNamesCheckBoxCheckedLine);
                PitRejoinCheckBoxChecked.value = int.Parse(PitRejoinCheckBoxCheckedLine);
                // Unlike the three timing values above it, this one is an int. A stored value such
                // as "3.5" therefore fails in int.Parse, while the decimal settings would accept
                // it.
                PositionChangedDisplayTime.value = int.Parse(PositionChangedDisplayTimeLine);

                // Names and team names start one character past the '#', so the '#' is dropped.
                // With no '#' on the line, IndexOf gives -1, the start becomes 0 and the whole
                // line, label included, becomes the value instead of throwing. Only the first '#'
                // acts as the split point, so "Name#A#B" gives "A#B".
                F12020MyTeamFromFile.value = F12020MyTeamFromFileLine.Substring(F12020MyTeamFromFileLine.IndexOf('#') + 1);
                F12020MyNameFromFile.value = F12020MyNameFromFileLine.Substring(F12020MyNameFromFileLine.IndexOf('#') + 1);
                // The colour in each triple keeps its '#' for ColorConverter. So, of the three
                // lines in a triple, only this one throws when its '#' is missing.
                F12020MyTeamColourFromFile.value = F12020MyTeamColourFromFileLine.Substring(F12020MyTeamColourFromFileLine.IndexOf('#'));
                F12021MyTeamFromFile.value = F12021MyTeamFromFileLine.Substring(F12021MyTeamFromFileLine.IndexOf('#') + 1);
                F12021MyNameFromFile.value = F12021MyNameFromFileLine.Substring(F12021MyNameFromFileLine.IndexOf('#') + 1);
                F12021MyTeamColourFromFile.value = F12021MyTeamColourFromFileLine.Substring(F12021MyTeamColourFromFileLine.IndexOf('#'));
                F12022MyTeamFromFile.value = F12022MyTeamFromFileLine.Substring(F12022MyTeamFromFileLine.IndexOf('#') + 1);
                F12022MyNameFromFile.value = F12022MyNameFromFileLine.Substring(F12022MyNameFromFileLine.IndexOf('#') + 1);
                F12022MyTeamColourFromFile.value = F12022MyTeamColourFromFileLine.Substring(F12022MyTeamColourFromFileLine.IndexOf('#'));
                GridOverlayTriggerCheckBoxChecked.value = int.Parse(GridOverlayTriggerCheckBoxCheckedLine);
                ACCSectorCheckBoxChecked.value = int.Parse(ACCSectorCheckBoxCheckedLine);

                // The twenty class colour lines use the same '#'-keeping cut. Each one must
                // contain a '#', or loading stops at the first that does not, before any control
                // has been filled.
                CustomClassColourFromFile1.value = CustomClassColourFromFile1Line.Substring(CustomClassColourFromFile1Line.IndexOf('#'));
                CustomClassTextColourFromFile1.value = CustomClassTextColourFromFile1Line.Substring(CustomClassTextColourFromFile1Line.IndexOf('#'));
                CustomClassColourFromFile2.value = CustomClassColourFromFile2Line.Substring(CustomClassColourFromFile2Line.IndexOf('#'));
                CustomClassTextColourFromFile2.value = CustomClassTextColourFromFile2Line.Substring(CustomClassTextColourFromFile2Line.IndexOf('#'));
                CustomClassColourFromFile3.value = CustomClassColourFromFile3Line.Substring(CustomClassColourFromFile3Line.IndexOf('#'));
                CustomClassTextColourFromFile3.value = CustomClassTextColourFromFile3Line.Substring(CustomClassTextColourFromFile3Line.IndexOf('#'));
                CustomClassColourFromFile4.value = CustomClassColourFromFile4Line.Substring(CustomClassColourFromFile4Line.IndexOf('#'));
                CustomClassTextColourFromFile4.value = CustomClassTextColourFromFile4Line.Substring(CustomClassTextColourFromFile4Line.IndexOf('#'));
                CustomClassColourFromFile5.value = CustomClassColourFromFile5Line.Substring(CustomClassColourFromFile5Line.IndexOf('#'));
                CustomClassTextColourFromFile5.value = CustomClassTextColourFromFile5Line.Substring(CustomClassTextColourFromFile5Line.IndexOf('#'));
                CustomClassColourFromFile6.value = CustomClassColourFromFile6Line.Substring(CustomClassColourFromFile6Line.IndexOf('#'));
                CustomClassTextColourFromFile6.value = CustomClassTextColourFromFile6Line.Substring(CustomClassTextColourFromFile6Line.IndexOf('#'));
                CustomClassColourFromFile7.value = CustomClassColourFromFile7Line.Substring(CustomClassColourFromFile7Line.IndexOf('#'));
                CustomClassTextColourFromFile7.value = CustomClassTextColourFromFile7Line.Substring(CustomClassTextColourFromFile7Line.IndexOf('#'));
                CustomClassColourFromFile8.value = CustomClassColourFromFile8Line.Substring(CustomClassColourFromFile8Line.IndexOf('#'));
                CustomClassTextColourFromFile8.value = CustomClassTextColourFromFile8Line.Substring(CustomClassTextColourFromFile8Line.IndexOf('#'));
                CustomClassColourFromFile9.value = CustomClassColourFromFile9Line.Substring(CustomClassColourFromFile9Line.IndexOf('#'));
                CustomClassTextColourFromFile9.value = CustomClassTextColourFromFile9Line.Substring(CustomClassTextColourFromFile9Line.IndexOf('#'));
                CustomClassColourFromFile10.value = CustomClassColourFromFile10Line.Substring(CustomClassColourFromFile10Line.IndexOf('#'));
                CustomClassTextColourFromFile10.value = CustomClassTextColourFromFile10Line.Substring(CustomClassTextColourFromFile10Line.IndexOf('#'));
            }


            // Initialisation.
            // InitializeComponent must run before any named control is touched. The file is read
            // first so every value is ready when the controls are filled.
            InitializeComponent();

            // Text setting.
            VersionBox1.Text = RenbeNexDataPlugin.VersionText;
            // All three version boxes show the same static text. None of them, nor the changelog
            // box, is read back by any handler, so they are display only.
            VersionBox2.Text = RenbeNexDataPlugin.VersionText;
            VersionBox3.Text = RenbeNexDataPlugin.VersionText;
            ChangeBox1.Text = RenbeNexDataPlugin.Changelog;

            // Numerical upDown control setting.
            ScrollSpeedBox.Value = ScrollSpeed.value;
            // These assignments may raise each box's value-changed event, if the XAML attaches the
            // ...ChangedCode handlers to it. Those handlers copy the same number back and rewrite
            // the file. Every holder is already loaded at that point, so the rewrite holds the
            // values just read.
            PageChangeSpeedBox.Value = PageChangeSpeed.value;
            IntervalRefreshTimeBox.Value = IntervalRefreshTime.value;
            PitExitDisplayFramesBox.Value = PitExitDisplayFrames.value;
            // The stored value is an int here, while the four boxes above receive decimals. Its
            // handler reads the value back with the same null fallback.
            PositionChangedDisplayTimeBox.Value = PositionChangedDisplayTime.value;

            //Teamname management
            F12020MyNameTextBox.Text = F12020MyNameFromFile.value;
            // The name boxes receive the raw stored text. Editing them changes no holder until the
            // matching Save button's click handler copies both boxes back.
            F12020MyTeamNameTextBox.Text = F12020MyTeamFromFile.value;
            F12021MyNameTextBox.Text = F12021MyNameFromFile.value;
            F12021MyTeamNameTextBox.Text = F12021MyTeamFromFile.value;
            F12022MyNameTextBox.Text = F12022MyNameFromFile.value;
            F12022MyTeamNameTextBox.Text = F12022MyTeamFromFile.value;

            //theme button management
            if (ThemeNumber.value == 1)
            {
                // Checking a button here can raise its ButtonN_Checked handler, which repeats this
                // enabling, hides or shows the custom colour section and rewrites the file. The
                // enabled states end up the same either way. The chosen button is disabled so a
                // second click cannot clear it, which keeps one theme selected.
                Button1.IsChecked = true;
                Button1.IsEnabled = false;
                Button2.IsEnabled = true;
                Button3.IsEnabled = true;
                Button4.IsEnabled = true;
                Button5.IsEnabled = true;
                Button6.IsEnabled = true;
                Button7.IsEnabled = true;
            }
            else if (ThemeNumber.value == 2)
            {
                // Each branch follows the same pattern: its own button is checked and disabled,
                // and the other six are enabled.
                Button2.IsChecked = true;
                Button2.IsEnabled = false;
                Button1.IsEnabled = true;
                Button3.IsEnabled = true;
                Button4.IsEnabled = true;
                Button5.IsEnabled = true;
                Button6.IsEnabled = true;
                Button7.IsEnabled = true;
            }
            else if (ThemeNumber.value == 3)

            {
                Button3.IsChecked = true;
                // A disabled toggle cannot receive the click that would uncheck it, so the current
                // theme can be left only by choosing another one.
                Button3.IsEnabled = false;

                Button1.IsEnabled = true;
                Button2.IsEnabled = true;
                Button4.IsEnabled = true;
                Button5.IsEnabled = true;
                Button6.IsEnabled = true;
                Button7.IsEnabled = true;
            }

            else if (ThemeNumber.value == 4)
            {
                Button4.IsChecked = true;
                Button4.IsEnabled = false;

                Button1.IsEnabled = true;
                Button2.IsEnabled = true;
                Button3.IsEnabled = true;
                Button5.IsEnabled = true;
                Button6.IsEnabled = true;
                Button7.IsEnabled = true;
            }
            else if (ThemeNumber.value == 5)
            {
                Button5.IsChecked = true;
                Button5.IsEnabled = false;

                Button1.IsEnabled = true;
                Button2.IsEnabled = true;
                Button3.IsEnabled = true;
                Button4.IsEnabled = true;
                Button6.IsEnabled = true;
                Button7.IsEnabled = true;
            }
            else if (ThemeNumber.value == 6)
            {
                Button6.IsChecked = true;
                Button6.IsEnabled = false;

                Button1.IsEnabled = true;
                Button2.IsEnabled = true;
                Button3.IsEnabled = true;
                Button4.IsEnabled = true;
                Button5.IsEnabled = true;
                Button7.IsEnabled = true;
            }
            else if (ThemeNumber.value == 7)
            {
                // A ThemeNumber outside 1 to 7 matches no branch. All seven buttons then keep the
                // states InitializeComponent gave them.
                Button7.IsChecked = true;
                Button7.IsEnabled = false;

                Button1.IsEnabled = true;
                Button2.IsEnabled = true;
                Button3.IsEnabled = true;
                Button4.IsEnabled = true;
                Button5.IsEnabled = true;
                Button6.IsEnabled = true;

            }


            //gloss management
            if (GlossSideCheckBoxChecked.value == 1)
            { GlossSideCheckBox.IsChecked = true; }
            else
                GlossSideCheckBox.IsChecked = false;

            // Each flag uses the same if/else: exactly 1 checks the box and any other value clears
            // it. Setting IsChecked to the value it already has raises no event. A real change
            // raises the box's Checked or Unchecked event, and the handler for it stores 1 or 0
            // and rewrites the file.
            if (GlossScrollCheckBoxChecked.value == 1)
            { GlossScrollCheckBox.IsChecked = true; }
            else
                GlossScrollCheckBox.IsChecked = false;

            //Display Checkbox management

            if (TyreCheckBoxChecked.value == 1)
            { TyreCheckBox.IsChecked = true; }
            else
                TyreCheckBox.IsChecked = false;


            // Worked case: a stored 2 clears the box. If the box already starts unchecked, no
            // event fires, and the holder keeps 2 until the user toggles the box, which then
            // writes 1 or 0.
            if (PitCheckBoxChecked.value == 1)
            { PitCheckBox.IsChecked = true; }
            else
                PitCheckBox.IsChecked = false;


            //make sure external files box is up to date
            if (F1ExternalFileCheckBoxChecked.value == 1)
            { F1ExternalFileCheckBox.IsChecked = true; }
            else
                F1ExternalFileCheckBox.IsChecked = false;

            //update extended telemetry if active
            if (ExtendedTelemetryCheckBoxChecked.value == 1)
            { ExtendedTelemetryCheckBox.IsChecked = true; }
            else
                ExtendedTelemetryCheckBox.IsChecked = false;

            //Logging settings management
            if (LoggingCheckBoxChecked.value == 1)
            { LoggingCheckBox.IsChecked = true; }
            else
                LoggingCheckBox.IsChecked = false;

            //Interval checkbox management
            if (IntervalCheckBoxChecked.value == 1)
            { IntervalCheckBox.IsChecked = true; }
            else
                IntervalCheckBox.IsChecked = false;


            // The flags are applied in a different order from the file. This has no effect,
            // because each box depends only on its own holder.
            if (LocationNamesCheckBoxChecked.value == 1)
            { LocationNamesCheckBox.IsChecked = true; }
            else
                LocationNamesCheckBox.IsChecked = false;

            if (PitRejoinCheckBoxChecked.value == 1)
            { PitRejoinCheckBox.IsChecked = true; }
            else
                PitRejoinCheckBox.IsChecked = false;

            if (LapCountCheckBoxChecked.value == 1)
            { LapCountCheckBox.IsChecked = true; }
            else
                LapCountCheckBox.IsChecked = false;


            if (ObservedCheckBoxChecked.value == 1)
            { ObservedCheckBox.IsChecked = true; }
            else
                ObservedCheckBox.IsChecked = false;

            if (GridOverlayTriggerCheckBoxChecked.value == 1)
            { GridOverlayTriggerCheckBox.IsChecked = true; }
            else
                GridOverlayTriggerCheckBox.IsChecked = false;

            if (ACCSectorCheckBoxChecked.value == 1)
            { ACCSectorCheckBox.IsChecked = true; }
            else
                ACCSectorCheckBox.IsChecked = false;

            //reset custom colour text boxes
            CustomThemeColour1TextBox.Text = CustomThemeColour1Text.value;
            // The text boxes show the holder strings exactly as read. A picker change handler
            // later overwrites them with the picker's #AARRGGBB form, so a short value like "#F00"
            // shown here may become "#FFFF0000" once such a handler runs.
            CustomThemeColour2TextBox.Text = CustomThemeColour2Text.value;
            CustomThemeColour3TextBox.Text = CustomThemeColour3Text.value;
            CustomThemeColourOtherTextTextBox.Text = CustomThemeColourOtherText.value;
            CustomThemeColourTextTextBox.Text = CustomThemeColourTextText.value;

            //reset custom colour pickers
            _colorPicker1.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomThemeColour1Text.value);
            // ConvertFromString accepts hex forms such as "#F00" or "#FF00FF00" and throws
            // FormatException on text it cannot read, which aborts the constructor. It returns
            // object, so the (Color) cast unboxes the result. Setting SelectedColor may raise the
            // picker's change handler and rewrite the file with the colour in #AARRGGBB form.
            _colorPicker2.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomThemeColour2Text.value);
            _colorPicker3.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomThemeColour3Text.value);
            _colorPicker4.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomThemeColourOtherText.value);
            _colorPicker5.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomThemeColourTextText.value);


            //game - custom colours
            CustomTeamColourTextBox.Text = F12020MyTeamColourFromFile.value;
            // Each year's team colour goes to its own text box and its own picker. The 2020, 2021
            // and 2022 sets use parallel controls and holders that share no state.
            _colorPickerF12020.SelectedColor = (Color)ColorConverter.ConvertFromString(F12020MyTeamColourFromFile.value);
            CustomTeamColourTextBox2021.Text = F12021MyTeamColourFromFile.value;
            _colorPickerF12021.SelectedColor = (Color)ColorConverter.ConvertFromString(F12021MyTeamColourFromFile.value);
            CustomTeamColourTextBox2022.Text = F12022MyTeamColourFromFile.value;
            _colorPickerF12022.SelectedColor = (Color)ColorConverter.ConvertFromString(F12022MyTeamColourFromFile.value);


            //ACC Class Colours
            CustomClassColourTextBox1.Text = CustomClassColourFromFile1.value;
            // Slot n's background colour and text colour each get a text box and a picker, set in
            // the same alternating order in which the file lists them.
            _colorPickerClass1.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile1.value);
            CustomClassTextColourTextBox1.Text = CustomClassTextColourFromFile1.value;
            _colorPickerClassText1.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile1.value);
            CustomClassColourTextBox2.Text = CustomClassColourFromFile2.value;
            _colorPickerClass2.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile2.value);
            CustomClassTextColourTextBox2.Text = CustomClassTextColourFromFile2.value;
            _colorPickerClassText2.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile2.value);
            CustomClassColourTextBox3.Text = CustomClassColourFromFile3.value;
            _colorPickerClass3.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile3.value);
            CustomClassTextColourTextBox3.Text = CustomClassTextColourFromFile3.value;
            _colorPickerClassText3.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile3.value);
            CustomClassColourTextBox4.Text = CustomClassColourFromFile4.value;
            _colorPickerClass4.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile4.value);
            CustomClassTextColourTextBox4.Text = CustomClassTextColourFromFile4.value;
            _colorPickerClassText4.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile4.value);
            CustomClassColourTextBox5.Text = CustomClassColourFromFile5.value;
            _colorPickerClass5.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile5.value);
            CustomClassTextColourTextBox5.Text = CustomClassTextColourFromFile5.value;
            _colorPickerClassText5.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile5.value);
            CustomClassColourTextBox6.Text = CustomClassColourFromFile6.value;
            _colorPickerClass6.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile6.value);
            CustomClassTextColourTextBox6.Text = CustomClassTextColourFromFile6.value;
            _colorPickerClassText6.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile6.value);
            CustomClassColourTextBox7.Text = CustomClassColourFromFile7.value;
            _colorPickerClass7.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile7.value);
            CustomClassTextColourTextBox7.Text = CustomClassTextColourFromFile7.value;
            _colorPickerClassText7.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile7.value);
            CustomClassColourTextBox8.Text = CustomClassColourFromFile8.value;
            _colorPickerClass8.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile8.value);
            CustomClassTextColourTextBox8.Text = CustomClassTextColourFromFile8.value;
            _colorPickerClassText8.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile8.value);
            CustomClassColourTextBox9.Text = CustomClassColourFromFile9.value;
            _colorPickerClass9.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile9.value);
            CustomClassTextColourTextBox9.Text = CustomClassTextColourFromFile9.value;
            _colorPickerClassText9.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile9.value);
            CustomClassColourTextBox10.Text = CustomClassColourFromFile10.value;
            _colorPickerClass10.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassColourFromFile10.value);
            CustomClassTextColourTextBox10.Text = CustomClassTextColourFromFile10.value;
            _colorPickerClassText10.SelectedColor = (Color)ColorConverter.ConvertFromString(CustomClassTextColourFromFile10.value);

            //update Custom Colour Picker
            if (Button6.IsChecked == true)
            {
                // Theme 6 is the only one that shows the custom colour section. IsChecked is a
                // nullable bool, so a null state matches neither branch and the section keeps its
                // XAML visibility. Hidden, unlike Collapsed, keeps the section's layout space
                // reserved.
                CustomColourPickerSection.Visibility = Visibility.Visible;
            }
            else if (Button6.IsChecked == false)
            {
                CustomColourPickerSection.Visibility = Visibility.Hidden;
            }
        }
        
        // Constructor.
        public SettingsControl(RenbeNexDataPlugin plugin) : this()
        {
            // The chained this() call runs the whole parameterless constructor, including the file
            // read and all control setup, before this assignment. Anything that runs during that
            // setup sees Plugin as null.
            this.Plugin = plugin;
        }

        //Scroll speed code
        private void ScrollSpeedChangedCode(object sender, RoutedEventArgs e)
        { ScrollSpeed.value = ScrollSpeedBox.Value ?? ScrollSpeed.value;
            // The box's null Value falls back to the stored speed, and then the whole options file
            // is written again. Each value-changed event, for example every step while a spin
            // button is held, causes one full rewrite.
            UpdateTextfileNow.UpdateTextFile();
        }

        //save values to file

        private void Button1_Checked(object sender, RoutedEventArgs e)
        {
            // Setting the other six to false makes the seven buttons behave as one exclusive
            // group. A button that is already false raises no event.
            ThemeNumber.value = 1;
            Button2.IsChecked = false;
            Button3.IsChecked = false;
            Button4.IsChecked = false;
            Button5.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = false;

            // The newly chosen button is disabled and the rest are enabled, so whichever button
            // was disabled before becomes clickable again.
            Button1.IsEnabled = false;
            Button2.IsEnabled = true;
            Button3.IsEnabled = true;
            Button4.IsEnabled = true;
            Button5.IsEnabled = true;
            Button6.IsEnabled = true;
            Button7.IsEnabled = true;
            // Themes 1 to 5 and 7 hide the custom colour section. Only Button6_Checked and the
            // constructor's final check make it visible.
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            // ThemeNumber was set at the top of this handler, so the file written here already
            // holds the new theme.
            UpdateTextfileNow.UpdateTextFile();
        }
        private void Button2_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 2;
            Button1.IsChecked = false;
            Button3.IsChecked = false;
            Button4.IsChecked = false;
            Button5.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = false;

            Button2.IsEnabled = false;
            Button1.IsEnabled = true;
            Button3.IsEnabled = true;
            Button4.IsEnabled = true;
            Button5.IsEnabled = true;
            Button6.IsEnabled = true;
            Button7.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void Button3_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 3;
            Button1.IsChecked = false;
            Button2.IsChecked = false;
            Button4.IsChecked = false;
            Button5.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = false;

            Button3.IsEnabled = false;
            Button1.IsEnabled = true;
            Button2.IsEnabled = true;
            Button4.IsEnabled = true;
            Button5.IsEnabled = true;
            Button6.IsEnabled = true;
            Button7.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void Button4_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 4;
            Button1.IsChecked = false;
            Button2.IsChecked = false;
            Button3.IsChecked = false;
            Button5.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = false;

            Button4.IsEnabled = false;
            Button1.IsEnabled = true;
            Button2.IsEnabled = true;
            Button3.IsEnabled = true;
            Button5.IsEnabled = true;
            Button6.IsEnabled = true;
            Button7.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void Button5_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 5;
            Button1.IsChecked = false;
            Button2.IsChecked = false;
            Button3.IsChecked = false;
            Button4.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = false;

            Button5.IsEnabled = false;
            Button1.IsEnabled = true;
            Button2.IsEnabled = true;
            Button3.IsEnabled = true;
            Button4.IsEnabled = true;
            Button6.IsEnabled = true;
            Button7.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }

        /// <summary>
        /// This is the only theme handler that makes the custom colour section visible. The picker
        /// values are left unchanged, so the section shows whatever colours were last loaded or
        /// picked.
        /// </summary>
        private void Button6_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 6;
            Button1.IsChecked = false;
            Button2.IsChecked = false;
            Button3.IsChecked = false;
            Button4.IsChecked = false;
            Button5.IsChecked = false;
            // The button is already true when this handler runs from its Checked event, so this
            // assignment raises nothing further.
            Button6.IsChecked = true;
            Button7.IsChecked = false;

            Button6.IsEnabled = false;

            Button1.IsEnabled = true;
            Button2.IsEnabled = true;
            Button3.IsEnabled = true;
            Button4.IsEnabled = true;
            Button5.IsEnabled = true;
            Button7.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Visible;
            UpdateTextfileNow.UpdateTextFile();
        }
        /// <summary>
        /// Theme 7 ends like themes 1 to 5 and hides the custom colour section.
        /// </summary>
        private void Button7_Checked(object sender, RoutedEventArgs e)
        {
            ThemeNumber.value = 7;
            Button1.IsChecked = false;
            Button2.IsChecked = false;
            Button3.IsChecked = false;
            Button4.IsChecked = false;
            Button5.IsChecked = false;
            Button6.IsChecked = false;
            Button7.IsChecked = true;

            Button7.IsEnabled = false;

            Button1.IsEnabled = true;
            Button2.IsEnabled = true;
            Button3.IsEnabled = true;
            Button4.IsEnabled = true;
            Button5.IsEnabled = true;
            Button6.IsEnabled = true;
            CustomColourPickerSection.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }

        /// <summary>
        /// Each Checked/Unchecked pair stores 1 or 0, the same ints the constructor compares with
        /// 1. A value written here therefore reloads into the same box state on the next opening.
        /// </summary>
        private void ObservedCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            ObservedCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ObservedCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            ObservedCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void GridOverlayTriggerCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            GridOverlayTriggerCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void GridOverlayTriggerCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            GridOverlayTriggerCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ACCSectorCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            ACCSectorCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ACCSectorCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            ACCSectorCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }


        /// <summary>
        /// Chooses leaderboard type 3 and hides theme buttons 1 to 5 and both gloss boxes, while
        /// Button6 and Button7 stay visible. Only visibility changes here: the hidden buttons'
        /// IsChecked and ThemeNumber stay as they were, so a hidden theme can remain the one saved
        /// in the file.
        /// </summary>
        private void Button8_Checked(object sender, RoutedEventArgs e)
        {
            LeaderBoardType.value = 3;

            Button1.Visibility = Visibility.Hidden;
            Button2.Visibility = Visibility.Hidden;
            Button3.Visibility = Visibility.Hidden;
            Button4.Visibility = Visibility.Hidden;
            Button5.Visibility = Visibility.Hidden;
            GlossSideCheckBox.Visibility = Visibility.Hidden;
            GlossScrollCheckBox.Visibility = Visibility.Hidden;
            UpdateTextfileNow.UpdateTextFile();
        }

        /// <summary>
        /// The side gloss and scroll gloss flags are stored independently. Nothing here ties them
        /// to each other or to the chosen theme.
        /// </summary>
        private void GlossSideCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            GlossSideCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void GlossSideCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            GlossSideCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void GlossScrollCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            GlossScrollCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void GlossScrollCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            GlossScrollCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }




        private void TyreCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            TyreCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void TyreCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            TyreCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void PitCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            PitCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void PitCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {
            PitCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }


        /// <summary>
        /// This flag is saved and reloaded like every other 0/1 setting. Checking it changes no
        /// other control on the page.
        /// </summary>
        private void F1ExternalFileCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            F1ExternalFileCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void F1ExternalFileCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            F1ExternalFileCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ExtendedTelemetryCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            ExtendedTelemetryCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ExtendedTelemetryCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            ExtendedTelemetryCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void LapCountCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            LapCountCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void LapCountCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            LapCountCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void LoggingCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            LoggingCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void LoggingCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            LoggingCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        /// <summary>
        /// Toggling interval mode does not touch IntervalRefreshTime. The flag and the refresh time
        /// are saved independently.
        /// </summary>
        private void IntervalCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            IntervalCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void IntervalCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            IntervalCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void LocationNamesCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            LocationNamesCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void LocationNamesCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            LocationNamesCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void PitRejoinCheckBox_Checked(object sender, RoutedEventArgs e)
        {

            PitRejoinCheckBoxChecked.value = 1;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void PitRejoinCheckBox_UnChecked(object sender, RoutedEventArgs e)
        {

            PitRejoinCheckBoxChecked.value = 0;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void PageSpeedChangedCode(object sender, RoutedEventArgs e)
        {
            // This uses the same null fallback as the other number boxes. The decimal stored here
            // goes back into the file, and the loader reads it with '.' as the decimal point.
            PageChangeSpeed.value = PageChangeSpeedBox.Value ?? PageChangeSpeed.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void PitExitDisplayFramesChangedCode(object sender, RoutedEventArgs e)
        {
            // PitExitDisplayFrames is held as a decimal, like the two speeds and the refresh time,
            // so a fractional value from the box is stored as entered.
            PitExitDisplayFrames.value = PitExitDisplayFramesBox.Value ?? PitExitDisplayFrames.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        //manage interval mode stuff
        private void IntervalRefreshTimeChangedCode(object sender, RoutedEventArgs e)
        {
            // The refresh time is stored whether or not IntervalCheckBox is checked.
            IntervalRefreshTime.value = IntervalRefreshTimeBox.Value ?? IntervalRefreshTime.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void PositionChangedDisplayTimeBoxChangedCode(object sender, RoutedEventArgs e)
        {
            // The number boxes' Value is null while the box is cleared; the stored value is then
            // kept, so the file never holds an empty number that the next opening can't parse.
            PositionChangedDisplayTime.value = PositionChangedDisplayTimeBox.Value ?? PositionChangedDisplayTime.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        
        //manage custom colour picker stuff
        private void ColorPicker1_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // SelectedColor.ToString() gives the #AARRGGBB form; opaque dodger blue, for example,
            // becomes "#FF1E90FF". That string keeps the '#' the loader cuts at, and
            // ColorConverter parses it back. The holder is set before the text box, so the box
            // shows exactly the text that is saved.
            CustomThemeColour1Text.value = _colorPicker1.SelectedColor.ToString();
            CustomThemeColour1TextBox.Text = CustomThemeColour1Text.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPicker2_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomThemeColour2Text.value = _colorPicker2.SelectedColor.ToString();
            CustomThemeColour2TextBox.Text = CustomThemeColour2Text.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPicker3_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomThemeColour3Text.value = _colorPicker3.SelectedColor.ToString();
            CustomThemeColour3TextBox.Text = CustomThemeColour3Text.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPicker4_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Picker 4 maps to the "Other" colour and picker 5 to the text colour, in the order
            // of the file lines.
            CustomThemeColourOtherText.value = _colorPicker4.SelectedColor.ToString();
            CustomThemeColourOtherTextTextBox.Text = CustomThemeColourOtherText.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPicker5_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomThemeColourTextText.value = _colorPicker5.SelectedColor.ToString();
            CustomThemeColourTextTextBox.Text = CustomThemeColourTextText.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerF12020_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Unlike the names, a team colour is saved as soon as its picker changes, without
            // pressing the Save button.
            F12020MyTeamColourFromFile.value = _colorPickerF12020.SelectedColor.ToString();
            CustomTeamColourTextBox.Text = F12020MyTeamColourFromFile.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        //Custom Game Teamname and Teamcolour stuff
        private void SaveF12020Names_Click(object sender, RoutedEventArgs e)
        {
            // Both names are taken from their boxes and saved together. On reload the loader keeps
            // everything after the first '#' on each line, so a name that contains '#' comes back
            // whole as long as the written line has a '#' before the name. An empty box saves an
            // empty name.
            F12020MyNameFromFile.value = F12020MyNameTextBox.Text;
            F12020MyTeamFromFile.value = F12020MyTeamNameTextBox.Text;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerF12021_SelectedColorChanged(object sender, System.EventArgs e)
        {
            F12021MyTeamColourFromFile.value = _colorPickerF12021.SelectedColor.ToString();
            CustomTeamColourTextBox2021.Text = F12021MyTeamColourFromFile.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void SaveF12021Names_Click(object sender, RoutedEventArgs e)
        {
            // The steps match the 2020 save but use the 2021 boxes and holders, so saving one year
            // never alters another.
            F12021MyNameFromFile.value = F12021MyNameTextBox.Text;
            F12021MyTeamFromFile.value = F12021MyTeamNameTextBox.Text;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerF12022_SelectedColorChanged(object sender, System.EventArgs e)
        {
            F12022MyTeamColourFromFile.value = _colorPickerF12022.SelectedColor.ToString();
            CustomTeamColourTextBox2022.Text = F12022MyTeamColourFromFile.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void SaveF12022Names_Click(object sender, RoutedEventArgs e)
        {
            // The steps match the other two name saves, using the 2022 boxes and holders.
            F12022MyNameFromFile.value = F12022MyNameTextBox.Text;
            F12022MyTeamFromFile.value = F12022MyTeamNameTextBox.Text;
            UpdateTextfileNow.UpdateTextFile();
        }

        //Custom Class Colour stuff
        private void ColorPickerClass1_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Each of the twenty class pickers has its own handler that updates one holder and one
            // text box. Slot n's background and text colours are separate settings and are saved
            // separately.
            CustomClassColourFromFile1.value = _colorPickerClass1.SelectedColor.ToString();
            CustomClassColourTextBox1.Text = CustomClassColourFromFile1.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText1_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile1.value = _colorPickerClassText1.SelectedColor.ToString();
            CustomClassTextColourTextBox1.Text = CustomClassTextColourFromFile1.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass2_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile2.value = _colorPickerClass2.SelectedColor.ToString();
            CustomClassColourTextBox2.Text = CustomClassColourFromFile2.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText2_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile2.value = _colorPickerClassText2.SelectedColor.ToString();
            CustomClassTextColourTextBox2.Text = CustomClassTextColourFromFile2.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass3_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile3.value = _colorPickerClass3.SelectedColor.ToString();
            CustomClassColourTextBox3.Text = CustomClassColourFromFile3.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText3_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile3.value = _colorPickerClassText3.SelectedColor.ToString();
            CustomClassTextColourTextBox3.Text = CustomClassTextColourFromFile3.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass4_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile4.value = _colorPickerClass4.SelectedColor.ToString();
            CustomClassColourTextBox4.Text = CustomClassColourFromFile4.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText4_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile4.value = _colorPickerClassText4.SelectedColor.ToString();
            CustomClassTextColourTextBox4.Text = CustomClassTextColourFromFile4.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass5_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile5.value = _colorPickerClass5.SelectedColor.ToString();
            CustomClassColourTextBox5.Text = CustomClassColourFromFile5.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText5_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile5.value = _colorPickerClassText5.SelectedColor.ToString();
            CustomClassTextColourTextBox5.Text = CustomClassTextColourFromFile5.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass6_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile6.value = _colorPickerClass6.SelectedColor.ToString();
            CustomClassColourTextBox6.Text = CustomClassColourFromFile6.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText6_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile6.value = _colorPickerClassText6.SelectedColor.ToString();
            CustomClassTextColourTextBox6.Text = CustomClassTextColourFromFile6.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass7_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile7.value = _colorPickerClass7.SelectedColor.ToString();
            CustomClassColourTextBox7.Text = CustomClassColourFromFile7.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText7_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile7.value = _colorPickerClassText7.SelectedColor.ToString();
            CustomClassTextColourTextBox7.Text = CustomClassTextColourFromFile7.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass8_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile8.value = _colorPickerClass8.SelectedColor.ToString();
            CustomClassColourTextBox8.Text = CustomClassColourFromFile8.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText8_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile8.value = _colorPickerClassText8.SelectedColor.ToString();
            CustomClassTextColourTextBox8.Text = CustomClassTextColourFromFile8.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass9_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile9.value = _colorPickerClass9.SelectedColor.ToString();
            CustomClassColourTextBox9.Text = CustomClassColourFromFile9.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText9_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassTextColourFromFile9.value = _colorPickerClassText9.SelectedColor.ToString();
            CustomClassTextColourTextBox9.Text = CustomClassTextColourFromFile9.value;
            UpdateTextfileNow.UpdateTextFile();
        }
        private void ColorPickerClass10_SelectedColorChanged(object sender, System.EventArgs e)
        {
            CustomClassColourFromFile10.value = _colorPickerClass10.SelectedColor.ToString();
            CustomClassColourTextBox10.Text = CustomClassColourFromFile10.value;
            UpdateTextfileNow.UpdateTextFile();
        }

        private void ColorPickerClassText10_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // This is the last of the class handlers. Like all the others, it rewrites the entire
            // options file rather than only this slot's line.
            CustomClassTextColourFromFile10.value = _colorPickerClassText10.SelectedColor.ToString();
            CustomClassTextColourTextBox10.Text = CustomClassTextColourFromFile10.value;
            UpdateTextfileNow.UpdateTextFile();
        }
    }
}
