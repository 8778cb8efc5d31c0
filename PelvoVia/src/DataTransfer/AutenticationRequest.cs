/*
 * Holds a user name and password sent for authentication.
 */
namespace PelvoVia.DataTransfer
{
    public class AutenticationRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
