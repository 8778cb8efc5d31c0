/*
 * Pairs each RunNumber, the key, with a single RunCycle string.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Run_Management_Cycles
    {
        [Key]
        public int RunNumber { get; set; }
        public string RunCycle { get; set; }
    }
}
