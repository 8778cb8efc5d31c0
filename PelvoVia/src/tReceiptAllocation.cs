using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tReceiptAllocation {
    /// <summary>
    /// The key is PurchaseID, LineNumber, SerialNumber1 and TieBreaker, so a second line or serial
    /// for the same purchase is its own row under this key.
    /// </summary>
    [Key, Column(Order = 0)]
    public int PurchaseID { get; set; }
    [Key, Column(Order = 1)]
    public int LineNumber { get; set; }
    [Key, Column(Order = 2)]
    public string SerialNumber1 { get; set; }
    /// <summary>
    /// Sold and returned links are nullable and stay null until that event is recorded.
    /// </summary>
    [Key, Column(Order = 3)]
    public int TieBreaker { get; set; }
    public string IsBatchNumber { get; set; }
    public int ItemID { get; set; }
    public string ItemNumber { get; set; }
    public string PurchaseOrderNumber { get; set; }
    public int? P4PSaleIDSold { get; set; }
    public int? P4PSaleLineIDSold { get; set; }
    public string InvoiceNumberSold { get; set; }
    public int? P4PSaleIDReturned { get; set; }
    public int? P4PSaleLineIDReturned { get; set; }
    public string InvoiceNumberReturned { get; set; }
    public DateTime? DateSold { get; set; }
    public DateTime? DateReceived { get; set; }
    public string SupplierInvoiceNumber { get; set; }
  }
}
