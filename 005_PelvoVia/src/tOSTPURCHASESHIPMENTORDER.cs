using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Shipment order header. It is keyed on SHIPMENTNUMBER alone, like the line class.
    /// </summary>
    public class tOSTPURCHASESHIPMENTORDER
    {
        [Key]
        public int SHIPMENTNUMBER { get; set; }
        public string ORDERNUMBER { get; set; }
        public string SUPPLIER { get; set; }
        public string CURRENCYCODE { get; set; }
        /// <summary>
        /// Nullable, so code that converts with this rate must handle a missing value.
        /// </summary>
        public decimal? EXCHANGERATE { get; set; }
        public string ORDERDESCRIPTION { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
