/*
 * Entity row of one cashup's opening and closing floats, date and payment totals, keyed by
 * OpeningFloat.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSCashup
    {
        [Key]
        public double    OpeningFloat      { get; set; }
        public double?   ClosingFloat      { get; set; }
        public DateTime  CashupDate        { get; set; }
        public double?   TransPaymentTtl   { get; set; }
        public double?   CashupPaymentTtl  { get; set; }
    }
}
