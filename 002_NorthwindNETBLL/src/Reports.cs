using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using Northwind.NET.Model;
using Northwind.NET.Settings;

namespace Northwind.NET.BLL
{
    [DataObject]
    public class Reports
    {
        /// <summary>
        /// CategoryID is nullable although it is filled from the category ID on every row.
        /// </summary>
        public class ProductCategoriesRow
        {
            public int? CategoryID { get; set; }
            public string CategoryName { get; set; }
        }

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

        public static List<string> CustomerCountries()
        {
            List<string> ret = new List<string>();

            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // Grouping by Country yields each country once, in whatever order the store returns
            // the groups. A null Country forms its own group and adds a null entry to the list.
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
            // without regard to case. The query stays deferred, so it runs only when the caller
            // enumerates the result, and it still needs the context at that time.
            var customers = ctx.Customer.Where(c => String.IsNullOrEmpty(countryName) || String.Compare(c.Country, countryName, true) == 0)
                .Select(c => new { c.ID, c.Code, c.Name, c.Address, c.City, c.Region, c.PostalCode, c.Country });

            return customers;
        }

        public static object ProductByCategory()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // The inner join on CategoryID leaves out products with no matching category.
            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new
                       {
                           SortGroupLetter = p.Name.Substring(0, 1),
                           ProductName = p.Name,
                           CategoryName = c.Name,
                           p.QuantityPerUnit,
                           p.UnitsInStock
                       };

            return data;
        }

        public class ShippersReportRow
        {
            /// <summary>
            /// The internal setters let only this assembly fill these rows, and the fills happen in
            /// the projections below.
            /// </summary>
            public int ShipperID { get; internal set; }
            public string ShipperName { get; internal set; }
            public string Phone { get; internal set; }
        }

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

        public static object Catalog()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            // This query is also an inner join, so uncategorised products are left out of the
            // catalogue. Each row repeats its category's Description and Picture once per product.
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

        [DataObject]
        public class AlphabeticalListOfProductsReportRow
        {
            public string SortGroupLetter { get; internal set; }
            public string ProductName { get; internal set; }
            public string CategoryName { get; internal set; }
            public string QuantityPerUnit { get; internal set; }
            public short? UnitsInStock { get; internal set; }

            [DataObjectMethod(DataObjectMethodType.Select, true)]
            public static List<AlphabeticalListOfProductsReportRow> GetReportDataSet()
            {
                // Calling ToList here runs the query immediately, so the rows are read while the
                // context created by AlphabeticalListOfProducts is still reachable.
                return AlphabeticalListOfProducts().ToList();
            }
        }

        /// <summary>
        /// This returns an unexecuted IQueryable whose context is never disposed. GetReportDataSet
        /// materialises it with ToList before handing it to a data-bound report.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public static IQueryable<AlphabeticalListOfProductsReportRow> AlphabeticalListOfProducts()
        {
            NorthwindNETEntities ctx = Globals.CreateObjectContext();

            var data = from c in ctx.Category
                       join p in ctx.Product on c.ID equals p.CategoryID
                       select new AlphabeticalListOfProductsReportRow()
                       {
                           // Appends "+" to the first letter, so a name starting with "C" gives
                           // the group key "C+". An empty product name gives just "+" here, while
                           // the same row in ProductByCategory would get an empty key.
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
                           // Appends "++", so "C" becomes "C++". This keeps the key
                           // distinguishable from the "+" key produced by
                           // AlphabeticalListOfProducts.
                           SortGroupLetter = p.Name.Substring(0, 1) + "++",
                           ProductName = p.Name,
                           CategoryName = c.Name,
                           p.QuantityPerUnit,
                           p.UnitsInStock
                       };

            return data;
        }
    }
}
