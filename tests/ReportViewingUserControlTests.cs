/*
 * Puts the reports control on a plain form before each test, runs a first report through the
 * refresh button, then drives it by control name: setting filters and clicking buttons. Results
 * are read back from inside the report viewer, rows from its grid and "name: value" parameter
 * lines from its header label. ProgramTests shares the static Find and Click helpers. Expected
 * counts and values depend on the rows already in the database.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Northwind.NET.BLL;
using Northwind.NET.EDM.FE.WinForms.Controls;
using Northwind.NET.EDM.Reports;
using NUnit.Framework;

namespace Northwind.NET.Tests
{
    /// <summary>
    /// The reports screen on a form, driven through its buttons and filters against the seeded
    /// database.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ReportViewingUserControlTests
    {
        /// <summary>
        /// Replaced in each SetUp, so tests share no screen.
        /// </summary>
        private Form _form;
        private ReportViewingUserControl _screen;

        [SetUp]
        public void ShowScreen()
        {
            _screen = new ReportViewingUserControl() { Dock = DockStyle.Fill };
            _form = new Form() { Width = 900, Height = 620 };
            _form.Controls.Add(_screen);
            // The form must be shown: PerformClick raises Click only when the button can be
            // selected, which needs it visible.
            _form.Show();
            // The first report fills the lookup lists.
            Click(_screen, "refreshButton");
        }

        [TearDown]
        public void CloseScreen()
        {
            _form.Close();
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; Single throws when the name matches no control or more
            // than one, so a renamed control fails the test at once.
            return (T)root.Controls.Find(name, true).Single();
        }

        internal static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
        }

        private DataGridView Grid
        {
            get { return Find<Control>(_screen, "reportViewer1").Controls.OfType<DataGridView>().Single(); }
        }

        private string Parameters
        {
            get { return Find<Control>(_screen, "reportViewer1").Controls.OfType<Label>().Single().Text; }
        }

        /// <summary>
        /// Invariant conversion keeps numbers such as an order ID in one format on any locale; a
        /// null cell becomes an empty string.
        /// </summary>
        private string[] Column(string name)
        {
            return Grid.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[name].Value, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>Filters given as "control=value;control=value".</summary>
        private void SetFilters(string filters)
        {
            // Empty entries are dropped, so "" sets nothing; each entry splits at '=' into a
            // control name and a value.
            foreach (string[] filter in filters.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Split('=')))
            {
                Control control = Find<Control>(_screen, filter[0]);
                // A combo takes the exact item text, and FindStringExact returns -1 when nothing
                // matches, which clears the selection; a date picker parses invariant dates such
                // as 1998-01-01; other controls take the text as it is.
                if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = ((ComboBox)control).FindStringExact(filter[1]);
                else if (control is DateTimePicker)
                    ((DateTimePicker)control).Value = DateTime.Parse(filter[1], CultureInfo.InvariantCulture);
                else
                    control.Text = filter[1];
            }
        }

        /// <summary>
        /// Each case gives the button, the filters, the expected row count, a column and a value it
        /// must contain, and the expected parameter lines joined by a newline.
        /// </summary>
        [TestCase("catalogReportButton", "", 8, "CategoryName", "Teas", "")]
        [TestCase("productByCategoryButton", "", 8, "SortGroupLetter", "Q", "")]
        [TestCase("alphabeticalListOfProductsButton", "", 8, "SortGroupLetter", "Q+", "")]
        [TestCase("customersLabelsReportButton", "countryComboBox=UK", 2, "Name", "Evergreen Market", "")]
        [TestCase("cmdShippersReport", "", 3, "ShipperName", "Harbor Post", "")]
        [TestCase("invoiceReportButton", "OrderIDTextBox=2", 3, "ProductName", "Hill Rice", "")]
        [TestCase("summaryOfSalesByYearReportButton", "", 2, "OrdersShipped", "5", "")]
        [TestCase("summaryOfSalesByQuarterReportButton", "", 6, "Quarter", "4", "")]
        [TestCase("salesByCategoryReportButton", "categoryIdComboBox=Preserves", 2, "ProductName", "Quince Spread", "")]
        [TestCase("salesTotalsByAmountButton", "txtYear=1998", 2, "CustomerName", "Evergreen Market", "")]
        [TestCase("salesByYearReportButton", "txtYear=1998", 2, "OrderID", "7", "yearNum: 1998")]
        [TestCase("SalesAnalysisReportButton", "", 18, "Name", "Dune Grocers", "")]
        [TestCase("employeeSalesByCountryReportButton", "dtpDateFrom=1998-01-01;dtpDateTo=1998-12-31", 2, "LastName", "Marsh",
            "DateFrom: 1/1/1998\nDateTo: 12/31/1998")]
        public void EachReportButtonShowsItsRows(string button, string filters, int rows, string column, string value, string parameters)
        {
            SetFilters(filters);
            Click(_screen, button);

            Assert.AreEqual(rows, Grid.Rows.Count);
            Assert.Contains(value, Column(column));
            // The header joins lines with Environment.NewLine; normalizing lets the expected text
            // use a plain newline on any platform.
            Assert.AreEqual(parameters, Parameters.Replace(Environment.NewLine, "\n"));
        }

        [Test]
        public void LookupListsAreFilledOnceWithABlankEntryFirst()
        {
            ComboBox countries = Find<ComboBox>(_screen, "countryComboBox");
            ComboBox categories = Find<ComboBox>(_screen, "categoryIdComboBox");
            // The customer with no country (Guest Kitchen) adds no entry.
            Assert.AreEqual(new object[] { "", "Brazil", "Norway", "UK" }, countries.Items.Cast<object>().OrderBy(c => c));
            // The blank entry of the category list is a row with a null CategoryID, and the other
            // three entries are categories.
            Assert.IsNull(((Reports.ProductCategoriesRow)categories.Items[0]).CategoryID);
            Assert.AreEqual(4, categories.Items.Count);

            // An item added by hand survives another report, which shows the lists are not
            // refilled after the first one.
            countries.Items.Add("Sentinel");
            Click(_screen, "cmdShippersReport");
            Assert.Contains("Sentinel", countries.Items);
        }

        [Test]
        public void AFilterChangeRerunsOnlyItsOwnReport()
        {
            SetFilters("countryComboBox=Norway");
            Assert.AreEqual(8, Grid.Rows.Count, "the catalog stays");

            Click(_screen, "customersLabelsReportButton");
            Assert.AreEqual(3, Grid.Rows.Count);
            SetFilters("categoryIdComboBox=Teas");
            Assert.AreEqual(3, Grid.Rows.Count, "the labels stay");
            // A change to the shown report's own filter reruns it at once, here narrowing the
            // labels to one customer.
            SetFilters("countryComboBox=Brazil");
            Assert.AreEqual(new[] { "Corner Pantry" }, Column("Name"));

            Click(_screen, "salesByCategoryReportButton");
            Assert.AreEqual(3, Grid.Rows.Count);
            // The row count stays at three, but the rows now come from the newly chosen category.
            SetFilters("categoryIdComboBox=Grains");
            Assert.AreEqual(3, Grid.Rows.Count);
            Assert.Contains("Stone Flour", Column("ProductName"));
        }

        [Test]
        public void RefreshRerunsTheCurrentReport()
        {
            SetFilters("txtYear=1998");
            Click(_screen, "salesByYearReportButton");
            SetFilters("txtYear=1997");
            Click(_screen, "refreshButton");

            // Refresh reruns the shown report with the current year text: 1997 gives five rows
            // against two for 1998.
            Assert.AreEqual(5, Grid.Rows.Count);
            Assert.AreEqual("yearNum: 1997", Parameters);
        }

        /// <summary>
        /// Non-numeric text drops the filter, so the invoice and totals reports show their
        /// unfiltered rows; an empty year gives the same five rows and parameter line as year 1997.
        /// </summary>
        [TestCase("invoiceReportButton", "OrderIDTextBox=abc", 19, "")]
        [TestCase("salesTotalsByAmountButton", "txtYear=abc", 7, "")]
        [TestCase("salesByYearReportButton", "txtYear=", 5, "yearNum: 1997")]
        public void EmptyOrNonNumericTextIsNoFilter(string button, string filters, int rows, string parameters)
        {
            SetFilters(filters);
            Click(_screen, button);

            Assert.AreEqual(rows, Grid.Rows.Count);
            Assert.AreEqual(parameters, Parameters);
        }

        [Test]
        public void ControlLoadedRaisesTheReportsTitle()
        {
            ControlLoadedEventArgs loaded = null;
            // The handler keeps the arguments of the latest event, so each assertion reads those
            // of the report just clicked.
            _screen.ControlLoaded += (sender, e) => loaded = e;

            Click(_screen, "salesByYearReportButton");
            Assert.AreEqual("SalesByYear", loaded.ControlName);
            Assert.AreEqual("Sales By Year Report", loaded.ControlTitle);

            // A type name that holds "Report" still gets it once, at the end, after one space.
            Click(_screen, "customersLabelsReportButton");
            Assert.AreEqual("Customers Labels Report", loaded.ControlTitle);
        }
    }
}
