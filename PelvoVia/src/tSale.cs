/*
 * Holds one sale header as plain properties with no behaviour, keyed by the int SaleID. tSaleLine
 * also carries an int SaleID field. tSalesHold and tVALBERO_PDA_tSales repeat most of these fields
 * under the same names and types, so a field added or retyped here may need the same change there.
 * Yes-or-no fields such as IsHistorical and IsPrinted are strings, not bools.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tSale
    {
        [Key]
        public int SaleID { get; set; }
        public int CardRecordID { get; set; }
        public string InvoiceNumber { get; set; }
        public string CustomerPONumber { get; set; }
        /// <summary>
        /// This is a string rather than a bool, so its allowed values are not fixed by the type,
        /// and checks must compare text.
        /// </summary>
        public string IsHistorical { get; set; }
        public int BackorderSaleID { get; set; }
        /// <summary>
        /// Date, PromisedDate, InvoiceDate and TimeSalePicked are nullable, so a sale may carry no
        /// date at all.
        /// </summary>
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
        /// <summary>
        /// Money totals are doubles, so they carry binary rounding. Testing for exact equality,
        /// such as OutstandingBalance against 0 after sums, can fail by a tiny fraction.
        /// </summary>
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
        /// <summary>
        /// This is a short, so it holds values only from -32768 to 32767.
        /// </summary>
        public short DaysTillPaid { get; set; }
        public int CurrencyID { get; set; }
        /// <summary>
        /// This is a plain double, so an instance that never sets it reads 0, not 1.
        /// </summary>
        public double TransactionExchangeRate { get; set; }
        /// <summary>
        /// From here on most value-type fields are nullable, unlike the plain int and double fields
        /// above.
        /// </summary>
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
        public string PickedBYID { get; set; }
        public string WareHouseCode { get; set; }
        public string ShippingMethod { get; set; }
        public string ProfileID { get; set; }
        public Nullable<System.DateTime> TimeSalePicked { get; set; }
        /// <summary>
        /// Nullable link to tVALBERO_STOCK_LOCATIONS.LOCNO.
        /// </summary>
        public Nullable<int> LocNo { get; set; }
        /// <summary>
        /// OrderStatus is a nullable int, so code reading it must handle null as well as each
        /// numeric status.
        /// </summary>
        public Nullable<int> OrderStatus { get; set; }
        public string X_PalletPosition { get; set; }
        public string ShipToAddressLine5 { get; set; }
        public string ShipToAddressLine6 { get; set; }
    }
}
