/*
 * Reads, deletes and synchronises invoice header rows through IDaoAbs, looking them up by
 * InvoiceId or by DocNum and status.
 */
using System.Collections.Generic;
using System.Linq;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess
{
    /// <summary>
    /// Invoice headers in the mirror database, synchronised from the ERP's database.
    /// </summary>
    public class InvoiceHDRSBO4Service : IDaoAbs<Invoice>
    {
        public InvoiceHDRSBO4Service(string connStr) : base(connStr) { }

        public Invoice ReadInvoiceByGuid(string guid)
        {
            // FirstOrDefault gives null when no row matches and the first row returned when
            // several do.
            return ReadByKey(new Dictionary<string, object> { { "InvoiceId", guid } }).FirstOrDefault();
        }

        public Invoice ReadInvoiceByDocNum(int docNum, string status)
        {
            return ReadByKey(new Dictionary<string, object> { { "DocNum", docNum }, { "Status", status } }).FirstOrDefault();
        }

        public void Delete(Invoice invoice)
        {
            DeleteByKey(new Dictionary<string, object> { { "InvoiceId", invoice.InvoiceId } });
        }

        public void SynchByDocNum(int docNum, string exoConnectionString)
        {
            // This overload deletes nothing and copies headers of every status, so local headers
            // absent at the source remain.
            foreach (Invoice invoice in new IDaoAbs<Invoice>(exoConnectionString).ReadByKey(new Dictionary<string, object> { { "DocNum", docNum } }))
            {
                AddOrUpdate(invoice);
            }
        }

        /// <summary>
        /// Replaces the document's headers of that status with the given ones.
        /// </summary>
        public void SynchByDocNum(int docNum, IList<Invoice> invoices, string status)
        {
            // Headers of the same DocNum under other statuses survive; an empty list leaves none
            // of this status.
            DeleteByKey(new Dictionary<string, object> { { "DocNum", docNum }, { "Status", status } });
            foreach (Invoice invoice in invoices)
            {
                AddOrUpdate(invoice);
            }
        }
    }
}
