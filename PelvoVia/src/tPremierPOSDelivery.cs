/*
 * Entity row of delivery details for one sale, keyed by SaleID, so each sale has at most one
 * delivery row.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSDelivery
    {
        [Key]
        public int    SaleID                    { get; set; }
        public DateTime DeliveryDate            { get; set; }
        public string RunNo                     { get; set; }
        public string FreightCompany            { get; set; }
        public string ConsignmentNo             { get; set; }
    }
}
