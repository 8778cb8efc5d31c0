using System;
using SimpleORM.Annotation;


namespace SimpleORM.Model
{
    /// <summary>
    /// Name is the only key, so no two carton types can share a name.
    /// </summary>
    [Table("tCartonDetails")]
   public class tCartonDetails {
        [Key]
        [Column("Name")]
        public string Name { get; set; }

        [Column("Length")]
        public decimal Length { get; set; }

        [Column("Width")]
        public decimal Width { get; set; }

        [Column("Height")]
        public decimal Height { get; set; }

        [Column("Priority")]
        public int Priority { get; set; }

        [Column("Weight")]
        public decimal Weight { get; set; }

    }
   /// <summary>
   /// The key is the composite of PickID, PickEntry and PickHeaderGUID, so a detail line is
   /// identified only by all three together.
   /// </summary>
   [Table("tPickDetails")]
   public class tPickDetails
    {
        [Column("LOCATION")]
        public string LOCATION { get; set; }

        [Column("STOCKCODE")]
       public string STOCKCODE { get; set; }

        [Column("ItemID")]
       public long ItemID { get; set; }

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
        /// PickID is int here but Int64 in tPickHeader, so only values up to 2,147,483,647 fit
        /// both.
        /// </summary>
        [Key]
        [Column("PickID")]
        public int PickID { get; set; }

        [Column("PickEntry")]
        [Key]
        public int PickEntry { get; set; }

        [Column("PickQtty")]
        public Decimal PickQtty { get; set; }

        [Column("PickStatus")]
        public string PickStatus { get; set; }

        /// <summary>
        /// tPickHeader is keyed by this same PickHeaderGUID column alone.
        /// </summary>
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
        /// These multipliers are Int16, so the column values must lie between -32768 and 32767.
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

        [Column("ShippingType")]
        public int ShippingType { get; set; }

        [Column("ShipTypeUpdated")]
        public bool ShipTypeUpdated { get; set; }

    }

   /// <summary>
   /// Keyed only by PickHeaderGUID, which tPickDetails also carries as part of its own key.
   /// </summary>
   [Table("tPickHeader")]
   public class tPickHeader {
        [Key]
        [Column("PickHeaderGUID")]
        public Guid PickHeaderGUID { get; set; }

        [Column("PickID")]
        public Int64 PickID { get; set; }

        [Column("OwnerCode")]
        public Int64 OwnerCode { get; set; }

        [Column("PickDate")]
        public DateTime PickDate { get; set; }

        [Column("ReqDate")]
        public DateTime ReqDate { get; set; }

        [Column("OwnerName")]
        public string OwnerName { get; set; }

        [Column("Comments")]
        public string Comments { get; set; }

        [Column("OperatorID")]
        public string OperatorID { get; set; }

        [Column("TimeInserted")]
        public DateTime TimeInserted { get; set; }

        [Column("TimeRetrieved")]
        public DateTime TimeRetrieved { get; set; }

        [Column("PickStatus")]
        public string PickStatus { get; set; }

        [Column("CustomerCodes4ThisPick")]
        public string CustomerCodes4ThisPick { get; set; }

        [Column("CustomerOrderReference")]
        public string CustomerOrderReference { get; set; }

        [Column("Order_Complete")]
        public bool Order_Complete { get; set; }

        /// <summary>
        /// The status times are non-nullable DateTime, so a status not yet set cannot be held as
        /// null in these properties.
        /// </summary>
        [Column("Time_Status_Set_1")]
        public DateTime Time_Status_Set_1 { get; set; }

        [Column("Time_Status_Set_2")]
        public DateTime Time_Status_Set_2 { get; set; }

        [Column("Time_Status_Set_3")]
        public DateTime Time_Status_Set_3 { get; set; }

        [Column("Time_Status_Set_4")]
        public DateTime Time_Status_Set_4 { get; set; }
    }

 
    
}
