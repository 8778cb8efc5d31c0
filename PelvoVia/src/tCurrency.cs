/*
 * Maps a currency, keyed by a 64-bit CurrencyID, with its code, name, optional exchange rate and
 * settings for formatting amounts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCurrency
    {
        [Key]
        public Int64 CurrencyID { get; set; }

        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        public double? ExchangeRate { get; set; }
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// These formatting fields are stored as given, and this class applies none of them.
        /// </summary>
        public string DigitGroupingSymbol { get; set; }
        public string SymbolPosition { get; set; }
        public int? DecimalPlaces { get; set; }
        public int? NumberDigitsInGroup { get; set; }
        public string DecimalPlacesSymbol { get; set; }
        public string NegativeFormat { get; set; }
        public string UseLeadingZero { get; set; }
    }
}
