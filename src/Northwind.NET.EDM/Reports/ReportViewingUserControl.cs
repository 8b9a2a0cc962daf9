/*
 * Hosts a report browser built on a ReportViewer. Each button on the side panel calls viewReport
 * with a ReportType; viewReport reads the filter controls (country, order ID, category, year, date
 * range), turns their text into optional values and calls the matching View method of the nested
 * MyReportsViewer. That viewer fetches rows from Northwind.NET.BLL.Reports, loads the named .rdlc
 * file from the Reports folder under the executing assembly's folder, binds the rows under a
 * dataset name and refreshes the viewer. MyReportsViewer remembers the last report type, so
 * Refresh and the country and category combo boxes can re-run whichever report is shown. The combo
 * box lists are filled lazily, by Refresh or through the LoadLookUpData hook that report loads
 * raise, and _rpt only exists once the Load handler has run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Northwind.NET.Utilities;

using Northwind.NET.BLL;
using Microsoft.Reporting.WinForms;
using Northwind.NET.Resources;
using Northwind.NET.EDM.FE.WinForms.Controls;

namespace Northwind.NET.EDM.Reports
{
    public partial class ReportViewingUserControl : BaseUserControl
    {
        /// <summary>
        /// Builds the designer controls only; the viewer wrapper and its lookup hook are set up
        /// later, in the Load handler.
        /// </summary>
        public ReportViewingUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wraps one ReportViewer and keeps the type of the report last loaded into it. Each View
        /// method pairs one query in Northwind.NET.BLL.Reports with an .rdlc file name and the
        /// dataset name that file expects, then funnels into the six-argument LoadReport.
        /// </summary>
        public class MyReportsViewer
        {
            /// <summary>
            /// Raised at the start of every load, right after the viewer is reset; the control
            /// wires it to loadLookUpData so the combo box lists exist before any report shows.
            /// </summary>
            public EventHandler<EventArgs> LoadLookUpData;
            ReportViewer _v;
            ReportType _currentReportType;
            public MyReportsViewer(ReportViewer v)
            {
                _v = v;
            }

            /// <summary>
            /// Until the first load this is default(ReportType), which is Catalog, the enum's first
            /// member; so Refresh pressed before any report button shows the catalog.
            /// </summary>
            public ReportType CurrentReportType
            {
                get { return _currentReportType; }
            }

            /// <summary>
            /// Shortest overload: no report parameters. It passes null as the first parameter, and
            /// the next overload adds a null second one.
            /// </summary>
            public void LoadReport(ReportType reportType, 
                                    string reportFileName, 
                                    string reportDataSetName, 
                                    object reportDataSet)
            {
                LoadReport(reportType, reportFileName, reportDataSetName, reportDataSet, null);
            }

            public void LoadReport(ReportType reportType,
                                    string reportFileName,
                                    string reportDataSetName,
                                    object reportDataSet,
                                    ReportParameter param1)
            {
                LoadReport(reportType, reportFileName, reportDataSetName, reportDataSet, param1, null);
            }

            public void LoadReport(ReportType reportType, 
                                    string reportFileName, 
                                    string reportDataSetName, 
                                    object reportDataSet,
                                    ReportParameter param1,
                                    ReportParameter param2)
            {
                // Reset drops the previous report's definition, data sources and parameters, so
                // the new definition starts from an empty viewer.
                _v.Reset();
                if (LoadLookUpData != null)
                    LoadLookUpData(this, new EventArgs());
                // The type is recorded before the file is opened, so if the file can't be read,
                // CurrentReportType already names the new report and Refresh will try that report
                // again.
                _currentReportType = reportType;

                // Plain concatenation, so the folder name must already end with a path separator;
                // for Catalog the path is that folder plus Reports\Catalog.rdlc. A missing file
                // makes StreamReader throw here.
                string file = Context.ExecutingAssemblyFolderName + @"Reports\" + reportFileName;
                
                TextReader tr = new StreamReader(file);
                _v.LocalReport.LoadReportDefinition(tr);
                tr.Close();
                // Cleared first so the report gets exactly one source. The name given must match
                // the dataset name declared inside the .rdlc, or the report finds no data under
                // it.
                _v.LocalReport.DataSources.Clear();
                ReportDataSource rds = new ReportDataSource(reportDataSetName, reportDataSet);
                _v.LocalReport.DataSources.Add(rds);
                
                // Null means the calling overload supplied no parameter; each non-null one is set
                // by its own call.
                if (param1 != null)
                    _v.LocalReport.SetParameters(param1);

                if (param2 != null)
                    _v.LocalReport.SetParameters(param2);
          
                // Blocks the calling thread for 100 ms before the viewer is told to render.
                System.Threading.Thread.Sleep(100);
                _v.RefreshReport();
                
            }

            public void ViewAlphabeticalListOfProductsReport()
            {
                var t = Northwind.NET.BLL.Reports
                                                    .AlphabeticalListOfProducts();


                LoadReport(ReportType.AlphabeticalListOfProducts,
                            "AlphabeticalListOfProductsReport.rdlc",
                            "SimpleReportsDataSet_AlphabeticalListOfProductsReport",
                            t);
            }

            public void ViewCatalogReport()
            {
                
                var t = Northwind.NET.BLL.Reports
                                                    .Catalog();

                LoadReport(ReportType.Catalog,
                            "Catalog.rdlc", 
                            "SimpleReportsDataSet_CatalogReport",
                             t);

            }

            public void ViewShippersReport()
            {

                var t = Northwind.NET.BLL.Reports
                                                    .Shippers();

                LoadReport(ReportType.Shippers,
                            "ShippersReport.rdlc",
                            "DataModelDataSet_Shipper",
                             t);

            }

            public void ViewProductByCategoryReport()
            {
                var t = Northwind.NET.BLL.Reports
                                                .ProductByCategory();

                LoadReport(ReportType.ProductByCategory,
                            "ProductByCategoryReport.rdlc",
                            "SimpleReportsDataSet_ProductsByCategoryReport",
                            t);
            }

            /// <summary>
            /// The literal "(NONE)" is turned into null, the same value viewReport sends for an
            /// empty selection, so both reach CustomerLabels as null.
            /// </summary>
            public void ViewCustomerLabelsReport(string countryName)
            {
                if (countryName == "(NONE)")
                    countryName = null;

                var t = Northwind.NET.BLL.Reports
                                .CustomerLabels(countryName);

                LoadReport(ReportType.CustomersLabelsReport,
                           "CustomersLabelsReport.rdlc",
                           "SimpleReportsDataSet_CustomerLabelsReport",
                            t);
            }

            /// <summary>
            /// A null orderId goes straight to the query; viewReport sends null when the order ID
            /// box doesn't hold a whole number.
            /// </summary>
            public void ViewInvoiceReport(int? orderId)
            {
                var t = Northwind.NET.BLL.Reports
                                                .Invoice(orderId);
           
                LoadReport(ReportType.Invoice,
                           "Invoice.rdlc",
                           "SimpleReportsDataSet_InvoiceReportDataTable",
                            t);
            }

            public void ViewSummaryOfSalesByYearReport()
            {
                var t = Northwind.NET.BLL.Reports
                                                .SummaryOfSalesByYear();

                LoadReport(ReportType.SummaryOfSalesByYear,
                            "SummaryOfSalesByYearReport.rdlc",
                            "SimpleReportsDataSet_SummaryOfSalesByYearReport",
                            t);
            }

            public void ViewSummaryOfSalesByQuarterReport()
            {
                var t = Northwind.NET.BLL.Reports
                                                .SummaryOfSalesByQuarter();

                LoadReport(ReportType.SummaryOfSalesByQuarter,
                            "SummaryOfSalesByQuarterReport.rdlc",
                            "SimpleReportsDataSet_SummaryOfSalesByQuarterReport",
                            t);
            }

            /// <summary>
            /// Null is what viewReport sends for the blank first category entry or for text that
            /// selects no item.
            /// </summary>
            public void ViewSalesByCategoryReport(int? categoryId)
            {
               var t = Northwind.NET.BLL.Reports
                                                .SalesByCategory(categoryId);

               LoadReport(ReportType.SalesByCategory,
                           "SalesByCategoryReport.rdlc",
                           "SimpleReportsDataSet_SalesByCategory",
                           t);
            }

            /// <summary>
            /// Takes the year only for the query; unlike ViewSalesByYearReport it sets no report
            /// parameter and passes null through unchanged.
            /// </summary>
            public void ViewSalesTotalsByAmountReport(int? yearNum)
            {
                var t = Northwind.NET.BLL.Reports
                                .SalesTotalsByAmountReport(yearNum);

                LoadReport(ReportType.SalesTotalsByAmount,
                            "SalesTotalsByAmountReport.rdlc",
                            "SimpleReportsDataSet_SalesTotalsByAmountReport",
                            t);
            }

            public void ViewSalesByYearReport(int? yearNum)
            {
                // Null defaults to 1997 on both sides: the report parameter gets the string "1997"
                // and the query gets 1997, so both use the same year. With 1998 typed, both get
                // 1998.
                string year = "1997";
                if (yearNum.HasValue)
                    year = yearNum.ToString();
                else
                    yearNum = 1997;

                // The name "yearNum" must match a parameter declared in SalesByYearReport.rdlc.
                ReportParameter rptPar = new ReportParameter("yearNum", year);

                var t = Northwind.NET.BLL.Reports
                                .SalesByYearReport(yearNum);

                LoadReport(ReportType.SalesByYear,
                            "SalesByYearReport.rdlc",
                            "SimpleReportsDataSet_SalesByYear",
                            t,
                            rptPar);
            }

            public void ViewEmployeeSalesByCountryReport(DateTime? dateFrom, DateTime? dateTo)
            {
                ReportParameter rptParDateFrom =null;
                ReportParameter rptParDateTo = null;
                // If either date is missing, both parameters fall back to the 1997 strings, yet
                // the query below still receives the original values, nulls included.
                if (!dateFrom.HasValue || !dateTo.HasValue)
                {
                    
                    rptParDateFrom = new ReportParameter("DateFrom", "1/1/1997");
                    rptParDateTo = new ReportParameter("DateTo", "12/1/1997");
                }
                else
                {
                    // Built by hand as month/day/year without zero padding, e.g. 5 March 1997
                    // gives "3/5/1997", the same form as the fallback strings whatever the
                    // machine's culture.
                    rptParDateFrom = new ReportParameter("DateFrom",string.Format("{0}/{1}/{2}", 
                                                                            dateFrom.Value.Month, 
                                                                            dateFrom.Value.Day, 
                                                                            dateFrom.Value.Year) );
                    rptParDateTo = new ReportParameter("DateTo", string.Format("{0}/{1}/{2}", 
                                                                            dateTo.Value.Month,
                                                                            dateTo.Value.Day,
                                                                            dateTo.Value.Year));
                }

                var t = Northwind.NET.BLL.Reports.EmployeeSalesByCountryReport(dateFrom, dateTo);

                LoadReport(ReportType.EmployeeSalesByCountry,
                            "EmployeeSalesByCountryReport.rdlc",
                            "SimpleReportsDataSet_EmployeeSalesByCountryReport",
                            t, 
                            rptParDateFrom,
                            rptParDateTo);
            }

            public void ViewSalesAnalysisReport()
            {
                var t = Northwind.NET.BLL.Reports
                                                .SalesAnalysisReport();

                LoadReport(ReportType.SalesAnalysis,
                            "SalesAnalysisReport.rdlc",
                            "SimpleReportsDataSet_SalesAnalysisReport",
                            t);
            }
        }
        /// <summary>
        /// Fills the lookups first if they're missing, then re-runs CurrentReportType with whatever
        /// the filter controls hold now.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            if (!_lookupDataLoaded)
                loadLookUpData(sender, e);

            viewReport(_rpt.CurrentReportType);
        }


        /// <summary>
        /// Reads only the filter controls the given type needs, converts them to optional values
        /// and calls the matching View method; types with no filter ignore the controls. For
        /// example, the year box is read only for SalesByYear and SalesTotalsByAmount.
        /// </summary>
        private void viewReport(ReportType reportType)
        {
            // parsedNumber is the shared TryParse target for the order ID and both year fields, and
            // ret holds the last parse result.
            int parsedNumber = -1;
            bool ret = false;

            switch (reportType)
            {
                case ReportType.AlphabeticalListOfProducts:
                    _rpt.ViewAlphabeticalListOfProductsReport();
                    break;
                case ReportType.Catalog:
                    _rpt.ViewCatalogReport();
                    break;
                case ReportType.CustomersLabelsReport:
                    // The blank first combo entry gives empty Text and so null; text typed into
                    // the combo is sent as is, even if it isn't in the list.
                    string countryName = null;
                    if (!string.IsNullOrEmpty(countryComboBox.Text))
                        countryName = countryComboBox.Text;
                    _rpt.ViewCustomerLabelsReport(countryName);
                    break;
                case ReportType.EmployeeSalesByCountry:
                    DateTime? dateFrom = null;
                    DateTime? dateTo = null;

                    // The pickers always hold a value, so both dates are non-null on this path and
                    // the 1997 fallback in ViewEmployeeSalesByCountryReport isn't reached from
                    // here.
                    dateFrom = dtpDateFrom.Value;
                    dateTo = dtpDateTo.Value;
                    _rpt.ViewEmployeeSalesByCountryReport(dateFrom, dateTo);
                    break;
                case ReportType.Invoice:
                    int? orderIdNum = null;
                    // Empty or non-numeric text sends null rather than the -1 left in parsedNumber.
                    ret = int.TryParse(OrderIDTextBox.Text, out parsedNumber);
                    if (ret)
                        orderIdNum = parsedNumber;
                    _rpt.ViewInvoiceReport(orderIdNum);
                    break;
                case ReportType.ProductByCategory:
                    _rpt.ViewProductByCategoryReport();
                    break;
                case ReportType.SalesAnalysis:
                    _rpt.ViewSalesAnalysisReport();
                    break;
                case ReportType.SalesByCategory:
                    int? categoryId = null;

                    // The blank first item has an empty CategoryName and so leads to null; a typed
                    // name that selects no item leaves SelectedItem null and also gives null.
                    if (!string.IsNullOrEmpty(categoryIdComboBox.Text))
                    {
                        Northwind.NET.BLL.Reports.ProductCategoriesRow r = categoryIdComboBox.SelectedItem as Northwind.NET.BLL.Reports.ProductCategoriesRow;
                        if (r != null)
                            categoryId = r.CategoryID;
                    }

                    _rpt.ViewSalesByCategoryReport(categoryId);
                    break;
                case ReportType.SalesByYear:

                    int? yearNum = null;
                    // Empty or non-numeric text leaves yearNum null, which ViewSalesByYearReport
                    // turns into 1997; any integer passes, e.g. "0" sends 0.
                    if (!string.IsNullOrEmpty(txtYear.Text))
                    {
                        ret = int.TryParse(txtYear.Text, out parsedNumber);
                        if (ret)
                            yearNum = parsedNumber;
                    }

                    _rpt.ViewSalesByYearReport(yearNum);
                    break;
                case ReportType.SalesTotalsByAmount:

                    // Same parsing as SalesByYear, but here a null reaches the query unchanged.
                    int? totalsByAmountYearNum = null;
                    if (!string.IsNullOrEmpty(txtYear.Text))
                    {
                        ret = int.TryParse(txtYear.Text, out parsedNumber);
                        if (ret)
                            totalsByAmountYearNum = parsedNumber;
                    }
                    _rpt.ViewSalesTotalsByAmountReport(totalsByAmountYearNum);
                    break;
                case ReportType.Shippers:
                    _rpt.ViewShippersReport();
                    break;
                case ReportType.SummaryOfSalesByQuarter:
                    _rpt.ViewSummaryOfSalesByQuarterReport();
                    break;
                case ReportType.SummaryOfSalesByYear:
                    _rpt.ViewSummaryOfSalesByYearReport();
                    break;
            }

            // Raised after each report when it has subscribers, with the enum name as ControlName
            // and the derived title, e.g. Invoice gives "Invoice Report".
            if (ControlLoaded != null)
            {
                ControlLoaded(this, new ControlLoadedEventArgs() { ControlName = reportType.ToString()
                                                                    , ControlTitle = getReportTitleFromItsType(reportType)});
            }
        }
        /// <summary>
        /// Builds a title from the enum name: "SalesByYear" becomes "Sales By Year Report". A space
        /// goes before each capital except the first character. Every "Report" is removed, and the
        /// space left at the end with it, before one is appended, so the title ends in exactly one
        /// "Report" word.
        /// </summary>
        private string getReportTitleFromItsType(ReportType reportType)
        {
            string reportName = reportType.ToString();
            string resultString = "";


            foreach (char c in reportName)
            {
                if (string.IsNullOrEmpty(resultString))
                    resultString = c.ToString();
                else
                {
                    if (Char.IsUpper(c))
                        resultString += " " + c;
                    else
                        resultString += c;
                }
            }
            // For CustomersLabelsReport the loop gives "Customers Labels Report", the removal and
            // trim give "Customers Labels", and the append restores "Customers Labels Report";
            // SummaryOfSalesByYear just gains the word: "Summary Of Sales By Year Report".
            resultString = resultString.Replace("Report", "").TrimEnd() + " Report";
            return resultString;
        }



        /// <summary>
        /// Catalog, at value 0, is the default CurrentReportType. Member names also become
        /// ControlName and, through getReportTitleFromItsType, the title, so renaming a member
        /// changes both.
        /// </summary>
        public enum ReportType
        {
            Catalog,
            ProductByCategory,
            AlphabeticalListOfProducts,
            CustomersLabelsReport,
            Shippers,
            Invoice,
            SummaryOfSalesByYear,
            SummaryOfSalesByQuarter,
            SalesByCategory,
            SalesTotalsByAmount,
            SalesByYear,
            SalesAnalysis,
            EmployeeSalesByCountry
        }

       

        /// <summary>
        /// The caption text comes from the application's resource strings.
        /// </summary>
        public override string FormCaption
        {
            get { return ApplicationResources.ReportViewingFormCaption; }
        }

        #region Member Variables
        /// <summary>
        /// Created in the Load handler and null before then, which the combo box handlers check
        /// for.
        /// </summary>
        MyReportsViewer _rpt;
        #endregion

        /// <summary>
        /// False until loadLookUpData runs to its end; an exception from a BLL call leaves it
        /// false, so the next call clears both lists and starts over.
        /// </summary>
        private bool _lookupDataLoaded
        {
            get;
            set;
        }
        /// <summary>
        /// Bound both to Refresh and to the viewer's LoadLookUpData hook, so it runs on every
        /// report load but returns at once after the first full run.
        /// </summary>
        private void loadLookUpData(object sender, EventArgs e)
        {
            if (_lookupDataLoaded)
                return;

            countryComboBox.Items.Clear();
            // A blank first entry stands for "no country filter"; the list was just cleared, so
            // index 0 is the top. The null entry of customers with no country is left out, as the
            // list takes no null.
            countryComboBox.Items.Insert(0, string.Empty);
            foreach (string cs in Northwind.NET.BLL.Reports.CustomerCountries())
                if (cs != null)
                    countryComboBox.Items.Add(cs);

            categoryIdComboBox.Items.Clear();
            // These bindings replace the Name and ID members the designer set on this combo box,
            // so they match the ProductCategoriesRow properties.
            categoryIdComboBox.DisplayMember = "CategoryName";
            categoryIdComboBox.ValueMember = "CategoryID";

            // This first row, with a null CategoryID and an empty name, stands for no category
            // choice; viewReport maps its empty text to null.
            Northwind.NET.BLL.Reports.ProductCategoriesRow r = new Northwind.NET.BLL.Reports.ProductCategoriesRow() { CategoryID = null, CategoryName = "" } ;
            categoryIdComboBox.Items.Add(r);

            foreach(Northwind.NET.BLL.Reports.ProductCategoriesRow t in Northwind.NET.BLL.Reports
                                                .ProductCategories())
            {
               
                categoryIdComboBox.Items.Add(t);
            }

            _lookupDataLoaded = true;
        }

        /// <summary>
        /// Report buttons and Refresh reach the viewer through _rpt, which exists only from here
        /// on.
        /// </summary>
        private void ReportViewingUserControl_Load(object sender, EventArgs e)
        {
            _rpt = new ReportViewingUserControl.MyReportsViewer(reportViewer1);
            _rpt.LoadLookUpData += new EventHandler<EventArgs>(loadLookUpData);
        }

        /// <summary>
        /// Each report button only names its type; viewReport reads the filters and the title is
        /// derived from the type.
        /// </summary>
        private void catalogReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.Catalog);
        }

        private void productByCategoryButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.ProductByCategory);
        }

        private void alphabeticalListOfProductsButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.AlphabeticalListOfProducts);
        }

        private void customersLabelsReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.CustomersLabelsReport);
        }

        private void cmdShippersReport_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.Shippers);
        }
   
        private void invoiceReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.Invoice);
        }

        private void summaryOfSalesByYearReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SummaryOfSalesByYear);
        }

        private void summaryOfSalesByQuarterReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SummaryOfSalesByQuarter);
        }

        private void salesByCategoryReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SalesByCategory);
        }

        private void salesTotalsByAmountButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SalesTotalsByAmount);
        }

        private void salesByYearReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SalesByYear);
        }

        private void SalesAnalysisReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.SalesAnalysis);
        }

        private void employeeSalesByCountryReportButton_Click(object sender, EventArgs e)
        {
            viewReport(ReportType.EmployeeSalesByCountry);
        }

        /// <summary>
        /// Re-runs the customer labels report when the country changes while that report is shown;
        /// for any other report, or before Load, a change only updates the filter.
        /// </summary>
        private void countryComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_rpt != null && _rpt.CurrentReportType == ReportType.CustomersLabelsReport)
            {
                customersLabelsReportButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Re-runs the sales by category report when the category changes while that report is
        /// shown; otherwise the new choice waits for the next button or Refresh.
        /// </summary>
        private void categoryIdComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_rpt != null && _rpt.CurrentReportType == ReportType.SalesByCategory)
            {
                salesByCategoryReportButton_Click(sender, e);
            }
        }



     
    }
}
