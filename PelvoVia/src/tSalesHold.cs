/*
 * Holds a sale header with the same leading fields as tSale, from SaleID through
 * TransactionExchangeRate, keyed by the int SaleID. It lacks all of tSale's later fields, such as
 * CostCentreID, LocNo, PickingStatus and the Override address fields. Code that copies a tSale
 * into it has nowhere to put those values, and a tSale filled from it leaves them unset.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tSalesHold
    {
        /// <summary>
        /// SaleID is the key here, as in tSale, so a keyed set holds at most one record per SaleID.
        /// </summary>
        [Key]
        public int SaleID { get; set; }
        public int CardRecordID { get; set; }
        public string InvoiceNumber { get; set; }
        public string CustomerPONumber { get; set; }
        public string IsHistorical { get; set; }
        public int BackorderSaleID { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string IsThirteenthPeriod { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        public string InvoiceTypeID { get; set; }
        public string InvoiceStatusID { get; set; }
        public int TermsID { get; set; }
        public double TotalLines { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public double TaxInclusiveFreight { get; set; }
        public int FreightTaxCodeID { get; set; }
        public double TotalTax { get; set; }
        public double TotalPaid { get; set; }
        public double TotalDeposits { get; set; }
        public double TotalCredits { get; set; }
        public double TotalDiscounts { get; set; }
        public double OutstandingBalance { get; set; }
        public int SalesPersonID { get; set; }
        public string Memo { get; set; }
        public string Comment { get; set; }
        public int ShippingMethodID { get; set; }
        public Nullable<System.DateTime> PromisedDate { get; set; }
        public int ReferralSourceID { get; set; }
        public string IsTaxInclusive { get; set; }
        public string IsPrinted { get; set; }
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        /// <summary>
        /// This is the last field. tSale continues past this point, so this is where the two
        /// classes diverge.
        /// </summary>
        public double TransactionExchangeRate { get; set; }
    }
}
