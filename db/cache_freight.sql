-- Freight: the StarTrack manifests written and whether each was sent to the carrier's FTP server,
-- and the freight settings (folders are relative to the backend's folder, CaldeZo/src).
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tAPI_FreightManifest (
  Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManifestName VARCHAR(100),
  Date DATETIME,
  SentToFTP BIT NOT NULL DEFAULT 0
);

INSERT INTO tSystem_Params (Param_Type, Param_Function_Name, ERPSystem, Param)
  SELECT 'MUS', p.Name, '*', p.Value FROM (
    SELECT 'API_ManifestPath' AS Name, '../../run/manifests' AS Value UNION ALL
    SELECT 'API_FTPAddress', '../../run/ftp' UNION ALL
    SELECT 'API_FTPUser', 'startrack' UNION ALL
    SELECT 'API_FTPPassword', '' UNION ALL
    SELECT 'API_FreightAccountNo', '10000001' UNION ALL
    SELECT 'API_StarTrack_Prefix', 'AB' UNION ALL
    SELECT 'SSCCLabels_PrinterSettings_MC', 'LabelPrinter~~') p
  WHERE NOT EXISTS (SELECT 1 FROM tSystem_Params s WHERE s.Param_Function_Name = p.Name);
