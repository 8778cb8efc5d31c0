/*
 * Maps a cost centre, keyed by CostCentreID, with its name, identification and description.
 * IsInactive is a string, not a boolean.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCostCentre
    {
        [Key]
        public int CostCentreID { get; set; }
        public string IsInactive { get; set; }
        public string CostCentreName { get; set; }
        public string CostCentreIdentification { get; set; }
        public string CostCentreDescription { get; set; }
    }

}
