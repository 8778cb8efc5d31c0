/*
 * Row keyed by an int DocEntry, while tAPI_Sales_HDR keys its DocEntry as a string.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Purchase_HDR
    {
        [Key]
        public int DocEntry { get; set; }
        public string DocNum { get; set; }
        public string CardCode { get; set; }
    }
}
