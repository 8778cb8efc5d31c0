/*
 * Combines an invoice header with a list of its lines. Each InvoiceLine has its own Guid
 * InvoiceId, and nothing here keeps it matched to this InvoiceId.
 */
using System;
using System.Collections.Generic;

namespace RenriLor.Wrapper.Model.SAPB1
{
    public class Invoice
    {
        public Guid InvoiceId { get; set; }

	    public Int32 DocEntry { get; set; }

	    public Int32 DocNum { get; set; }

	    public String CardCode { get; set; }

	    public String CardName { get; set; }

        public String Status { get; set; }
    
        /// <summary>
        /// Stays null until a list is assigned, because the class has no constructor.
        /// </summary>
        public IList<InvoiceLine> InvoiceLines { get; set; }
    }
}
