/*
 * Holds one order line per line_id_Seqno key. It carries the same salesorder_id string as
 * tVALBERO_PDA_Mobile_Sales_Header rather than that class's int key.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_PDA_Mobile_Sales_OrdersLine
    {
        [Key]
        public int line_id_Seqno { get; set; }
        public int line_id { get; set; }
        public string salesorder_id { get; set; }
        public string stock_id { get; set; }
        /// <summary>
        /// The costs, sell, rrp and print prices are decimal?, but quantity is double?.
        /// </summary>
        public Nullable<decimal> cost_ex { get; set; }
        public Nullable<decimal> cost_inc { get; set; }
        public string sales_tax { get; set; }
        public Nullable<decimal> sell_ex { get; set; }
        public Nullable<decimal> sell_inc { get; set; }
        public Nullable<decimal> rrp { get; set; }
        public Nullable<decimal> print_ex { get; set; }
        public Nullable<decimal> print_inc { get; set; }
        public Nullable<double> quantity { get; set; }
        /// <summary>
        /// parentline_id is an optional int, while package is a required bool.
        /// </summary>
        public Nullable<int> parentline_id { get; set; }
        public bool package { get; set; }
        public Nullable<short> status { get; set; }
        public Nullable<int> orderline_id { get; set; }
        public Nullable<short> unitof_measure { get; set; }
    }
}
