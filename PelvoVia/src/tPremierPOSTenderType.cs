/*
 * Entity row of one payment method's code and type text, keyed by PaymentMethodID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSTenderType
    {
        [Key]
        public int      PaymentMethodID           { get; set; }
        public string   MethodCode                { get; set; }
        public string   MethodType                { get; set; }
    }
}
