-- Pick/pack board: the ERP's open sales orders mirrored (headers with their ship-to, and lines), the packing-module switch;
-- shipping a pick: ship methods (ShipVia is a method's AbsEntry), priorities, carton unit types, preset
-- carton sizes, the pick's cartons and the shipments made.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Sales_HDR (
  DocEntry INT NOT NULL PRIMARY KEY,
  DocNum VARCHAR(20),
  CardCode VARCHAR(50),
  CardName VARCHAR(100),
  DocDueDate DATETIME,
  ShipVia VARCHAR(50),
  ShippingPostCode VARCHAR(20),
  ShippingAddress1 VARCHAR(100),
  ShippingAddress2 VARCHAR(100),
  ShippingCity VARCHAR(50),
  ShippingState VARCHAR(50),
  ShippingCountry VARCHAR(50)
);
ALTER TABLE tAPI_Sales_HDR ADD COLUMN IF NOT EXISTS CardName VARCHAR(100), ADD COLUMN IF NOT EXISTS DocDueDate DATETIME,
  ADD COLUMN IF NOT EXISTS ShipVia VARCHAR(50), ADD COLUMN IF NOT EXISTS ShippingPostCode VARCHAR(20),
  ADD COLUMN IF NOT EXISTS ShippingAddress1 VARCHAR(100), ADD COLUMN IF NOT EXISTS ShippingAddress2 VARCHAR(100),
  ADD COLUMN IF NOT EXISTS ShippingCity VARCHAR(50), ADD COLUMN IF NOT EXISTS ShippingState VARCHAR(50), ADD COLUMN IF NOT EXISTS ShippingCountry VARCHAR(50);

CREATE TABLE IF NOT EXISTS tAPI_Sales_Lines (
  DocEntry INT NOT NULL,
  LineNum INT NOT NULL,
  ItemCode VARCHAR(50),
  Description VARCHAR(200),
  Location VARCHAR(20),
  Qty2Rel DECIMAL(19,4),
  PRIMARY KEY (DocEntry, LineNum)
);
ALTER TABLE tAPI_Sales_Lines ADD COLUMN IF NOT EXISTS Location VARCHAR(20), ADD COLUMN IF NOT EXISTS Qty2Rel DECIMAL(19,4);

INSERT INTO tSystem_Params (Param_Type, Param_Function_Name, ERPSystem, Param)
  SELECT 'SBO4', 'SBO4SupportPackingModule', 'SAPB1', 'Y' FROM DUAL
  WHERE NOT EXISTS (SELECT 1 FROM tSystem_Params WHERE Param_Function_Name = 'SBO4SupportPackingModule');

CREATE TABLE IF NOT EXISTS tAPI_ShippingTypes (
  AbsEntry VARCHAR(20) NOT NULL PRIMARY KEY,
  ShipVia VARCHAR(100),
  Description VARCHAR(200)
);
INSERT IGNORE INTO tAPI_ShippingTypes VALUES ('1', 'StarTrack Express', 'StarTrack road express'), ('2', 'Customer pick-up', 'Collected by the customer');

CREATE TABLE IF NOT EXISTS tAPI_ShippingPriority (
  PR_GUID CHAR(36) NOT NULL PRIMARY KEY,
  ShipVia VARCHAR(20),
  Priority VARCHAR(20),
  Description VARCHAR(200)
);
INSERT IGNORE INTO tAPI_ShippingPriority VALUES ('6f1d0c1e-0000-4000-8000-000000000001', '1', 'EXP', 'Express'),
  ('6f1d0c1e-0000-4000-8000-000000000002', '1', 'PRM', 'Premium');

CREATE TABLE IF NOT EXISTS tAPI_CartonUnitTypes (
  UnitTypeID INT NOT NULL PRIMARY KEY,
  ShipVia VARCHAR(20),
  ShipPriority VARCHAR(20),
  UnitType VARCHAR(20),
  UnitName VARCHAR(100)
);
INSERT IGNORE INTO tAPI_CartonUnitTypes VALUES (1, '1', 'EXP', 'CTN', 'Carton'), (2, '1', 'EXP', 'PAL', 'Pallet'), (3, '1', 'PRM', 'CTN', 'Carton');

CREATE TABLE IF NOT EXISTS tCartonDetails (
  Name VARCHAR(50) NOT NULL PRIMARY KEY,
  Length DECIMAL(19,4),
  Width DECIMAL(19,4),
  Height DECIMAL(19,4),
  Priority INT,
  Weight DECIMAL(19,4)
);
INSERT IGNORE INTO tCartonDetails VALUES ('Small', 30, 20, 20, 1, 1), ('Large', 60, 40, 40, 2, 5);

CREATE TABLE IF NOT EXISTS tAPI_CartonDetails (
  CTN_GUID CHAR(36) NOT NULL PRIMARY KEY,
  PickID VARCHAR(20),
  DocNum VARCHAR(20),
  CardCode VARCHAR(50),
  CartonNo INT,
  CartonLength DECIMAL(19,4),
  CartonWidth DECIMAL(19,4),
  CartonHeight DECIMAL(19,4),
  CartonWeight DECIMAL(19,4),
  UnitOfMeasure VARCHAR(20),
  NoOfItems INT,
  ShipVia VARCHAR(20),
  ShipPriority VARCHAR(20),
  LatestNumber DECIMAL(19,0),
  ConnoteID VARCHAR(50),
  ArticleNo VARCHAR(50),
  Processed2File BIT NOT NULL DEFAULT 0,
  DestAddr1 VARCHAR(100),
  DestAddr2 VARCHAR(100),
  DestCity VARCHAR(50),
  DestState VARCHAR(50),
  DestPostCode VARCHAR(20),
  DestCountry VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS tShipmentDetails (
  ShipNbr VARCHAR(20),
  BaseDocNbr VARCHAR(20),
  SOLineID INT,
  ItemCode VARCHAR(50),
  ItemDescription VARCHAR(200),
  OrdQty DECIMAL(19,4),
  ShipQty DECIMAL(19,4),
  WhsCode VARCHAR(20),
  ShipType INT,
  ShipVia VARCHAR(100),
  ShipTotalCartons INT,
  FreightAmount DECIMAL(19,4),
  ConnoteID VARCHAR(50),
  SSCC VARCHAR(100)
);
