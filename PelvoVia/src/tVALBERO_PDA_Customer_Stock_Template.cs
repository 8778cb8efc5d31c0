namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Stock template keyed by CustomerID and StockID, so a context tracks one instance per stock
    /// item of a customer.
    /// </summary>
    public class tVALBERO_PDA_Customer_Stock_Template
    {
        [Key, Column(Order = 0)]
        public int CustomerID { get; set; }
        public string ProfileID { get; set; }
        public string StockCode { get; set; }
        [Key, Column(Order = 1)]
        public int StockID { get; set; }
        public Nullable<decimal> IdealStock { get; set; }
        public Nullable<decimal> MinReorderAmount { get; set; }
        public string Note { get; set; }
    }
}
