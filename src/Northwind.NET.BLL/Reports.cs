/*
 * Builds the data sets behind the application's reports from the Northwind entity model. Each
 * public method opens its own object context through Globals.CreateObjectContext, then either
 * returns a LINQ query still bound to that context or materializes rows with ToList. Most sales
 * reports share a two-stage path: ShippedOrders reads shipped order lines in one store query and
 * totals them per order in memory, and the yearly, quarterly, amount and country reports then
 * filter, group and sort that list. SalesByCategory and SalesAnalysisReport follow the same
 * read-then-group pattern with their own queries, and Quarter maps dates to quarters for the code
 * that needs it. Methods typed as object return anonymous-type rows, so callers reach their
 * columns only by property name.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using Northwind.NET.Model;
using Northwind.NET.Settings;

namespace Northwind.NET.BLL
{
    /// <summary>
    /// The DataObject attribute lets design-time data source tools offer this class's static
    /// methods as data sources.
    /// </summary>
    [DataObject]
    public class Reports
    {
        /// <summary>
        /// Row for a category list filled by ProductCategories.
        /// </summary>
        public class ProductCategoriesRow
        {
            public int? CategoryID { get; set; }
            public string CategoryName { get; set; }
        }

        /// <summary>
        /// Runs the query at once with ToList, one row per category, in whatever order the store
        /// returns because no ordering is applied.
        /// </summary>
        public static List<ProductCategoriesRow> ProductCategories()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            return ctx.Category.Select(c =>
              new ProductCategoriesRow()
              {
                  CategoryID = c.ID,
                  CategoryName = c.Name
              }).ToList();
        }

        /// <summary>
        /// Returns each distinct customer country once, with the grouping done by the store and no
        /// ordering applied.
        /// </summary>
        public static List<string> CustomerCountries()
        {
            List<string> ret = new List<string>();

            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // Enumerating the query is what sends it to the store; the projection only carries the
            // group key out as CountryName.
            foreach (var item in ctx.Customer.GroupBy(c => c.Country).Select(g => new { CountryName = g.Key }))
            {
                ret.Add(item.CountryName);
            }

            return ret;
        }

        public static object CustomerLabels(string countryName)
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // An empty or null countryName returns every customer, and any other value is compared
            // without regard to case, both sides upper-cased so the store can translate it. The
            // query stays deferred, so it runs only when the caller enumerates the result, and it
            // still needs the context at that time.
            var customers = ctx.Customer.Where(c => String.IsNullOrEmpty(countryName) || c.Country.ToUpper() == countryName.ToUpper())
                .Select(c => new { c.ID, c.Code, c.Name, c.Address, c.City, c.Region, c.PostalCode, c.Country });

            return customers;
        }

        /// <summary>
        /// Deferred like CustomerLabels: the inner join is not run until the caller enumerates it,
        /// so products whose CategoryID matches no category are left out at that point.
        /// </summary>
        public static object ProductByCategory()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new
                       {
                           // The first character of the product name is computed in the store
                           // query and used by the report to group products alphabetically.
                           SortGroupLetter = p.Name.Substring(0, 1),
                           ProductName = p.Name,
                           CategoryName = c.Name,
                           p.QuantityPerUnit,
                           p.UnitsInStock
                       };

            return data;
        }

        /// <summary>
        /// Setters are internal, so only code in this assembly can fill these rows.
        /// </summary>
        public class ShippersReportRow
        {
            public int ShipperID { get; internal set; }
            public string ShipperName { get; internal set; }
            public string Phone { get; internal set; }
        }

        /// <summary>
        /// Materialized with ToList, one row per shipper.
        /// </summary>
        public static List<ShippersReportRow> Shippers()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from s in ctx.Shipper
                       select new ShippersReportRow()
                       {
                           ShipperID = s.ID,
                           ShipperName = s.Name,
                           Phone = s.Phone
                       };

            return data.ToList();
        }

        /// <summary>
        /// One row per product joined to its category, so the category's Description and Picture
        /// are repeated on every product row of that category; the query is returned deferred.
        /// </summary>
        public static object Catalog()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new
                       {
                           CategoryId = c.ID,
                           CategoryName = c.Name,
                           c.Description,
                           c.Picture,
                           ProductId = p.ID,
                           ProductName = p.Name,
                           p.QuantityPerUnit,
                           p.UnitPrice,
                       };

            return data;
        }

        /// <summary>
        /// Data-source row type whose GetReportDataSet gives design tools a materialized list built
        /// from AlphabeticalListOfProducts.
        /// </summary>
        [DataObject]
        public class AlphabeticalListOfProductsReportRow
        {
            public string SortGroupLetter { get; internal set; }
            public string ProductName { get; internal set; }
            public string CategoryName { get; internal set; }
            public string QuantityPerUnit { get; internal set; }
            public short? UnitsInStock { get; internal set; }

            /// <summary>
            /// The true argument marks this as the default select method for design-time tools.
            /// </summary>
            [DataObjectMethod(DataObjectMethodType.Select, true)]
            public static List<AlphabeticalListOfProductsReportRow> GetReportDataSet()
            {
                // ToList runs the deferred query from AlphabeticalListOfProducts against the
                // context that method created.
                return AlphabeticalListOfProducts().ToList();
            }
        }

        /// <summary>
        /// Returning IQueryable lets a caller add further operators, which are composed into the
        /// store query before it runs.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static IQueryable<AlphabeticalListOfProductsReportRow> AlphabeticalListOfProducts()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new AlphabeticalListOfProductsReportRow()
                       {
                           // The letter carries a "+" suffix, so a product named "Chai" gets "C+".
                           SortGroupLetter = p.Name.Substring(0, 1) + "+",
                           ProductName = p.Name,
                           CategoryName = c.Name,
                           QuantityPerUnit = p.QuantityPerUnit,
                           UnitsInStock = p.UnitsInStock
                       };

            return data;
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static object AlphabeticalListOfProducts_DynamicDataSet()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new
                       {
                           // Same join as AlphabeticalListOfProducts but with a "++" suffix, so
                           // "Chai" gets "C++", and the rows are anonymous.
                           SortGroupLetter = p.Name.Substring(0, 1) + "++",
                           ProductName = p.Name,
                           CategoryName = c.Name,
                           p.QuantityPerUnit,
                           p.UnitsInStock
                       };

            return data;
        }

        public static object Invoice(int? orderId)
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // One row per order line; a null orderId lists the lines of every order.
            var data = from o in ctx.Order
                       join c in ctx.Customer on o.CustomerID equals c.ID
                       join e in ctx.Employee on o.EmployeeID equals e.ID
                       join s in ctx.Shipper on o.ShipperID equals s.ID
                       join d in ctx.OrderDetail on o.ID equals d.OrderID
                       join p in ctx.Product on d.ProductID equals p.ID
                       where !orderId.HasValue || o.ID == orderId.Value
                       orderby o.ID, p.Name
                       select new
                       {
                           // All joins are inner, so an order with no matching customer, employee,
                           // shipper or order lines produces no rows; order fields such as Freight
                           // repeat on each line. ExtendedPrice example: UnitPrice 10, Quantity 3,
                           // Discount 0.25 gives 10 x 3 x 0.75 = 22.5.
                           OrderID = o.ID,
                           o.OrderDate,
                           o.RequiredDate,
                           o.ShippedDate,
                           CustomerName = c.Name,
                           c.Address,
                           c.City,
                           c.Region,
                           c.PostalCode,
                           c.Country,
                           Salesperson = e.FirstName + " " + e.LastName,
                           ShipperName = s.Name,
                           ProductName = p.Name,
                           d.UnitPrice,
                           d.Quantity,
                           d.Discount,
                           ExtendedPrice = d.UnitPrice * d.Quantity * (1 - d.Discount),
                           o.Freight
                       };

            return data.ToList();
        }

        /// <summary>
        /// A shipped order with its subtotal, the sum over its lines of UnitPrice x Quantity x
        /// (1 - Discount).
        /// </summary>
        private class ShippedOrder
        {
            public int OrderID;
            public DateTime ShippedDate;
            public string CustomerName;
            public string EmployeeCountry;
            public string LastName;
            public string FirstName;
            public decimal Subtotal;
        }

        /// <summary>
        /// Orders with no shipped date are left out. The lines are read in one query and summed
        /// per order here.
        /// </summary>
        private static List<ShippedOrder> ShippedOrders()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // The query joins lines to their order, customer and employee and is materialized with
            // ToList, so the grouping below runs in memory.
            var lines = (from o in ctx.Order
                         join c in ctx.Customer on o.CustomerID equals c.ID
                         join e in ctx.Employee on o.EmployeeID equals e.ID
                         join d in ctx.OrderDetail on o.ID equals d.OrderID
                         where o.ShippedDate != null
                         select new
                         {
                             // ShippedDate.Value is read only after the where clause has removed
                             // null ship dates.
                             o.ID,
                             ShippedDate = o.ShippedDate.Value,
                             CustomerName = c.Name,
                             e.Country,
                             e.LastName,
                             e.FirstName,
                             ExtendedPrice = d.UnitPrice * d.Quantity * (1 - d.Discount)
                         }).ToList();

            // Every line of one order comes from the same order, customer and employee rows, so
            // the first line supplies the header fields; an order with no lines never appears
            // because the OrderDetail join is inner.
            return lines.GroupBy(l => l.ID).Select(g => new ShippedOrder()
            {
                OrderID = g.Key,
                ShippedDate = g.First().ShippedDate,
                CustomerName = g.First().CustomerName,
                EmployeeCountry = g.First().Country,
                LastName = g.First().LastName,
                FirstName = g.First().FirstName,
                Subtotal = g.Sum(l => l.ExtendedPrice)
            }).ToList();
        }

        /// <summary>
        /// Maps months 1 to 12 onto quarters 1 to 4 with integer division: August is (8 - 1) / 3 +
        /// 1 = 2 + 1 = 3, December is 11 / 3 + 1 = 4.
        /// </summary>
        private static int Quarter(DateTime date)
        {
            return (date.Month - 1) / 3 + 1;
        }

        /// <summary>
        /// Each call reruns ShippedOrders with a fresh context; the rows hold one entry per ship
        /// year, in ascending year, with the count of shipped orders and the sum of their
        /// subtotals.
        /// </summary>
        public static object SummaryOfSalesByYear()
        {
            return ShippedOrders().GroupBy(o => o.ShippedDate.Year)
                .OrderBy(g => g.Key)
                .Select(g => new { Year = g.Key, OrdersShipped = g.Count(), Sales = g.Sum(o => o.Subtotal) })
                .ToList();
        }

        /// <summary>
        /// Keyed by ship year and quarter, so a February shipment counts in quarter 1 of its own
        /// year; quarters with no shipments produce no row.
        /// </summary>
        public static object SummaryOfSalesByQuarter()
        {
            return ShippedOrders().GroupBy(o => new { o.ShippedDate.Year, Quarter = Quarter(o.ShippedDate) })
                .OrderBy(g => g.Key.Year).ThenBy(g => g.Key.Quarter)
                .Select(g => new { g.Key.Year, g.Key.Quarter, OrdersShipped = g.Count(), Sales = g.Sum(o => o.Subtotal) })
                .ToList();
        }

        /// <summary>
        /// A null categoryId includes every category; rows are summed per category and product
        /// after the lines are materialized.
        /// </summary>
        public static object SalesByCategory(int? categoryId)
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // The inner joins keep only products that have order lines and a category.
            var lines = (from c in ctx.Category
                         join p in ctx.Product on c.ID equals p.CategoryID
                         join d in ctx.OrderDetail on p.ID equals d.ProductID
                         where !categoryId.HasValue || c.ID == categoryId.Value
                         select new
                         {
                             CategoryID = c.ID,
                             CategoryName = c.Name,
                             ProductName = p.Name,
                             ExtendedPrice = d.UnitPrice * d.Quantity * (1 - d.Discount)
                         }).ToList();

            return lines.GroupBy(l => new { l.CategoryID, l.CategoryName, l.ProductName })
                .OrderBy(g => g.Key.CategoryName).ThenBy(g => g.Key.ProductName)
                .Select(g => new { g.Key.CategoryID, g.Key.CategoryName, g.Key.ProductName, ProductSales = g.Sum(l => l.ExtendedPrice) })
                .ToList();
        }

        /// <summary>
        /// A null yearNum keeps shipped orders from every year; rows come back largest subtotal
        /// first.
        /// </summary>
        public static object SalesTotalsByAmountReport(int? yearNum)
        {
            return ShippedOrders().Where(o => !yearNum.HasValue || o.ShippedDate.Year == yearNum.Value)
                .OrderByDescending(o => o.Subtotal)
                .Select(o => new { SaleAmount = o.Subtotal, o.OrderID, o.CustomerName, o.ShippedDate })
                .ToList();
        }

        /// <summary>
        /// Same year filter as SalesTotalsByAmountReport, but ordered by ship date ascending, with
        /// the year repeated on each row.
        /// </summary>
        public static object SalesByYearReport(int? yearNum)
        {
            return ShippedOrders().Where(o => !yearNum.HasValue || o.ShippedDate.Year == yearNum.Value)
                .OrderBy(o => o.ShippedDate)
                .Select(o => new { o.ShippedDate, o.OrderID, o.Subtotal, Year = o.ShippedDate.Year })
                .ToList();
        }

        /// <summary>
        /// Unlike the ShippedOrders reports, every order is read whether shipped or not, and
        /// quarters come from OrderDate.
        /// </summary>
        public static List<CustomersStatistics.QuarterlyOrdersResultRow> SalesAnalysisReport()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var lines = (from o in ctx.Order
                         join c in ctx.Customer on o.CustomerID equals c.ID
                         join d in ctx.OrderDetail on o.ID equals d.OrderID
                         join p in ctx.Product on d.ProductID equals p.ID
                         select new
                         {
                             CustomerId = c.ID,
                             c.Name,
                             c.ContactName,
                             ProductId = p.ID,
                             ProductName = p.Name,
                             o.OrderDate,
                             ExtendedPrice = d.UnitPrice * d.Quantity * (1 - d.Discount)
                         }).ToList();

            // A quarter with no order lines stays null rather than zero.
            Func<IEnumerable<decimal>, float?> total = prices => prices.Any() ? (float?)prices.Sum() : null;

            // One row per customer and product, sorted by customer name then product name. The
            // quarter columns split lines by quarter only, so a first-quarter line from any year
            // adds to Q1Total.
            return lines.GroupBy(l => new { l.CustomerId, l.Name, l.ContactName, l.ProductId, l.ProductName })
                .OrderBy(g => g.Key.Name).ThenBy(g => g.Key.ProductName)
                .Select(g => new CustomersStatistics.QuarterlyOrdersResultRow()
                {
                    CustomerId = g.Key.CustomerId,
                    Name = g.Key.Name,
                    ContactName = g.Key.ContactName,
                    ProductId = g.Key.ProductId,
                    ProductName = g.Key.ProductName,
                    Q1Total = total(g.Where(l => Quarter(l.OrderDate) == 1).Select(l => l.ExtendedPrice)),
                    Q2Total = total(g.Where(l => Quarter(l.OrderDate) == 2).Select(l => l.ExtendedPrice)),
                    Q3Total = total(g.Where(l => Quarter(l.OrderDate) == 3).Select(l => l.ExtendedPrice)),
                    Q4Total = total(g.Where(l => Quarter(l.OrderDate) == 4).Select(l => l.ExtendedPrice)),
                    TotalCost = (float)g.Sum(l => l.ExtendedPrice)
                }).ToList();
        }

        /// <summary>
        /// Both dates are compared by day, so orders shipped at any time on either day are included.
        /// </summary>
        public static object EmployeeSalesByCountryReport(DateTime? dateFrom, DateTime? dateTo)
        {
            // A null bound leaves that side of the range open; with both null every shipped order
            // is listed, sorted by employee country, then last name, then ship date.
            return ShippedOrders().Where(o => (!dateFrom.HasValue || o.ShippedDate.Date >= dateFrom.Value.Date)
                                           && (!dateTo.HasValue || o.ShippedDate.Date <= dateTo.Value.Date))
                .OrderBy(o => o.EmployeeCountry).ThenBy(o => o.LastName).ThenBy(o => o.ShippedDate)
                .Select(o => new { Country = o.EmployeeCountry, o.LastName, o.FirstName, o.ShippedDate, o.OrderID, SaleAmount = o.Subtotal })
                .ToList();
        }
    }
}
