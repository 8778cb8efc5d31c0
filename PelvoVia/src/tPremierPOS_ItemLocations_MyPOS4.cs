/*
 * Links an ItemID and a LocationID to three optional quantity figures. The row is keyed by a
 * separate ItemLocationID, so nothing in the key stops two rows from sharing the same item and
 * location pair.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_ItemLocations_MyPOS4 {
    [Key]
    public int ItemLocationID { get; set; }
    public int ItemID { get; set; }
    public int LocationID { get; set; }
    /// <summary>
    /// The three quantities are nullable doubles, so a figure that was never recorded reads as null
    /// rather than zero.
    /// </summary>
    public double? QuantityOnHand { get; set; }
    public double? SellOnOrder { get; set; }
    public double? PurchaseOnOrder { get; set; }
  }
}
