/*
 * Entity row of a payment term, keyed by its PaymentsTerms text, with a discount percentage and
 * the number of days allowed.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierInvoiceSpecialTerm
    {
        [Key]
        public string       PaymentsTerms         { get; set; }
        public decimal      PaymentDiscountPercentage      { get; set; }
        public int          DaysAllowed               { get; set; }
    }
}
