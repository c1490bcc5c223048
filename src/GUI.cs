/*
 * Builds command lines for the external program at the PPSCMDLocation setting from the Migrate and
 * Reprocess tabs, runs the chosen one with its standard output redirected into the Console tab,
 * and logs each run. Any edit to the server, Migrate or Reprocess text boxes, or a switch of the
 * Migrate radio buttons, rebuilds the read-only command previews by filling placeholders in a
 * template with settings and quoted field values. When logging is enabled, start-up reads the log
 * file into the Log tab. Each completed run appends a tab-separated entry to both the file and the
 * Log tab. The log FileStream stays open in _logFile until the form closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace Garredex.Utilities.PerformancePoint.PPSCMD_GUI
{
    public partial class GUI : Form
    {
        #region Constructors

        public GUI()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Shared by LoadLogFile, UpdateLogFile and GUI_FormClosing, and kept open for the form's
        /// lifetime with FileShare.ReadWrite. It stays null while logging is disabled and no entry
        /// has been written.
        /// </summary>
        private FileStream _logFile;

        /// <summary>
        /// LoadSettings sets txtServer.Text, which already rebuilds the commands through
        /// txtServer_TextChanged. TextChanged does not fire when the stored server equals the
        /// designer default, so InitialiseCommands is called again to make sure both previews are
        /// built.
        /// </summary>
        private void GUI_Load(object sender, EventArgs e)
        {
            LoadSettings();
            InitialiseCommands();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches on the tab caption, not its Name, so renaming a tab's Text in the designer
            // stops the button and status label from following it.
            switch (((TabControl)sender).SelectedTab.Text)
            {
                case "Migrate":
                    cmdCommand.Text = "Migrate";
                    cmdCommand.Visible = true;
                    toolStripStatusLabel.Text = "Migrate";
                    break;
                case "Reprocess":
                    cmdCommand.Text = "Reprocess";
                    cmdCommand.Visible = true;
                    toolStripStatusLabel.Text = "Reprocess";
                    break;
                case "Console":
                    cmdCommand.Visible = false;
                    toolStripStatusLabel.Text = "Output Console";
                    break;
                case "Log":
                    cmdCommand.Visible = false;
                    // Each entry ends with a line break, so the last line is empty. Two entries
                    // give three lines, and the label shows 2; an empty log has no lines and shows 0.
                    toolStripStatusLabel.Text = "Log (" + Math.Max(0, txtLog.Lines.Length - 1) + " Entries)";
                    break;
            }
        }

        /// <summary>
        /// Both commands are rebuilt once the modal dialog closes, so the previews pick up the
        /// current values of Properties.Settings.
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var preferences = new Preferences();
            preferences.ShowDialog();
            preferences = null;
            InitialiseCommands();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var about = new About();
            about.ShowDialog();
            about = null;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Flushes and releases the log stream only when one was opened, either at load or by the
        /// first logged run.
        /// </summary>
        private void GUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_logFile != null)
            {
                _logFile.Flush();
                _logFile.Close();
                _logFile.Dispose();
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch runs it twice (once for the button
        /// losing the check, once for the one gaining it). The result depends only on the current
        /// Checked states. The filename and directory boxes sit at the same position, so only one
        /// is shown at a time.
        /// </summary>
        private void radioButton_Migrate_CheckedChanged(object sender, EventArgs e)
        {
            lblMigrate_DirectoryFileName.Text = "Destination Directory";
            if (rbMigrate_Import.Checked)
            {
                lblMigrate_DirectoryFileName.Text = "Source Filename";
            }

            lblMigrate_Application.Visible = rbMigrate_Export.Checked;
            txtMigrate_Application.Visible = rbMigrate_Export.Checked;
            txtMigrate_Directory.Visible = rbMigrate_Export.Checked;
            txtMigrate_Filename.Visible = rbMigrate_Import.Checked;
            BuildMigrateCommand();
        }

        /// <summary>
        /// Cancelling the dialog leaves the text untouched. Accepting sets the text box, whose
        /// TextChanged handler rebuilds the Migrate command.
        /// </summary>
        private void cmdMigrate_Browse_Click(object sender, EventArgs e)
        {
            DialogResult results;
            if (rbMigrate_Export.Checked)
            {
                results = folderBrowserDialog.ShowDialog(this);
                if (results == DialogResult.OK)
                    txtMigrate_Directory.Text = folderBrowserDialog.SelectedPath;
            }
            else if (rbMigrate_Import.Checked)
            {
                results = openFileDialog.ShowDialog(this);
                if (results == DialogResult.OK)
                    txtMigrate_Filename.Text = openFileDialog.FileName;
            }
        }

        private void txtMigrate_TextChanged(object sender, EventArgs e)
        {
            BuildMigrateCommand();
        }

        private void txtReprocess_TextChanged(object sender, EventArgs e)
        {
            BuildReprocessCommand();
        }

        private void txtServer_TextChanged(object sender, EventArgs e)
        {
            InitialiseCommands();
        }

        /// <summary>
        /// Matches on the tab Name. The passed preview text is used only for the log entry, because
        /// ProcessCommand rebuilds and runs its own copy.
        /// </summary>
        private void cmdCommand_Click(object sender, EventArgs e)
        {
            switch (tabControl.SelectedTab.Name)
            {
                case "tabPage_Migrate":
                    ProcessCommand(txtMigrate_Command.Text, "Processing Migration..");
                    break;
                case "tabPage_Reprocess":
                    ProcessCommand(txtReprocess_Command.Text, "Reprocessing..");
                    break;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Build the Migrate PPSCMD Command
        /// </summary>
        private void BuildMigrateCommand()
        {
            var ppsCommand = new StringBuilder("<ppscmdLocation> migrate <direction> /server <serverUri> /application <appLabel> <directoryFilename>");
            ppsCommand.Replace("<ppscmdLocation>", Properties.Settings.Default.PPSCMDLocation);

            String direction = "/export";
            if (rbMigrate_Import.Checked) direction = "/import";
            ppsCommand.Replace("<direction>", direction);

            ppsCommand.Replace("<serverUri>", QuoteArgument(txtServer.Text));

            if (rbMigrate_Import.Checked)
            {
                // The whole "/application <appLabel>" phrase must be removed before any bare
                // <appLabel> replacement, so imports carry no label argument. This leaves a double
                // space in the command.
                ppsCommand.Replace("/application <appLabel>", string.Empty);
                ppsCommand.Replace("<directoryFilename>", QuoteArgument(txtMigrate_Filename.Text));
            }
            else
            {
                ppsCommand.Replace("<appLabel>", QuoteArgument(txtMigrate_Application.Text));
                ppsCommand.Replace("<directoryFilename>", QuoteArgument(txtMigrate_Directory.Text));
            }

            txtMigrate_Command.Text = ppsCommand.ToString();
        }

        /// <summary>
        /// Build the Reprocess PPSCMD Command
        /// </summary>
        private void BuildReprocessCommand()
        {
            var ppsCommand = new StringBuilder("<ppscmdLocation> reprocess /server <serverUri> /path <modelPath>");
            ppsCommand.Replace("<ppscmdLocation>", Properties.Settings.Default.PPSCMDLocation);
            ppsCommand.Replace("<serverUri>", QuoteArgument(txtServer.Text));
            // Joins the three fields into one quoted path. Application App, site Site and model M
            // give "App.Site.model:M".
            ppsCommand.Replace("<modelPath>", QuoteArgument(txtReprocess_Application.Text + "." + txtReprocess_ModelSite.Text + ".model:" + txtReprocess_Model.Text));

            txtReprocess_Command.Text = ppsCommand.ToString();
        }

        /// <summary>
        /// Wrap a value in quotes as a single command line argument
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Follows the Windows command-line quoting convention. Backslashes are counted and
            // emitted only when the next character is known. Before a quote they are doubled plus
            // one so the quote stays literal, and before other characters they stay as they are.
            // Trailing ones are doubled because the closing quote follows. Example: C:\Out\
            // becomes "C:\Out\\", and a"b becomes "a\"b". A null value gives "".
            var quoted = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var character in value ?? string.Empty)
            {
                if (character == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (character == '"')
                    quoted.Append('\\', backslashes * 2 + 1);
                else
                    quoted.Append('\\', backslashes);
                quoted.Append(character);
                backslashes = 0;
            }

            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        /// <summary>
        /// Intitialise the commands
        /// 1. Set PerformancePoint Server Address
        /// 2. Get the Log File
        /// </summary>
        private void LoadSettings()
        {
            // Set Default Server
            txtServer.Text = Properties.Settings.Default.DefaultServerUri;

            LoadLogFile();
        }

        private void LoadLogFile()
        {
            // This placeholder text remains only when logging is disabled.
            txtLog.Text = "Logging is currently disabled";

            if (Properties.Settings.Default.EnableLogging)
            {
                txtLog.Clear();
                _logFile = File.Open(Properties.Settings.Default.LogFileLocation, FileMode.OpenOrCreate,
                                     FileAccess.ReadWrite, FileShare.ReadWrite);
                var sr = new StreamReader(_logFile);

                // Reading to the end of the file leaves _logFile positioned there. Later
                // UpdateLogFile writes through the same stream therefore append rather than
                // overwrite.
                while (!sr.EndOfStream)
                {
                    txtLog.AppendText(sr.ReadLine() + "\r\n");
                }
            }
        }

        /// <summary>
        /// Initialise the Commands
        /// Create the Command Strings
        /// Default settings
        /// </summary>
        private void InitialiseCommands()
        {
            // Called on load, after Preferences closes, and on every server edit, because both
            // commands embed the server address.
            BuildMigrateCommand();
            BuildReprocessCommand();
        }

        /// <summary>
        /// Execute the PPSCMD command
        /// Write the PPSCMD output to the output console
        /// </summary>
        private void ProcessCommand(string ppsCommand, string statusText)
        {
            // Runs synchronously on the UI thread, so the form stays busy until the process ends.
            // Only standard output is captured.
            try
            {
                toolStripStatusLabel.Text = statusText;
                statusStrip.Refresh();
                Cursor = Cursors.WaitCursor;

                var ppsProcess = new Process();
                ppsProcess.StartInfo.CreateNoWindow = true;
                ppsProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                ppsProcess.StartInfo.UseShellExecute = false;
                ppsProcess.StartInfo.RedirectStandardOutput = true;

                var path = string.Empty;
                var args = string.Empty;
                // The command is rebuilt so it reflects the current settings. The arguments are
                // that text with the location string removed, so "<location> reprocess /server
                // ..." becomes " reprocess /server ...".
                switch (tabControl.SelectedTab.Text)
                {
                    case "Migrate":
                        BuildMigrateCommand();
                        path = Properties.Settings.Default.PPSCMDLocation;
                        args = txtMigrate_Command.Text.Replace(path, string.Empty);
                        break;
                    case "Reprocess":
                        BuildReprocessCommand();
                        path = Properties.Settings.Default.PPSCMDLocation;
                        args = txtReprocess_Command.Text.Replace(path, string.Empty);
                        break;
                }

                ppsProcess.StartInfo.FileName = path;
                ppsProcess.StartInfo.Arguments = args;
                ppsProcess.Start();
                txtConsole.Clear();
                // Switching to the Console tab fires tabControl_SelectedIndexChanged, which hides
                // the command button while output is shown.
                tabControl.SelectTab(tabPage_Console);

                // Output is read to end-of-stream before WaitForExit, so the child never stalls on
                // a full output pipe while this form waits for it to exit.
                while (!ppsProcess.StandardOutput.EndOfStream)
                {
                    txtConsole.AppendText(ppsProcess.StandardOutput.ReadLine() + "\r\n");
                }
                ppsProcess.WaitForExit();
                ppsProcess.Dispose();

                // Write to Log File
                UpdateLogFile(DateTime.Now + "\t" + WindowsIdentity.GetCurrent().Name + "\t" + ppsCommand + "\r\n");
                Cursor = Cursors.Default;

                txtConsole.AppendText("Done");
                toolStripStatusLabel.Text = "Done";
            }
            catch (Win32Exception ex) when (ex.NativeErrorCode == 2)
            {
                // Only when the executable was not found (ERROR_FILE_NOT_FOUND, whose message text
                // differs between Windows and Mono). Other Win32 errors are shown by the catch below.
                MessageBox.Show("PPSCMD cannot be found. Please ensure the file location is set correctly in preferences", "PPSCMD Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unknown Error " + ex.Message, "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on both error paths, so the cursor and status are always
                // reset.
                toolStripStatusLabel.Text = "Done";
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing at all while logging is disabled.
        /// </summary>
        private void UpdateLogFile(string logEntry)
        {
            if (Properties.Settings.Default.EnableLogging)
            {
                // Opened here if logging was turned on after start-up, at the end of the file so
                // that entries already in it are kept.
                if (_logFile == null)
                {
                    _logFile = File.Open(Properties.Settings.Default.LogFileLocation, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                    _logFile.Seek(0, SeekOrigin.End);
                }
                // The writer is flushed but not disposed, because disposing it would also close
                // the shared _logFile. The same entry goes to txtLog so the Log tab's entry count
                // stays current.
                var sw = new StreamWriter(_logFile);
                sw.Write(logEntry);
                sw.Flush();
                txtLog.AppendText(logEntry);
            }
        }

        #endregion

    }
}
