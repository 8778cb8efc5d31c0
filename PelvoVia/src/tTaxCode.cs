/*
 * Maps one tax code, keyed by TaxCodeID, with its description, percentage rate, threshold and type
 * id, plus optional collected and paid account ids and an optional linked card.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tTaxCode
    {
        [Key]
        public int TaxCodeID { get; set; }
        public string TaxCode { get; set; }
        public string TaxCodeDescription { get; set; }
        public double TaxPercentageRate { get; set; }
        public string TaxCodeTypeID { get; set; }
        public int? TaxCollectedAccountID { get; set; }
        public int? TaxPaidAccountID { get; set; }
        public int? LinkedCardID { get; set; }
        public double TaxThreshold { get; set; }
    }
}
