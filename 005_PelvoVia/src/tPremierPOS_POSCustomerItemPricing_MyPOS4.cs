using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_POSCustomerItemPricing_MyPOS4 {
    /// <summary>
    /// The key is the customer Guid alone, so only one item price row per customer fits under this
    /// key.
    /// </summary>
    [Key]
    public Guid myPOS4_ID_Customer { get; set; }
    public int ItemID { get; set; }
    public double TaxExclusiveUnitPrice { get; set; }
    public double TaxInclusiveUnitPrice { get; set; }
    public double Discount { get; set; }
    public Guid myPOS4_ID_Docket { get; set; }
    public DateTime DateLastUpdated { get; set; }
  }
}
