/*
 * A purchase shipment keyed on the int SHIPMENTNUMBER, with reference, status, type, method, three
 * nullable dates, ports and supplier fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{

    public class tOSTPurchaseShipment
    {

        [Key]
        public int SHIPMENTNUMBER { get; set; }
        public string SHIPMENTREFERENCE { get; set; }
        public string SHIPMENTSTATUS { get; set; }
        /// <summary>
        /// SHIPMENTDATE, SHIPMENTETADATE and SHIPMENTARRIVALDATE are each nullable, so a shipment
        /// may lack any of them.
        /// </summary>
        public DateTime? SHIPMENTDATE { get; set; }
        public string SHIPMENTTYPE { get; set; }
        public string SHIPMENTMETHOD { get; set; }
        public DateTime? SHIPMENTETADATE { get; set; }
        public DateTime? SHIPMENTARRIVALDATE { get; set; }
        public string DOCUMENTREFERENCE { get; set; }
        public string DEPARTUREPORT { get; set; }
        public string ARRIVALPORT { get; set; }
        /// <summary>
        /// SINGLESUPPLIERSHIPMENT is a non-nullable int kept beside the SUPPLIER text.
        /// </summary>
        public int SINGLESUPPLIERSHIPMENT { get; set; }
        public string SUPPLIER { get; set; }
        public long SYSUNIQUEID { get; set; }
    }
}
