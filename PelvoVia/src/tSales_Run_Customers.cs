using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSales_Run_Customers
    {
        /// <summary>
        /// RunNo and CustomerID together are the key, so one customer on two runs is two rows.
        /// RunNo and SeqNo are strings and sort as text, so "10" comes before "9".
        /// </summary>
        [Key, Column(Order = 1)]
        public int CustomerID { set; get; }
        [Key, Column(Order = 0)]
        public string RunNo { set; get; }
        public int SaleID { set; get; }
        public string InvoiceNumber { set; get; }
        public string ExtraInfo { set; get; }
        public string SeqNo { set; get; }
        public string Notes { set; get; }
        public string MapReference { set; get; }
        public string Comments { set; get; }
    }
}
