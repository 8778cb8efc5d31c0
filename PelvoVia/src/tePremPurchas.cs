/*
 * Maps one purchase header row keyed by an int PurchaseID, with card record, numbers, ship-to
 * address, type, status, terms, freight, totals, dates, currency and order status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tePremPurchas
    {
        [Key]
        public int PurchaseID { get; set; }
        public int CardRecordID { get; set; }
        public string PurchaseNumber { get; set; }
        public string SupplierInvoiceNumber { get; set; }
        /// <summary>
        /// IsHistorical, IsThirteenthPeriod, IsTaxInclusive and IsPrinted are strings, not bools.
        /// </summary>
        public string IsHistorical { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public int BackorderPurchaseID { get; set; }
        public System.DateTime? Date { get; set; }
        public string IsThirteenthPeriod { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string PurchaseTypeID { get; set; }
        public string PurchaseStatusID { get; set; }
        public int TermsID { get; set; }
        /// <summary>
        /// All money totals and freight here are double, unlike tePremSale, where most totals are
        /// decimal.
        /// </summary>
        public double TotalLines { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public double TaxInclusiveFreight { get; set; }
        public int FreightTaxCodeID { get; set; }
        public double TotalTax { get; set; }
        public double TotalPaid { get; set; }
        public double TotalDeposits { get; set; }
        public double TotalDebits { get; set; }
        public double TotalDiscounts { get; set; }
        public double OutstandingBalance { get; set; }
        public string Memo { get; set; }
        public string Comment { get; set; }
        public int ShippingMethodID { get; set; }
        /// <summary>
        /// Date and PromisedDate are nullable, so a row may lack either.
        /// </summary>
        public System.DateTime? PromisedDate { get; set; }
        public string IsTaxInclusive { get; set; }
        public string IsPrinted { get; set; }
        /// <summary>
        /// A short, so values above 32767 cannot be stored.
        /// </summary>
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        public double TransactionExchangeRate { get; set; }
        public string OrderStatus { get; set; }
    }
}
