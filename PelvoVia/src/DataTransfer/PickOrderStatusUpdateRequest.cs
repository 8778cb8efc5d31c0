/*
 * Carries the picked lines, grouped by bin, for one pick, along with the new integer status, the
 * company and the user.
 */
using System.Collections.Generic;

namespace PelvoVia.DataTransfer
{
    public class PickOrderStatusUpdateRequest
    {
        public string CompanyId { get; set; }
        public IList<PickedLineByBin> PickedLines { get; set; }
        public int Status { get; set; }
        public string PickID { get; set; }
        public string User { get; set; }
    }
}
