/*
 * Maps a picking slip view in which every row repeats the sale's header beside one line's item,
 * quantity, unit price, tax code and weights. The header covers customer and company contact,
 * billing and ship-to address lines, totals, tax, freight, shipping and the delivery run.
 * Consumers can take header values from any row of a sale and line values from each row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Picking slip view keyed on SaleID and LineNumber, one row per line of the sale.
    /// </summary>
    public class vPickingSlip
    {
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        public string InvoiceNumber { get; set; }
        [Key, Column(Order = 1)]
        public int LineNumber { get; set; }
        public string MethodCode { get; set; }
        /// <summary>
        /// TenderAmount and TransDate are nullable, so a row can carry no value for them.
        /// </summary>
        public double? TenderAmount { get; set; }
        public DateTime? TransDate { get; set; }
        public string ItemName { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// SellUnitQuantity is a short, limited to -32768 through 32767, while Quantity is a
        /// double.
        /// </summary>
        public short SellUnitQuantity { get; set; }
        public string SellUnitMeasure { get; set; }
        public string Name { get; set; }
        public double Quantity { get; set; }
        public double TaxExclusiveUnitPrice { get; set; }
        public int TaxCodeID { get; set; }
        public string TaxCode { get; set; }
        public string Comment { get; set; }
        public DateTime? Date { get; set; }
        public string ABN { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// TaxExclusiveTotal, TotalPaid, freight, TotalTax and Discount are non-nullable doubles,
        /// so every row must supply them. ShippingCost, ShippingInsurance and the weights are
        /// nullable.
        /// </summary>
        public double TaxExclusiveTotal { get; set; }
        public double? ShippingCost { get; set; }
        public double? ShippingInsurance { get; set; }
        public string SaleOrderNo { get; set; }
        public string AustralianPartNo { get; set; }
        public double? StoneWeightPerItem { get; set; }
        public double? DiamondWeightPerItem { get; set; }
        public double? MetalGoldWeightPerItem { get; set; }
        public double? NetWeight { get; set; }
        public double TotalPaid { get; set; }
        public double TaxInclusiveFreight { get; set; }
        public int CardRecordID { get; set; }
        public double TaxExclusiveFreight { get; set; }
        public double TotalTax { get; set; }
        public double? GrossWeightOfShipment { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Location is a nullable int, unlike the string address fields that follow it.
        /// </summary>
        public int? Location { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string ContactName { get; set; }
        /// <summary>
        /// The address comes in three forms: StreetLine1 to StreetLine4, the
        /// Street/City/State/PostCode/Country parts, and ShipToAddress with its own four lines.
        /// </summary>
        public string StreetLine1 { get; set; }
        public string StreetLine2 { get; set; }
        public string StreetLine3 { get; set; }
        public string StreetLine4 { get; set; }
        public string ShipToAddress { get; set; }
        public string ShipToAddressLine1 { get; set; }
        public string ShipToAddressLine2 { get; set; }
        public string ShipToAddressLine3 { get; set; }
        public string ShipToAddressLine4 { get; set; }
        /// <summary>
        /// SalesName, SaleLastName and SalesFirstName are separate from the customer's Name,
        /// LastName and FirstName.
        /// </summary>
        public string SalesName { get; set; }
        public string SaleLastName { get; set; }
        public string SalesFirstName { get; set; }
        public string CustomerPONumber { get; set; }
        public double Discount { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string RunNo { get; set; }
        public string FreightCompany { get; set; }
        public string ConsignmentNo { get; set; }
        public string dup { get; set; }
        public double QuantityOnHand { get; set; }
        /// <summary>
        /// SortField is a string, so any ordering on it compares text, and "10" sorts before "9".
        /// </summary>
        public string SortField { get; set; }
    }
}
