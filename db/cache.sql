-- The company's cache (mirror) database: the ERP's data mirrored, and the work queued for the ERP.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tSystem_Params (
  Param_Type VARCHAR(50),
  Param_Function_Name VARCHAR(100),
  ERPSystem VARCHAR(20),
  Param VARCHAR(500)
);

CREATE TABLE IF NOT EXISTS tSAPB1RequestQ (
  SAPB1RequestID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SAPB1_Request VARCHAR(100),
  SAPB1_Request_Parameters TEXT,
  RequestStatus INT,
  DateInserted DATETIME,
  DateModified DATETIME,
  Date_Sent2VALBEROUpdater DATETIME,
  Date_ProcessedByVALBEROUpdater DATETIME
);

CREATE TABLE IF NOT EXISTS tLatestNumbers (
  LatestNumberCompany VARCHAR(50),
  LatestNumberType VARCHAR(50),
  LatestNumberSubType VARCHAR(50),
  LatestNumber DECIMAL(19,0)
);

CREATE TABLE IF NOT EXISTS tLog (
  LogID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Log_Type VARCHAR(50),
  Log_Entry_Owner_HRID INT,
  Server VARCHAR(100),
  Long_Name TEXT,
  Date_created DATETIME
);

CREATE TABLE IF NOT EXISTS tAPI_Country (
  CountryID VARCHAR(10) NOT NULL PRIMARY KEY,
  CountryName VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tAPI_State (
  StateID VARCHAR(10) NOT NULL PRIMARY KEY,
  StateName VARCHAR(100),
  CountryID VARCHAR(10)
);

CREATE TABLE IF NOT EXISTS tAPI_StockItems (
  ItemCode VARCHAR(50) NOT NULL PRIMARY KEY,
  ItemName VARCHAR(200)
);

CREATE TABLE IF NOT EXISTS tSalesOrderCartonWeights (
  SaleID INT NOT NULL,
  BoxNo VARCHAR(50) NOT NULL,
  Weight DECIMAL(19,4),
  ShipmentCarrier VARCHAR(50),
  ShipVia INT,
  ArticleNo VARCHAR(50),
  eParcelBarcode VARCHAR(100),
  eParcelDeliveryPostCode VARCHAR(20),
  eParcelConsignmentNumber VARCHAR(100),
  eParcelDateTimeUpdated DATETIME,
  Carton_Length DECIMAL(19,4),
  Carton_Width DECIMAL(19,4),
  Carton_Height DECIMAL(19,4),
  PRIMARY KEY (SaleID, BoxNo)
);

CREATE TABLE IF NOT EXISTS tAPI_Warehouses (
  WHCode VARCHAR(20) NOT NULL PRIMARY KEY,
  WHName VARCHAR(100),
  Street VARCHAR(100),
  City VARCHAR(50),
  State VARCHAR(50),
  PostCode VARCHAR(20),
  Country VARCHAR(50),
  Phone VARCHAR(30)
);
