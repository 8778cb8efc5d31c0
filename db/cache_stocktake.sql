-- Stock take (J30): the ERP's count documents mirrored and the counted lines (bins: tAPI_BinLocations of cache_sbo4.sql).
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Stocktake (
  StocktakeID CHAR(36) NOT NULL PRIMARY KEY,
  DocEntry INT,
  ItemCode VARCHAR(50),
  Description VARCHAR(200),
  WhsCode VARCHAR(20),
  BinAbs VARCHAR(20),
  OnHandQty DECIMAL(19,6),
  DateInserted DATETIME
);

CREATE TABLE IF NOT EXISTS tSBO4Stocktake (
  ScanID CHAR(36) NOT NULL PRIMARY KEY,
  DocEntry INT,
  LineNum INT,
  SectionID VARCHAR(50),
  ItemCode VARCHAR(50),
  Description VARCHAR(200),
  CountQty DECIMAL(19,6),
  QOH DECIMAL(19,6),
  WhsCode VARCHAR(20),
  CountDate DATETIME,
  BinAbs INT
);
