-- Pick/pack board: the ERP's open sales orders mirrored (headers and lines) and the packing-module switch.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_Sales_HDR (
  DocEntry INT NOT NULL PRIMARY KEY,
  DocNum VARCHAR(20),
  CardCode VARCHAR(50),
  CardName VARCHAR(100),
  DocDueDate DATETIME,
  ShipVia VARCHAR(50),
  ShippingPostCode VARCHAR(20)
);
ALTER TABLE tAPI_Sales_HDR ADD COLUMN IF NOT EXISTS CardName VARCHAR(100), ADD COLUMN IF NOT EXISTS DocDueDate DATETIME,
  ADD COLUMN IF NOT EXISTS ShipVia VARCHAR(50), ADD COLUMN IF NOT EXISTS ShippingPostCode VARCHAR(20);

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
