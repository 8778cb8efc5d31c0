using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID only. SalePackID and PackageTieBreaker are not part of the key.
    /// </summary>
    public class tPackageWeight
    {
        public int    PackageTieBreaker { get; set; }
        [Key]
        public int    SaleID            { get; set; }
        public int    SalePackID        { get; set; }
        public double PackageWeight     { get; set; }
    }
}
