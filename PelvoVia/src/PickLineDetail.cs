/*
 * One line of a pick: stock code, ordered, released and picked quantities, up to three barcodes
 * with two multipliers, bin, batch and serial data, and the sales order and customer it belongs
 * to. It inherits Id, ConnectionString and Clone from DataAccessObject.
 */
using System;

namespace PelvoVia
{
    public  class PickLineDetail : DataAccessObject
    {
        public bool IsCurrent { get; set; }
        public Int64 PickID { get; set; }
        public Int32 PickEntry { get; set; }
        public String STOCKCODE { get; set; }
        public String Description { get; set; }
        public Decimal ORD_QUANT { get; set; }
        public Decimal RelQtty { get; set; }
        public String BarCode1 { get; set; }
        public Decimal PickQtty { get; set; }
        public String BarCode2 { get; set; }
        public String BarCode3 { get; set; }
        /// <summary>
        /// Int16 multipliers hold values from -32768 to 32767.
        /// </summary>
        public Int16 X_VALBERO_Barcode3Multiplier { get; set; }
        public Int16 X_VALBERO_Barcode2Multiplier { get; set; }
        public Guid PickHeaderGUID { get; set; }
        public Int32 SO_ID { get; set; }
        public string SalesID { get; set; }
        public string BinCode { get; set; }
        public string Batch { get; set; }
        public string SerialTracked { get; set; }
        /// <summary>
        /// BinAbs is a string here but an int in ItemBinInfo and PickedLineByBin, so copying
        /// between them needs a conversion.
        /// </summary>
        public string BinAbs { get; set; }
        public string BatchTracked { get; set; }
        public string Serial { get; set; }
        public DateTime? ExpDate { get; set; }
        public string CardCode { get; set; }
        public string RunNo { get; set; }
        public string CustomerOrderReference { get; set; }
    }
  
}
