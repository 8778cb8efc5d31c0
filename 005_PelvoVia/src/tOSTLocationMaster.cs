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
        /// WAREHOUSECODE alone is the key, so one location per warehouse is mapped.
        /// </summary>
        [Key]
        public string WAREHOUSECODE { get; set; }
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
