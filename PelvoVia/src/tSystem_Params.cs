/*
 * Maps a system parameter row keyed by Param_Type alone, so each type holds one row.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tSystem_Params
    {
        [Key]
        public string Param_Type { get; set; }
        public string Param_Function_Name { get; set; }
        public string ERPSystem { get; set; }
        public string Param { get; set; }
    }
}
