-- The ERP's own tables (SAP Business One / MYOB EXO) that RenriLor.Wrapper queries directly; they
-- stand in for the ERP's database.
CREATE DATABASE IF NOT EXISTS valbero_erp;
USE valbero_erp;

CREATE TABLE IF NOT EXISTS ORDR (
  DocEntry INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DocNum INT
);
