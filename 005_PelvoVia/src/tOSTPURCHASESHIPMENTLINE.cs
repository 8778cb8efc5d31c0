using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// One row per shipment line with its order and price. Only SHIPMENTNUMBER is marked as the
    /// key, so lines that share a shipment number share a key.
    /// </summary>
    public class tOSTPURCHASESHIPMENTLINE
    {
        [Key]
        public int SHIPMENTNUMBER { get; set; }
        public string ORDERNUMBER { get; set; }
        public string CURRENCYCODE { get; set; }
        /// <summary>
        /// Nullable here, so a line number can be absent even though the key is always set.
        /// </summary>
        public int? LINENUMBER { get; set; }
        public string CODETYPE { get; set; }
        public string LINECODE { get; set; }
        public string LINEDESCRIPTION { get; set; }
        public string LINEUNIT { get; set; }
        public decimal? ORDERQTY { get; set; }
        public decimal ORDERUNITPRICE { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
