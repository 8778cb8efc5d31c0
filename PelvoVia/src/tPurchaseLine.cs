/*
 * Describes a purchase line keyed by a long PurchaseLineID. Every id on it is a long, while
 * tPurchas.PurchaseID is an int, so matching the two compares different widths.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPurchaseLine {
    [Key]
    public long PurchaseLineID { get; set; }
    public long PurchaseID { get; set; }
    public long LineNumber { get; set; }
    public string LineTypeID { get; set; }
    public string Description { get; set; }
    public double TaxExclusiveAmount { get; set; }
    public double TaxInclusiveAmount { get; set; }
    public long JobID { get; set; }
    public long TaxCodeID { get; set; }
    public double TaxBasisAmount { get; set; }
    /// <summary>
    /// TaxBasisAmountIsInclusive is a string, so it is tested as text.
    /// </summary>
    public string TaxBasisAmountIsInclusive { get; set; }
  }
}
