/*
 * Holds one scanned assembly order line per GUID_ID key: order number and line, item and stock
 * code, location and bin, decimal quantity, batch or serial, expiry, the barcode scanned and label
 * details.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Mobile_AssemblyOrderLines
    {
        [Key]
        public System.Guid GUID_ID { get; set; }
        public long SysUniqueID { get; set; }
        public string OrderNumber { get; set; }
        public int LineNumber { get; set; }
        public long ItemID { get; set; }
        public string StockCode { get; set; }
        public string LocationID { get; set; }
        public long LocationBinID { get; set; }
        public decimal Quantity { get; set; }
        public string Batch_Serial_No { get; set; }
        public Nullable<System.DateTime> Expiry_Date { get; set; }
        public string BarCodeScanned { get; set; }
        /// <summary>
        /// Processed2ERP is a string, not a bool, so its states are whatever text is stored.
        /// </summary>
        public string Processed2ERP { get; set; }
        public string LabelDetails { get; set; }
    }
}
