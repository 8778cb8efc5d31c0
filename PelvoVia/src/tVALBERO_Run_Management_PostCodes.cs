/*
 * Keyed by RunNumber alone, so each run number holds only one PostCode string.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Run_Management_PostCodes
    {
        [Key]
        public int RunNumber { get; set; }
        public string PostCode { get; set; }
    }
}
