-- Goods receiving (J31): suppliers, purchase orders and their lines mirrored, and goods receipts.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Suppliers (
  CardCode VARCHAR(50) NOT NULL PRIMARY KEY,
  CardName VARCHAR(200)
);

CREATE TABLE IF NOT EXISTS tAPI_Purchase_HDR (
  DocEntry INT NOT NULL PRIMARY KEY,
  DocNum VARCHAR(50),
  CardCode VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS tAPI_Purchase_Lines (
  DocEntry INT NOT NULL,
  LineNum INT NOT NULL,
  ItemCode VARCHAR(50),
  Description VARCHAR(200),
  OrdQtty DECIMAL(19,6),
  RecQtty DECIMAL(19,6),
  PRIMARY KEY (DocEntry, LineNum)
);

CREATE TABLE IF NOT EXISTS tGoodsReceiptHeaderNew (
  GReceiptID CHAR(36) NOT NULL PRIMARY KEY,
  GRDateTime DATETIME,
  POID VARCHAR(50),
  PONumber VARCHAR(50),
  Status INT,
  LOGINID VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tGoodsReceiptLinesNew (
  GReceiptID CHAR(36) NOT NULL,
  GReceiptLineNo INT NOT NULL,
  ItemNumber VARCHAR(50),
  ItemName VARCHAR(200),
  Quantity DECIMAL(19,6),
  QtyOrd DECIMAL(19,6),
  POLineNo INT,
  PurchaseNumber VARCHAR(50),
  PRIMARY KEY (GReceiptID, GReceiptLineNo)
);
