/*
 * Exercises the main GUI window as a user would: typing into named text boxes, switching tabs and
 * clicking the command button, then reading back the built command lines, the console output, the
 * status strip and the log file. PPSCMDLocation points at the PPSCMD.EXE in the test output
 * directory, so every built command starts with that path and a run executes that program, whose
 * echoed arguments the console tests match. The tests run one at a time because they share
 * Settings.Default. The constructor and Dispose reset the settings and close any window left open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Garredex.Utilities.PerformancePoint.PPSCMD_GUI;
using Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties;
using Xunit;

// The forms share Settings.Default, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PPSCMD_GUI.Tests
{
    public class GUITests : IDisposable
    {
        /// <summary>
        /// Expected command lines are built by prefixing this path, which must match what the
        /// window reads from the settings.
        /// </summary>
        private static readonly string Stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PPSCMD.EXE");
        private GUI _gui;

        public GUITests()
        {
            Settings.Default.Reset();
            Settings.Default.PPSCMDLocation = Stub;
        }

        public void Dispose()
        {
            // _gui is null until Start runs.
            _gui?.Close();
            Settings.Default.Reset();
        }

        /// <summary>Opens the main window as Program.Main does, so that its Load runs.</summary>
        private void Start()
        {
            // Show, not ShowDialog, so the test keeps control while Load reads the settings and
            // fills the form.
            _gui = new GUI();
            _gui.Show();
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            // The true argument also searches nested containers such as tab pages; an unknown name
            // throws IndexOutOfRangeException, and a control of another type throws
            // InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        private string Text(string name) => Find<Control>(_gui, name).Text;

        private void Type(string name, string text) => Find<Control>(_gui, name).Text = text;

        [Fact]
        public void Start_ShowsTheDefaultServerAndBuildsBothCommands()
        {
            Settings.Default.DefaultServerUri = "http://pps-server:46787";
            Start();

            Assert.Equal("http://pps-server:46787", Text("txtServer"));
            // Arguments not yet typed appear as angle-bracket placeholders, and each value is
            // wrapped in double quotes.
            Assert.Equal(Stub + " migrate /export /server \"http://pps-server:46787\" /application \"<Application Label>\" \"<PPS Export Directory>\"", Text("txtMigrate_Command"));
            Assert.Equal(Stub + " reprocess /server \"http://pps-server:46787\" /path \"<Application>.<Model Site>.model:<Model>\"", Text("txtReprocess_Command"));
        }

        [Fact]
        public void MigrateExport_BuildsTheCommandWithApplicationAndDirectory()
        {
            Start();
            Type("txtMigrate_Application", "Sales");
            Type("txtMigrate_Directory", "/srv/export");

            Assert.Equal(Stub + " migrate /export /server \"http://localhost\" /application \"Sales\" \"/srv/export\"", Text("txtMigrate_Command"));
        }

        [Fact]
        public void MigrateImport_BuildsTheCommandWithTheFileAndNoApplicationSwitch()
        {
            Start();
            Find<RadioButton>(_gui, "rbMigrate_Import").PerformClick();
            Type("txtMigrate_Filename", "/srv/sales.xml");

            Assert.Equal("Source Filename", Text("lblMigrate_DirectoryFileName"));
            Assert.False(Find<Control>(_gui, "txtMigrate_Application").Visible);
            // Import drops the /application switch but keeps its separator, which leaves two
            // spaces before the file name.
            Assert.Equal(Stub + " migrate /import /server \"http://localhost\"  \"/srv/sales.xml\"", Text("txtMigrate_Command"));
        }

        [Fact]
        public void Reprocess_JoinsApplicationSiteAndModelIntoThePath()
        {
            Start();
            Type("txtReprocess_Application", "Sales");
            Type("txtReprocess_ModelSite", "Site1");
            Type("txtReprocess_Model", "Budget");

            // The path is Application.ModelSite.model:Model; for example, Sales, Site1 and Budget
            // give Sales.Site1.model:Budget.
            Assert.Equal(Stub + " reprocess /server \"http://localhost\" /path \"Sales.Site1.model:Budget\"", Text("txtReprocess_Command"));
        }

        [Fact]
        public void Quoting_EscapesQuotesAndDoublesBackslashesBeforeAQuote()
        {
            Start();
            Type("txtServer", "http://a\"b\\\"c");
            Type("txtMigrate_Application", "Sales");
            // A directory of C:\Export\ is written as C:\Export\\ before its closing quote.
            Type("txtMigrate_Directory", "C:\\Export\\");

            // A quote gets one backslash, backslashes before a quote are doubled, and a trailing
            // backslash is doubled so that it does not escape the closing quote.
            Assert.Equal(Stub + " migrate /export /server \"http://a\\\"b\\\\\\\"c\" /application \"Sales\" \"C:\\Export\\\\\"", Text("txtMigrate_Command"));
        }

        [Fact]
        public void TabSwitch_HidesTheCommandButtonOnConsoleAndLog()
        {
            Start();
            var tabs = Find<TabControl>(_gui, "tabControl");
            var command = Find<Button>(_gui, "cmdCommand");

            // Index 1 is Reprocess and indexes 2 and 3 hold the console and log, where the button
            // is hidden; its caption follows the selected tab.
            tabs.SelectedIndex = 1;
            Assert.True(command.Visible);
            Assert.Equal("Reprocess", command.Text);
            tabs.SelectedIndex = 2;
            Assert.False(command.Visible);
            tabs.SelectedIndex = 3;
            Assert.False(command.Visible);
            tabs.SelectedIndex = 0;
            Assert.True(command.Visible);
            Assert.Equal("Migrate", command.Text);
        }

        [Fact]
        public void MigrateRun_ShowsTheToolsOutputOnTheConsole()
        {
            Start();
            Type("txtMigrate_Application", "Sales");
            Type("txtMigrate_Directory", "/srv/export");
            // The click runs the built command and switches to the console tab.
            Find<Button>(_gui, "cmdCommand").PerformClick();

            Assert.Equal("tabPage_Console", Find<TabControl>(_gui, "tabControl").SelectedTab.Name);
            var console = Text("txtConsole");
            // The program prints each received argument on its own CRLF-terminated line, with the
            // quotes already removed by command-line parsing.
            Assert.StartsWith("PPSCMD stand-in: migrate /export\r\n/server http://localhost\r\n/application Sales\r\ndirectory /srv/export\r\n", console);
            Assert.EndsWith("Done", console);
            // The first status strip item shows the run's final state.
            Assert.Equal("Done", Find<StatusStrip>(_gui, "statusStrip").Items[0].Text);
        }

        [Fact]
        public void ReprocessRun_ShowsTheToolsOutputOnTheConsole()
        {
            Start();
            Find<TabControl>(_gui, "tabControl").SelectedIndex = 1;
            Type("txtReprocess_Application", "Sales");
            Type("txtReprocess_ModelSite", "Site1");
            Type("txtReprocess_Model", "Budget");
            Find<Button>(_gui, "cmdCommand").PerformClick();

            var console = Text("txtConsole");
            Assert.StartsWith("PPSCMD stand-in: reprocess\r\n/server http://localhost\r\n/path Sales.Site1.model:Budget\r\n", console);
            Assert.EndsWith("Done", console);
        }

        [Fact]
        public void LoggedRun_AppendsTheEntryAndReadsItBackAtTheNextStart()
        {
            // GetTempFileName creates an empty file, so logging starts from zero entries.
            var log = Path.GetTempFileName();
            Settings.Default.EnableLogging = true;
            Settings.Default.LogFileLocation = log;
            Start();
            var command = Text("txtMigrate_Command");
            Find<Button>(_gui, "cmdCommand").PerformClick();
            // Selecting the log tab makes the status strip show the entry count.
            Find<TabControl>(_gui, "tabControl").SelectedIndex = 3;

            Assert.Equal("Log (1 Entries)", Find<StatusStrip>(_gui, "statusStrip").Items[0].Text);
            _gui.Close();
            var entry = File.ReadAllText(log);
            // Only the end of the entry is checked: tab, Windows user name, tab, the exact
            // command, then CRLF.
            Assert.EndsWith("\t" + System.Security.Principal.WindowsIdentity.GetCurrent().Name + "\t" + command + "\r\n", entry);

            // A second Start must load the whole file into txtLog during Load.
            Start();
            Assert.Equal(entry, Text("txtLog"));
            _gui.Close();
            // The temporary file is deleted only if every assertion before it passes.
            File.Delete(log);
        }

        [Fact]
        public void LoggingTurnedOnAfterStart_AppendsAfterTheEntriesAlreadyInTheLog()
        {
            var log = Path.GetTempFileName();
            // The log already holds one line, and logging is switched on only after Load, so the
            // run must append to the file and not overwrite it.
            File.WriteAllText(log, "earlier entry\r\n");
            Start();
            Settings.Default.EnableLogging = true;
            Settings.Default.LogFileLocation = log;
            Find<Button>(_gui, "cmdCommand").PerformClick();
            _gui.Close();

            Assert.StartsWith("earlier entry\r\n", File.ReadAllText(log));
            File.Delete(log);
        }
    }
}
