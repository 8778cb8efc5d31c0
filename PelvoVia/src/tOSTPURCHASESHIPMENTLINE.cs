using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// One row per shipment line with its order and price, keyed by the line's SYSUNIQUEID, so
    /// lines that share a shipment number are told apart.
    /// </summary>
    public class tOSTPURCHASESHIPMENTLINE
    {
        public int SHIPMENTNUMBER { get; set; }
        public string ORDERNUMBER { get; set; }
        public string CURRENCYCODE { get; set; }
        /// <summary>
        /// Nullable here, so a line number can be absent though the shipment number is always set.
        /// </summary>
        public int? LINENUMBER { get; set; }
        public string CODETYPE { get; set; }
        public string LINECODE { get; set; }
        public string LINEDESCRIPTION { get; set; }
        public string LINEUNIT { get; set; }
        public decimal? ORDERQTY { get; set; }
        public decimal ORDERUNITPRICE { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
