/*
 * Maps one stock group, keyed by DocEntry, with its name and an Active flag held as a string.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_StockItems_Categories
    {

        [Key]
        public int DocEntry { get; set; }

        public string StockGroup { get; set; }
        public string GroupName { get; set; }
        public string Active { get; set; }
       
    }
}
