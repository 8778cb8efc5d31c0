/*
 * Bin definition keyed by BinAbs, the field other rows use to point at a bin, with code,
 * warehouse, barcode, optional minimum and maximum levels and type, a sequence number, and string
 * flags for active and default receiving and packing bins.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_BinLocations
    {
        [Key]
        public int BinAbs { get; set; }
        public string BinCode { get; set; }
        public string WHSCode { get; set; }
        public string Description { get; set; }
        public string BarCode { get; set; }
        public Nullable<decimal> MinLevel { get; set; }
        public Nullable<decimal> MaxLevel { get; set; }
        public Nullable<int> Type { get; set; }
        public int Seq { get; set; }
        public string IsActive { get; set; }
        public string DftReceivingBin { get; set; }
        public string DftPackingBin { get; set; }
    }
}
