/*
 * Entity row for one line of a pick, holding the stock item, prices, tax, ordered, released and
 * picked quantities, bin and barcode data, and sales order, customer and freight fields stored on
 * each line.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PickID and PickEntry, the pick and line identifiers; HDR_SalesID repeats per line.
    /// </summary>
    public class tPickDetail
    {
        public string  LOCATION           { get; set; }
        public string  STOCKCODE          { get; set; }
        public long?   ItemID             { get; set; }
        public decimal? RelQtty            { get; set; }
        public decimal TAXRATE            { get; set; }
        public decimal? UNITPRICE          { get; set; }
        public int?    SOLINEID           { get; set; }
        public string  Description        { get; set; }
        public decimal? ORD_QUANT          { get; set; }
        public decimal? DISCOUNT           { get; set; }
        public int     HDR_SEQNO          { get; set; }
        /// <summary>
        /// The column order puts PickID first and PickEntry second in the composite key, so key
        /// lookups take the values in that order, for example PickID 7 and then PickEntry 2.
        /// </summary>
        [Key, Column(Order = 0)]
        public int     PickID             { get; set; }
        [Key, Column(Order = 1)]
        public int     PickEntry          { get; set; }
        public decimal? PickQtty           { get; set; }
        public string  PickStatus         { get; set; }
        /// <summary>
        /// PickHeaderGUID has the same Guid type as the key of tPickHeader, but no relationship
        /// attribute is declared here.
        /// </summary>
        public Guid    PickHeaderGUID     { get; set; }
        public string  BinCode            { get; set; }
        public string  BarCode1           { get; set; }
        public string  BarCode2           { get; set; }
        public string  BarCode3           { get; set; }
        /// <summary>
        /// The two multiplier fields are nullable shorts, so a row may carry no multiplier for
        /// either barcode.
        /// </summary>
        public short?  X_VALBERO_Barcode2Multiplier     { get; set; }
        public short?  X_VALBERO_Barcode3Multiplier     { get; set; }
        public string  HDR_SalesID        { get; set; }
        public string  CustomerOrderReference { get; set; }
        public string  CardCode           { get; set; }
        public string  TreeType           { get; set; }
        public string  ERP_DeliveryNote   { get; set; }
        public string  ShipVia            { get; set; }
        public decimal? FreightAmount      { get; set; }
    }
}
