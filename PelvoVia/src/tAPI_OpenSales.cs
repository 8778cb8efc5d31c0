/*
 * Open sales row keyed by AbsEntry, combining order header fields with one line's details (line
 * number, item, warehouse, quantity, prices, discount, tax), UsrRelease4Picking, a modification
 * time, address parts and a signature. Every field except the key is a string, so totals,
 * quantities and dates must be parsed before arithmetic or comparison. Most names match
 * OrderGridView, though CustomerOrder, InventoryID and LastModifiedDateTime differ from that
 * class's CustomerOrderReference, InventoryId and LastModifiedDate.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_OpenSales
    {

        /// <summary>
        /// AbsEntry is the only key, so each row stands for one AbsEntry value even though it also
        /// holds line-level fields such as LineNbr.
        /// </summary>
        [Key]
        public int AbsEntry { get; set; }

        public string OrderType { get; set; }
        public string OrderNbr { get; set; }
        public string Date { get; set; }
        public string RequestedOn { get; set; }
        public string Customer { get; set; }
        public string CustomerOrder { get; set; }
        public string Location { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string OrderTotal { get; set; }
        public string ExternalReference { get; set; }
        public string GSTExemptTotal { get; set; }
        public string GSTTaxableTotal { get; set; }
        public string TaxTotal { get; set; }
        public string LineNbr { get; set; }
        public string InventoryID { get; set; }
        public string LineDescription { get; set; }
        public string Warehouse { get; set; }
        public string Quantity { get; set; }
        public string UOM { get; set; }
        public string UnitPrice { get; set; }
        public string DiscountAmount { get; set; }
        public string ExtPrice { get; set; }
        public string DiscountCode { get; set; }
        public string DiscountPercent { get; set; }
        public string TaxRate { get; set; }
        public string TaxCategory { get; set; }
        public string TaxAmount { get; set; }
        public string TaxableAmount { get; set; }
        public string UsrRelease4Picking { get; set; }
        public string LastModifiedDateTime { get; set; }

        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }

        public string Signature { get; set; }
    }
}
