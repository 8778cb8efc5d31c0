/*
 * Entity row of an amount for one payment method, keyed by PaymentMethodID, with an optional
 * cashup date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSCashupTran
    {
        [Key]
        public int PaymentMethodID          { get; set; }
        public double PaymentMethodAmt      { get; set; }
        public DateTime? CashupDate         { get; set; }  
    }
}
