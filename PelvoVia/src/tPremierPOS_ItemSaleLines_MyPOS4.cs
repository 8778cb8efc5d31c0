/*
 * Describes a sale line keyed by the Guid myPOS4_ID, not by its integer ItemSaleLineID, SaleLineID
 * or SaleID. SaleID is a plain int. tPremierPOS_Sales_MyPOS4 and tPremierPOS_TenderTrans_MyPOS4
 * also carry an int SaleID, but no navigation property links these classes. Up to
 * CostOfGoodsSoldAmount the fields match tQuestItemSaleLine in name and type. The nullable fields
 * after that hold picking, override, receipt and layby values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia {
  public class tPremierPOS_ItemSaleLines_MyPOS4 {
    /// <summary>
    /// The Guid is the only key here; none of the int ids below has a key attribute.
    /// </summary>
    [Key]
    public Guid myPOS4_ID { get; set; }
    public int ItemSaleLineID { get; set; }
    public int SaleLineID { get; set; }
    public int SaleID { get; set; }
    public int LineNumber { get; set; }
    /// <summary>
    /// LineTypeID, TaxBasisAmountIsInclusive, SalesTaxCalBasisID and ItemPriceContainedTax are
    /// strings, so any test on them compares text and not booleans.
    /// </summary>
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
    public string ItemPriceContainedTax { get; set; }
    /// <summary>
    /// From LocationID on, the value-type fields are nullable, so a row without them reads as null
    /// and not as zero.
    /// </summary>
    public int? LocationID { get; set; }
    public double? OriginalQtyOrdered { get; set; }
    public double? QtyPicked { get; set; }
    public double? BOQty { get; set; }
    public double? QtyintoMYOB { get; set; }
    public string ExtraBinCode { get; set; }
    public int? X_SOLINEID { get; set; }
    public int? PickingStatus { get; set; }
    public int? DivNo { get; set; }
    public int? CartonsUsed { get; set; }
    public string OverRide4PickingItemNumber { get; set; }
    public string OverRide4PickingBarCode1 { get; set; }
    /// <summary>
    /// The two override amounts are decimal, while the other quantities and prices are double, so
    /// arithmetic that mixes them needs an explicit conversion.
    /// </summary>
    public decimal? OverRide4PickingQty2BPicked { get; set; }
    public decimal? OverRide4PickingPackAmount { get; set; }
    public long? X_OST_SALESYSUNIQUEID { get; set; }
    public DateTime? TimeSalePicked { get; set; }
    public string PickedBYID { get; set; }
    public double? OriginalQOH { get; set; }
    public int? OST_SYSUNIQUEID_DELLINE { get; set; }
    /// <summary>
    /// OST_GUID_RECEIPT is a nullable Guid, separate from the row's own myPOS4_ID key.
    /// </summary>
    public Guid? OST_GUID_RECEIPT { get; set; }
    public string BoxNo { get; set; }
    public string OldNewLaybyEditIndicator { get; set; }
    public string StockCode { get; set; }

  }
}
