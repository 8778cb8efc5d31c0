/*
 * Holds the company database, user name and password for a login.
 */
namespace PelvoVia.DataTransfer
{
    public class SAPHanaAuthenticationRequest
    {
        public string CompanyDB { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
