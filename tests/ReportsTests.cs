/*
 * Runs each query of the business layer's Reports class and checks row counts, row order and
 * chosen values against fixed expected figures. Most queries return anonymous-typed rows, so the
 * Rows helper lists them as plain objects and Value reads one member by name through reflection.
 * SalesAnalysisReport and the typed alphabetical list return typed rows, so those tests read their
 * properties directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Northwind.NET.BLL;
using NUnit.Framework;

namespace Northwind.NET.Tests
{
    /// <summary>
    /// The business layer's queries against the seeded database (src/Northwind.NET.BLL/Database).
    /// </summary>
    [TestFixture]
    public class ReportsTests
    {
        /// <summary>Rows of a query that returns anonymous types, as the viewer reads them.</summary>
        internal static List<object> Rows(object data)
        {
            // ToList enumerates the result once, so a test can count, search and index the same
            // rows repeatedly.
            return ((IEnumerable)data).Cast<object>().ToList();
        }

        internal static object Value(object row, string member)
        {
            // A misspelled member makes GetProperty return null and the call throws. Values come
            // back boxed, so expected numbers must match the type, e.g. 108.00m is a decimal
            // literal.
            return row.GetType().GetProperty(member).GetValue(row);
        }

        /// <summary>
        /// A null country applies no filter and yields seven rows; the mixed-case "nOrWaY" still
        /// matches three.
        /// </summary>
        [TestCase(null, 7)]
        [TestCase("nOrWaY", 3)]
        public void CustomerLabelsFiltersByCountryIgnoringCase(string country, int count)
        {
            var rows = Rows(Reports.CustomerLabels(country));

            Assert.AreEqual(count, rows.Count);
            if (country != null)
                Assert.That(rows.Select(r => Value(r, "Country")), Is.All.EqualTo("Norway"));
        }

        [Test]
        public void InvoiceListsTheLinesOfOneOrderOrOfAll()
        {
            var one = Rows(Reports.Invoice(1));
            Assert.AreEqual(2, one.Count);
            var jam = one.Single(r => (string)Value(r, "ProductName") == "Amber Plum Jam");
            Assert.AreEqual(108.00m, Value(jam, "ExtendedPrice"));
            Assert.AreEqual("Nora Vale", Value(jam, "Salesperson"));
            Assert.AreEqual("Swift Carriers", Value(jam, "ShipperName"));

            // A null order id lists the lines of every order, 19 in all; an id with no order gives
            // an empty set rather than an error.
            Assert.AreEqual(19, Rows(Reports.Invoice(null)).Count);
            Assert.IsEmpty(Rows(Reports.Invoice(999)));
        }

        [Test]
        public void SummariesBucketShippedOrdersByYearAndQuarter()
        {
            var years = Rows(Reports.SummaryOfSalesByYear());
            // NUnit compares the two sequences element by element, so this also checks that the
            // years come back in ascending order.
            Assert.AreEqual(new[] { 1997, 1998 }, years.Select(r => Value(r, "Year")));
            // Order 8 is not shipped, so 1998 holds two orders.
            Assert.AreEqual(new[] { 5, 2 }, years.Select(r => Value(r, "OrdersShipped")));
            Assert.AreEqual(new[] { 1126.00m, 596.00m }, years.Select(r => Value(r, "Sales")));

            var quarters = Rows(Reports.SummaryOfSalesByQuarter());
            // Two years give six year-and-quarter rows, so not every quarter of both years
            // appears.
            Assert.AreEqual(6, quarters.Count);
            // Order 2 was placed in the first quarter but shipped in the second.
            var second = quarters.Single(r => (int)Value(r, "Year") == 1997 && (int)Value(r, "Quarter") == 2);
            // Two orders fall in the 1997 second quarter, with combined sales of 545.00.
            Assert.AreEqual(2, Value(second, "OrdersShipped"));
            Assert.AreEqual(545.00m, Value(second, "Sales"));
        }

        [Test]
        public void SalesByCategoryLeavesOutProductsWithNoCategory()
        {
            var all = Rows(Reports.SalesByCategory(null));
            // Eight rows remain once the product without a category is dropped; passing category 1
            // narrows the result to three.
            Assert.AreEqual(8, all.Count);
            Assert.IsFalse(all.Any(r => (string)Value(r, "ProductName") == "Lost Parcel"));

            var teas = Rows(Reports.SalesByCategory(1));
            Assert.AreEqual(3, teas.Count);
            Assert.AreEqual(250.00m, Value(teas.Single(r => (string)Value(r, "ProductName") == "Alder Leaf Tea"), "ProductSales"));
        }

        [Test]
        public void SalesTotalsByAmountListsAYearsOrdersLargestFirst()
        {
            var rows = Rows(Reports.SalesTotalsByAmountReport(1998));
            // Order 6 comes first because 338.00 is larger than 258.00.
            Assert.AreEqual(new[] { 6, 7 }, rows.Select(r => Value(r, "OrderID")));
            Assert.AreEqual(new[] { 338.00m, 258.00m }, rows.Select(r => Value(r, "SaleAmount")));

            // A null year removes the year filter, giving seven rows, the same as the 5 + 2
            // shipped orders in the yearly summary.
            Assert.AreEqual(7, Rows(Reports.SalesTotalsByAmountReport(null)).Count);
        }

        [Test]
        public void SalesByYearListsAYearsShippedOrders()
        {
            var rows = Rows(Reports.SalesByYearReport(1997));
            Assert.AreEqual(new[] { 1, 2, 3, 4, 5 }, rows.Select(r => Value(r, "OrderID")));
            Assert.AreEqual(183.00m, Value(rows.Last(), "Subtotal"));

            Assert.AreEqual(7, Rows(Reports.SalesByYearReport(null)).Count);
        }

        [Test]
        public void SalesAnalysisSumsEachCustomersProductPerQuarter()
        {
            var row = Reports.SalesAnalysisReport()
                .Single(r => r.Name == "Alpine Provisions" && r.ProductName == "Alder Leaf Tea");

            // Quarter totals are nullable, so a quarter with no sales reads null rather than zero,
            // and TotalCost is 125 + 75 = 200.
            Assert.AreEqual(125f, row.Q1Total);
            Assert.IsNull(row.Q2Total);
            Assert.AreEqual(75f, row.Q3Total);
            Assert.IsNull(row.Q4Total);
            Assert.AreEqual(200f, row.TotalCost);
        }

        [Test]
        public void EmployeeSalesByCountryIncludesBothBoundDays()
        {
            // Order 1 shipped on the first day, order 5 in the afternoon of the last.
            var rows = Rows(Reports.EmployeeSalesByCountryReport(new DateTime(1997, 1, 15), new DateTime(1997, 12, 1)));
            // The ids are sorted before comparing, so the report's own row order does not affect
            // this check.
            Assert.AreEqual(new[] { 1, 2, 3, 4, 5 }, rows.Select(r => (int)Value(r, "OrderID")).OrderBy(i => i));

            var unbounded = Rows(Reports.EmployeeSalesByCountryReport(null, null));
            Assert.AreEqual(7, unbounded.Count);
            // With no bounds the report's first row belongs to the UK.
            Assert.AreEqual("UK", Value(unbounded.First(), "Country"));
        }

        [Test]
        public void AlphabeticalListsTellTheirGroupKeysApart()
        {
            var typed = Reports.AlphabeticalListOfProductsReportRow.GetReportDataSet();
            var dynamic = Rows(Reports.AlphabeticalListOfProducts_DynamicDataSet());

            Assert.AreEqual(8, typed.Count);
            // The typed list and the dynamic list give the same product different group keys, "A+"
            // and "A++".
            Assert.AreEqual("A+", typed.Single(r => r.ProductName == "Alder Leaf Tea").SortGroupLetter);
            Assert.AreEqual("A++", Value(dynamic.Single(r => (string)Value(r, "ProductName") == "Alder Leaf Tea"), "SortGroupLetter"));
        }
    }
}
