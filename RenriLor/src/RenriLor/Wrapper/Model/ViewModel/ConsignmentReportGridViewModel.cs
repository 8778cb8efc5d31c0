/*
 * Row model for a consignment report grid, pairing a connote with its sales order, pick and SSCC
 * barcodes, plus a selection flag.
 */
using System;
using System.Collections.Generic;

namespace RenriLor.Wrapper.Model.ViewModel
{
    public class ConsignmentReportGridViewModel
    {
        public bool Select { get; set; }
        public string ConnoteID { get; set; }
        public string SalesOrderNumber { get; set; }
        public string PickID { get; set; }
        public IList<String> SSCC { get; set; }

        /// <summary>
        /// SSCC starts as an empty list, so callers can add barcodes to a new row without a null
        /// check.
        /// </summary>
        public ConsignmentReportGridViewModel() 
        {
            this.Select = false;
            this.SSCC = new List<string>();
        }
       
    }
}
