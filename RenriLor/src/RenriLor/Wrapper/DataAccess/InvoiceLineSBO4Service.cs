/*
 * Reads and replaces invoice line rows, reaching them through the header that
 * InvoiceHDRSBO4Service finds by DocNum and status on the same connection.
 */
using System;
using System.Collections.Generic;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess
{
    /// <summary>
    /// Invoice lines in the mirror database, synchronised from the ERP's database.
    /// </summary>
    public class InvoiceLineSBO4Service : IDaoAbs<InvoiceLine>
    {
        public InvoiceLineSBO4Service(string connStr) : base(connStr) { }

        public IList<InvoiceLine> ReadInvoiceLineById(Guid invoiceId)
        {
            return ReadByKey(new Dictionary<string, object> { { "InvoiceId", invoiceId } });
        }

        public IList<InvoiceLine> ReadInvoiceLine(int docNum, string status)
        {
            Invoice invoice = new InvoiceHDRSBO4Service(_connectionString).ReadInvoiceByDocNum(docNum, status);
            // No matching header gives an empty list, never null.
            return invoice == null ? new List<InvoiceLine>() : ReadInvoiceLineById(invoice.InvoiceId);
        }

        public void SynchByDocNum(int docNum, string exoConnectionString, string status)
        {
            // The source service resolves its own header and lines on exoConnectionString before
            // anything local is deleted.
            SynchByDocNum(docNum, new InvoiceLineSBO4Service(exoConnectionString).ReadInvoiceLine(docNum, status), status);
        }

        /// <summary>
        /// Replaces the lines of the document's invoice of that status with the given ones.
        /// </summary>
        public void SynchByDocNum(int docNum, IList<InvoiceLine> lines, string status)
        {
            // Old lines are found through the local header; when none has this DocNum and status,
            // nothing is deleted and the given lines are only added, so headers must be
            // synchronised before this runs.
            Invoice invoice = new InvoiceHDRSBO4Service(_connectionString).ReadInvoiceByDocNum(docNum, status);
            if (invoice != null)
            {
                DeleteByKey(new Dictionary<string, object> { { "InvoiceId", invoice.InvoiceId } });
            }
            foreach (InvoiceLine line in lines)
            {
                AddOrUpdate(line);
            }
        }
    }
}
