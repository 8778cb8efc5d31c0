/*
 * Entity for one item of one company, holding description, parent and deleted flags, supplier
 * data, dimension codes, costs, tax settings, classification texts, quantity on hand, purchase and
 * sale flags, barcodes and price columns. Most text flags are strings rather than bools, and the
 * numeric fields mix doubles, decimals and ints.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Item record with up to three barcodes and ten price levels, keyed here by Company_ID and SKU.
    /// </summary>
    public class fVALBERO_GetMirrorItems_Result
    {
        /// <summary>
        /// Column(Order) fixes the composite key as Company_ID first and SKU second; Entity
        /// Framework needs this order when a key spans more than one property.
        /// </summary>
        [Key, Column(Order = 0)]
        public string Company_ID { get; set; }
        [Key, Column(Order = 1)]
        public string SKU { get; set; }
        public string Description { get; set; }
        public string ParentIndicator { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public string Deleted { get; set; }
        public string Supplier { get; set; }
        public string VendoritemCode { get; set; }
        public int Dimensions { get; set; }
        public string Dimensions1Code { get; set; }
        public string Dimensions2Code { get; set; }
        public string Dimensions3Code { get; set; }
        public string Dimensions4Code { get; set; }
        public Nullable<System.DateTime> DateLastupdated { get; set; }
        public string SkuType { get; set; }
        /// <summary>
        /// CurrentRRP is a nullable double, but LatestCost and AverageCost are non-nullable ints,
        /// so they hold whole values only and default to 0.
        /// </summary>
        public Nullable<double> CurrentRRP { get; set; }
        public int LatestCost { get; set; }
        public int AverageCost { get; set; }
        public string ForiegnSKU { get; set; }
        public Nullable<decimal> GSTRate { get; set; }
        public string LongDescription { get; set; }
        public string Class1Desc { get; set; }
        public string Class2Desc { get; set; }
        public double QtyOnHand { get; set; }
        public int ItemID { get; set; }
        /// <summary>
        /// RMSellTax and RMBuyTax are ints, unlike the nullable decimal GSTRate above.
        /// </summary>
        public int RMSellTax { get; set; }
        public int RMBuyTax { get; set; }
        public string IBuy { get; set; }
        public string ISell { get; set; }
        public string IInventory { get; set; }
        public string Barcode1 { get; set; }
        public string Barcode2 { get; set; }
        public string Barcode3 { get; set; }
        /// <summary>
        /// Price1 to Price6 are nullable decimals, while Price7 to Price10 below are non-nullable
        /// ints that cannot be null, hold whole values only and default to 0.
        /// </summary>
        public Nullable<decimal> Price1 { get; set; }
        public Nullable<decimal> Price2 { get; set; }
        public Nullable<decimal> Price3 { get; set; }
        public Nullable<decimal> Price4 { get; set; }
        public Nullable<decimal> Price5 { get; set; }
        public Nullable<decimal> Price6 { get; set; }
        public int Price7 { get; set; }
        public int Price8 { get; set; }
        public int Price9 { get; set; }
        public int Price10 { get; set; }
    }
}
