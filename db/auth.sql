-- The authentication database: companies, users, their permissions and the API request queue.
CREATE DATABASE IF NOT EXISTS valbero_auth;
USE valbero_auth;

CREATE TABLE IF NOT EXISTS tCompany_Database_Details (
  CompanyDatabaseGUID CHAR(36) NOT NULL PRIMARY KEY,
  Active VARCHAR(1),
  CompanyName VARCHAR(100),
  Database_URL VARCHAR(200),
  Database_Name VARCHAR(100),
  API_UserName VARCHAR(100),
  API_Pwd VARCHAR(100),
  VALBEROCacheDB_Connection VARCHAR(500),
  ERPSystem VARCHAR(20),
  Database_Username VARCHAR(100),
  Database_Pwd VARCHAR(100),
  ERP_Connection VARCHAR(500)
);

CREATE TABLE IF NOT EXISTS tUser_Registration (
  UserID_GUID CHAR(36) NOT NULL PRIMARY KEY,
  UserID_ID BIGINT NOT NULL AUTO_INCREMENT UNIQUE,
  EMail_Address_Key VARCHAR(100),
  Company_Name VARCHAR(100),
  User_Name VARCHAR(100),
  User_Password VARCHAR(100),
  CompanyDatabaseGUID CHAR(36),
  CRM_Access TINYINT(1),
  Access_Level INT NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS tUser_Permissions (
  User_Guid CHAR(36) NOT NULL,
  Access_Area VARCHAR(50) NOT NULL,
  Access_Level VARCHAR(10),
  PRIMARY KEY (User_Guid, Access_Area)
);

CREATE TABLE IF NOT EXISTS tAPI_RequestQ (
  APIRequestID BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyDatabaseGUID CHAR(36),
  CacheDBConnectionString VARCHAR(500),
  API_Request VARCHAR(100),
  API_Request_Parameters TEXT,
  RequestStatus VARCHAR(10),
  DateInserted DATETIME,
  DateModified DATETIME,
  Date_Sent2RICGAPIUpdater DATETIME,
  Date_ProcessedRICGAPIUpdater DATETIME
);

-- One company and its administrator (Access_Level 0), enough to log in.
INSERT IGNORE INTO tCompany_Database_Details (CompanyDatabaseGUID, Active, CompanyName, Database_URL, Database_Name,
  VALBEROCacheDB_Connection, ERPSystem, ERP_Connection)
VALUES ('8f2c6f0e-3c1a-4d3e-9a57-2b1d6c0a9e11', 'Y', 'Demo Company', '127.0.0.1', 'valbero_cache',
  'Server=127.0.0.1;Port=3306;Database=valbero_cache;Uid=valbero;Pwd=valbero', 'SAPB1',
  'Server=127.0.0.1;Port=3306;Database=valbero_erp;Uid=valbero;Pwd=valbero');

INSERT IGNORE INTO tUser_Registration (UserID_GUID, EMail_Address_Key, Company_Name, User_Name, User_Password,
  CompanyDatabaseGUID, CRM_Access, Access_Level)
VALUES ('3b0e7d52-5f0a-4c47-8d2e-6a9c1f4b7d20', 'admin@demo.example', 'Demo Company', 'admin', 'admin',
  '8f2c6f0e-3c1a-4d3e-9a57-2b1d6c0a9e11', 1, 0);
