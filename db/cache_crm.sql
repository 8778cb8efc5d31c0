-- CRM tables of the company's cache database (leads, contacts, opportunities, activities, tasks) and
-- the fixed rows of their lookups.
CREATE DATABASE IF NOT EXISTS valbero_cache;
USE valbero_cache;

CREATE TABLE IF NOT EXISTS tCRM_Leads (
  LeadID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Company VARCHAR(200),
  LeadOwner VARCHAR(100),
  LeadStatus INT,
  LeadStage INT,
  MainContactID INT,
  CreatedDate DATETIME,
  LastDateModified DATETIME,
  Phone1 VARCHAR(60),
  Phone2 VARCHAR(60),
  Phone3 VARCHAR(60),
  Email VARCHAR(200),
  Web VARCHAR(200),
  AddressLine1 VARCHAR(510),
  AddressLine2 VARCHAR(510),
  City VARCHAR(510),
  State VARCHAR(100),
  ZipCode VARCHAR(100),
  Country VARCHAR(200),
  Converted VARCHAR(2),
  CustomerID VARCHAR(50),
  Deleted VARCHAR(1),
  DeletedBy VARCHAR(100),
  CreatedBy VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_Contacts (
  ContactID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Title VARCHAR(20),
  FirstName VARCHAR(100),
  LastName VARCHAR(100),
  Position VARCHAR(100),
  Phone1 VARCHAR(60),
  Phone2 VARCHAR(60),
  Email VARCHAR(200),
  CreatedDate DATETIME,
  LastDateModified DATETIME,
  Deleted VARCHAR(1),
  DeletedBy VARCHAR(100),
  CreatedBy VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_ContactLeadRelation (
  RelID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ContactID INT NOT NULL,
  LeadID INT
);

CREATE TABLE IF NOT EXISTS tCRM_Opportunities (
  OpportunityID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  OpportunityDesc TEXT,
  OpSubject VARCHAR(200),
  OpStatus VARCHAR(20),
  OpStage INT,
  OpCompany INT,
  OpOwner VARCHAR(100),
  OpAmount DECIMAL(19,4),
  CreatedDate DATETIME,
  ETADate DATETIME,
  LastDateModified DATETIME,
  Deleted VARCHAR(1),
  DeletedBy VARCHAR(100),
  CreatedBy VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_Activities (
  ActivityID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ActivityDesc TEXT,
  CreatedDate DATETIME,
  CreatedBy VARCHAR(60),
  AssignedTo VARCHAR(60),
  ActivityDate DATETIME,
  LastDateModified DATETIME,
  LinkType VARCHAR(20),
  LinkID INT,
  Deleted VARCHAR(1),
  DeletedBy VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_Tasks (
  TaskID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  DueDate DATETIME,
  CreatedDate DATETIME,
  ReminderDate DATETIME,
  LastDateTimeModified DATETIME,
  AssignedTo CHAR(36),
  CreatedBy CHAR(36),
  Priority INT,
  Category INT,
  Subject VARCHAR(100),
  LinkedEntity VARCHAR(20),
  EntityID INT,
  Description TEXT,
  Deleted VARCHAR(1),
  DeletedBy VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_TaskAttendees (
  TaskID INT NOT NULL,
  Attendee CHAR(36),
  AttendeeEmail VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS tCRM_LeadStatus (LeadStatusID INT NOT NULL PRIMARY KEY, LeadStatusName VARCHAR(60));
CREATE TABLE IF NOT EXISTS tCRM_LeadStage (LeadStageID INT NOT NULL PRIMARY KEY, LeadStageName VARCHAR(60), LeadProbability INT);
CREATE TABLE IF NOT EXISTS tCRM_OpportunityStatus (OpStatusID INT NOT NULL PRIMARY KEY, OpStatusName VARCHAR(60));
CREATE TABLE IF NOT EXISTS tCRM_OpportunityStage (OpStageID INT NOT NULL PRIMARY KEY, OpStage VARCHAR(60), OpProbability INT);
CREATE TABLE IF NOT EXISTS tCRM_TaskPriority (PriorityID INT NOT NULL PRIMARY KEY, Priority VARCHAR(60));
CREATE TABLE IF NOT EXISTS tCRM_TaskCategory (CategoryID INT NOT NULL PRIMARY KEY, Category VARCHAR(60));

INSERT IGNORE INTO tCRM_LeadStatus VALUES (1, 'Open'), (2, 'Closed');
INSERT IGNORE INTO tCRM_LeadStage VALUES (1, 'Prospect', 10), (2, 'Qualified', 30), (3, 'Proposal', 60), (4, 'Negotiation', 80);
INSERT IGNORE INTO tCRM_OpportunityStatus VALUES (1, 'Open'), (2, 'Won'), (3, 'Lost');
INSERT IGNORE INTO tCRM_OpportunityStage VALUES (1, 'Prospecting', 10), (2, 'Proposal', 50), (3, 'Negotiation', 75), (4, 'Closed', 100);
INSERT IGNORE INTO tCRM_TaskPriority VALUES (1, 'Low'), (2, 'Normal'), (3, 'High');
INSERT IGNORE INTO tCRM_TaskCategory VALUES (1, 'Call'), (2, 'Meeting'), (3, 'Email'), (4, 'Follow-up');
