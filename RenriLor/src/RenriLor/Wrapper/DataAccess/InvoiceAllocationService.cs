/*
 * Reads and replaces the allocation rows of invoice lines through IDaoAbs. Synchronising reads a
 * document's rows through a second connection string, deletes every local row with that DocNum,
 * then writes each fetched row with AddOrUpdate.
 */
using System.Collections.Generic;
using RenriLor.Wrapper.Model.SAPB1;

namespace RenriLor.Wrapper.DataAccess
{
    /// <summary>
    /// Serial and batch allocations of invoice lines in the mirror database, synchronised from the
    /// ERP's database.
    /// </summary>
    public class InvoiceAllocationService : IDaoAbs<InvoiceAllocation>
    {
        public InvoiceAllocationService(string connStr) : base(connStr) { }

        public IList<InvoiceAllocation> ReadAllocationByLineId(int lineId)
        {
            return ReadByKey(new Dictionary<string, object> { { "InvoiceLineId", lineId } });
        }

        public IList<InvoiceAllocation> ReadAllocation(int docNum, string status)
        {
            return ReadByKey(new Dictionary<string, object> { { "DocNum", docNum } });
        }

        public void SynchAllocationTable(int docNum, string exoConnectionString, string status)
        {
            // The source rows are read before the local delete runs, so a failing read leaves
            // local rows untouched.
            SynchAllocationTable(docNum, new InvoiceAllocationService(exoConnectionString).ReadAllocation(docNum, status), status);
        }

        public void SynchAllocationTable(int docNum, IList<InvoiceAllocation> allocations, string status)
        {
            // Deleting first drops rows the source no longer has; an empty list leaves the
            // document with none.
            DeleteByKey(new Dictionary<string, object> { { "DocNum", docNum } });
            foreach (InvoiceAllocation allocation in allocations)
            {
                AddOrUpdate(allocation);
            }
        }
    }
}
