/*
 * Links a consolidated tax code to one element tax code per row, keyed by its own long id.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tTaxCodeConsolidation
    {
        [Key]
        public long TaxCodeConsolidationId { get; set; }
        public long ConsolidatedTaxCodeID { get; set; }
        public long? ElementTaxCodeID { get; set; }
    }
}
