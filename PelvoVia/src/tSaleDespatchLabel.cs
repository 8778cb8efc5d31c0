namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Keyed by SaleID, ShipmentID and LineID, so each label row of a sale is distinguished by key.
    /// </summary>
    public class tSaleDespatchLabel
    {
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        [Key, Column(Order = 1)]
        public int ShipmentID { get; set; }
        [Key, Column(Order = 2)]
        public int LineID { get; set; }
        public string PalletNumber { get; set; }
        /// <summary>
        /// Nullable; null means no count was recorded.
        /// </summary>
        public Nullable<int> LabelCount { get; set; }
    }
}
