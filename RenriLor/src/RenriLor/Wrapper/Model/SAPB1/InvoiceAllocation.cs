/*
 * Holds flat values for one allocation: quantities, serial or batch, bin, document and line
 * numbers, and an expiry date. InvoiceLineId is an Int32, matching the type of InvoiceLine.Id
 * rather than the line's Guid InvoiceId.
 */
using System;

namespace RenriLor.Wrapper.Model.SAPB1
{
    public class InvoiceAllocation
    {
        private DateTime m_ExpireDate;

        public Int32 Id { get; set; }

	    public Int32 InvoiceLineId { get; set; }

	    public String Serial { get; set; }

	    public String Batch { get; set; }

	    public Decimal Quantity { get; set; }

	    public Decimal QOH { get; set; }

	    public Int32 DocNum { get; set; }

	    public Int32 LineNum { get; set; }

	    public Int32 BinAbs { get; set; }

	    /// <summary>
	    /// The explicit backing field adds no logic. A new instance reports DateTime.MinValue until
	    /// a date is set.
	    /// </summary>
	    public DateTime ExpireDate
	    {
	        get { return m_ExpireDate; }
	        set { m_ExpireDate = value; }
	    }

        public Int32 AllocationLineNum { get; set; }
    }
}
