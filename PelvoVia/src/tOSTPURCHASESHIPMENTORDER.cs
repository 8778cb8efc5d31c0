using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Shipment order header, one row per order of a shipment. Like the line class, it is keyed on
    /// its SYSUNIQUEID, so orders that share a shipment number are told apart.
    /// </summary>
    public class tOSTPURCHASESHIPMENTORDER
    {
        public int SHIPMENTNUMBER { get; set; }
        public string ORDERNUMBER { get; set; }
        public string SUPPLIER { get; set; }
        public string CURRENCYCODE { get; set; }
        /// <summary>
        /// Nullable, so code that converts with this rate must handle a missing value.
        /// </summary>
        public decimal? EXCHANGERATE { get; set; }
        public string ORDERDESCRIPTION { get; set; }
        [Key]
        public long SYSUNIQUEID { get; set; }
    }
}
