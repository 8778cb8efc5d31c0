using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// ItemNumber alone is the key; citemNumber is not part of it.
    /// </summary>
    public class vBuildWithComponent
    {
        [Key]
        public string ItemNumber { get; set; }
        public string citemNumber { get; set; }
        public string ItemName { get; set; }
    }
}
