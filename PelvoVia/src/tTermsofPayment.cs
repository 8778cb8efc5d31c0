/*
 * Maps a terms-of-payment id, which is the key, to a description.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tTermsofPayment
    {
        [Key]
        public string TermsOfPaymentID { get; set; }
        public string Description { get; set; }
    }
}
