/*
 * Maps one row per MerchID, its only [Key], with three string settings. HostPort is text, so any
 * numeric use needs parsing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tEftPOSParm
    {
        [Key]
        public string MerchID { get; set; }
        public string TermID { get; set; }
        public string HostAddress { get; set; }
        public string HostPort { get; set; }


    }
}
