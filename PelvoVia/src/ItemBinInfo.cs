/*
 * Stock level of one item in one bin and warehouse, with min and max levels and three bin numbers;
 * it inherits Id, ConnectionString and Clone from DataAccessObject.
 */
using System;

namespace PelvoVia
{
    public  class ItemBinInfo : DataAccessObject
    {
        public String ItemCode { get; set; }
        public Decimal OnHandQty { get; set; }
        public String WhsCode { get; set; }
        public String BinCode { get; set; }
        public Decimal MinLevel { get; set; }
        public Decimal MaxLevel { get; set; }
        public Int32 BinAbs { get; set; }
        public Int32 DefaultBinAbs { get; set; }
        public Int32 ReceivingBinAbs { get; set; }
        public String IsReceivingBin { get; set; }
    }
}
