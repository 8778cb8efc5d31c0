/*
 * Maps one sale header row keyed by an int SaleID, with card record, numbers, ship-to address,
 * type, status, terms, freight, totals, dates, currency and order status, shaped like
 * tePremPurchas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tePremSale
    {
        [Key]
        public int SaleID { get; set; }
        public int CardRecordID { get; set; }
        public string SaleNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        public string IsHistorical { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int BackorderSaleID { get; set; }
        public System.DateTime? Date { get; set; }
        public string IsThirteenthPeriod { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string SaleTypeID { get; set; }
        public string SaleStatusID { get; set; }
        public int TermsID { get; set; }
        /// <summary>
        /// TotalLines and TaxExclusiveFreight are double, but the freight and totals below are
        /// decimal; C# has no implicit conversion between them, so TotalLines + TotalTax needs a
        /// cast such as (decimal)TotalLines.
        /// </summary>
        public double TotalLines { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public decimal TaxInclusiveFreight { get; set; }
        public int FreightTaxCodeID { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalPaid { get; set; }
        public decimal TotalDeposits { get; set; }
        public decimal TotalDebits { get; set; }
        public decimal TotalDiscounts { get; set; }
        public decimal OutstandingBalance { get; set; }
        public string Memo { get; set; }
        public string Comment { get; set; }
        public int ShippingMethodID { get; set; }
        public System.DateTime? PromisedDate { get; set; }
        /// <summary>
        /// IsTaxInclusive and IsPrinted are strings, not bools, as are IsHistorical and
        /// IsThirteenthPeriod.
        /// </summary>
        public string IsTaxInclusive { get; set; }
        public string IsPrinted { get; set; }
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        public double TransactionExchangeRate { get; set; }
        public string OrderStatus { get; set; }
    }
}
