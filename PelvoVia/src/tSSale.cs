/*
 * Maps one sale per SaleID, the int [Key], with its invoice number, ship-to address, totals, terms
 * and status codes. References such as CardRecordID, TermsID, SalesPersonID, ShippingMethodID and
 * CurrencyID are required ints, so a row always carries a number for each of them. CostCentreID is
 * the only nullable reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSSale
    {
        [Key]
        public int SaleID { set; get; }
        public int CardRecordID { set; get; }
        public string InvoiceNumber { set; get; }
        public string CustomerPONumber { set; get; }
        /// <summary>
        /// IsHistorical, IsThirteenthPeriod, IsTaxInclusive, IsPrinted and LinesPurged are string
        /// flags, not bools.
        /// </summary>
        public string IsHistorical { set; get; }
        public int BackorderSaleID { set; get; }
        /// <summary>
        /// Date, PromisedDate and InvoiceDate are nullable, so a sale may carry none of them.
        /// </summary>
        public DateTime? Date { set; get; }
        public string IsThirteenthPeriod { set; get; }
        /// <summary>
        /// ShipToAddress is kept alongside four separate address line fields.
        /// </summary>
        public string ShipToAddress { set; get; }
        public string ShipToAddressLine1 { set; get; }
        public string ShipToAddressLine2 { set; get; }
        public string ShipToAddressLine3 { set; get; }
        public string ShipToAddressLine4 { set; get; }
        public string InvoiceTypeID { set; get; }
        public string InvoiceStatusID { set; get; }
        public int TermsID { set; get; }
        /// <summary>
        /// Totals and balances are doubles, so checking that they add up needs a tolerance rather
        /// than exact equality.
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
        /// DaysTillPaid is a short and PickingStatus a nullable short, so values must fit the short
        /// range.
        /// </summary>
        public short DaysTillPaid { set; get; }
        public int CurrencyID { set; get; }
        public double TransactionExchangeRate { set; get; }
        public int? CostCentreID { set; get; }
        public string LinesPurged { set; get; }
        public string PreAuditTrail { set; get; }
        public DateTime? InvoiceDate { set; get; }
        public short? PickingStatus { set; get; }
    }
}
