/*
 * Keyed on ItemSaleLineID, so a sale line has at most one TruckID here, with three stored double
 * quantities, none derived from another.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tItemSaleLinesTruckAllocation
    {

        [Key]
        public int ItemSaleLineID { get; set; }
        public string TruckID { get; set; }
        public double Units2BShippedPerPallet { get; set; }
        public double Pallets2BShipped { get; set; }
        public double Units2BShipped { get; set; }
    }
}
