/*
 * Maps an inventory item keyed by ItemID. The row holds stock and value figures, accounts,
 * descriptions, custom lists and fields, selling and buying terms, supplier details, reorder
 * levels, ten price tiers, tracking flags, default location and bin, category search text and
 * change-control markers. Non-nullable fields such as QuantityOnHand, IncomeAccountID and
 * SellTaxCodeID always have a value. Many newer fields are nullable, so readers must handle null
 * for them.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tItem
{

    [Key]
    public int ItemID { get; set; }

    /// <summary>
    /// Flags such as IsInactive, ItemIsSold, ItemIsBought and ItemIsInventoried are stored as
    /// strings, not bools, so every comparison must match the stored text exactly.
    /// </summary>
    public string IsInactive { get; set; }

    public string ItemName { get; set; }

    public string ItemNumber { get; set; }

    /// <summary>
    /// Stock quantities and values are non-nullable doubles, while SellPrice1 to SellPrice10 are
    /// nullable decimals, so combining them needs an explicit conversion.
    /// </summary>
    public double QuantityOnHand { get; set; }

    public double ValueOnHand { get; set; }

    public double SellOnOrder { get; set; }

    public double PurchaseOnOrder { get; set; }

    public string ItemIsSold { get; set; }

    public string ItemIsBought { get; set; }

    public string ItemIsInventoried { get; set; }

    public int IncomeAccountID { get; set; }

    public Nullable<int> ExpenseAccountID { get; set; }

    public Nullable<int> InventoryAccountID { get; set; }

    public string Picture { get; set; }

    public string ItemDescription { get; set; }

    public string UseDescription { get; set; }

    public Nullable<int> CustomList1ID { get; set; }

    public Nullable<int> CustomList2ID { get; set; }

    public Nullable<int> CustomList3ID { get; set; }

    public string CustomField1 { get; set; }

    public string CustomField2 { get; set; }

    public string CustomField3 { get; set; }

    public double BaseSellingPrice { get; set; }

    public string PriceIsInclusive { get; set; }

    public int SellTaxCodeID { get; set; }

    public string SalesTaxCalcBasisID { get; set; }

    public string SellUnitMeasure { get; set; }

    /// <summary>
    /// SellUnitQuantity and BuyUnitQuantity are shorts, so they hold whole numbers no larger than
    /// 32767.
    /// </summary>
    public short SellUnitQuantity { get; set; }

    public double TaxInclusiveLastPurchasePrice { get; set; }

    public Nullable<int> BuyTaxCodeID { get; set; }

    public string BuyUnitMeasure { get; set; }

    public short BuyUnitQuantity { get; set; }

    public Nullable<int> PrimarySupplierID { get; set; }

    public string SupplierItemNumber { get; set; }

    public double MinLevelBeforeReorder { get; set; }

    public Nullable<double> DefaultReoderQuantity { get; set; }

    public string ChangeControl { get; set; }

    public string CustomListName1 { get; set; }

    public string CustomListText1 { get; set; }

    public string CustomListName2 { get; set; }

    public string CustomListText2 { get; set; }

    public string CustomListName3 { get; set; }

    public string CustomListText3 { get; set; }

    public string SupplierName { get; set; }

    public Nullable<double> TaxExclusiveLastPurchasePrice { get; set; }

    public Nullable<decimal> TaxPerCentageRate { get; set; }

    public Nullable<double> DefaultReorderQuantity { get; set; }

    public Nullable<double> TaxExclusiveStandardCost { get; set; }

    public Nullable<int> DatapelLocationID { get; set; }

    /// <summary>
    /// The ten SellPrice columns are independent nullable decimals. Any of them may be null even
    /// when BaseSellingPrice, a non-nullable double, is set.
    /// </summary>
    public Nullable<decimal> SellPrice1 { get; set; }

    public Nullable<decimal> SellPrice2 { get; set; }

    public Nullable<decimal> SellPrice3 { get; set; }

    public Nullable<decimal> SellPrice4 { get; set; }

    public Nullable<decimal> SellPrice5 { get; set; }

    public Nullable<decimal> SellPrice6 { get; set; }

    public Nullable<decimal> SellPrice7 { get; set; }

    public Nullable<decimal> SellPrice8 { get; set; }

    public Nullable<decimal> SellPrice9 { get; set; }

    public Nullable<decimal> SellPrice10 { get; set; }

    public string BatchTracked { get; set; }

    public string SerialTracked { get; set; }

    /// <summary>
    /// The barcode multipliers are nullable shorts, so a missing value is null rather than a
    /// default number.
    /// </summary>
    public Nullable<short> X_VALBERO_Barcode2Multiplier { get; set; }

    public Nullable<short> X_VALBERO_Barcode3Multiplier { get; set; }

    public Nullable<int> DefaultLocationID { get; set; }

    public Nullable<int> DefaultBinID { get; set; }

    /// <summary>
    /// ChangeControl is a string and ChangeControl_VALBERO is a nullable long; they are separate
    /// columns and setting one does not update the other.
    /// </summary>
    public Nullable<long> ChangeControl_VALBERO { get; set; }

    public string CatSearch_1 { get; set; }

    public string CatSearch_2 { get; set; }

    public string CatSearch_3 { get; set; }

    public string CatSearch_4 { get; set; }

    /// <summary>
    /// DateLastModified is nullable, so rows can exist with no modification time.
    /// </summary>
    public Nullable<System.DateTime> DateLastModified { get; set; }

}

}
