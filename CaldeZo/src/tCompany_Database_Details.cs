/*
 * Row type that IdentityService returns. GetConnectionStringByCompanyGUID matches
 * CompanyDatabaseGUID, and GetByConnectionString matches VALBEROCacheDB_Connection.
 */
using System;

namespace CaldeZo
{
    public class tCompany_Database_Details
    {
        public System.Guid CompanyDatabaseGUID { get; set; }
        /// <summary>
        /// GetByConnectionString counts a row as active only when this is exactly "Y".
        /// </summary>
        public string Active { get; set; }
        public string CompanyName { get; set; }
        public string Database_URL { get; set; }
        public string Database_Name { get; set; }
        public string API_UserName { get; set; }
        public string API_Pwd { get; set; }
        /// <summary>
        /// GetByConnectionString compares this after trimming and lower-casing both sides.
        /// </summary>
        public string VALBEROCacheDB_Connection { get; set; }
        public string ERPSystem { get; set; }
        public string Database_Username { get; set; }
        public string Database_Pwd { get; set; }
        public string ERP_Connection { get; set; }
    }
}
