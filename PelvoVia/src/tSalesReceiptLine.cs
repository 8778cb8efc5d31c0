namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Keyed by GReceiptID and GReceiptLineNo, which tells the lines of a receipt apart.
    /// </summary>
    public class tSalesReceiptLine
    {
        [Key, Column(Order = 0)]
        public int GReceiptID { get; set; }
        [Key, Column(Order = 1)]
        public int GReceiptLineNo { get; set; }
        public string Barcode { get; set; }
        public int ItemID { get; set; }
        /// <summary>
        /// Decimal quantity; non-nullable, so zero is the unset value.
        /// </summary>
        public decimal Quantity { get; set; }
        public string ItemNumber { get; set; }
        public string ItemName { get; set; }
        public bool InMYOB { get; set; }
    }
}
