/*
 * Holds one pickup record keyed by the Guid Pickup_ID. Quantities and the unit price are held as
 * decimals.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Recycling4_Pickups
    {
        [Key]
        public System.Guid Pickup_ID { get; set; }
        public string Type { get; set; }
        public string StockCode { get; set; }
        /// <summary>
        /// StockID, AccNo and AccNoSO are longs, wider than the int IDs used on the sale classes.
        /// </summary>
        public long StockID { get; set; }
        public decimal QtyPickedUp { get; set; }
        public decimal QtyDroppedOff { get; set; }
        public decimal UnitPriceEx { get; set; }
        public string ScrapRef { get; set; }
        public string Status { get; set; }
        public long AccNo { get; set; }
        public long AccNoSO { get; set; }
        public string PickupSOType { get; set; }
        public System.DateTime InsertedDate { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public int LocNo { get; set; }
        public int DeliveryLocNo { get; set; }
        /// <summary>
        /// These are two plain bools, one per order kind, and they read false until set.
        /// </summary>
        public bool PostedPOintoEXO { get; set; }
        public bool PostedSOintoEXO { get; set; }
        /// <summary>
        /// These are nullable longs, so each is null until a sequence number is stored.
        /// </summary>
        public Nullable<long> POSeqno { get; set; }
        public Nullable<long> SOSeqno { get; set; }
        public string ApprovalNo { get; set; }
        public string PODSignature { get; set; }
        public string PODSignatureName { get; set; }
        public string PDA_ID { get; set; }
        public Nullable<long> BranchNo { get; set; }
    }
}
