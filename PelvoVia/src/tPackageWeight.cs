using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on SaleID, SalePackID and PackageTieBreaker, one row per package of a sale.
    /// </summary>
    public class tPackageWeight
    {
        [Key, Column(Order = 2)]
        public int    PackageTieBreaker { get; set; }
        [Key, Column(Order = 0)]
        public int    SaleID            { get; set; }
        [Key, Column(Order = 1)]
        public int    SalePackID        { get; set; }
        public double PackageWeight     { get; set; }
    }
}
