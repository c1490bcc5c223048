/*
 * A preferences dialog that loads four stored settings into its controls, lets the user choose the
 * PPSCMD executable and a log file path through one shared file dialog, and saves all four values
 * when OK is clicked. OK and Cancel carry DialogResult values, so either one closes the dialog
 * when it is shown modally. Cancel has no handler, so the stored settings stay unchanged. The
 * log-file controls are visible only while logging is checked.
 */
using System;
using System.Windows.Forms;
using Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties;

namespace Garredex.Utilities.PerformancePoint.PPSCMD_GUI
{
    public class Preferences : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdOK;
        /// <summary>
        /// Read-only, so the path can only be changed through its Browse button.
        /// </summary>
        private System.Windows.Forms.TextBox txtPPSCMDLocation;
        private System.Windows.Forms.Label lblPPSCMDLocation;
        private System.Windows.Forms.Label lblDefaultServer;
        private System.Windows.Forms.TextBox txtDefaultServer;
        private System.Windows.Forms.CheckBox chkEnableLogging;
        private System.Windows.Forms.Label lblLogFileLocation;
        private System.Windows.Forms.TextBox txtLogFileLocation;
        private System.Windows.Forms.Button cmdPPSCMDLoc_Browse;
        private System.Windows.Forms.Button cmdLogFileLoc_Browse;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

        public Preferences()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtPPSCMDLocation = new System.Windows.Forms.TextBox();
            this.lblPPSCMDLocation = new System.Windows.Forms.Label();
            this.lblDefaultServer = new System.Windows.Forms.Label();
            this.txtDefaultServer = new System.Windows.Forms.TextBox();
            this.chkEnableLogging = new System.Windows.Forms.CheckBox();
            this.lblLogFileLocation = new System.Windows.Forms.Label();
            this.txtLogFileLocation = new System.Windows.Forms.TextBox();
            this.cmdPPSCMDLoc_Browse = new System.Windows.Forms.Button();
            this.cmdLogFileLoc_Browse = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.Color.White;
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Location = new System.Drawing.Point(387, 231);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtPPSCMDLocation
            // 
            this.txtPPSCMDLocation.Location = new System.Drawing.Point(12, 29);
            this.txtPPSCMDLocation.Name = "txtPPSCMDLocation";
            this.txtPPSCMDLocation.ReadOnly = true;
            this.txtPPSCMDLocation.Size = new System.Drawing.Size(453, 20);
            this.txtPPSCMDLocation.TabIndex = 1;
            // 
            // lblPPSCMDLocation
            // 
            this.lblPPSCMDLocation.AutoSize = true;
            this.lblPPSCMDLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblPPSCMDLocation.Location = new System.Drawing.Point(9, 13);
            this.lblPPSCMDLocation.Name = "lblPPSCMDLocation";
            this.lblPPSCMDLocation.Size = new System.Drawing.Size(96, 13);
            this.lblPPSCMDLocation.TabIndex = 2;
            this.lblPPSCMDLocation.Text = "PPSCMD Location";
            // 
            // lblDefaultServer
            // 
            this.lblDefaultServer.AutoSize = true;
            this.lblDefaultServer.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultServer.Location = new System.Drawing.Point(9, 55);
            this.lblDefaultServer.Name = "lblDefaultServer";
            this.lblDefaultServer.Size = new System.Drawing.Size(115, 13);
            this.lblDefaultServer.TabIndex = 3;
            this.lblDefaultServer.Text = "Default PPS Server Uri";
            // 
            // txtDefaultServer
            // 
            this.txtDefaultServer.Location = new System.Drawing.Point(12, 71);
            this.txtDefaultServer.Name = "txtDefaultServer";
            this.txtDefaultServer.Size = new System.Drawing.Size(268, 20);
            this.txtDefaultServer.TabIndex = 4;
            // 
            // chkEnableLogging
            // 
            this.chkEnableLogging.AutoSize = true;
            this.chkEnableLogging.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableLogging.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableLogging.Location = new System.Drawing.Point(8, 97);
            this.chkEnableLogging.Name = "chkEnableLogging";
            this.chkEnableLogging.Size = new System.Drawing.Size(100, 17);
            this.chkEnableLogging.TabIndex = 5;
            this.chkEnableLogging.Text = "Enable Logging";
            this.chkEnableLogging.UseVisualStyleBackColor = false;
            this.chkEnableLogging.CheckedChanged += new System.EventHandler(this.chkEnableLogging_CheckedChanged);
            // 
            // lblLogFileLocation
            // 
            this.lblLogFileLocation.AutoSize = true;
            this.lblLogFileLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLogFileLocation.Location = new System.Drawing.Point(9, 119);
            this.lblLogFileLocation.Name = "lblLogFileLocation";
            this.lblLogFileLocation.Size = new System.Drawing.Size(88, 13);
            this.lblLogFileLocation.TabIndex = 6;
            this.lblLogFileLocation.Text = "Log File Location";
            // 
            // txtLogFileLocation
            // 
            this.txtLogFileLocation.Location = new System.Drawing.Point(12, 135);
            this.txtLogFileLocation.Name = "txtLogFileLocation";
            this.txtLogFileLocation.ReadOnly = true;
            this.txtLogFileLocation.Size = new System.Drawing.Size(453, 20);
            this.txtLogFileLocation.TabIndex = 7;
            // 
            // cmdPPSCMDLoc_Browse
            // 
            this.cmdPPSCMDLoc_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPPSCMDLoc_Browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPPSCMDLoc_Browse.Location = new System.Drawing.Point(468, 29);
            this.cmdPPSCMDLoc_Browse.Margin = new System.Windows.Forms.Padding(0);
            this.cmdPPSCMDLoc_Browse.Name = "cmdPPSCMDLoc_Browse";
            this.cmdPPSCMDLoc_Browse.Size = new System.Drawing.Size(75, 20);
            this.cmdPPSCMDLoc_Browse.TabIndex = 8;
            this.cmdPPSCMDLoc_Browse.Text = "Browse";
            this.cmdPPSCMDLoc_Browse.UseVisualStyleBackColor = true;
            this.cmdPPSCMDLoc_Browse.Click += new System.EventHandler(this.cmdPPSCMDLoc_Browse_Click);
            // 
            // cmdLogFileLoc_Browse
            // 
            this.cmdLogFileLoc_Browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLogFileLoc_Browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLogFileLoc_Browse.Location = new System.Drawing.Point(468, 135);
            this.cmdLogFileLoc_Browse.Margin = new System.Windows.Forms.Padding(0);
            this.cmdLogFileLoc_Browse.Name = "cmdLogFileLoc_Browse";
            this.cmdLogFileLoc_Browse.Size = new System.Drawing.Size(75, 20);
            this.cmdLogFileLoc_Browse.TabIndex = 9;
            this.cmdLogFileLoc_Browse.Text = "Browse";
            this.cmdLogFileLoc_Browse.UseVisualStyleBackColor = true;
            this.cmdLogFileLoc_Browse.Click += new System.EventHandler(this.cmdLogFileLoc_Browse_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.White;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(468, 231);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "PPSCMD.EXE|PPSCMD.EXE";
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources.Garredex_Watermark;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(554, 264);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdLogFileLoc_Browse);
            this.Controls.Add(this.cmdPPSCMDLoc_Browse);
            this.Controls.Add(this.txtLogFileLocation);
            this.Controls.Add(this.lblLogFileLocation);
            this.Controls.Add(this.chkEnableLogging);
            this.Controls.Add(this.txtDefaultServer);
            this.Controls.Add(this.lblDefaultServer);
            this.Controls.Add(this.lblPPSCMDLocation);
            this.Controls.Add(this.txtPPSCMDLocation);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Preferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.Preferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Preferences_Load(object sender, EventArgs e)
        {
            txtPPSCMDLocation.Text = Settings.Default.PPSCMDLocation;
            txtDefaultServer.Text = Settings.Default.DefaultServerUri;
            chkEnableLogging.Checked = Settings.Default.EnableLogging;
            txtLogFileLocation.Text = Settings.Default.LogFileLocation;

            // Setting Checked raises CheckedChanged only if the value actually changes. Visibility
            // is therefore applied here for the case where it stays false.
            lblLogFileLocation.Visible = chkEnableLogging.Checked;
            txtLogFileLocation.Visible = chkEnableLogging.Checked;
            cmdLogFileLoc_Browse.Visible = chkEnableLogging.Checked;
        }

        /// <summary>
        /// Every field is saved, even an empty server URI and a log path while logging is off.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {            
            Settings.Default.PPSCMDLocation = txtPPSCMDLocation.Text;
            Settings.Default.DefaultServerUri = txtDefaultServer.Text;
            Settings.Default.EnableLogging = chkEnableLogging.Checked;
            Settings.Default.LogFileLocation = txtLogFileLocation.Text;
            Settings.Default.Save();
        }

        private void cmdPPSCMDLoc_Browse_Click(object sender, EventArgs e)
        {
            // openFileDialog is shared with the log browser, which changes these three properties,
            // so each handler sets all three before showing it.
            openFileDialog.CheckFileExists = true;
            openFileDialog.Filter = "PPSCMD.EXE|PPSCMD.EXE";
            openFileDialog.DefaultExt = "exe";
            DialogResult result = openFileDialog.ShowDialog(this);

            // On Cancel the earlier path is kept.
            if(result == DialogResult.OK)
                txtPPSCMDLocation.Text = openFileDialog.FileName;
        }

        private void cmdLogFileLoc_Browse_Click(object sender, EventArgs e)
        {
            // Turned off so the user can name a log file that does not exist yet.
            openFileDialog.CheckFileExists = false;
            openFileDialog.Filter = "Log File|*.log";
            openFileDialog.DefaultExt = "log";
            DialogResult result = openFileDialog.ShowDialog(this);

            if (result == DialogResult.OK)
                txtLogFileLocation.Text = openFileDialog.FileName;
        }

        private void chkEnableLogging_CheckedChanged(object sender, EventArgs e)
        {
            lblLogFileLocation.Visible = chkEnableLogging.Checked;
            txtLogFileLocation.Visible = chkEnableLogging.Checked;
            cmdLogFileLoc_Browse.Visible = chkEnableLogging.Checked;
        }
    }
}
