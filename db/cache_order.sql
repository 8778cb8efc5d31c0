-- Sales orders: customers, prices, order headers and lines queued for the ERP, payments, templates,
-- draft lines, sales history and delivery addresses of the company's cache database.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Customers (CardCode VARCHAR(50) NOT NULL PRIMARY KEY);
ALTER TABLE tAPI_Customers ADD COLUMN IF NOT EXISTS Name VARCHAR(100),
  ADD COLUMN IF NOT EXISTS Address1 VARCHAR(100), ADD COLUMN IF NOT EXISTS Address2 VARCHAR(100),
  ADD COLUMN IF NOT EXISTS Address3 VARCHAR(100), ADD COLUMN IF NOT EXISTS Address4 VARCHAR(100),
  ADD COLUMN IF NOT EXISTS Address5 VARCHAR(100), ADD COLUMN IF NOT EXISTS Country VARCHAR(100),
  ADD COLUMN IF NOT EXISTS Phone1 VARCHAR(50), ADD COLUMN IF NOT EXISTS Notes VARCHAR(500),
  ADD COLUMN IF NOT EXISTS CustomerType VARCHAR(50), ADD COLUMN IF NOT EXISTS ContactPerson VARCHAR(100),
  ADD COLUMN IF NOT EXISTS Terms INT NOT NULL DEFAULT 0, ADD COLUMN IF NOT EXISTS AvailableCredit DECIMAL(19,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS AccountCustomer VARCHAR(1), ADD COLUMN IF NOT EXISTS CashCustomer VARCHAR(1);

ALTER TABLE tAPI_StockItems ADD COLUMN IF NOT EXISTS DefaultPrice DECIMAL(19,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS TaxRate DECIMAL(9,4) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS QuantityOnHand DECIMAL(19,4) NOT NULL DEFAULT 0;

-- A customer's price of an item from a quantity on; CardCode '' is every customer's.
CREATE TABLE IF NOT EXISTS tAPI_ItemPrices (
  ItemCode VARCHAR(50) NOT NULL,
  CardCode VARCHAR(50) NOT NULL DEFAULT '',
  MinQty DECIMAL(19,4) NOT NULL DEFAULT 0,
  Price DECIMAL(19,4) NOT NULL
);

CREATE TABLE IF NOT EXISTS tAPI_Create_New_Sales_HDR (
  OrderHdrGUID CHAR(36) NOT NULL PRIMARY KEY,
  CompanyDatabaseGUID CHAR(36),
  Location VARCHAR(20),
  DocType VARCHAR(20),
  DocDate DATETIME,
  DueDate DATETIME,
  CardCode VARCHAR(50),
  OrderedQty DECIMAL(19,4),
  OrderTotal DECIMAL(19,4),
  Reference VARCHAR(50),
  CustomerOrderReference VARCHAR(100),
  ExternalReference VARCHAR(100),
  GSTExempt DECIMAL(19,4),
  GSTTaxable DECIMAL(19,4),
  TaxTotal DECIMAL(19,4),
  TotalPrice DECIMAL(19,4),
  Status VARCHAR(20),
  Comments TEXT,
  OverrideOrder VARCHAR(50),
  EmailUserLogin VARCHAR(100),
  DateTimeInserted DATETIME,
  VendoCompleted VARCHAR(1),
  Signature LONGTEXT,
  Street VARCHAR(100),
  City VARCHAR(100),
  State VARCHAR(50),
  PostCode VARCHAR(20),
  Country VARCHAR(50),
  Photo1 LONGTEXT, Photo2 LONGTEXT, Photo3 LONGTEXT, Photo4 LONGTEXT, Photo5 LONGTEXT
);

CREATE TABLE IF NOT EXISTS tAPI_Create_New_Sales_Lines (
  OrderHdrGUID CHAR(36) NOT NULL,
  LineNum INT,
  Location VARCHAR(20),
  CardCode VARCHAR(50),
  ItemCode VARCHAR(50),
  OrdQtty DECIMAL(19,4),
  Description VARCHAR(200),
  UnitPrice DECIMAL(19,4),
  TaxRate DECIMAL(9,4),
  Discount DECIMAL(19,4),
  DiscountPercentage DECIMAL(9,4),
  LineTotal DECIMAL(19,4),
  OrderLineId INT,
  DateTimeInserted DATETIME
);

CREATE TABLE IF NOT EXISTS tAPI_Create_New_Sales_Payment (
  CompanyDatabaseGUID CHAR(36),
  OrderHdrGUID CHAR(36),
  PaymentType VARCHAR(50),
  PaymentTotal DECIMAL(19,4),
  DateInserted DATETIME
);

CREATE TABLE IF NOT EXISTS tAPI_Sales_HDR_Template (
  TemplateGUID CHAR(36) NOT NULL PRIMARY KEY,
  TemplateName VARCHAR(100),
  CardCode VARCHAR(50),
  Location VARCHAR(20),
  DocType VARCHAR(20),
  OrderedQty DECIMAL(19,4),
  OrderTotal DECIMAL(19,4),
  TaxTotal DECIMAL(19,4)
);

CREATE TABLE IF NOT EXISTS tAPI_Sales_Lines_Template (
  TemplateGUID CHAR(36) NOT NULL,
  OrderLineId INT,
  LineNum INT,
  CardCode VARCHAR(50),
  ItemCode VARCHAR(50),
  OrdQtty DECIMAL(19,4),
  Location VARCHAR(20),
  Description VARCHAR(200),
  UnitPrice DECIMAL(19,4),
  TaxRate DECIMAL(9,4),
  Discount DECIMAL(19,4),
  DiscountPercentage DECIMAL(9,4),
  LineTotal DECIMAL(19,4)
);

-- The ERP's sales lines, mirrored: a customer's price history.
CREATE TABLE IF NOT EXISTS tAPI_SalesHistory (
  CustomerId VARCHAR(50),
  OrderNbr VARCHAR(50),
  SaleDate DATETIME,
  InventoryId VARCHAR(50),
  ItemDescription VARCHAR(200),
  Quantity DECIMAL(19,4),
  UnitPrice DECIMAL(19,4),
  DiscountPercent DECIMAL(9,4),
  TaxRate DECIMAL(9,4),
  LineTotal DECIMAL(19,4),
  OrderTotal DECIMAL(19,4),
  OpenQty DECIMAL(19,4)
);

-- Unsaved order lines (drafts) of a login, customer and order.
CREATE TABLE IF NOT EXISTS tAPI_OrderCache (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OrderNumber VARCHAR(50),
  StockCode VARCHAR(50),
  Description VARCHAR(200),
  Quantity DECIMAL(19,4),
  UnitPrice DECIMAL(19,4),
  TaxRate DECIMAL(9,4),
  DiscountPercentage DECIMAL(9,4),
  Active TINYINT(1),
  UpdatedTime DATETIME,
  CustomerCode VARCHAR(50),
  LoginEmail VARCHAR(100),
  LineNumber INT
);

CREATE TABLE IF NOT EXISTS tAPI_ARCustomerAddress (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CardCode VARCHAR(50),
  Location INT NOT NULL DEFAULT 0,
  Street1 VARCHAR(100),
  City VARCHAR(100),
  State VARCHAR(50),
  PostCode VARCHAR(20),
  Country VARCHAR(50)
);

INSERT IGNORE INTO tAPI_Country (CountryID, CountryName) VALUES ('AU', 'Australia'), ('NZ', 'New Zealand');
INSERT IGNORE INTO tAPI_State (StateID, StateName, CountryID) VALUES ('WA', 'Western Australia', 'AU'), ('NSW', 'New South Wales', 'AU'),
  ('VIC', 'Victoria', 'AU'), ('QLD', 'Queensland', 'AU'), ('SA', 'South Australia', 'AU'), ('TAS', 'Tasmania', 'AU'),
  ('NT', 'Northern Territory', 'AU'), ('ACT', 'Australian Capital Territory', 'AU');
