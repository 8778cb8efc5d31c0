namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Keyed by SaleID alone, so only one label row per sale is distinguished by key.
    /// </summary>
    public class tSaleDespatchLabel
    {
        [Key]
        public int SaleID { get; set; }
        public int ShipmentID { get; set; }
        public int LineID { get; set; }
        public string PalletNumber { get; set; }
        /// <summary>
        /// Nullable; null means no count was recorded.
        /// </summary>
        public Nullable<int> LabelCount { get; set; }
    }
}
