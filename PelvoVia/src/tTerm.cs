/*
 * Maps one set of payment terms, keyed by TermsID: late charge and early discount percents,
 * discount and balance-due day counts, and the matching dates held as strings.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tTerm
    {
        [Key]
        public int TermsID { get; set; }
        public decimal? LatePaymentChargePercent { get; set; }
        public decimal? EarlyPaymentDiscountPercent { get; set; }
        public string TermsOfPaymentID { get; set; }
        public decimal? ImportPaymentIsDue { get; set; }
        public int? DiscountDays { get; set; }
        public int? BalanceDueDays { get; set; }
        public string DiscountDate { get; set; }
        public string BalanceDueDate { get; set; }
    }
}
