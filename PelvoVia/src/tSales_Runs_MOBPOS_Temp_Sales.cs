/*
 * Lists sales by SaleID, the key, with a card record and invoice number. cardrecordid is int here
 * but string in tSalesWeb.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSales_Runs_MOBPOS_Temp_Sales
    {
        [Key]
        public int SaleID { set; get; }
        public int cardrecordid { set; get; }
        public string InvoiceNumber { set; get; }
    }
}
