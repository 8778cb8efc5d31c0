using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_PricingMatrix_MyPOS4 {
    /// <summary>
    /// The key is the category alone, so a second customer's rule for the same category collides
    /// under this key.
    /// </summary>
    [Key]
    public long SalesCategoryID { get; set; }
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
