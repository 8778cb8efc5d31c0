using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on CardRecordID and ItemID, one price row per item of a customer.
    /// </summary>
    public class tPOSCustomerItemPricing
    {
        [Key, Column(Order = 0)]
        public int CardRecordID                   { get; set; }
        [Key, Column(Order = 1)]
        public int ItemID                         { get; set; }
        /// <summary>
        /// Tax-exclusive and tax-inclusive prices are stored separately. Nothing here keeps them
        /// consistent.
        /// </summary>
        public double TaxExclusiveUnitPrice       { get; set; }
        public double TaxInclusiveUnitPrice       { get; set; }
        public double Discount                    { get; set; }
    }
}
