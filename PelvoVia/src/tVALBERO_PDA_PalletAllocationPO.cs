namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Pallet allocation keyed by PurchaseOrderNumber and Pallet_ID, so a context tracks each
    /// pallet of an order number.
    /// </summary>
    public class tVALBERO_PDA_PalletAllocationPO
    {
        [Key, Column(Order = 0)]
        public long PurchaseOrderNumber { get; set; }
        [Key, Column(Order = 1)]
        public long Pallet_ID { get; set; }
        public Nullable<bool> Audited { get; set; }
        public Nullable<bool> Checked { get; set; }
        public string Status { get; set; }
        public System.DateTime DateInserted { get; set; }
        public System.DateTime DateModified { get; set; }
    }
}
