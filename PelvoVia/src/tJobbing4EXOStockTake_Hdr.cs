/*
 * Heads a stock take: StockTakeID is the key, with an int LocationNo and a non-nullable
 * StockTakeDate.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tJobbing4EXOStockTake_Hdr
    {

        [Key]
        public int StockTakeID { get; set; }
        public int LocationNo { get; set; }
        public DateTime StockTakeDate { get; set; }
    }
}
