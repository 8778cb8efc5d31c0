/*
 * Maps rows of the tPickDetails table for SimpleORM. Each property is bound by a Column attribute
 * to the column of the same name. PickID, PickEntry and PickHeaderGUID carry Key as well.
 */
using System;
using SimpleORM.Annotation;


namespace SimpleORM.Model
{
   /// <summary>
   /// The Table attribute names the table explicitly rather than leaving it to the class name.
   /// </summary>
   [Table("tPickDetails")]
   public class tPickDetails
    {
        [Column("LOCATION")]
        public string LOCATION { get; set; }

        [Column("STOCKCODE")]
       public string STOCKCODE { get; set; }

        /// <summary>
        /// ItemID is a 64-bit long, while the other identifiers here are 32-bit int.
        /// </summary>
        [Column("ItemID")]
       public long ItemID { get; set; }

        /// <summary>
        /// Quantities, tax rate, price and discount are Decimal, so base-10 values such as 0.1 stay
        /// exact.
        /// </summary>
        [Column("RelQtty")]
       public Decimal RelQtty { get; set; }

        [Column("TAXRATE")]
       public Decimal TAXRATE { get; set; }

        [Column("UNITPRICE")]
       public Decimal UNITPRICE { get; set; }

        [Column("SOLINEID")]
       public int SOLINEID { get; set; }

        [Column("Description")]
       public string Description { get; set; }

        [Column("ORD_QUANT")]
       public Decimal ORD_QUANT { get; set; }

        [Column("DISCOUNT")]
       public Decimal DISCOUNT { get; set; }

        [Column("HDR_SEQNO")]
       public int HDR_SEQNO { get; set; }

        /// <summary>
        /// The three Key properties together form the key set. PickEntry lists Key after Column,
        /// but attribute order has no effect in C#.
        /// </summary>
        [Key]
        [Column("PickID")]
        public int PickID { get; set; }

        [Column("PickEntry")]
        [Key]
        public int PickEntry { get; set; }

        [Column("PickQtty")]
        public Decimal PickQtty { get; set; }

        /// <summary>
        /// PickStatus is held as a string, not a number.
        /// </summary>
        [Column("PickStatus")]
        public string PickStatus { get; set; }

        [Key]
        [Column("PickHeaderGUID")]
        public Guid PickHeaderGUID { get; set; }

        [Column("BinCode")]
        public string BinCode { get; set; }

        [Column("BarCode1")]
        public string BarCode1 { get; set; }

        [Column("BarCode2")]
        public string BarCode2 { get; set; }

        [Column("BarCode3")]
        public string BarCode3 { get; set; }

        /// <summary>
        /// The two multiplier columns are Int16, limited to -32768 through 32767.
        /// </summary>
        [Column("X_VALBERO_Barcode2Multiplier")]
        public Int16 X_VALBERO_Barcode2Multiplier { get; set; }

        [Column("X_VALBERO_Barcode3Multiplier")]
        public Int16 X_VALBERO_Barcode3Multiplier { get; set; }

        [Column("HDR_SalesID")]
        public string HDR_SalesID { get; set; }

        [Column("CustomerOrderReference")]
        public string CustomerOrderReference { get; set; }

        [Column("CardCode")]
        public string CardCode { get; set; }

        [Column("TreeType")]
        public string TreeType { get; set; }

        /// <summary>
        /// ShippingType is an int code, and ShipTypeUpdated is a separate bool flag stored beside
        /// it.
        /// </summary>
        [Column("ShippingType")]
        public int ShippingType { get; set; }

        [Column("ShipTypeUpdated")]
        public bool ShipTypeUpdated { get; set; }

    }
}
