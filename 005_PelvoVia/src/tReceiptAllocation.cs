using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tReceiptAllocation {
    /// <summary>
    /// The key is PurchaseID alone, so a second line or serial for the same purchase collides under
    /// this key.
    /// </summary>
    [Key]
    public int PurchaseID { get; set; }
    public int LineNumber { get; set; }
    public string SerialNumber1 { get; set; }
    /// <summary>
    /// Sold and returned links are nullable and stay null until that event is recorded.
    /// </summary>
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
