/*
 * Row shape holding only its string key ItemCode.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_StockItems
    {
        [Key]
        public string ItemCode { get; set; }
    }
}
