/*
 * Maps each RunNumber key to a single RunName string.
 */
namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Run_Management_Master
    {
        [Key]
        public int RunNumber { get; set; }
        public string RunName { get; set; }
    }
}
