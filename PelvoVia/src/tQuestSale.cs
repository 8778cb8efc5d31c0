/*
 * Describes a sale header keyed by the int SaleID, the same value that tQuestItemSaleLine rows
 * carry in SaleID. Flags such as IsHistorical, IsTaxInclusive and IsPrinted are strings. Money
 * fields are non-nullable doubles that default to 0. Among the value types, only the three dates,
 * CostCentreID, PrintCount and PickingStatus are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tQuestSale {
    [Key]
    public int SaleID { get; set; }
    public int CardRecordID { get; set; }
    public string InvoiceNumber { get; set; }
    public string CustomerPONumber { get; set; }
    public string IsHistorical { get; set; }
    /// <summary>
    /// BackorderSaleID is a non-nullable int, so it holds 0 when it was never set.
    /// </summary>
    public int BackorderSaleID { get; set; }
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
    public int? PrintCount { get; set; }
    public short? PickingStatus { get; set; }

  }
}
