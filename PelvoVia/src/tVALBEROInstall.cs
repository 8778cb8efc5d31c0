/*
 * Records an install per AppCode, the key, with required install and last-login times and an
 * install type.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBEROInstall
    {
        [Key]
        public string AppCode { get; set; }
        public System.DateTime InstallDateTime { get; set; }
        public System.DateTime LastLoginDateTime { get; set; }
        public string InstallType { get; set; }
    }
}
