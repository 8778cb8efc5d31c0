/*
 * Moves invoice data between the ERP store reached through the second connection string and the
 * WMS store behind the first, using separate services for headers, lines and allocations.
 * LoadPickByDocId deletes any header found with status "P" for a document number, syncs all three
 * tables from ERP, then reads them back with status "O" into a three-table DataSet.
 * SynchPDATOMirror takes a DataSet in that same table order and syncs it back. GetInvoiceByGuid
 * builds one invoice with its lines and their allocations.
 */
using RenriLor.Wrapper.CustomException;
using RenriLor.Wrapper.DataAccess;
using RenriLor.Wrapper.Model.SAPB1;
using RenriLor.Wrapper.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace RenriLor.Wrapper.Service
{
    public class PickInvoiceService : IDaoAbs<object>
    {
        /// <summary>
        /// Used only as the sync source in LoadPickByDocId.
        /// </summary>
        private string _exoConnectionString;

        /// <summary>
        /// The first string goes to the base class and becomes the _connectionString that every
        /// service here uses.
        /// </summary>
        public PickInvoiceService(string connectionString, string exoConnectionString)
            : base(connectionString)
        {
            _exoConnectionString = exoConnectionString;
        }

        public Invoice GetInvoiceByGuid(string guid)
        {
            Invoice invoice = new InvoiceHDRSBO4Service(_connectionString).ReadInvoiceByGuid(guid);
            // Lines are looked up by the header's InvoiceId, so the header must be read first.
            IList<InvoiceLine> lines = new InvoiceLineSBO4Service(_connectionString).ReadInvoiceLineById(invoice.InvoiceId);
            invoice.InvoiceLines = lines;
            foreach(InvoiceLine lin in lines)
            {
                // A new allocation service is created for each line, and the line's Id selects its
                // allocations.
                lin.Allocations = new InvoiceAllocationService(_connectionString).ReadAllocationByLineId(lin.Id);
            }
            return invoice;
        }

        /// <summary>
        /// status is passed to the line and allocation syncs; the read-back always uses "O".
        /// </summary>
        public DataSet LoadPickByDocId(int docNum, string status = "O")
        {

            try
            {
                // connect to ERP database //
                InvoiceHDRSBO4Service inServiceERP = new InvoiceHDRSBO4Service(_connectionString);
                InvoiceLineSBO4Service inlServiceERP = new InvoiceLineSBO4Service(_connectionString);
                InvoiceAllocationService inaServiceERP = new InvoiceAllocationService(_connectionString);
                // so ma value to check and delete later //
                Invoice invoice = inServiceERP.ReadInvoiceByDocNum(docNum, "P");
                // delete in WMS database //
                if (invoice != null) inServiceERP.Delete(invoice);
                // sync ERP to WMS DB //
                inServiceERP.SynchByDocNum(docNum, _exoConnectionString);
                // Sync order is header, then lines, then allocations.
                inlServiceERP.SynchByDocNum(docNum, _exoConnectionString, status);
                inaServiceERP.SynchAllocationTable(docNum, _exoConnectionString, status);
                // read from WMS DB //
                DataTable dtInvoice = DBUtil.ConvertToDataTable<Invoice>(inServiceERP.ReadInvoiceByDocNum(docNum, "O"));
                DataTable dtInvoiceLine = DBUtil.ConvertToDataTable<InvoiceLine>(inlServiceERP.ReadInvoiceLine(docNum, "O"));
                DataTable dtInvoiceAllocation = DBUtil.ConvertToDataTable<InvoiceAllocation>(inaServiceERP.ReadAllocation(docNum, "O"));
                // convert to dataset //
                DataSet ds = new DataSet();
                // Table order matters: 0 header, 1 lines, 2 allocations, the indices
                // SynchPDATOMirror reads.
                ds.Tables.Add(dtInvoice); 
                ds.Tables.Add(dtInvoiceLine); 
                ds.Tables.Add(dtInvoiceAllocation); 
                return ds;
            }
            catch (Exception ex)
            {
                // Any failure, including one from the delete or a sync, surfaces as
                // VALBEROException with only the original message.
                throw new VALBEROException(ex.Message);
            }
        }

        public void SynchPDATOMirror(DataSet dsPDA)
        {
            // prepare data //
            InvoiceHDRSBO4Service inServiceERP = new InvoiceHDRSBO4Service(_connectionString);
            InvoiceLineSBO4Service inlServiceERP = new InvoiceLineSBO4Service(_connectionString);
            InvoiceAllocationService inaServiceERP = new InvoiceAllocationService(_connectionString);
            // Expects the three-table layout that LoadPickByDocId returns.
            IList<Invoice> lsInvoice = DBUtil.ConvertDataTableToModel<Invoice>(dsPDA.Tables[0], typeof(Invoice));
            IList<InvoiceLine> lsInvoiceLine = DBUtil.ConvertDataTableToModel<InvoiceLine>(dsPDA.Tables[1], typeof(InvoiceLine));
            IList<InvoiceAllocation> lsInvoiceAllocation = DBUtil.ConvertDataTableToModel<InvoiceAllocation>(dsPDA.Tables[2], typeof(InvoiceAllocation));  
            // validate //
            if (lsInvoice.Count == 0) { throw new VALBEROException("invoice does not exist."); }
            // sync to database //
            int docNum = lsInvoice[0].DocNum;
            // The first header row's DocNum and Status drive the sync of all three lists.
            string status = lsInvoice[0].Status;
            inServiceERP.SynchByDocNum(docNum, lsInvoice, status);
            inlServiceERP.SynchByDocNum(docNum, lsInvoiceLine, status);
            inaServiceERP.SynchAllocationTable(docNum, lsInvoiceAllocation, status);
        }
    }
}
