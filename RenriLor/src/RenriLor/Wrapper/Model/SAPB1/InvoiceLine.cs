/*
 * Holds one invoice line's item, quantities, batch, serial, bin and barcodes, along with its list
 * of InvoiceAllocation entries. Nothing here enforces that the allocation quantities add up to
 * Quantity, or that their InvoiceLineId equals Id.
 */
using System;
using System.Collections.Generic;

namespace RenriLor.Wrapper.Model.SAPB1
{
    public class InvoiceLine
    {
        private IList<InvoiceAllocation> m_Allocations;

        public Int32 Id { get; set; }  

        public Guid InvoiceId { get; set; }  

        public Int32 LineNum { get; set; }
    
        public String ItemCode { get; set; }  

        public String Description { get; set; }  

        public Decimal Quantity { get; set; }  

        public Decimal CreditQty { get; set; }  

        public String Batch { get; set; }  

        public String Serial { get; set; }  

        /// <summary>
        /// This is nullable, unlike InvoiceAllocation.BinAbs, so a line can hold "no bin". Copying
        /// it to an allocation requires deciding what null becomes.
        /// </summary>
        public Int32? BinAbs { get; set; } //Bin Absolute Entry

        public String BarCode1 { get; set; }  

        public String BarCode2 { get; set; }  

        public String BarCode3 { get; set; }  

        public Decimal OrderQuantity { get; set; }

        public String CustomerOrderReference { get; set; } //Sales Order Ref

        /// <summary>
        /// Null on a new line. The setter stores the caller's list reference, so later changes to
        /// that list are visible here.
        /// </summary>
        public IList<InvoiceAllocation> Allocations
        {
            get { return m_Allocations; }
            set { m_Allocations = value; }
        }
    }
}
