-- Warehouse picking (SBO4): bins, bin contents, barcodes, batch/serials, and the picked quantities by bin.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Barcodes (
  ItemCode VARCHAR(50),
  Barcode VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tAPI_BinLocations (
  BinAbs INT NOT NULL PRIMARY KEY,
  BinCode VARCHAR(50),
  WHSCode VARCHAR(20)
);

CREATE TABLE IF NOT EXISTS tAPI_BinContent (
  ItemCode VARCHAR(50),
  WHSCode VARCHAR(20),
  BinAbs INT,
  QtyAvailable DECIMAL(19,4)
);

CREATE TABLE IF NOT EXISTS tAPI_BatchSerials (
  ItemCode VARCHAR(50),
  SerialTracked VARCHAR(1),
  BatchTracked VARCHAR(1),
  Serial VARCHAR(100),
  Batch VARCHAR(100),
  WHSCode VARCHAR(20),
  BinAbs INT
);

CREATE TABLE IF NOT EXISTS tPickDetailsBin (
  PickID INT,
  PickEntry INT,
  BinAbs INT,
  BinCode VARCHAR(50),
  ItemCode VARCHAR(50),
  Qty DECIMAL(19,4),
  Batch VARCHAR(100),
  Serial VARCHAR(100)
);

INSERT INTO tSystem_Params (Param_Type, Param_Function_Name, ERPSystem, Param)
SELECT 'SBO4', 'UnderChecker', '*', 'N' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM tSystem_Params WHERE Param_Function_Name = 'UnderChecker');
