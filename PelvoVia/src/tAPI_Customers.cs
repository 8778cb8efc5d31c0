/*
 * Row keyed by the string CardCode; its address properties jump from Address1 to Address3, with no
 * Address2.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAPI_Customers
    {
        [Key]
        public string CardCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Address5 { get; set; }
        public string Phone1 { get; set; }
    }
}
