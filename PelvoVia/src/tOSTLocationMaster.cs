using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{

    /// <summary>
    /// Location within a warehouse.
    /// </summary>
    public class tOSTLocationMaster
    {

        /// <summary>
        /// WAREHOUSECODE and LOCATIONCODE together are the key, so each location of a warehouse is
        /// mapped.
        /// </summary>
        [Key, Column(Order = 0)]
        public string WAREHOUSECODE { get; set; }
        [Key, Column(Order = 1)]
        public string LOCATIONCODE { get; set; }
        public string LOCATIONDESCRIPTION { get; set; }
        public string LOCATIONGROUP { get; set; }
        /// <summary>
        /// Nullable sequence for ordering locations.
        /// </summary>
        public int? LOCATIONSEQUENCE { get; set; }
        public long? SYSUNIQUEID { get; set; }
        public string SYSUSERCREATED { get; set; }
        public string SYSUSERMODIFIED { get; set; }
    }
}
