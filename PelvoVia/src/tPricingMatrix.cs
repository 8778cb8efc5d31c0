using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia {
  public class tPricingMatrix {
    /// <summary>
    /// The key is the category and CustomerID, so each customer's row for a SalesCategoryID has its
    /// own key.
    /// </summary>
    [Key, Column(Order = 0)]
    public int SalesCategoryID { get; set; }
    [Key, Column(Order = 1)]
    public int CustomerID { get; set; }
    public string Rule { get; set; }
    public int PMID { get; set; }
    public decimal? Value { get; set; }
  }
}
