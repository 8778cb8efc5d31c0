/*
 * View model for an order form. It holds header fields, customer and address choices, money
 * totals, template details, notes, a signature, five photo slots and payment details. Data
 * annotations drive MVC validation and labels on the bound fields, and AllowHtml marks the
 * free-text fields that may carry markup.
 */
using PelvoVia.POCO;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace BRABEVAN.MVC.Models.ViewModel
{
  public  class OrderView
    {
        /// <summary>
        /// AddressId and the Addresses list are separate properties; nothing here ties the id to an
        /// entry in the list.
        /// </summary>
        public int AddressId { get; set; }
        public IList<tAPI_ARCustomerAddress> Addresses { get; set; }

        public string Title { get; set; }

        public string OrderHdrGUID { get; set; }
        public string OrderNbr { get; set; }

        /// <summary>
        /// OrderType is required and limited to 20 characters; labels and messages show it as
        /// "DocType".
        /// </summary>
        [Required(ErrorMessage = "required")]
        [Display(Name = "DocType")]
        [MaxLength(20)]
        public string OrderType { get; set; }

        /// <summary>
        /// Location must be present when the form is bound.
        /// </summary>
        [Required(ErrorMessage = "required")]
        public string Location { get; set; }

        public string CardCode { get; set; }

        [Required(ErrorMessage = "required")]
        [Display(Name = "Date")]
        public DateTime Date { get; set; }

        [Required(ErrorMessage = "required")]
        [Display(Name = "RequestedOn")]
        public DateTime RequestedOn { get; set; }

        [Display(Name = "OrderedQty")]
        public decimal OrderedQty { get; set; }

        [Display(Name = "OrderTotal")]
        public decimal OrderTotal { get; set; }

        public string SalesPerson { get; set; }

        /// <summary>
        /// AllowHtml on this property and on the two reference fields below lets posted markup bind
        /// without ASP.NET request validation rejecting it.
        /// </summary>
        [AllowHtml]
        public string Description { get; set; }

        [AllowHtml]
        public tAPI_ARCustomerAddress Address { get; set; }

        [AllowHtml]
        public string CustomerOrderReference { get; set; }

        [AllowHtml]
        public string ExternalReference { get; set; }
        /// <summary>
        /// Each money total has a string twin further down (GSTExemptString, GSTTaxableString,
        /// TaxTotalString, OrderTotalString). The two are set separately; nothing in this class
        /// keeps them in step.
        /// </summary>
        public decimal GSTExempt { get; set; }
        public decimal GSTTaxable { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal TotalPrice { get; set; }
        public string CustomerName { get; set; }
        public string CustomerId { get; set; }
        public string OverrideOrder { get; set; }
        public string Mode { get; set; }
        public string Status { get; set; }
        public string Comments { get; set; }
        public string OrderTotalString { get; set; }
        public string GSTExemptString { get; set; }
        public string GSTTaxableString { get; set; }
        public string TaxTotalString { get; set; }
        public string TemplateName { get; set; }
        public string TemplateGUID { get; set; }
        public string TemplateType { get; set; }
        public string OrderedQtyString { get; set; }
        public decimal QuantityOnHand { get; set; }
        public string Notes { get; set; }
        public string Signature { get; set; }

        /// <summary>
        /// The photos are five fixed string slots rather than a collection, so code handling more
        /// photos must add properties.
        /// </summary>
        public string Photo1 { get; set; }
        public string Photo2 { get; set; }
        public string Photo3 { get; set; }
        public string Photo4 { get; set; }
        public string Photo5 { get; set; }
        public decimal PaymentTotal { get; set; }
        public string PaymentType { get; set; }
    }
}
