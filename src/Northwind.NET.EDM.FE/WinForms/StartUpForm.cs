/*
 * Shows a fixed dialog with the logo, the program's name and one check box, and writes the box's
 * state back to the user settings when it closes.
 */
using System;
using System.Windows.Forms;

namespace Northwind.NET.EDM.FE.WinForms
{
    /// <summary>
    /// Shown at start-up unless the user setting HideStartUpForm says not to; its check box sets
    /// that setting when the form closes.
    /// </summary>
    public class StartUpForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pbxNorthwindLogo;
        private System.Windows.Forms.Label lblApplicationName;
        private System.Windows.Forms.CheckBox chkHideStartUpForm;
        /// <summary>
        /// Its DialogResult and the form's AcceptButton let Enter close the form as well.
        /// </summary>
        private System.Windows.Forms.Button cmdOK;

        public StartUpForm()
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates the box, so it shows the choice saved
            // at the last close.
            this.chkHideStartUpForm.Checked = Properties.Settings.Default.HideStartUpForm;
        }

        private void InitializeComponent()
        {
            this.pbxNorthwindLogo = new System.Windows.Forms.PictureBox();
            this.lblApplicationName = new System.Windows.Forms.Label();
            this.chkHideStartUpForm = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNorthwindLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxNorthwindLogo
            // 
            this.pbxNorthwindLogo.Image = global::Northwind.NET.EDM.FE.Properties.Resources.StartupNorthwindLogo;
            this.pbxNorthwindLogo.Location = new System.Drawing.Point(10, 12);
            this.pbxNorthwindLogo.Name = "pbxNorthwindLogo";
            this.pbxNorthwindLogo.Size = new System.Drawing.Size(158, 153);
            this.pbxNorthwindLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxNorthwindLogo.TabIndex = 0;
            this.pbxNorthwindLogo.TabStop = false;
            // 
            // lblApplicationName
            // 
            this.lblApplicationName.Location = new System.Drawing.Point(186, 12);
            this.lblApplicationName.Name = "lblApplicationName";
            this.lblApplicationName.Size = new System.Drawing.Size(216, 60);
            this.lblApplicationName.TabIndex = 1;
            this.lblApplicationName.Text = "Northwind WinForms Sample Application (ADO.NET EDM Version)";
            // 
            // chkHideStartUpForm
            // 
            this.chkHideStartUpForm.AutoSize = true;
            this.chkHideStartUpForm.Location = new System.Drawing.Point(186, 104);
            this.chkHideStartUpForm.Name = "chkHideStartUpForm";
            this.chkHideStartUpForm.Size = new System.Drawing.Size(216, 17);
            this.chkHideStartUpForm.TabIndex = 2;
            this.chkHideStartUpForm.Text = "Don't show this form at start-up";
            this.chkHideStartUpForm.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(290, 134);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(112, 31);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "&OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // StartUpForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 177);
            this.Controls.Add(this.pbxNorthwindLogo);
            this.Controls.Add(this.lblApplicationName);
            this.Controls.Add(this.chkHideStartUpForm);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartUpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Northwind.NET";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StartUpForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbxNorthwindLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saved on every close, so that the next start reads the check box's state.
        /// </summary>
        private void StartUpForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.HideStartUpForm = this.chkHideStartUpForm.Checked;
            Properties.Settings.Default.Save();
        }
    }
}
