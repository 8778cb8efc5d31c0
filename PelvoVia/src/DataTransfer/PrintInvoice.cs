using System.Collections.Generic;
using System.Linq;

namespace PelvoVia.DataTransfer
{
    /// <summary>
    /// Data for one printed invoice. Only the totals and line amounts are numbers; the rest is
    /// display text.
    /// </summary>
    public class PrintInvoice
    {
        public string WarehouseName { get; set; } //Unit name
        public string WarehouseAbn { get; set; } //Abn from warehouse table
        public string WarehouseAddress { get; set; } //Warehouse address
        public string WarehousePhone { get; set; } //Phone from unit table
        public string WarehouseFax { get; set; } //Fax from warehouse table
        public string TaxInvoiceNumber { get; set; } //Doc Num for the invoice
        public string Date { get; set; } //Creation date of the invoice with only date part
        public string Time { get; set; } //Creation date of the invoice with only time part
        public string Driver { get; set; } //driver 
        
        public string ShipOrBillTo { get; set; } //Customer code for the order

        public string CustomerName { get; set; } //Customer Name for the order
        public string CustomerAddress { get; set; } //Customer Address for the order


        /// <summary>
        /// Stays null unless filled; the printout needs at least an empty list.
        /// </summary>
        public List<InvoiceItems> InvoiceItems { get; set; }


        /// <summary>
        /// These include rounding, so they may differ by a few cents from a sum of the line
        /// amounts.
        /// </summary>
        public decimal TotalExcludingGst { get; set; } //Subtotal for without the gst including rounding
        public decimal TotalGst { get; set; } // total gst including round off 
        public decimal TotalIncludingGst { get; set; } //total amount with the gst.
    }

    public class InvoiceItems
    {
       public int Qty { get; set; } //Without negative symbol
        public string ItemName { get; set; } //Ordered item name + description
        /// <summary>
        /// For a 10.00 ex-GST line of 3 units this is 3.3333…, so multiplying back gives 9.9999…,
        /// not 10.00.
        /// </summary>
        public decimal UnitLineAmount { get; set; } //(line price w/o gst)/qty exact value and not rounded off
        public decimal NetLineAmount { get; set; } //including the gst for the line item
    }
}
