/*
 * Drives the Preferences and About dialogs modally, clicking their buttons from inside the
 * dialog's own message loop, then checks the returned DialogResult and what reached
 * Settings.Default. The constructor and Dispose both reset the settings, so each test starts from
 * the defaults and cannot pass saved values on to the next. Controls are looked up by name through
 * GUITests.Find.
 */
using System;
using System.Windows.Forms;
using Garredex.Utilities.PerformancePoint.PPSCMD_GUI;
using Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties;
using Xunit;

namespace PPSCMD_GUI.Tests
{
    public class DialogTests : IDisposable
    {
        public DialogTests()
        {
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            Settings.Default.Reset();
        }

        /// <summary>Shows the dialog as the menu does, runs the user's part once it is shown.</summary>
        private static DialogResult ShowDialog(Form dialog, Action<Form> user)
        {
            // ShowDialog blocks until the form closes, so the action must be attached to Shown
            // first; every action therefore has to close the dialog itself, or the test never
            // returns.
            dialog.Shown += (sender, e) => user(dialog);
            return dialog.ShowDialog();
        }

        private static T Find<T>(Form form, string name) where T : Control => GUITests.Find<T>(form, name);

        /// <summary>
        /// All four values differ from the defaults, so the tests can tell whether they were saved
        /// or discarded.
        /// </summary>
        private static void Fill(Form preferences)
        {
            Find<CheckBox>(preferences, "chkEnableLogging").Checked = true;
            Find<TextBox>(preferences, "txtPPSCMDLocation").Text = "/opt/pps/PPSCMD.EXE";
            Find<TextBox>(preferences, "txtDefaultServer").Text = "http://pps-server";
            Find<TextBox>(preferences, "txtLogFileLocation").Text = "/var/log/ppscmd.log";
        }

        [Fact]
        public void PreferencesOK_SavesTheFourSettings()
        {
            var result = ShowDialog(new Preferences(), preferences =>
            {
                Fill(preferences);
                Find<Button>(preferences, "cmdOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // Reload drops in-memory values and rereads stored ones, so these checks pass only if
            // OK actually saved the settings.
            Settings.Default.Reload();
            Assert.Equal("/opt/pps/PPSCMD.EXE", Settings.Default.PPSCMDLocation);
            Assert.Equal("http://pps-server", Settings.Default.DefaultServerUri);
            Assert.True(Settings.Default.EnableLogging);
            Assert.Equal("/var/log/ppscmd.log", Settings.Default.LogFileLocation);
        }

        [Fact]
        public void PreferencesCancel_SavesNothing()
        {
            var result = ShowDialog(new Preferences(), preferences =>
            {
                Fill(preferences);
                Find<Button>(preferences, "cmdCancel").PerformClick();
            });

            Assert.Equal(DialogResult.Cancel, result);
            // Fill changed all four fields in the form, yet after Cancel and Reload every setting
            // must still equal its value after Reset.
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.PPSCMDLocation);
            Assert.Equal("http://localhost", Settings.Default.DefaultServerUri);
            Assert.False(Settings.Default.EnableLogging);
            Assert.Equal("", Settings.Default.LogFileLocation);
        }

        [Fact]
        public void PreferencesEnableLogging_ShowsAndHidesTheLogFileControls()
        {
            // Three snapshots of visibility: before checking the box, after checking it, and after
            // unchecking it.
            var shown = new bool[3];
            ShowDialog(new Preferences(), preferences =>
            {
                var logFile = Find<TextBox>(preferences, "txtLogFileLocation");
                shown[0] = logFile.Visible;
                Find<CheckBox>(preferences, "chkEnableLogging").Checked = true;
                shown[1] = logFile.Visible && Find<Button>(preferences, "cmdLogFileLoc_Browse").Visible;
                Find<CheckBox>(preferences, "chkEnableLogging").Checked = false;
                shown[2] = logFile.Visible;
                // Close ends the modal loop; the returned result is not checked here.
                preferences.Close();
            });

            Assert.Equal(new[] { false, true, false }, shown);
        }

        [Fact]
        public void About_OpensAndClosesWithOK()
        {
            var result = ShowDialog(new About(), about => Find<Button>(about, "cmdOK").PerformClick());

            Assert.Equal(DialogResult.OK, result);
        }
    }
}
