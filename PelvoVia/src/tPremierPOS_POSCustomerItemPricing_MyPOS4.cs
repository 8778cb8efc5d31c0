using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tPremierPOS_POSCustomerItemPricing_MyPOS4 {
    /// <summary>
    /// The key is the customer Guid and ItemID, so each item price row of a customer has its own
    /// key.
    /// </summary>
    [Key, Column(Order = 0)]
    public Guid myPOS4_ID_Customer { get; set; }
    [Key, Column(Order = 1)]
    public int ItemID { get; set; }
    public double TaxExclusiveUnitPrice { get; set; }
    public double TaxInclusiveUnitPrice { get; set; }
    public double Discount { get; set; }
    public Guid myPOS4_ID_Docket { get; set; }
    public DateTime DateLastUpdated { get; set; }
  }
}
