/*
 * Builds the main switchboard window: a stretched logo, a group box with Categories, Suppliers,
 * Products and Orders buttons, plus Samples, Print Sales Reports and Exit buttons. The constructor
 * lays these out by calling InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Northwind.NET.EDM.FE {
    public class MainSwitchboardForm : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdSamples;
        private System.Windows.Forms.PictureBox pbxNorthwindLogo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdCategories;
        private System.Windows.Forms.Button cmdSuppliers;
        private System.Windows.Forms.Button cmdProducts;
        private System.Windows.Forms.Button cmdOrders;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdPrintSalesReports;

        public MainSwitchboardForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Frees the designer container only on an explicit Dispose call, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the properties are set and resumed at the end, so controls
        /// are arranged once rather than after each change. The &amp; in button text marks the
        /// Alt-key shortcut letter.
        /// </summary>
        private void InitializeComponent() {
            this.cmdSamples = new System.Windows.Forms.Button();
            this.pbxNorthwindLogo = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCategories = new System.Windows.Forms.Button();
            this.cmdSuppliers = new System.Windows.Forms.Button();
            this.cmdProducts = new System.Windows.Forms.Button();
            this.cmdOrders = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.cmdPrintSalesReports = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNorthwindLogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSamples
            // 
            this.cmdSamples.Location = new System.Drawing.Point(37, 176);
            this.cmdSamples.Name = "cmdSamples";
            this.cmdSamples.Size = new System.Drawing.Size(112, 31);
            this.cmdSamples.TabIndex = 13;
            this.cmdSamples.Text = "S&amples";
            this.cmdSamples.UseVisualStyleBackColor = true;
            // 
            // pbxNorthwindLogo
            // 
            this.pbxNorthwindLogo.Image = global::Northwind.NET.EDM.FE.Properties.Resources.StartupNorthwindLogo;
            this.pbxNorthwindLogo.Location = new System.Drawing.Point(10, 12);
            this.pbxNorthwindLogo.Name = "pbxNorthwindLogo";
            this.pbxNorthwindLogo.Size = new System.Drawing.Size(158, 153);
            this.pbxNorthwindLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxNorthwindLogo.TabIndex = 12;
            this.pbxNorthwindLogo.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdCategories);
            this.groupBox1.Controls.Add(this.cmdSuppliers);
            this.groupBox1.Controls.Add(this.cmdProducts);
            this.groupBox1.Controls.Add(this.cmdOrders);
            this.groupBox1.Location = new System.Drawing.Point(202, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "View Products and Order Information";
            // 
            // cmdCategories
            // 
            this.cmdCategories.Location = new System.Drawing.Point(15, 28);
            this.cmdCategories.Name = "cmdCategories";
            this.cmdCategories.Size = new System.Drawing.Size(82, 31);
            this.cmdCategories.TabIndex = 0;
            this.cmdCategories.Text = "&Categories";
            this.cmdCategories.UseVisualStyleBackColor = true;
            // 
            // cmdSuppliers
            // 
            this.cmdSuppliers.Location = new System.Drawing.Point(103, 28);
            this.cmdSuppliers.Name = "cmdSuppliers";
            this.cmdSuppliers.Size = new System.Drawing.Size(82, 31);
            this.cmdSuppliers.TabIndex = 3;
            this.cmdSuppliers.Text = "&Suppliers";
            this.cmdSuppliers.UseVisualStyleBackColor = true;
            // 
            // cmdProducts
            // 
            this.cmdProducts.Location = new System.Drawing.Point(15, 65);
            this.cmdProducts.Name = "cmdProducts";
            this.cmdProducts.Size = new System.Drawing.Size(82, 31);
            this.cmdProducts.TabIndex = 2;
            this.cmdProducts.Text = "&Products";
            this.cmdProducts.UseVisualStyleBackColor = true;
            // 
            // cmdOrders
            // 
            this.cmdOrders.Location = new System.Drawing.Point(103, 65);
            this.cmdOrders.Name = "cmdOrders";
            this.cmdOrders.Size = new System.Drawing.Size(82, 31);
            this.cmdOrders.TabIndex = 1;
            this.cmdOrders.Text = "&Orders";
            this.cmdOrders.UseVisualStyleBackColor = true;
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(251, 166);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(112, 31);
            this.cmdExit.TabIndex = 10;
            this.cmdExit.Text = "&Exit";
            this.cmdExit.UseVisualStyleBackColor = true;
            // 
            // cmdPrintSalesReports
            // 
            this.cmdPrintSalesReports.Location = new System.Drawing.Point(217, 129);
            this.cmdPrintSalesReports.Name = "cmdPrintSalesReports";
            this.cmdPrintSalesReports.Size = new System.Drawing.Size(170, 31);
            this.cmdPrintSalesReports.TabIndex = 9;
            this.cmdPrintSalesReports.Text = "Print Sales &Reports";
            this.cmdPrintSalesReports.UseVisualStyleBackColor = true;
            // 
            // MainSwitchboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 231);
            this.Controls.Add(this.cmdSamples);
            this.Controls.Add(this.pbxNorthwindLogo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdPrintSalesReports);
            this.Name = "MainSwitchboardForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main Switchboard";
            ((System.ComponentModel.ISupportInitialize)(this.pbxNorthwindLogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
