/*
 * Row type for the tUser_Registration set, holding user GUID and numeric ID, e-mail, company, user
 * name and password.
 */
using System;

namespace CaldeZo
{
    public class tUser_Registration
    {
        public System.Guid UserID_GUID { get; set; }
        public long UserID_ID { get; set; }
        public string EMail_Address_Key { get; set; }
        public string Company_Name { get; set; }
        public string User_Name { get; set; }
        public string User_Password { get; set; }
        /// <summary>
        /// This is nullable, so a user row can exist without a company database GUID.
        /// </summary>
        public Nullable<System.Guid> CompanyDatabaseGUID { get; set; }
    }
}
