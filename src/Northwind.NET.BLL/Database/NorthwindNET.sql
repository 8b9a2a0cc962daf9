-- Schema and seed data of the Northwind.NET database (PostgreSQL).
-- Names are quoted as Entity Framework Core quotes them. The data is small and made up.
-- Running the script again drops the tables and loads the data anew.

DROP TABLE IF EXISTS "OrderDetail", "Order", "Employee", "Shipper", "Customer", "Product", "Category";

CREATE TABLE "Category" (
    "ID" integer PRIMARY KEY,
    "Name" varchar(15) NOT NULL,
    "Description" text,
    "Picture" bytea
);

-- No foreign key on CategoryID: a product may name a category that does not exist.
CREATE TABLE "Product" (
    "ID" integer PRIMARY KEY,
    "Name" varchar(40) NOT NULL,
    "CategoryID" integer NOT NULL,
    "QuantityPerUnit" varchar(20),
    "UnitPrice" numeric(10,2),
    "UnitsInStock" smallint
);

CREATE TABLE "Customer" (
    "ID" integer PRIMARY KEY,
    "Code" varchar(5) NOT NULL,
    "Name" varchar(40) NOT NULL,
    "ContactName" varchar(30),
    "Address" varchar(60),
    "City" varchar(15),
    "Region" varchar(15),
    "PostalCode" varchar(10),
    "Country" varchar(15)
);

CREATE TABLE "Shipper" (
    "ID" integer PRIMARY KEY,
    "Name" varchar(40) NOT NULL,
    "Phone" varchar(24)
);

CREATE TABLE "Employee" (
    "ID" integer PRIMARY KEY,
    "FirstName" varchar(10) NOT NULL,
    "LastName" varchar(20) NOT NULL,
    "Country" varchar(15)
);

CREATE TABLE "Order" (
    "ID" integer PRIMARY KEY,
    "CustomerID" integer NOT NULL REFERENCES "Customer",
    "EmployeeID" integer NOT NULL REFERENCES "Employee",
    "ShipperID" integer NOT NULL REFERENCES "Shipper",
    "OrderDate" timestamp NOT NULL,
    "RequiredDate" timestamp,
    "ShippedDate" timestamp,
    "Freight" numeric(10,2)
);

CREATE TABLE "OrderDetail" (
    "OrderID" integer NOT NULL REFERENCES "Order",
    "ProductID" integer NOT NULL REFERENCES "Product",
    "UnitPrice" numeric(10,2) NOT NULL,
    "Quantity" smallint NOT NULL,
    "Discount" numeric(3,2) NOT NULL DEFAULT 0,
    PRIMARY KEY ("OrderID", "ProductID")
);

INSERT INTO "Category" VALUES
    (1, 'Teas', 'Leaf and herbal teas', NULL),
    (2, 'Preserves', 'Jams and fruit spreads', NULL),
    (3, 'Grains', 'Rice, flour and pasta', NULL);

INSERT INTO "Product" VALUES
    (1, 'Alder Leaf Tea', 1, '20 bags', 12.50, 40),
    (2, 'Brook Mint Tea', 1, '25 bags', 9.00, 15),
    (3, 'Cedar Smoke Tea', 1, '100 g tin', 15.00, 0),
    (4, 'Amber Plum Jam', 2, '12 jars', 24.00, 30),
    (5, 'Quince Spread', 2, '6 jars', 18.00, 12),
    (6, 'Hill Rice', 3, '1 kg bag', 4.50, 100),
    (7, 'Stone Flour', 3, '2 kg bag', 6.00, 60),
    (8, 'Ribbon Pasta', 3, '500 g box', 3.20, 80),
    (9, 'Lost Parcel', 9, '1 box', 1.00, 5);

INSERT INTO "Customer" VALUES
    (1, 'ALPIN', 'Alpine Provisions', 'Greta Holm', '12 Lake Road', 'Bergstad', NULL, '1001', 'Norway'),
    (2, 'BRIGH', 'Bright Harbor Foods', 'Tom Reyes', '4 Quay Street', 'Portmere', 'Westshire', 'PM1 2AB', 'UK'),
    (3, 'CORNE', 'Corner Pantry', 'Ana Lima', '88 Rua Nova', 'Vila Alta', 'VA', '40000-100', 'Brazil'),
    (4, 'DUNES', 'Dune Grocers', 'Omar Said', '7 Dune Way', 'Sandhaven', NULL, '2040', 'Norway'),
    (5, 'EVERG', 'Evergreen Market', 'Lea Park', '301 Pine Avenue', 'Fernvale', 'Westshire', 'FV3 9ZZ', 'UK'),
    (6, 'FJORD', 'Fjord Deli', 'Ivar Berg', '2 Harbour Lane', 'Nordvik', NULL, '9000', 'Norway'),
    (7, 'GUEST', 'Guest Kitchen', 'Sam Doe', '1 Fair Ground', 'Millbrook', NULL, NULL, NULL);

INSERT INTO "Shipper" VALUES
    (1, 'Swift Carriers', '(555) 100-2000'),
    (2, 'Blue Van Freight', '(555) 300-4000'),
    (3, 'Harbor Post', '(555) 500-6000');

INSERT INTO "Employee" VALUES
    (1, 'Nora', 'Vale', 'USA'),
    (2, 'Owen', 'Pratt', 'USA'),
    (3, 'Lucy', 'Marsh', 'UK');

INSERT INTO "Order" VALUES
    (1, 1, 1, 1, '1997-01-10', '1997-02-07', '1997-01-15', 12.30),
    (2, 2, 2, 2, '1997-03-28', '1997-04-25', '1997-04-02', 8.00),
    (3, 3, 3, 3, '1997-05-20', '1997-06-17', '1997-05-26', 20.50),
    (4, 1, 2, 1, '1997-08-14', '1997-09-11', '1997-08-20', 5.75),
    (5, 4, 1, 2, '1997-11-28', '1997-12-26', '1997-12-01 15:30', 15.00),
    (6, 5, 3, 3, '1998-02-03', '1998-03-03', '1998-02-10', 9.40),
    (7, 2, 1, 1, '1998-06-15', '1998-07-13', '1998-06-20', 30.00),
    (8, 3, 2, 2, '1998-07-01', '1998-07-29', NULL, 11.00);

INSERT INTO "OrderDetail" VALUES
    (1, 1, 12.50, 10, 0), (1, 4, 24.00, 5, 0.10),
    (2, 2, 9.00, 20, 0), (2, 6, 4.50, 40, 0.05), (2, 8, 3.20, 10, 0),
    (3, 3, 15.00, 6, 0), (3, 5, 18.00, 4, 0),
    (4, 1, 12.50, 8, 0.25), (4, 7, 6.00, 15, 0),
    (5, 4, 24.00, 2, 0), (5, 6, 4.50, 30, 0),
    (6, 2, 9.50, 12, 0), (6, 5, 18.00, 10, 0.20), (6, 8, 3.20, 25, 0),
    (7, 3, 15.00, 10, 0.10), (7, 7, 6.00, 20, 0), (7, 9, 1.00, 3, 0),
    (8, 1, 12.50, 4, 0), (8, 6, 4.50, 10, 0);
