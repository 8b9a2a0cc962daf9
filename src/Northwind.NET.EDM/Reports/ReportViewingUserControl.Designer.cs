namespace Northwind.NET.EDM.Reports
{
    partial class ReportViewingUserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.employeeSalesByCountryReportButton = new System.Windows.Forms.Button();
            this.salesByYearReportButton = new System.Windows.Forms.Button();
            this.salesByCategoryReportButton = new System.Windows.Forms.Button();
            this.SalesAnalysisReportButton = new System.Windows.Forms.Button();
            this.invoiceReportButton = new System.Windows.Forms.Button();
            this.catalogReportButton = new System.Windows.Forms.Button();
            this.customersLabelsReportButton = new System.Windows.Forms.Button();
            this.summaryOfSalesByQuarterReportButton = new System.Windows.Forms.Button();
            this.summaryOfSalesByYearReportButton = new System.Windows.Forms.Button();
            this.productByCategoryButton = new System.Windows.Forms.Button();
            this.salesTotalsByAmountButton = new System.Windows.Forms.Button();
            this.alphabeticalListOfProductsButton = new System.Windows.Forms.Button();
            this.cmdShippersReport = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.categoryIdComboBox = new System.Windows.Forms.ComboBox();
            this.OrderIDLabel = new System.Windows.Forms.Label();
            this.OrderIDTextBox = new System.Windows.Forms.TextBox();
            this.refreshButton = new System.Windows.Forms.Button();
            this.countryComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.employeeSalesByCountryReportButton);
            this.panel1.Controls.Add(this.salesByYearReportButton);
            this.panel1.Controls.Add(this.salesByCategoryReportButton);
            this.panel1.Controls.Add(this.SalesAnalysisReportButton);
            this.panel1.Controls.Add(this.invoiceReportButton);
            this.panel1.Controls.Add(this.catalogReportButton);
            this.panel1.Controls.Add(this.customersLabelsReportButton);
            this.panel1.Controls.Add(this.summaryOfSalesByQuarterReportButton);
            this.panel1.Controls.Add(this.summaryOfSalesByYearReportButton);
            this.panel1.Controls.Add(this.productByCategoryButton);
            this.panel1.Controls.Add(this.salesTotalsByAmountButton);
            this.panel1.Controls.Add(this.alphabeticalListOfProductsButton);
            this.panel1.Controls.Add(this.cmdShippersReport);
            this.panel1.Location = new System.Drawing.Point(636, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 501);
            this.panel1.TabIndex = 3;
            // 
            // employeeSalesByCountryReportButton
            // 
            this.employeeSalesByCountryReportButton.Location = new System.Drawing.Point(14, 457);
            this.employeeSalesByCountryReportButton.Name = "employeeSalesByCountryReportButton";
            this.employeeSalesByCountryReportButton.Size = new System.Drawing.Size(197, 31);
            this.employeeSalesByCountryReportButton.TabIndex = 12;
            this.employeeSalesByCountryReportButton.Text = "Employee Sales By Country Report";
            this.employeeSalesByCountryReportButton.UseVisualStyleBackColor = true;
            this.employeeSalesByCountryReportButton.Click += new System.EventHandler(this.employeeSalesByCountryReportButton_Click);
            // 
            // salesByYearReportButton
            // 
            this.salesByYearReportButton.Location = new System.Drawing.Point(14, 383);
            this.salesByYearReportButton.Name = "salesByYearReportButton";
            this.salesByYearReportButton.Size = new System.Drawing.Size(197, 31);
            this.salesByYearReportButton.TabIndex = 10;
            this.salesByYearReportButton.Text = "Sales By Year Report";
            this.salesByYearReportButton.UseVisualStyleBackColor = true;
            this.salesByYearReportButton.Click += new System.EventHandler(this.salesByYearReportButton_Click);
            // 
            // salesByCategoryReportButton
            // 
            this.salesByCategoryReportButton.Location = new System.Drawing.Point(14, 309);
            this.salesByCategoryReportButton.Name = "salesByCategoryReportButton";
            this.salesByCategoryReportButton.Size = new System.Drawing.Size(197, 31);
            this.salesByCategoryReportButton.TabIndex = 8;
            this.salesByCategoryReportButton.Text = "Sales By Category Report";
            this.salesByCategoryReportButton.UseVisualStyleBackColor = true;
            this.salesByCategoryReportButton.Click += new System.EventHandler(this.salesByCategoryReportButton_Click);
            // 
            // SalesAnalysisReportButton
            // 
            this.SalesAnalysisReportButton.Location = new System.Drawing.Point(14, 420);
            this.SalesAnalysisReportButton.Name = "SalesAnalysisReportButton";
            this.SalesAnalysisReportButton.Size = new System.Drawing.Size(197, 31);
            this.SalesAnalysisReportButton.TabIndex = 11;
            this.SalesAnalysisReportButton.Text = "Sales Analysis Report";
            this.SalesAnalysisReportButton.UseVisualStyleBackColor = true;
            this.SalesAnalysisReportButton.Click += new System.EventHandler(this.SalesAnalysisReportButton_Click);
            // 
            // invoiceReportButton
            // 
            this.invoiceReportButton.Location = new System.Drawing.Point(14, 198);
            this.invoiceReportButton.Name = "invoiceReportButton";
            this.invoiceReportButton.Size = new System.Drawing.Size(197, 31);
            this.invoiceReportButton.TabIndex = 5;
            this.invoiceReportButton.Text = "Invoice Report";
            this.invoiceReportButton.UseVisualStyleBackColor = true;
            this.invoiceReportButton.Click += new System.EventHandler(this.invoiceReportButton_Click);
            // 
            // catalogReportButton
            // 
            this.catalogReportButton.Location = new System.Drawing.Point(14, 13);
            this.catalogReportButton.Name = "catalogReportButton";
            this.catalogReportButton.Size = new System.Drawing.Size(197, 31);
            this.catalogReportButton.TabIndex = 0;
            this.catalogReportButton.Text = "Catalog Report";
            this.catalogReportButton.UseVisualStyleBackColor = true;
            this.catalogReportButton.Click += new System.EventHandler(this.catalogReportButton_Click);
            // 
            // customersLabelsReportButton
            // 
            this.customersLabelsReportButton.Location = new System.Drawing.Point(14, 124);
            this.customersLabelsReportButton.Name = "customersLabelsReportButton";
            this.customersLabelsReportButton.Size = new System.Drawing.Size(197, 31);
            this.customersLabelsReportButton.TabIndex = 3;
            this.customersLabelsReportButton.Text = "Customers Labels Report";
            this.customersLabelsReportButton.UseVisualStyleBackColor = true;
            this.customersLabelsReportButton.Click += new System.EventHandler(this.customersLabelsReportButton_Click);
            // 
            // summaryOfSalesByQuarterReportButton
            // 
            this.summaryOfSalesByQuarterReportButton.Location = new System.Drawing.Point(14, 272);
            this.summaryOfSalesByQuarterReportButton.Name = "summaryOfSalesByQuarterReportButton";
            this.summaryOfSalesByQuarterReportButton.Size = new System.Drawing.Size(197, 31);
            this.summaryOfSalesByQuarterReportButton.TabIndex = 7;
            this.summaryOfSalesByQuarterReportButton.Text = "Summary Of Sales By Quarter Report";
            this.summaryOfSalesByQuarterReportButton.UseVisualStyleBackColor = true;
            this.summaryOfSalesByQuarterReportButton.Click += new System.EventHandler(this.summaryOfSalesByQuarterReportButton_Click);
            // 
            // summaryOfSalesByYearReportButton
            // 
            this.summaryOfSalesByYearReportButton.Location = new System.Drawing.Point(14, 235);
            this.summaryOfSalesByYearReportButton.Name = "summaryOfSalesByYearReportButton";
            this.summaryOfSalesByYearReportButton.Size = new System.Drawing.Size(197, 31);
            this.summaryOfSalesByYearReportButton.TabIndex = 6;
            this.summaryOfSalesByYearReportButton.Text = "Summary Of Sales By Year Report";
            this.summaryOfSalesByYearReportButton.UseVisualStyleBackColor = true;
            this.summaryOfSalesByYearReportButton.Click += new System.EventHandler(this.summaryOfSalesByYearReportButton_Click);
            // 
            // productByCategoryButton
            // 
            this.productByCategoryButton.Location = new System.Drawing.Point(14, 50);
            this.productByCategoryButton.Name = "productByCategoryButton";
            this.productByCategoryButton.Size = new System.Drawing.Size(197, 31);
            this.productByCategoryButton.TabIndex = 1;
            this.productByCategoryButton.Text = "Product By Category Report";
            this.productByCategoryButton.UseVisualStyleBackColor = true;
            this.productByCategoryButton.Click += new System.EventHandler(this.productByCategoryButton_Click);
            // 
            // salesTotalsByAmountButton
            // 
            this.salesTotalsByAmountButton.Location = new System.Drawing.Point(14, 346);
            this.salesTotalsByAmountButton.Name = "salesTotalsByAmountButton";
            this.salesTotalsByAmountButton.Size = new System.Drawing.Size(197, 31);
            this.salesTotalsByAmountButton.TabIndex = 9;
            this.salesTotalsByAmountButton.Text = "Sales Totals By Amount Report";
            this.salesTotalsByAmountButton.UseVisualStyleBackColor = true;
            this.salesTotalsByAmountButton.Click += new System.EventHandler(this.salesTotalsByAmountButton_Click);
            // 
            // alphabeticalListOfProductsButton
            // 
            this.alphabeticalListOfProductsButton.Location = new System.Drawing.Point(14, 87);
            this.alphabeticalListOfProductsButton.Name = "alphabeticalListOfProductsButton";
            this.alphabeticalListOfProductsButton.Size = new System.Drawing.Size(197, 31);
            this.alphabeticalListOfProductsButton.TabIndex = 2;
            this.alphabeticalListOfProductsButton.Text = "Alphabetical List of Products Report";
            this.alphabeticalListOfProductsButton.UseVisualStyleBackColor = true;
            this.alphabeticalListOfProductsButton.Click += new System.EventHandler(this.alphabeticalListOfProductsButton_Click);
            // 
            // cmdShippersReport
            // 
            this.cmdShippersReport.Location = new System.Drawing.Point(14, 161);
            this.cmdShippersReport.Name = "cmdShippersReport";
            this.cmdShippersReport.Size = new System.Drawing.Size(197, 31);
            this.cmdShippersReport.TabIndex = 4;
            this.cmdShippersReport.Text = "Shippers Report";
            this.cmdShippersReport.UseVisualStyleBackColor = true;
            this.cmdShippersReport.Click += new System.EventHandler(this.cmdShippersReport_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.reportViewer1.Location = new System.Drawing.Point(3, 70);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(627, 502);
            this.reportViewer1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dtpDateTo);
            this.panel2.Controls.Add(this.dtpDateFrom);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtYear);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.categoryIdComboBox);
            this.panel2.Controls.Add(this.OrderIDLabel);
            this.panel2.Controls.Add(this.OrderIDTextBox);
            this.panel2.Controls.Add(this.refreshButton);
            this.panel2.Controls.Add(this.countryComboBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(856, 59);
            this.panel2.TabIndex = 4;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(442, 29);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(85, 20);
            this.dtpDateTo.TabIndex = 5;
            this.dtpDateTo.Value = new System.DateTime(1997, 12, 1, 0, 0, 0, 0);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(266, 30);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(85, 20);
            this.dtpDateFrom.TabIndex = 3;
            this.dtpDateFrom.Value = new System.DateTime(1997, 1, 1, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(373, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Date To:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Date From:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Year:";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(56, 30);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(85, 20);
            this.txtYear.TabIndex = 1;
            this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Category:";
            // 
            // categoryIdComboBox
            // 
            this.categoryIdComboBox.DisplayMember = "Name";
            this.categoryIdComboBox.FormattingEnabled = true;
            this.categoryIdComboBox.Location = new System.Drawing.Point(442, 3);
            this.categoryIdComboBox.Name = "categoryIdComboBox";
            this.categoryIdComboBox.Size = new System.Drawing.Size(182, 21);
            this.categoryIdComboBox.TabIndex = 4;
            this.categoryIdComboBox.ValueMember = "ID";
            this.categoryIdComboBox.SelectedValueChanged += new System.EventHandler(this.categoryIdComboBox_SelectedValueChanged);
            // 
            // OrderIDLabel
            // 
            this.OrderIDLabel.AutoSize = true;
            this.OrderIDLabel.Location = new System.Drawing.Point(194, 7);
            this.OrderIDLabel.Name = "OrderIDLabel";
            this.OrderIDLabel.Size = new System.Drawing.Size(50, 13);
            this.OrderIDLabel.TabIndex = 17;
            this.OrderIDLabel.Text = "Order ID:";
            // 
            // OrderIDTextBox
            // 
            this.OrderIDTextBox.Location = new System.Drawing.Point(266, 4);
            this.OrderIDTextBox.Name = "OrderIDTextBox";
            this.OrderIDTextBox.Size = new System.Drawing.Size(85, 20);
            this.OrderIDTextBox.TabIndex = 2;
            this.OrderIDTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshButton.Location = new System.Drawing.Point(646, 6);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(197, 36);
            this.refreshButton.TabIndex = 6;
            this.refreshButton.Text = "Refresh Report";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // countryComboBox
            // 
            this.countryComboBox.DisplayMember = "Country";
            this.countryComboBox.FormattingEnabled = true;
            this.countryComboBox.Location = new System.Drawing.Point(56, 3);
            this.countryComboBox.Name = "countryComboBox";
            this.countryComboBox.Size = new System.Drawing.Size(121, 21);
            this.countryComboBox.TabIndex = 0;
            this.countryComboBox.ValueMember = "Country";
            this.countryComboBox.SelectedValueChanged += new System.EventHandler(this.countryComboBox_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Country";
            // 
            // ReportViewingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.reportViewer1);
            this.Name = "ReportViewingUserControl";
            this.Size = new System.Drawing.Size(869, 578);
            this.Load += new System.EventHandler(this.ReportViewingUserControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button employeeSalesByCountryReportButton;
        private System.Windows.Forms.Button salesByYearReportButton;
        private System.Windows.Forms.Button salesByCategoryReportButton;
        private System.Windows.Forms.Button SalesAnalysisReportButton;
        private System.Windows.Forms.Button invoiceReportButton;
        private System.Windows.Forms.Button catalogReportButton;
        private System.Windows.Forms.Button customersLabelsReportButton;
        private System.Windows.Forms.Button summaryOfSalesByQuarterReportButton;
        private System.Windows.Forms.Button summaryOfSalesByYearReportButton;
        private System.Windows.Forms.Button productByCategoryButton;
        private System.Windows.Forms.Button salesTotalsByAmountButton;
        private System.Windows.Forms.Button alphabeticalListOfProductsButton;
        private System.Windows.Forms.Button cmdShippersReport;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.ComboBox countryComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label OrderIDLabel;
        private System.Windows.Forms.TextBox OrderIDTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox categoryIdComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
    }
}
