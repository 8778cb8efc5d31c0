/*
 * Sales order line tied to its header by OrderHdrGUID, with line number, location, customer and
 * item codes, ordered quantity, unit price, tax rate, discounts, line total, processing fields and
 * a price-override text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// These attributes let XmlSerializer treat the type as anonymous in a schema and use it as a
    /// root element with an empty namespace and no nil form.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class tAPI_Create_New_Sales_Lines
    {
        public Guid OrderHdrGUID { get; set; }
        public int LineNum { get; set; }
        public string Location { get; set; }
        public string CardCode { get; set; }
        public string ItemCode { get; set; }
        public decimal OrdQtty { get; set; }
        /// <summary>
        /// UomCode is a decimal, unlike the string unit names in tAPI_Barcodes.
        /// </summary>
        public decimal UomCode { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
        public Nullable<decimal> TaxRate { get; set; }
        public Nullable<decimal> Discount { get; set; }
        public Nullable<decimal> DiscountPercentage { get; set; }
        public Nullable<decimal> LineTotal { get; set; }
        public string Processed2ERP { get; set; }
        public Nullable<System.DateTime> DateTimeProcessed2ERP { get; set; }

        /// <summary>
        /// The key is OrderLineId alone, not OrderHdrGUID with LineNum, so the model itself does
        /// not stop two rows sharing a header and line number.
        /// </summary>
        [Key]
        public int OrderLineId { get; set; }

        public string PriceOverride { get; set; }
        public DateTime DateTimeInserted { get; set; }

        /// <summary>
        /// Shows header Guid, line number, item code and key; a null ItemCode prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("order header = {0}, lineNum = {1}, ItemCode = {2}, OrderLIneId = {3}", OrderHdrGUID, LineNum, ItemCode, OrderLineId );
        }


    }
}
