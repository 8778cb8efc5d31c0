using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// ItemNumber and citemNumber together are the key, one row per component of a built item.
    /// </summary>
    public class vBuildWithComponent
    {
        [Key, Column(Order = 0)]
        public string ItemNumber { get; set; }
        [Key, Column(Order = 1)]
        public string citemNumber { get; set; }
        public string ItemName { get; set; }
    }
}
