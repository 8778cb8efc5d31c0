/*
 * Describes a sale header keyed by the Guid myPOS4_ID. It also has an int SaleID, the same field
 * that the sale line and tender classes carry. Through PickingStatus its fields follow
 * tQuestSale's fields. After that it adds layby, transfer, location, till, host-sync and customer
 * fields. Those later fields are mostly nullable, so a row can leave them empty.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_Sales_MyPOS4 {
    /// <summary>
    /// Only the Guid is the key, so SaleID has no uniqueness rule in this class.
    /// </summary>
    [Key]
    public Guid myPOS4_ID { get; set; }
    public int SaleID { get; set; }
    public int CardRecordID { get; set; }
    public string InvoiceNumber { get; set; }
    public string CustomerPONumber { get; set; }
    /// <summary>
    /// IsHistorical, IsThirteenthPeriod, IsTaxInclusive, IsPrinted and LinesPurged are strings. The
    /// layby, sale-type and host flags further down are bool?, so the two groups must be tested
    /// differently.
    /// </summary>
    public string IsHistorical { get; set; }
    public int BackorderSaleID { get; set; }
    /// <summary>
    /// Date, PromisedDate and InvoiceDate are nullable, so a missing date is null rather than
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? Date { get; set; }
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
    public DateTime? PromisedDate { get; set; }
    public int ReferralSourceID { get; set; }
    public string IsTaxInclusive { get; set; }
    public string IsPrinted { get; set; }
    /// <summary>
    /// DaysTillPaid is a short, which limits it to the range -32768 to 32767.
    /// </summary>
    public short DaysTillPaid { get; set; }
    public int CurrencyID { get; set; }
    public double TransactionExchangeRate { get; set; }
    public int? CostCentreID { get; set; }
    public string LinesPurged { get; set; }
    public string PreAuditTrail { get; set; }
    public DateTime? InvoiceDate { get; set; }
    /// <summary>
    /// PickingStatus is a short? here but an int? on the sale lines, so comparing the two needs a
    /// widening conversion.
    /// </summary>
    public short? PickingStatus { get; set; }
    public int? PrintCount { get; set; }
    public string OverrideCustomerName { get; set; }
    public string OverrideStreetLine1 { get; set; }
    public string OverrideStreetLine2 { get; set; }
    public string OverrideStreetLine3 { get; set; }
    public string OverridePostCode { get; set; }
    public DateTime? TimeSalePicked { get; set; }
    public string PickedBYID { get; set; }
    public bool? BOLoaded { get; set; }
    public int? OrderStatus { get; set; }
    public int? LocNo { get; set; }
    public string ProfileID { get; set; }
    public long? OST_POS_Header_SYSUNIQUEID { get; set; }
    public string OST_Direct_Invoice_Number { get; set; }
    /// <summary>
    /// Both layby Guids have the same type as the myPOS4_ID key, so they can hold another header's
    /// key, but this class does not enforce that link.
    /// </summary>
    public Guid? Original_Layby_Sale_Guid { get; set; }
    public Guid? Latest_Layby_Sale_Guid { get; set; }
    public double? TenderChange { get; set; }
    public double? AmounttoPay { get; set; }
    public bool? IsLaybyCompleted { get; set; }
    public DateTime? LaybyCompletedDate { get; set; }
    public bool? IsLaybyCancelled { get; set; }
    public DateTime? LaybyCancelledDate { get; set; }
    /// <summary>
    /// IsLayby, IsSale, IsTransfer, IsOrder and IsPayment are independent nullable booleans.
    /// Nothing here stops more than one of them from being true, or all of them from being null.
    /// </summary>
    public bool? IsLayby { get; set; }
    public bool? IsSale { get; set; }
    public bool? IsTransfer { get; set; }
    public string LocationIdentificationTo { get; set; }
    public bool? IsOrder { get; set; }
    public bool? IsPayment { get; set; }
    public int? UserID { get; set; }
    /// <summary>
    /// myPOS4_ID_Customers is a nullable Guid, the same type as the myPOS4_ID_Customer key part in
    /// the customer pricing and pricing matrix rows.
    /// </summary>
    public Guid? myPOS4_ID_Customers { get; set; }
    public string LocationIdentification { get; set; }
    public string TillID { get; set; }
    public string TransType { get; set; }
    /// <summary>
    /// IsSent2Host and IsUpdatedonHost each pair with a nullable DateTime. The class does not keep
    /// a flag and its time in step, so code that sets one must also set the other.
    /// </summary>
    public bool? IsSent2Host { get; set; }
    public DateTime? DateTimeSent2Host { get; set; }
    public bool? IsUpdatedonHost { get; set; }
    public DateTime? DateTimeUpdatedonHost { get; set; }
    public int? LaybyNumber { get; set; }
    public string LaybyStatus { get; set; }
    public string LaybyCustomerName { get; set; }
    public string LaybyCustomerSearch { get; set; }
    public string ExtraField1 { get; set; }
    /// <summary>
    /// DeliveryYN is text, not a bool, so code reads its value as a string.
    /// </summary>
    public string DeliveryYN { get; set; }
    public string DeliveryWareHouse { get; set; }
    public string ExtraField2 { get; set; }
    public string LaybyCustomerContact1 { get; set; }
    public string LaybyCustomerAddress1 { get; set; }
  }
}
