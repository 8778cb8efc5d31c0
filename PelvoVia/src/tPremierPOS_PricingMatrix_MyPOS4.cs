using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tPremierPOS_PricingMatrix_MyPOS4 {
    /// <summary>
    /// The key is the category and the customer, so a second customer's rule for the same category
    /// has its own key.
    /// </summary>
    [Key, Column(Order = 0)]
    public long SalesCategoryID { get; set; }
    [Key, Column(Order = 1)]
    public Guid myPOS4_ID_Customer { get; set; }
    public string Rule { get; set; }
    public int PMID { get; set; }
    /// <summary>
    /// Null Value means the rule carries no amount, not an amount of zero.
    /// </summary>
    public decimal? Value { get; set; }
    public long? ChangeControl_VALBERO { get; set; }
  }
}
