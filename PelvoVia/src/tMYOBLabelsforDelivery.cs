/*
 * One delivery label row per recseed key, combining customer, item, run and quantity fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tMYOBLabelsforDelivery
    {

        [Key]
        public int recseed { get; set; }
        public string CardIdentification { get; set; }
        public string Name { get; set; }
        public string ItemName { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// Useby is a non-nullable DateTime, so it always holds a date.
        /// </summary>
        public DateTime Useby { get; set; }
        public string Notes { get; set; }
        public string Dept { get; set; }
        public short Run { get; set; }
        public int OrderRun { get; set; }
        /// <summary>
        /// Qty and Run are shorts, so they hold at most 32,767, while OrderRun is an int.
        /// </summary>
        public short Qty { get; set; }
        public string SortField { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
