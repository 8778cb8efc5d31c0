using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSales_Runs_MOBPOS_Temp_ItemSaleLines
    {
        /// <summary>
        /// SaleID and ItemID together are the key. Two rows for the same item with different SaleID
        /// values therefore count as two entities. Quantity is double here but decimal in
        /// tSales_Run_Template_Items.
        /// </summary>
        [Key, Column(Order = 1)]
        public int ItemID { set; get; }
        [Key, Column(Order = 0)]
        public int SaleID { set; get; }
        public double Quantity { set; get; }
    }
}
