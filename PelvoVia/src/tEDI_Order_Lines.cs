/*
 * Row shape for order lines in which only TotalOrderQuantity and SubLineQuantity are numbers, both
 * int? and so possibly null. The other quantities, the prices and the fields named as dates are
 * strings, so any arithmetic or comparison on them needs a parse first. The key is split over two
 * string properties, and Column(Order) fixes their sequence.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Order line record. Rows link to their header through FileName, which is the first part of
    /// the key.
    /// </summary>
    public class tEDI_Order_Lines
    {

        /// <summary>
        /// Column(Order = 0) puts FileName first in the composite key, ahead of OrderLineNumber at
        /// Order = 1; a lookup that passes key values by position must follow that order.
        /// </summary>
        [Key, Column(Order = 0)]
        public string FileName { get; set; }
        /// <summary>
        /// FileName and OrderLineNumber together are the key, so a line number appears once per
        /// file. Two orders that both have line "1" are stored as two rows.
        /// </summary>
        [Key, Column(Order = 1)]
        public string OrderLineNumber { get; set; }
        /// <summary>
        /// TotalOrderQuantity is int?, so a missing total stays null; summing lines with + gives
        /// null if any one is null, e.g. 5 + null is null.
        /// </summary>
        public int? TotalOrderQuantity { get; set; }
        public string UnitOfMeasurement { get; set; }
        public string UnitPrice { get; set; }
        public string BasisOfUnitPriceCode { get; set; }
        public string TypeOfProductBarcode { get; set; }
        public string ProductBarcode { get; set; }
        public string ProductCode { get; set; }
        public string StoreCode { get; set; }
        /// <summary>
        /// StoreQuantity and StoreQuantityIfStoreBreakup are strings while TotalOrderQuantity is an
        /// int?, so comparing them needs a parse, and int.Parse throws on empty or null text.
        /// </summary>
        public string StoreQuantity { get; set; }
        public string StoreQuantityIfStoreBreakup { get; set; }
        public string PackSize { get; set; }
        public string UnitsInInnerPack { get; set; }
        public string PackUnitOfMeasurementCode { get; set; }
        public string RetailUnitPriceQualifier { get; set; }
        public string RetailUnitPrice { get; set; }
        public string PromotionalUnitPriceQualifier { get; set; }
        public string PromotionalUnitPrice { get; set; }
        public string BackOrderCode { get; set; }
        public string StoreCodeIfStoreBreakup { get; set; }
        public string CostQuantityFactor { get; set; }
        public string PromotionDealNumberForAnOrderLine { get; set; }
        public string PromotionDealStartDateForAnOrderLine { get; set; }
        public string ProductDesc { get; set; }
        public string NumberOfOuterPacksOnAPalletLayer { get; set; }
        public string NumberOfOuterPacksHighOnAPallet { get; set; }
        public string LineItemNote { get; set; }
        public string PrductLineItemNote { get; set; }
        /// <summary>
        /// SublineItemLineNumber is a string like OrderLineNumber, so sorting by either puts "10"
        /// before "2".
        /// </summary>
        public string SublineItemLineNumber { get; set; }
        public string SublineConfigurationCode { get; set; }
        /// <summary>
        /// SubLineQuantity is the only sub-line property typed as a number; the sub-line price
        /// fields stay strings.
        /// </summary>
        public int? SubLineQuantity { get; set; }
        public string SubLineUnitOfMeasure { get; set; }
        public string SubLineUnitPrice { get; set; }
        public string SubLineBasisOfUnitPriceCode { get; set; }
        public string SubLinePriceChangeCodeID { get; set; }
        public string SubLineTypeOfProductCode { get; set; }
        public string SubLineProductCode { get; set; }
        public string ProductUnitPriceExGST { get; set; }
        public string GSTRate { get; set; }
        public string TypeOfProductCode { get; set; }
        public string SupplierProductCodeType { get; set; }
        public string SupplierProductode { get; set; }
        public string BarcodeType { get; set; }
        public string Barcode { get; set; }
        public string ProductColour { get; set; }
        public string ProductSize { get; set; }
        public string RequestedDeliveryDateForThisOrderLine { get; set; }
        public string NumberOfItemsPerOrderUnit { get; set; }
        public string LineItemTotal { get; set; }
        public string ProductCategory { get; set; }
        public string LineStatus { get; set; }
        /// <summary>
        /// ShipFromWarehousePerLine is set per line, next to ShipFromWarehouse on tEDI_Order_Hdr;
        /// nothing in these types decides between the two.
        /// </summary>
        public string ShipFromWarehousePerLine { get; set; }
    }
}
