-- Picks: headers and lines, as the pick/pack board (WMS) and the scanner screen (SBO4) read and write them.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

-- The pick status codes that the board's tabs list and its actions set.
CREATE TABLE IF NOT EXISTS tPickStatus (
  PickStatus VARCHAR(10) NOT NULL PRIMARY KEY,
  StatusName VARCHAR(30)
);
INSERT IGNORE INTO tPickStatus VALUES ('0','RELEASED'), ('1','RETRIEVED'), ('2','PARKED'), ('3','PICKED'),
  ('4','COMPLETED'), ('5','READY_TO_BE_PACKED'), ('6','PACK_RETRIEVED'), ('7','PACK_PARKED'), ('8','PACKED');

CREATE TABLE IF NOT EXISTS tPickHeader (
  PickHeaderGUID CHAR(36) NOT NULL PRIMARY KEY,
  PickID BIGINT,
  OwnerCode BIGINT,
  PickDate DATETIME,
  ReqDate DATETIME,
  OwnerName VARCHAR(100),
  Comments VARCHAR(500),
  OperatorID VARCHAR(50),
  TimeInserted DATETIME,
  TimeRetrieved DATETIME,
  PickStatus VARCHAR(10),
  CustomerCodes4ThisPick VARCHAR(500),
  CustomerOrderReference VARCHAR(100),
  Order_Complete BIT,
  Time_Status_Set_1 DATETIME,
  Time_Status_Set_2 DATETIME,
  Time_Status_Set_3 DATETIME,
  Time_Status_Set_4 DATETIME
);

CREATE TABLE IF NOT EXISTS tPickDetails (
  LOCATION VARCHAR(20),
  STOCKCODE VARCHAR(50),
  ItemID BIGINT,
  RelQtty DECIMAL(19,4),
  TAXRATE DECIMAL(19,4),
  UNITPRICE DECIMAL(19,4),
  SOLINEID INT,
  Description VARCHAR(200),
  ORD_QUANT DECIMAL(19,4),
  DISCOUNT DECIMAL(19,4),
  HDR_SEQNO INT,
  PickID INT NOT NULL,
  PickEntry INT NOT NULL,
  PickQtty DECIMAL(19,4),
  PackQtty DECIMAL(19,4),
  PickStatus VARCHAR(10),
  PickHeaderGUID CHAR(36) NOT NULL,
  BinCode VARCHAR(50),
  BarCode1 VARCHAR(100),
  BarCode2 VARCHAR(100),
  BarCode3 VARCHAR(100),
  X_VALBERO_Barcode2Multiplier SMALLINT,
  X_VALBERO_Barcode3Multiplier SMALLINT,
  HDR_SalesID VARCHAR(50),
  CustomerOrderReference VARCHAR(100),
  CardCode VARCHAR(50),
  TreeType VARCHAR(10),
  ShippingType INT,
  ShipTypeUpdated BIT,
  ERP_DeliveryNote VARCHAR(50),
  ShipVia VARCHAR(50),
  FreightAmount DECIMAL(19,4),
  PRIMARY KEY (PickID, PickEntry, PickHeaderGUID)
);
