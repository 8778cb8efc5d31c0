using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPricingMatrix {
    /// <summary>
    /// The key is the category alone, so only one customer row per SalesCategoryID fits under this
    /// key.
    /// </summary>
    [Key]
    public int SalesCategoryID { get; set; }
    public int CustomerID { get; set; }
    public string Rule { get; set; }
    public int PMID { get; set; }
    public decimal? Value { get; set; }
  }
}
