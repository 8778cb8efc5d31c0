/*
 * Holds a tender row keyed by a Guid and tied to a sale only through its int SaleID and
 * LineNumber. Amount, date, user and till values are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_TenderTrans_MyPOS4 {
    [Key]
    public Guid myPOS4_ID { get; set; }
    public int SaleID { get; set; }
    public int LineNumber { get; set; }
    public int TenderTypeID { get; set; }
    /// <summary>
    /// TenderAmount and ActualTendered are separate nullable doubles; this class does not derive
    /// either one from the other.
    /// </summary>
    public double? TenderAmount { get; set; }
    public DateTime? TransDate { get; set; }
    public int? UserID { get; set; }
    public int? TILL { get; set; }
    public double? ActualTendered { get; set; }
  }
}
