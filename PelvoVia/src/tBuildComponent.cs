/*
 * Maps one component line of a build: the built item, its sequence position, the component item
 * and the quantity needed.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tBuildComponent
    {
        [Key]
        public int BuildComponentID { get; set; }
        public int BuiltItemID { get; set; }
        public int SequenceNumber { get; set; }
        public int ComponentID { get; set; }
        public double QuantityNeeded { get; set; }
    }

}
