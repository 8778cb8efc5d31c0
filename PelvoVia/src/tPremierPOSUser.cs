/*
 * Entity row for one user, keyed by UserID, with name, password and security level strings.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSUser
    {
        [Key]
        public int       UserID                { get; set; }
        public string    UserName              { get; set; }
        public string    UserPassword          { get; set; }
        public string    UserSecurityLevel     { get; set; }
    }
}
