/*
 * Describes a logged-in user: company name and GUID, ERP system, email, user ID and GUID, CRM
 * access flag, access level, database URL, and connection strings for the database and the ERP.
 */
namespace PelvoVia.DataTransfer
{
    public class UserInformation
    {
        public string CompanyName { get; set; }
        public string ERPSystem { get; set; }
        public string EmailAddress { get; set; }
        public string CompanyGuid { get; set; }
        public string ConnectionString { get; set; }
        public long UserId { get; set; }
        public bool CRM_Access { get; set; }
        public int Access_Level { get; set; }
        public string UserGuid { get; set; }
        public string DatabaseUrl { get; set; }
        public string ErpConnection { get; set; }
    }
}
