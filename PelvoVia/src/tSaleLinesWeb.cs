/*
 * Holds one sale line with the same fields and types as tSaleLine, keyed by SaleLineID. A change
 * to one class's fields may need the same change in the other.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tSaleLinesWeb
    {
        [Key]
        public int SaleLineID { get; set; }
        public int SaleID { get; set; }
        public int LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        public double TaxExclusiveAmount { get; set; }
        public double TaxInclusiveAmount { get; set; }
        public int JobID { get; set; }
        public int TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        /// <summary>
        /// This is a string flag, not a bool, so checks must compare text.
        /// </summary>
        public string TaxBasisAmountIsInclusive { get; set; }
    }
}
