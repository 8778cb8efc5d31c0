/*
 * Entity row for one transfer line from a device, with item, warehouses, bins, quantity, batch and
 * expiry data and text status fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPDAMobilePlus_DATransfers
    {
        public Guid     TransferLineGUID   { get; set; }
        public Guid     TransferGUID       { get; set; }
        /// <summary>
        /// TransferID is the key rather than either Guid, so rows are told apart by this string
        /// alone, and two lines sharing it are treated as one row.
        /// </summary>
        [Key]
        public string   TransferID         { get; set; }
        public string   ItemCode           { get; set; }
        public string   ItemDescription    { get; set; }
        public int?     FromWarehouse      { get; set; }
        public int?     ToWarehouse        { get; set; }
        public DateTime? DateRequired       { get; set; }
        public int?     FromBinLocation    { get; set; }
        public int?     ToBinLocation      { get; set; }
        public decimal? Qty                { get; set; }
        public string   BatchSerialNo      { get; set; }
        public DateTime? ExpiryDate        { get; set; }
        public string   Reference          { get; set; }
        public string   Send2Host          { get; set; }
        public DateTime? DateTimeInserted  { get; set; }
        public string   IsProcessed2ERP    { get; set; }
        public string   DeviceName         { get; set; }

    }
}
