/*
 * Sets up an Entity Framework Core context over PostgreSQL and the seven entity classes it maps,
 * one DbSet each. The context reads its connection string in OnConfiguring, which Entity Framework
 * calls when an instance is first used, so each context from Globals.CreateObjectContext needs
 * that configuration entry. Every entity but OrderDetail gets its primary key by convention from
 * its ID property; OrderDetail's key is set in OnModelCreating. Entities refer to one another only
 * through integer ID columns, with no navigation properties, so queries must write any joins
 * themselves.
 */
using System;
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Northwind.NET.Model
{
    /// <summary>
    /// The Entity Framework model of the Northwind.NET database. The connection string is read
    /// from the application's configuration file under the name NorthwindNETEntities.
    /// </summary>
    public class NorthwindNETEntities : DbContext
    {
        public DbSet<Category> Category { get; set; }
        public DbSet<Product> Product { get; set; }
        public DbSet<Customer> Customer { get; set; }
        public DbSet<Shipper> Shipper { get; set; }
        public DbSet<Employee> Employee { get; set; }
        public DbSet<Order> Order { get; set; }
        public DbSet<OrderDetail> OrderDetail { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // When the configuration has no entry of this name the indexer gives null, so the
            // first use of the context throws a NullReferenceException.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["NorthwindNETEntities"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // OrderDetail has no ID property, so without this call the model has no key and
            // building it fails; the pair also lets each product appear at most once per order.
            modelBuilder.Entity<OrderDetail>().HasKey(d => new { d.OrderID, d.ProductID });
        }
    }

    public class Category
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Picture { get; set; }
    }

    public class Product
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int CategoryID { get; set; }
        public string QuantityPerUnit { get; set; }
        /// <summary>
        /// Both are nullable, so code reading a product must handle a missing price or stock count.
        /// </summary>
        public decimal? UnitPrice { get; set; }
        public short? UnitsInStock { get; set; }
    }

    public class Customer
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    public class Shipper
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }

    public class Employee
    {
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Country { get; set; }
    }

    public class Order
    {
        public int ID { get; set; }
        public int CustomerID { get; set; }
        public int EmployeeID { get; set; }
        public int ShipperID { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime? RequiredDate { get; set; }
        public DateTime? ShippedDate { get; set; }
        public decimal? Freight { get; set; }
    }

    /// <summary>
    /// One line of an order; Discount is a fraction from 0 to 1.
    /// </summary>
    public class OrderDetail
    {
        public int OrderID { get; set; }
        public int ProductID { get; set; }
        public decimal UnitPrice { get; set; }
        public short Quantity { get; set; }
        public decimal Discount { get; set; }
    }
}
