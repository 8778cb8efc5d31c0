/*
 * Row of order data held mostly as preformatted strings: header totals, tax and discount fields,
 * one line's item, quantity and price, a delivery address, a signature and an edit-button flag.
 * Only LastModifiedDate, QuantityOnHand and ShowEditButton are typed. ToString gives a two-line
 * text summary of nine of the fields.
 */
using System;

namespace PelvoVia
{
    public class OrderGridView
    {
        public string OrderNbr { get; set; }
        public string Date { get; set; }
        public string RequestedOn { get; set; }
        public string Customer { get; set; }
        public string OrderType { get; set; }
        public string OrderTotal { get; set; }
        public string ExternalReference { get; set; }
        public string GSTExemptTotal { get; set; }
        public string GSTTaxableTotal { get; set; }
        public string TaxTotal { get; set; }
        public string DiscountCode { get; set; }
        public string DiscountPercent { get; set; }
        public string TaxCategory { get; set; }
        public string TaxRate { get; set; }
        public string TaxAmount { get; set; }
        public string TaxableAmount { get; set; }
        public string Location { get; set; }
        public string CustomerOrderReference { get; set; }
        public string Status { get; set; }
        public string Description { get; set; }
        public string LineDescription { get; set; }
        public string Quantity { get; set; }
        public string UnitPrice { get; set; }
        public string InventoryId { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a row that never has it assigned holds DateTime.MinValue.
        /// </summary>
        public DateTime LastModifiedDate { get; set; }
        public decimal QuantityOnHand { get; set; }

        /// <summary>
        /// Builds the text with string.Format, breaking after DiscountPercentage with \r\n and five
        /// spaces; a null field prints as empty, so OrderNbr "SO1" with OrderType null starts
        /// "OrderNbr:SO1, OrderType: , ".
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "OrderNbr:{0}, OrderType: {1}, OrderTotal: {2}, DiscountPercentage: {3} , \r\n     Quantity: {4}, UnitPrice: {5}, ExternalReference: {6}, Date:{7}, RequestOnDate: {8}"
                , OrderNbr, OrderType, OrderTotal, DiscountPercent, Quantity, UnitPrice, ExternalReference, Date, RequestedOn);
        }

        public string Signature { get; set; }
        public string State { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }

        public bool ShowEditButton { get; set; }
    }
}
