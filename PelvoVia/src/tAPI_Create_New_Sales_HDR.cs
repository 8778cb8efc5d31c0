/*
 * Sales order header keyed jointly by OrderHdrGUID and CompanyDatabaseGUID, carrying customer
 * code, dates, quantity and totals, references, status and processing flags, address parts and
 * signature data. tAPI_Create_New_Sales_Lines rows carry the same OrderHdrGUID. AddressDescription
 * is excluded from mapping and is rebuilt from the address fields each time it is read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tAPI_Create_New_Sales_HDR
    {

        /// <summary>
        /// Column(Order) makes OrderHdrGUID the first and CompanyDatabaseGUID the second key part,
        /// an order Entity Framework requires for a composite key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public Guid OrderHdrGUID { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid CompanyDatabaseGUID { get; set; }
        public string Location { get; set; }
        public string DocType { get; set; }
        public DateTime DocDate { get; set; }
        public DateTime DueDate { get; set; }
        public string CardCode { get; set; }
        public decimal OrderedQty { get; set; }
        public decimal OrderTotal { get; set; }
        public string SalesPerson { get; set; }
        public string Reference { get; set; }
        public string CustomerOrderReference { get; set; }
        public string ExternalReference { get; set; }
        /// <summary>
        /// The tax and discount totals are nullable decimals, while OrderedQty and OrderTotal above
        /// are required and default to 0.
        /// </summary>
        public Nullable<decimal> GSTExempt { get; set; }
        public Nullable<decimal> GSTTaxable { get; set; }
        public Nullable<decimal> TaxTotal { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> Discount { get; set; }
        public string Address { get; set; }
        public string Status { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Processed2ERP, OverrideOrder, VendoCompleted and SignatureActive are strings, not bools,
        /// so this class accepts any text for them.
        /// </summary>
        public string Processed2ERP { get; set; }
        public Nullable<System.DateTime> DateTimeProcessed2ERP { get; set; }
        public string OverrideOrder { get; set; }
        public string EmailUserLogin { get; set; }
        public int AbsEntry { get; set; }
        public DateTime DateTimeInserted { get; set; }
        public string VendoCompleted { get; set; }
        public string Vendor_Version { get; set; }

        public string Signature { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public string SignatureActive { get; set; }

        string _address;

        /// <summary>
        /// NotMapped keeps this property out of the database mapping.
        /// </summary>
        [NotMapped]
        public string AddressDescription
        {
            set { _address = value; }
            // Formats "Street, City, State PostCode, Country", replacing each null with empty
            // text; Street "A", City "B", State "C", PostCode "4000" and Country null give "A, B,
            // C 4000, ".
            get { return string.Format("{0}, {1}, {2} {3}, {4}", Street ?? "", City ?? "", State ?? "",PostCode ?? "", Country ?? "" ); }
        }
    }
}
