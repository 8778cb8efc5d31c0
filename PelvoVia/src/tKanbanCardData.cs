/*
 * Card data for one kanban item keyed on KanbanUniqueID, with nearly every field held as text.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tKanbanCardData
    {

        [Key]
        public int KanbanUniqueID { get; set; }
        /// <summary>
        /// KanbanItemID is a string here, unlike the int ItemID used by the other item classes.
        /// </summary>
        public string KanbanItemID { get; set; }
        public string KanbanItemName { get; set; }
        public string KanbanItemNumber { get; set; }
        public string KanbanItemDescription { get; set; }
        public string KanbanItemSupplier { get; set; }
        public string KanbanSalesLocation { get; set; }
        public string KanbanRevNo { get; set; }
        public string KanbanCardNo { get; set; }
        public string KanbanTubCode { get; set; }
        /// <summary>
        /// KanbanLeadTime is text, while KanbanReoderQuantity is the only non-key int, reading 0
        /// when unset.
        /// </summary>
        public string KanbanLeadTime { get; set; }
        public int KanbanReoderQuantity { get; set; }
        public string KanbanVendorKBNo { get; set; }
        public string SupplierItemNumber { get; set; }
    }
}
