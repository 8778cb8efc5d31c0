/*
 * Holds one sale as a flat set of properties with no logic: invoice and order ids, customer and
 * ship-to details, money totals, dates and status values. SaleID is the single key. Other classes
 * shown here also carry an int SaleID of their own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSalesWeb
    {
        /// <summary>
        /// SaleID alone identifies a row, so two instances with the same SaleID stand for the same
        /// sale.
        /// </summary>
        [Key]
        public int SaleID { set; get; }
        public string CardRecordID { set; get; }
        public string InvoiceNumber { set; get; }
        public string CustomerPONumber { set; get; }
        /// <summary>
        /// IsHistorical, IsThirteenthPeriod, IsTaxInclusive and IsPrinted are strings rather than
        /// bool, so their values are whatever text is stored. PackSlipPrinted and InvoiceClosed
        /// below are bool? instead.
        /// </summary>
        public string IsHistorical { set; get; }
        public int BackorderSaleID { set; get; }
        /// <summary>
        /// Date and PromisedDate are nullable, so a sale may have no date, and readers must handle
        /// null.
        /// </summary>
        public DateTime? Date { set; get; }
        public string IsThirteenthPeriod { set; get; }
        public string Name { set; get; }
        public string Company { set; get; }
        public string Phone { set; get; }
        public string EMail { set; get; }
        public string ShipToAddress { set; get; }
        public string ShipToAddressLine1 { set; get; }
        public string ShipToAddressLine2 { set; get; }
        public string ShipToAddressLine3 { set; get; }
        public string ShipToAddressLine4 { set; get; }
        public string InvoiceTypeID { set; get; }
        public string InvoiceStatusID { set; get; }
        public int TermsID { set; get; }
        /// <summary>
        /// The totals from TotalLines to OutstandingBalance are double, unlike the decimal amounts
        /// in tServiceSaleLine, so 0.1 + 0.2 gives 0.30000000000000004 here.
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
        /// DaysTillPaid is a short, so it holds at most 32767.
        /// </summary>
        public short DaysTillPaid { set; get; }
        public int CurrencyID { set; get; }
        public double TransactionExchangeRate { set; get; }
        public bool? PackSlipPrinted { set; get; }
        public bool? InvoiceClosed { set; get; }
        public string OrderStatus { set; get; }
    }
}
