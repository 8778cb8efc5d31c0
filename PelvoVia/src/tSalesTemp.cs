/*
 * Holds one sale record as plain settable properties with no behavior, keyed by SaleID; amounts
 * are doubles, flags are strings, and only Date and PromisedDate can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tSalesTemp
    {
        /// <summary>
        /// The Key attribute marks SaleID as the record's identity for tools that read
        /// DataAnnotations.
        /// </summary>
        [Key]
        public int SaleID { set; get; }
        public int CardRecordID { set; get; }
        public string InvoiceNumber { set; get; }
        public string CustomerPONumber { set; get; }
        /// <summary>
        /// Flags like this one are strings, so nothing here limits their values.
        /// </summary>
        public string IsHistorical { set; get; }
        public int BackorderSaleID { set; get; }
        /// <summary>
        /// Nullable, so a sale may carry no date at all.
        /// </summary>
        public DateTime? Date { set; get; }
        public string IsThirteenthPeriod { set; get; }
        public string ShipToAddress { set; get; }
        public string ShipToAddressLine1 { set; get; }
        public string ShipToAddressLine2 { set; get; }
        public string ShipToAddressLine3 { set; get; }
        public string ShipToAddressLine4 { set; get; }
        public string InvoiceTypeID { set; get; }
        public string InvoiceStatusID { set; get; }
        public int TermsID { set; get; }
        /// <summary>
        /// Money totals are doubles, so sums and comparisons can show small rounding differences.
        /// </summary>
        public double TotalLines { set; get; }
        public double TaxExclusiveFreight { set; get; }
        public double TaxInclusiveFreight { set; get; }
        public int FreightTaxCodeID { set; get; }
        public double TotalTax { set; get; }
        public double TotalPaid { set; get; }
        public double TotalDeposits { set; get; }
        public double TotalCredits { set; get; }
        public double TotalDiscounts { set; get; }
        public double OutstandingBalance { set; get; }
        public int SalesPersonID { set; get; }
        public string Memo { set; get; }
        public string Comment { set; get; }
        public int ShippingMethodID { set; get; }
        public DateTime? PromisedDate { set; get; }
        public int ReferralSourceID { set; get; }
        public string IsTaxInclusive { set; get; }
        public string IsPrinted { set; get; }
        /// <summary>
        /// A short, so it holds only -32768 to 32767.
        /// </summary>
        public short DaysTillPaid { set; get; }
        public int CurrencyID { set; get; }
        public double TransactionExchangeRate { set; get; }

    }
}
