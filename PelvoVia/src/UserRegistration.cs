/*
 * Holds one user's account record: identifiers as both a Guid and a long, email, company, user
 * name, password and connection string. It also holds a set of string settings, one per area, such
 * as sales ordering, stock take, labels, widgets and freight manifest.
 */
using System;

namespace PelvoVia
{
    public class UserRegistration
    {
        public Guid UserID_GUID { get; set; }

        public long UserID_ID { get; set; }

        public string EMail_Address_Key { get; set; }

        public string Company_Name { get; set; }

        public string User_Name { get; set; }

        public string User_Password { get; set; }

        /// <summary>
        /// CompanyDatabaseGUID, CRM_Access and Access_Level are nullable, so a record can leave any
        /// of them unset.
        /// </summary>
        public Guid? CompanyDatabaseGUID { get; set; }

        public bool? CRM_Access { get; set; }

        public int? Access_Level { get; set; }

        public string SalesOrdering { get; set; }

        public string SalesCrm { get; set; }

        public string WmsPickpack { get; set; }

        public string WmsStocktake { get; set; }

        public string WmsDashboard { get; set; }

        public string WmsLabels { get; set; }

        public string WmsWidgets { get; set; }

        public string FreightManifest { get; set; }

        public string SettingsWidget { get; set; }

        public string SettingsAccess { get; set; }

        public long UserId { get; set; }

        public string UserPermissions { get; set; }

        public string ConnectionString { get; set; }
    }
}
