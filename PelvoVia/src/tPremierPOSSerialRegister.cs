/*
 * Entity row tracking one serial of an item through receipt, sale and return, with purchase,
 * receipt and invoice references and dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on ItemID and SerialNumber1, so each serial of an item has its own key.
    /// </summary>
    public class tPremierPOSSerialRegister
    {
        [Key, Column(Order = 0)]
        public int       ItemID                { get; set; }
        /// <summary>
        /// SerialNumber1 is part of the key while SerialNumber2 is not, so only the first serial
        /// tells the rows of one item apart.
        /// </summary>
        [Key, Column(Order = 1)]
        public string    SerialNumber1         { get; set; }
        public string    SerialNumber2         { get; set; }
        public DateTime  DateReceived          { get; set; }
        public int?      PurchaseID            { get; set; }
        public string    PurchaseOrderNumber   { get; set; }
        public string    ReceiptNumber         { get; set; }
        /// <summary>
        /// The sold and returned sale IDs are nullable, so a serial not yet sold or returned can
        /// leave them empty.
        /// </summary>
        public int?      SaleIDSold            { get; set; }
        public string    InvoiceNumberSold     { get; set; }
        public int?      SaleIDReturned        { get; set; }
        public string    InvoiceNumberReturned { get; set; }
        public DateTime? DateSold              { get; set; }

    }
}
