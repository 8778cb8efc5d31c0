/*
 * Describes a sale line keyed by the int ItemSaleLineID. Its SaleID can hold the int key of a
 * tQuestSale row. Fields through CostOfGoodsSoldAmount are non-nullable, so unset numbers save as
 * 0. The picking, location and quantity fields after them are nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tQuestItemSaleLine {
    [Key]
    public int ItemSaleLineID { get; set; }
    public int SaleLineID { get; set; }
    public int SaleID { get; set; }
    public int LineNumber { get; set; }
    public string LineTypeID { get; set; }
    public string Description { get; set; }
    public double TaxExclusiveTotal { get; set; }
    public double TaxInclusiveTotal { get; set; }
    public int JobID { get; set; }
    public int TaxCodeID { get; set; }
    public double TaxBasisAmount { get; set; }
    public string TaxBasisAmountIsInclusive { get; set; }
    public double Quantity { get; set; }
    public int ItemID { get; set; }
    public double TaxExclusiveUnitPrice { get; set; }
    public double TaxInclusiveUnitPrice { get; set; }
    public double Discount { get; set; }
    public string SalesTaxCalBasisID { get; set; }
    public double CostOfGoodsSoldAmount { get; set; }
    public string ExtraBinCode { get; set; }
    public int? X_SOLINEID { get; set; }
    public int? PickingStatus { get; set; }
    public int? DivNo { get; set; }
    public int? CartonsUsed { get; set; }
    public int? LocationID { get; set; }
    /// <summary>
    /// OriginalQtyOrdered, QtyPicked, BOQty and QtyintoMYOB are independent; nothing here makes
    /// them add up to Quantity.
    /// </summary>
    public double? OriginalQtyOrdered { get; set; }
    public double? QtyPicked { get; set; }
    public double? BOQty { get; set; }
    public double? QtyintoMYOB { get; set; }
    /// <summary>
    /// ItemNumber is text stored alongside the int ItemID, and this class does not check that the
    /// two agree.
    /// </summary>
    public string ItemNumber { get; set; }

  }
}
