/*
 * Entity row naming one package type, keyed by PackageTypeID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPackageType
    {
        [Key]
        public int    PackageTypeID     { get; set; }
        public string PackageType       { get; set; }
    }
}
