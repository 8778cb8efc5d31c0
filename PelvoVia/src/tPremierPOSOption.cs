/*
 * Entity row of a deposit amount, keyed by OptionIDKey.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSOption
    {
        [Key]
        public int    OptionIDKey       { get; set; }
        public double DepositAmt        { get; set; }
    }
}
