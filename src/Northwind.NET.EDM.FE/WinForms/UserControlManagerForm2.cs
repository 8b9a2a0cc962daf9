/*
 * Hosts one reports control docked to fill the window and keeps the window's caption in step with
 * it.
 */
using System;
using System.Windows.Forms;
using Northwind.NET.EDM.FE.WinForms.Controls;
using Northwind.NET.EDM.Reports;

namespace Northwind.NET.EDM.FE.WinForms
{
    /// <summary>
    /// The main window. It hosts the reports screen, filling it, and takes its caption from it.
    /// </summary>
    public class UserControlManagerForm2 : System.Windows.Forms.Form
    {
        private BaseUserControl hostedControl;

        public UserControlManagerForm2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.hostedControl = new ReportViewingUserControl();
            this.SuspendLayout();
            // 
            // hostedControl
            // 
            this.hostedControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hostedControl.Name = "hostedControl";
            this.hostedControl.TabIndex = 0;
            this.hostedControl.ControlLoaded += new EventHandler<ControlLoadedEventArgs>(this.hostedControl_ControlLoaded);
            // 
            // UserControlManagerForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 578);
            this.Controls.Add(this.hostedControl);
            this.Name = "UserControlManagerForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = this.hostedControl.FormCaption;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The caption names the report on view.
        /// </summary>
        private void hostedControl_ControlLoaded(object sender, ControlLoadedEventArgs e)
        {
            // Replaces rather than appends, so the caption names only the latest report, e.g.
            // "Northwind.NET Reports - Sales By Year Report".
            this.Text = this.hostedControl.FormCaption + " - " + e.ControlTitle;
        }
    }
}
