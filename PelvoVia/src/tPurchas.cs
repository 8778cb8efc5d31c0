/*
 * Describes a purchase header keyed by the int PurchaseID. Its fields mirror the sale headers, but
 * it has PurchaseNumber, SupplierInvoiceNumber and TotalDebits where the sales have invoice, PO
 * and credit fields. It has no SalesPersonID or ReferralSourceID, and it adds GroupNo and LOGINID.
 * tPurchaseLine stores PurchaseID as a long, while here it is an int, so a join compares long with
 * int.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPurchas {
    [Key]
    public int PurchaseID { get; set; }
    public int CardRecordID { get; set; }
    public string PurchaseNumber { get; set; }
    public string SupplierInvoiceNumber { get; set; }
    /// <summary>
    /// IsHistorical, IsThirteenthPeriod, IsTaxInclusive and IsPrinted are strings, not bools.
    /// </summary>
    public string IsHistorical { get; set; }
    public int BackorderPurchaseID { get; set; }
    /// <summary>
    /// Date and PurchaseDate are separate nullable dates, and this class does not keep them equal.
    /// </summary>
    public DateTime? Date { get; set; }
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
    /// The totals are non-nullable doubles, so an unset total saves as 0.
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
    public DateTime? PromisedDate { get; set; }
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
    public DateTime? PurchaseDate { get; set; }
    public int? GroupNo { get; set; }
    public int? LocNo { get; set; }
    public int? OrderStatus { get; set; }
    public string LOGINID { get; set; }
  }
}
