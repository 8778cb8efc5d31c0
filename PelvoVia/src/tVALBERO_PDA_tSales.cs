/*
 * Holds a copy of a sale header keyed by a Guid, SaleGUID, while the int SaleID is an ordinary
 * field. Its fields match tSale's in name and type up to OverridePostCode. It also has tSale's
 * TimeSalePicked, PickedBYID, OrderStatus, LocNo and ProfileID. It adds BOLoaded and lacks
 * WareHouseCode, ShippingMethod, X_PalletPosition and ShipToAddressLine5 and 6.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_tSales
    {
        [Key]
        public System.Guid SaleGUID { get; set; }
        /// <summary>
        /// SaleID is a plain int and not part of the key, so nothing in this class stops two rows
        /// with different SaleGUID values from holding the same SaleID.
        /// </summary>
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
        /// <summary>
        /// IsPrinted is a string here as in tSale, so it is compared as text.
        /// </summary>
        public string IsPrinted { get; set; }
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        public double TransactionExchangeRate { get; set; }
        public Nullable<int> CostCentreID { get; set; }
        public string LinesPurged { get; set; }
        public string PreAuditTrail { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public Nullable<short> PickingStatus { get; set; }
        public Nullable<int> PrintCount { get; set; }
        public string OverrideCustomerName { get; set; }
        public string OverrideStreetLine1 { get; set; }
        public string OverrideStreetLine2 { get; set; }
        public string OverrideStreetLine3 { get; set; }
        public string OverridePostCode { get; set; }
        public Nullable<System.DateTime> TimeSalePicked { get; set; }
        public string PickedBYID { get; set; }
        /// <summary>
        /// BOLoaded is a nullable bool, so it has three states: true, false and null. A test for
        /// false does not match null.
        /// </summary>
        public Nullable<bool> BOLoaded { get; set; }
        public Nullable<int> OrderStatus { get; set; }
        /// <summary>
        /// This has the same nullable int type as tSale.LocNo, so values copy across without
        /// conversion.
        /// </summary>
        public Nullable<int> LocNo { get; set; }
        public string ProfileID { get; set; }
    }
}
