/*
 * Row keyed by DocEntry as a string, unlike tAPI_Purchase_HDR, whose DocEntry is an int.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Sales_HDR
    {
        [Key]
        public string DocEntry { get; set; }
        public string DocNum { get; set; }
        public string CardCode { get; set; }
    }
}
