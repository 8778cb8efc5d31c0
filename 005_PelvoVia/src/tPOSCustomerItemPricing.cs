using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on CardRecordID alone, so ItemID is not part of the key.
    /// </summary>
    public class tPOSCustomerItemPricing
    {
        [Key]
        public int CardRecordID                   { get; set; }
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
