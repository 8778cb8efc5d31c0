/*
 * Holds manifest data for a carton: consignment and order identifiers, service code, carton volume
 * and weight, customer, destination, counts, pick status and print flags.
 */
using System;

namespace RenriLor.Wrapper.Model.Freight
{
    public class StarTrackFreightManifestData : IFreightManifest
    {
        public string ConnoteID { get; set; }
        public string SalesOrderNumber { get; set; }
        public string PickID { get; set; }
        public string ServiceCode { get; set; }
        public double CartonVolume { get; set; }
        public string UnitType { get; set; }
        public string CustomerName { get; set; }
        public double CartonWeight { get; set; }
        public string DestPostCode { get; set; }
        public string DestCity { get; set; }
        public string DestAddr1 { get; set; }
        public string DestAddr2 { get; set; }
        public string DestCountry { get; set; }
        public string ArticleId { get; set; }
        public string CustomerCode { get; set; }
        public string DestPhone { get; set; }
        public string DestState { get; set; }
        /// <summary>
        /// NoOfItems and UnitCount are separate ints; nothing here keeps them equal.
        /// </summary>
        public int NoOfItems { get; set; }
        public string PickStatus { get; set; }
        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        public bool UseSSCC { get; set; }
        public bool IsReprint { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateCreated { get; set; }
        public int UnitCount { get; set; }
    }
}
