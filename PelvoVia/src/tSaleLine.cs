/*
 * Holds one line of a sale, keyed by its own SaleLineID. SaleID and LineNumber are plain ints
 * beside the key.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tSaleLine
    {
        [Key]
        public int SaleLineID { get; set; }
        public int SaleID { get; set; }
        public int LineNumber { get; set; }
        public string LineTypeID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Both amounts are doubles kept side by side, and nothing here ties one value to the
        /// other.
        /// </summary>
        public double TaxExclusiveAmount { get; set; }
        public double TaxInclusiveAmount { get; set; }
        public int JobID { get; set; }
        public int TaxCodeID { get; set; }
        public double TaxBasisAmount { get; set; }
        /// <summary>
        /// This flag is a string, not a bool, so checks compare text.
        /// </summary>
        public string TaxBasisAmountIsInclusive { get; set; }
    }
}
