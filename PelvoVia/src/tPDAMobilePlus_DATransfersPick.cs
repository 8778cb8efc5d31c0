/*
 * Entity row for one pick line of a transfer, keyed by DATransferGUID. It carries header and line
 * numbers, source and target warehouses with their names, bins, requested, picked and pack
 * quantities, batch and expiry data, processing fields and three barcodes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPDAMobilePlus_DATransfersPick
    {
        /// <summary>
        /// The Guid is the sole key; DAHdrNo and DALineSeqNo are plain ints, so nothing here stops
        /// two rows from sharing the same header and line pair.
        /// </summary>
        [Key]
        public Guid     DATransferGUID       { get; set; }
        public int      DAHdrNo              { get; set; }
        public int      DALineSeqNo          { get; set; }
        public string   ItemCode             { get; set; }
        public string   ItemDescription      { get; set; }
        public int?     FromWH               { get; set; }
        public string   FromWHName           { get; set; }
        public int?     ToWH                 { get; set; }
        public string   ToWHName             { get; set; }
        public DateTime? DateRequested        { get; set; }
        public DateTime? DateRequired         { get; set; }
        public int?     FromBinLocation       { get; set; }
        public int?     ToBinLocation         { get; set; }
        /// <summary>
        /// ReqQty, PickQty and PackSize are all nullable decimals, so a line may have no picked
        /// quantity yet while its requested quantity is set.
        /// </summary>
        public decimal? ReqQty               { get; set; }
        public decimal? PickQty              { get; set; }
        public decimal? PackSize             { get; set; }
        public string   CustOrdNo            { get; set; }
        public string   BatchSerialNo        { get; set; }
        public DateTime? ExpiryDate           { get; set; }
        public string   Reference            { get; set; }
        public int?     PickStatus           { get; set; }
        public DateTime? DateTimeInserted     { get; set; }
        public string   IsProcessed2ERP      { get; set; }
        public DateTime? DateTimeProcessed2ERP { get; set; }
        public string   DeviceName           { get; set; }
        public string   Barcode1             { get; set; }
        public string   Barcode2             { get; set; }
        public string   Barcode3             { get; set; }
    }
}
