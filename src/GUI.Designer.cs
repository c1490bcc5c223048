namespace Garredex.Utilities.PerformancePoint.PPSCMD_GUI
{
    partial class GUI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUI));

            statusStrip = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            tabControl = new System.Windows.Forms.TabControl();
            tabPage_Migrate = new System.Windows.Forms.TabPage();
            txtMigrate_Filename = new System.Windows.Forms.TextBox();
            txtMigrate_Command = new System.Windows.Forms.TextBox();
            lblMigrate_Command = new System.Windows.Forms.Label();
            rbMigrate_Import = new System.Windows.Forms.RadioButton();
            rbMigrate_Export = new System.Windows.Forms.RadioButton();
            lblMigrate_DirectoryFileName = new System.Windows.Forms.Label();
            lblMigrate_Application = new System.Windows.Forms.Label();
            cmdMigrate_Browse = new System.Windows.Forms.Button();
            txtMigrate_Directory = new System.Windows.Forms.TextBox();
            txtMigrate_Application = new System.Windows.Forms.TextBox();
            tabPage_Reprocess = new System.Windows.Forms.TabPage();
            lblReprocess_Command = new System.Windows.Forms.Label();
            txtReprocess_Command = new System.Windows.Forms.TextBox();
            lblReprocess_Model = new System.Windows.Forms.Label();
            txtReprocess_Model = new System.Windows.Forms.TextBox();
            txtReprocess_Application = new System.Windows.Forms.TextBox();
            lblReprocess_Application = new System.Windows.Forms.Label();
            lblReprocess_ModelSite = new System.Windows.Forms.Label();
            txtReprocess_ModelSite = new System.Windows.Forms.TextBox();
            tabPage_Console = new System.Windows.Forms.TabPage();
            txtConsole = new System.Windows.Forms.TextBox();
            tabPage_Log = new System.Windows.Forms.TabPage();
            txtLog = new System.Windows.Forms.TextBox();
            menuStrip = new System.Windows.Forms.MenuStrip();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cmdCancel = new System.Windows.Forms.Button();
            cmdCommand = new System.Windows.Forms.Button();
            lblServer = new System.Windows.Forms.Label();
            txtServer = new System.Windows.Forms.TextBox();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            statusStrip.SuspendLayout();
            tabControl.SuspendLayout();
            tabPage_Migrate.SuspendLayout();
            tabPage_Reprocess.SuspendLayout();
            tabPage_Console.SuspendLayout();
            tabPage_Log.SuspendLayout();
            menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripStatusLabel});
            statusStrip.Location = new System.Drawing.Point(0, 395);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(492, 22);
            statusStrip.TabIndex = 0;
            statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel
            // 
            toolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            toolStripStatusLabel.Name = "toolStripStatusLabel";
            toolStripStatusLabel.Size = new System.Drawing.Size(43, 17);
            toolStripStatusLabel.Text = "Migrate";
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabPage_Migrate);
            tabControl.Controls.Add(tabPage_Reprocess);
            tabControl.Controls.Add(tabPage_Console);
            tabControl.Controls.Add(tabPage_Log);
            tabControl.HotTrack = true;
            tabControl.Location = new System.Drawing.Point(12, 84);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(468, 278);
            tabControl.TabIndex = 1;
            tabControl.TabStop = false;
            tabControl.SelectedIndexChanged += new System.EventHandler(tabControl_SelectedIndexChanged);
            // 
            // tabPage_Migrate
            // 
            tabPage_Migrate.BackgroundImage = global::Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources.Garredex_Watermark;
            tabPage_Migrate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tabPage_Migrate.Controls.Add(txtMigrate_Filename);
            tabPage_Migrate.Controls.Add(txtMigrate_Command);
            tabPage_Migrate.Controls.Add(lblMigrate_Command);
            tabPage_Migrate.Controls.Add(rbMigrate_Import);
            tabPage_Migrate.Controls.Add(rbMigrate_Export);
            tabPage_Migrate.Controls.Add(lblMigrate_DirectoryFileName);
            tabPage_Migrate.Controls.Add(lblMigrate_Application);
            tabPage_Migrate.Controls.Add(cmdMigrate_Browse);
            tabPage_Migrate.Controls.Add(txtMigrate_Directory);
            tabPage_Migrate.Controls.Add(txtMigrate_Application);
            tabPage_Migrate.Location = new System.Drawing.Point(4, 22);
            tabPage_Migrate.Name = "tabPage_Migrate";
            tabPage_Migrate.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Migrate.Size = new System.Drawing.Size(460, 252);
            tabPage_Migrate.TabIndex = 0;
            tabPage_Migrate.Text = "Migrate";
            tabPage_Migrate.UseVisualStyleBackColor = true;
            // 
            // txtMigrate_Filename
            // 
            txtMigrate_Filename.Location = new System.Drawing.Point(6, 78);
            txtMigrate_Filename.Name = "txtMigrate_Filename";
            txtMigrate_Filename.ReadOnly = true;
            txtMigrate_Filename.Size = new System.Drawing.Size(372, 20);
            txtMigrate_Filename.TabIndex = 13;
            txtMigrate_Filename.TabStop = false;
            txtMigrate_Filename.Text = "<PPS Import File>";
            txtMigrate_Filename.Visible = false;
            txtMigrate_Filename.TextChanged += new System.EventHandler(txtMigrate_TextChanged);
            // 
            // txtMigrate_Command
            // 
            txtMigrate_Command.Location = new System.Drawing.Point(6, 226);
            txtMigrate_Command.Name = "txtMigrate_Command";
            txtMigrate_Command.ReadOnly = true;
            txtMigrate_Command.Size = new System.Drawing.Size(448, 20);
            txtMigrate_Command.TabIndex = 0;
            txtMigrate_Command.TabStop = false;
            // 
            // lblMigrate_Command
            // 
            lblMigrate_Command.BackColor = System.Drawing.Color.White;
            lblMigrate_Command.Location = new System.Drawing.Point(3, 210);
            lblMigrate_Command.Name = "lblMigrate_Command";
            lblMigrate_Command.Size = new System.Drawing.Size(100, 13);
            lblMigrate_Command.TabIndex = 1;
            lblMigrate_Command.Text = "Command";
            // 
            // rbMigrate_Import
            // 
            rbMigrate_Import.AutoSize = true;
            rbMigrate_Import.BackColor = System.Drawing.Color.White;
            rbMigrate_Import.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbMigrate_Import.Location = new System.Drawing.Point(9, 39);
            rbMigrate_Import.Name = "rbMigrate_Import";
            rbMigrate_Import.Size = new System.Drawing.Size(54, 17);
            rbMigrate_Import.TabIndex = 3;
            rbMigrate_Import.Text = "Import";
            rbMigrate_Import.UseVisualStyleBackColor = false;
            rbMigrate_Import.CheckedChanged += new System.EventHandler(radioButton_Migrate_CheckedChanged);
            // 
            // rbMigrate_Export
            // 
            rbMigrate_Export.AutoSize = true;
            rbMigrate_Export.BackColor = System.Drawing.Color.White;
            rbMigrate_Export.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbMigrate_Export.Checked = true;
            rbMigrate_Export.Location = new System.Drawing.Point(9, 16);
            rbMigrate_Export.Name = "rbMigrate_Export";
            rbMigrate_Export.Size = new System.Drawing.Size(55, 17);
            rbMigrate_Export.TabIndex = 2;
            rbMigrate_Export.TabStop = true;
            rbMigrate_Export.Text = "Export";
            rbMigrate_Export.UseVisualStyleBackColor = false;
            rbMigrate_Export.CheckedChanged += new System.EventHandler(radioButton_Migrate_CheckedChanged);
            // 
            // lblMigrate_DirectoryFileName
            // 
            lblMigrate_DirectoryFileName.AutoSize = true;
            lblMigrate_DirectoryFileName.BackColor = System.Drawing.Color.White;
            lblMigrate_DirectoryFileName.Location = new System.Drawing.Point(3, 62);
            lblMigrate_DirectoryFileName.Name = "lblMigrate_DirectoryFileName";
            lblMigrate_DirectoryFileName.Size = new System.Drawing.Size(105, 13);
            lblMigrate_DirectoryFileName.TabIndex = 9;
            lblMigrate_DirectoryFileName.Text = "Destination Directory";
            // 
            // lblMigrate_Application
            // 
            lblMigrate_Application.AutoSize = true;
            lblMigrate_Application.BackColor = System.Drawing.Color.White;
            lblMigrate_Application.Location = new System.Drawing.Point(3, 104);
            lblMigrate_Application.Name = "lblMigrate_Application";
            lblMigrate_Application.Size = new System.Drawing.Size(88, 13);
            lblMigrate_Application.TabIndex = 8;
            lblMigrate_Application.Text = "Application Label";
            // 
            // cmdMigrate_Browse
            // 
            cmdMigrate_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdMigrate_Browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdMigrate_Browse.Location = new System.Drawing.Point(382, 78);
            cmdMigrate_Browse.Margin = new System.Windows.Forms.Padding(0);
            cmdMigrate_Browse.Name = "cmdMigrate_Browse";
            cmdMigrate_Browse.Size = new System.Drawing.Size(75, 20);
            cmdMigrate_Browse.TabIndex = 4;
            cmdMigrate_Browse.Text = "Browse";
            cmdMigrate_Browse.UseVisualStyleBackColor = true;
            cmdMigrate_Browse.Click += new System.EventHandler(cmdMigrate_Browse_Click);
            // 
            // txtMigrate_Directory
            // 
            txtMigrate_Directory.Location = new System.Drawing.Point(6, 78);
            txtMigrate_Directory.Name = "txtMigrate_Directory";
            txtMigrate_Directory.ReadOnly = true;
            txtMigrate_Directory.Size = new System.Drawing.Size(372, 20);
            txtMigrate_Directory.TabIndex = 5;
            txtMigrate_Directory.TabStop = false;
            txtMigrate_Directory.Text = "<PPS Export Directory>";
            txtMigrate_Directory.TextChanged += new System.EventHandler(txtMigrate_TextChanged);
            // 
            // txtMigrate_Application
            // 
            txtMigrate_Application.Location = new System.Drawing.Point(6, 120);
            txtMigrate_Application.Name = "txtMigrate_Application";
            txtMigrate_Application.Size = new System.Drawing.Size(372, 20);
            txtMigrate_Application.TabIndex = 5;
            txtMigrate_Application.Text = "<Application Label>";
            txtMigrate_Application.TextChanged += new System.EventHandler(txtMigrate_TextChanged);
            // 
            // tabPage_Reprocess
            // 
            tabPage_Reprocess.BackColor = System.Drawing.Color.Transparent;
            tabPage_Reprocess.BackgroundImage = global::Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources.Garredex_Watermark;
            tabPage_Reprocess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tabPage_Reprocess.Controls.Add(lblReprocess_Command);
            tabPage_Reprocess.Controls.Add(txtReprocess_Command);
            tabPage_Reprocess.Controls.Add(lblReprocess_Model);
            tabPage_Reprocess.Controls.Add(txtReprocess_Model);
            tabPage_Reprocess.Controls.Add(txtReprocess_Application);
            tabPage_Reprocess.Controls.Add(lblReprocess_Application);
            tabPage_Reprocess.Controls.Add(lblReprocess_ModelSite);
            tabPage_Reprocess.Controls.Add(txtReprocess_ModelSite);
            tabPage_Reprocess.Location = new System.Drawing.Point(4, 22);
            tabPage_Reprocess.Name = "tabPage_Reprocess";
            tabPage_Reprocess.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Reprocess.Size = new System.Drawing.Size(460, 252);
            tabPage_Reprocess.TabIndex = 1;
            tabPage_Reprocess.Text = "Reprocess";
            tabPage_Reprocess.UseVisualStyleBackColor = true;
            // 
            // lblReprocess_Command
            // 
            lblReprocess_Command.Location = new System.Drawing.Point(3, 210);
            lblReprocess_Command.Name = "lblReprocess_Command";
            lblReprocess_Command.Size = new System.Drawing.Size(100, 13);
            lblReprocess_Command.TabIndex = 21;
            lblReprocess_Command.Text = "Command";
            // 
            // txtReprocess_Command
            // 
            txtReprocess_Command.Location = new System.Drawing.Point(6, 226);
            txtReprocess_Command.Name = "txtReprocess_Command";
            txtReprocess_Command.ReadOnly = true;
            txtReprocess_Command.Size = new System.Drawing.Size(448, 20);
            txtReprocess_Command.TabIndex = 20;
            txtReprocess_Command.TabStop = false;
            // 
            // lblReprocess_Model
            // 
            lblReprocess_Model.AutoSize = true;
            lblReprocess_Model.Location = new System.Drawing.Point(8, 97);
            lblReprocess_Model.Name = "lblReprocess_Model";
            lblReprocess_Model.Size = new System.Drawing.Size(36, 13);
            lblReprocess_Model.TabIndex = 19;
            lblReprocess_Model.Text = "Model";
            // 
            // txtReprocess_Model
            // 
            txtReprocess_Model.Location = new System.Drawing.Point(11, 115);
            txtReprocess_Model.Name = "txtReprocess_Model";
            txtReprocess_Model.Size = new System.Drawing.Size(443, 20);
            txtReprocess_Model.TabIndex = 9;
            txtReprocess_Model.Text = "<Model>";
            txtReprocess_Model.TextChanged += new System.EventHandler(txtReprocess_TextChanged);
            // 
            // txtReprocess_Application
            // 
            txtReprocess_Application.Location = new System.Drawing.Point(9, 29);
            txtReprocess_Application.Name = "txtReprocess_Application";
            txtReprocess_Application.Size = new System.Drawing.Size(445, 20);
            txtReprocess_Application.TabIndex = 7;
            txtReprocess_Application.Text = "<Application>";
            txtReprocess_Application.TextChanged += new System.EventHandler(txtReprocess_TextChanged);
            // 
            // lblReprocess_Application
            // 
            lblReprocess_Application.AutoSize = true;
            lblReprocess_Application.Location = new System.Drawing.Point(6, 13);
            lblReprocess_Application.Name = "lblReprocess_Application";
            lblReprocess_Application.Size = new System.Drawing.Size(59, 13);
            lblReprocess_Application.TabIndex = 16;
            lblReprocess_Application.Text = "Application";
            // 
            // lblReprocess_ModelSite
            // 
            lblReprocess_ModelSite.AutoSize = true;
            lblReprocess_ModelSite.Location = new System.Drawing.Point(6, 55);
            lblReprocess_ModelSite.Name = "lblReprocess_ModelSite";
            lblReprocess_ModelSite.Size = new System.Drawing.Size(57, 13);
            lblReprocess_ModelSite.TabIndex = 15;
            lblReprocess_ModelSite.Text = "Model Site";
            // 
            // txtReprocess_ModelSite
            // 
            txtReprocess_ModelSite.Location = new System.Drawing.Point(9, 71);
            txtReprocess_ModelSite.Name = "txtReprocess_ModelSite";
            txtReprocess_ModelSite.Size = new System.Drawing.Size(445, 20);
            txtReprocess_ModelSite.TabIndex = 8;
            txtReprocess_ModelSite.Text = "<Model Site>";
            txtReprocess_ModelSite.TextChanged += new System.EventHandler(txtReprocess_TextChanged);
            // 
            // tabPage_Console
            // 
            tabPage_Console.BackgroundImage = global::Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources.Garredex_Watermark;
            tabPage_Console.Controls.Add(txtConsole);
            tabPage_Console.Location = new System.Drawing.Point(4, 22);
            tabPage_Console.Name = "tabPage_Console";
            tabPage_Console.Padding = new System.Windows.Forms.Padding(3);
            tabPage_Console.Size = new System.Drawing.Size(460, 252);
            tabPage_Console.TabIndex = 2;
            tabPage_Console.Text = "Console";
            tabPage_Console.UseVisualStyleBackColor = true;
            // 
            // txtConsole
            // 
            txtConsole.AcceptsReturn = true;
            txtConsole.BackColor = System.Drawing.Color.Black;
            txtConsole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtConsole.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtConsole.ForeColor = System.Drawing.Color.LimeGreen;
            txtConsole.Location = new System.Drawing.Point(8, 6);
            txtConsole.Multiline = true;
            txtConsole.Name = "txtConsole";
            txtConsole.ReadOnly = true;
            txtConsole.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtConsole.Size = new System.Drawing.Size(445, 240);
            txtConsole.TabIndex = 0;
            txtConsole.WordWrap = false;
            // 
            // tabPage_Log
            // 
            tabPage_Log.BackgroundImage = global::Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources.Garredex_Watermark;
            tabPage_Log.Controls.Add(txtLog);
            tabPage_Log.Location = new System.Drawing.Point(4, 22);
            tabPage_Log.Name = "tabPage_Log";
            tabPage_Log.Size = new System.Drawing.Size(460, 252);
            tabPage_Log.TabIndex = 4;
            tabPage_Log.Text = "Log";
            tabPage_Log.UseVisualStyleBackColor = true;
            // 
            // txtLog
            // 
            txtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtLog.Location = new System.Drawing.Point(8, 6);
            txtLog.Multiline = true;
            txtLog.Name = "txtLog";
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            txtLog.Size = new System.Drawing.Size(445, 240);
            txtLog.TabIndex = 0;
            txtLog.WordWrap = false;
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileToolStripMenuItem,
            editToolStripMenuItem,
            helpToolStripMenuItem});
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(492, 24);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            exitToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            exitToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(Exit_Click);
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            preferencesToolStripMenuItem});
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            editToolStripMenuItem.Text = "Edit";
            // 
            // preferencesToolStripMenuItem
            // 
            preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            preferencesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            preferencesToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            preferencesToolStripMenuItem.Text = "Preferences";
            preferencesToolStripMenuItem.Click += new System.EventHandler(preferencesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            aboutToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            aboutToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdCancel.Location = new System.Drawing.Point(405, 368);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(75, 23);
            cmdCancel.TabIndex = 4;
            cmdCancel.TabStop = false;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(Exit_Click);
            // 
            // cmdCommand
            // 
            cmdCommand.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            cmdCommand.Location = new System.Drawing.Point(324, 368);
            cmdCommand.Name = "cmdCommand";
            cmdCommand.Size = new System.Drawing.Size(75, 23);
            cmdCommand.TabIndex = 6;
            cmdCommand.TabStop = false;
            cmdCommand.Text = "Migrate";
            cmdCommand.UseVisualStyleBackColor = true;
            cmdCommand.Click += new System.EventHandler(cmdCommand_Click);
            // 
            // lblServer
            // 
            lblServer.AutoSize = true;
            lblServer.Location = new System.Drawing.Point(9, 37);
            lblServer.Name = "lblServer";
            lblServer.Size = new System.Drawing.Size(38, 13);
            lblServer.TabIndex = 5;
            lblServer.Text = "Server";
            // 
            // txtServer
            // 
            txtServer.Location = new System.Drawing.Point(12, 53);
            txtServer.Name = "txtServer";
            txtServer.Size = new System.Drawing.Size(468, 20);
            txtServer.TabIndex = 0;
            txtServer.Text = "http://localhost";
            txtServer.TextChanged += new System.EventHandler(txtServer_TextChanged);
            // 
            // openFileDialog
            // 
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Filter = "PPS Export File (*.xml)|*.xml";
            openFileDialog.Title = "Choose a PerformancePoint File to Import ";
            // 
            // folderBrowserDialog
            // 
            folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // GUI
            // 
            AcceptButton = cmdCommand;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(492, 417);
            this.Controls.Add(txtServer);
            this.Controls.Add(lblServer);
            this.Controls.Add(cmdCancel);
            this.Controls.Add(cmdCommand);
            this.Controls.Add(tabControl);
            this.Controls.Add(statusStrip);
            this.Controls.Add(menuStrip);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = menuStrip;
            this.Name = "GUI";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PPSCMD GUI";
            Load += new System.EventHandler(GUI_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(GUI_FormClosing);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPage_Migrate.ResumeLayout(false);
            tabPage_Migrate.PerformLayout();
            tabPage_Reprocess.ResumeLayout(false);
            tabPage_Reprocess.PerformLayout();
            tabPage_Console.ResumeLayout(false);
            tabPage_Console.PerformLayout();
            tabPage_Log.ResumeLayout(false);
            tabPage_Log.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Migrate;
        private System.Windows.Forms.TabPage tabPage_Reprocess;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdCommand;
        private System.Windows.Forms.TabPage tabPage_Console;
        private System.Windows.Forms.TextBox txtConsole;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.RadioButton rbMigrate_Import;
        private System.Windows.Forms.RadioButton rbMigrate_Export;
        private System.Windows.Forms.Label lblMigrate_DirectoryFileName;
        private System.Windows.Forms.Label lblMigrate_Application;
        private System.Windows.Forms.Button cmdMigrate_Browse;
        private System.Windows.Forms.TextBox txtMigrate_Directory;
        private System.Windows.Forms.TextBox txtMigrate_Application;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.TabPage tabPage_Log;
        private System.Windows.Forms.TextBox txtMigrate_Command;
        private System.Windows.Forms.Label lblMigrate_Command;
        private System.Windows.Forms.TextBox txtMigrate_Filename;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Label lblReprocess_Command;
        private System.Windows.Forms.TextBox txtReprocess_Command;
        private System.Windows.Forms.Label lblReprocess_Model;
        private System.Windows.Forms.TextBox txtReprocess_Model;
        private System.Windows.Forms.TextBox txtReprocess_Application;
        private System.Windows.Forms.Label lblReprocess_Application;
        private System.Windows.Forms.Label lblReprocess_ModelSite;
        private System.Windows.Forms.TextBox txtReprocess_ModelSite;


    }
}
