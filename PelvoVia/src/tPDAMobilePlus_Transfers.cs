/*
 * Entity row for one transfer line, keyed by TransferLineGUID, with item, unit, warehouses,
 * locations, quantity, serial, batch and expiry data, and a TransferID string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPDAMobilePlus_Transfers
    {
        [Key]
        public Guid     TransferLineGUID      { get; set; }
        public string   ITEMCODE              { get; set; }
        public string   UNIT                  { get; set; }
        public int?     FROMWAREHOUSE         { get; set; }
        public int?     TOWAREHOUSE           { get; set; }
        public int?     FROMLOCATION          { get; set; }
        public int?     TOLOCATION            { get; set; }
        public decimal? TRANSFERQTY           { get; set; }
        public string   SERIALNO              { get; set; }
        public string   Reference             { get; set; }
        public DateTime? EXPIRYDATE            { get; set; }
        public string   BATCHNO              { get; set; }
        public DateTime? datetimeInserted      { get; set; }
        /// <summary>
        /// IsImported is a nullable bool, so it has three states: true, false or no value.
        /// </summary>
        public bool?    IsImported            { get; set; }
        public string   DeviceName            { get; set; }
        public string   TransferID            { get; set; }
        /// <summary>
        /// BATCHNO_TO and EXPIRYDATE_TO sit beside BATCHNO and EXPIRYDATE as separate fields, so
        /// the two pairs can hold different values.
        /// </summary>
        public string   BATCHNO_TO            { get; set; }
        public DateTime? EXPIRYDATE_TO         { get; set; }
    }
}
