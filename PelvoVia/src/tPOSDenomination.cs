/*
 * Entity row for one tender denomination, keyed by the int POSTenderDenominations, with a code, a
 * value, a label and an optional order.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPOSDenomination
    {
        [Key]
        public int POSTenderDenominations         { get; set; }
        public string DenominationCode            { get; set; }
        public decimal DenominationValue          { get; set; }
        public string DenominationLabel           { get; set; }
        public short? Order                       { get; set; }
    }
}
