/*
 * Maps each ItemID key to a nullable float QtyOnHand, which may be absent.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tItemsQtyOHTemp
    {

        [Key]
        public int ItemID { get; set; }
        public float? QtyOnHand { get; set; }
    }
}
