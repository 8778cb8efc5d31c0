/*
 * Holds one carton row from the mirror database; the carton services filter these rows by pick,
 * customer, ship via, connote and processed flag.
 */
using System;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Model
{
    /// <summary>
    /// One packed carton of a pick in the mirror table tAPI_CartonDetails, identified by CTN_GUID.
    /// </summary>
    public class tAPI_CartonDetails
    {
        /// <summary>
        /// Key column; the carton service deletes rows by this value.
        /// </summary>
        [Key]
        public Guid CTN_GUID { get; set; }
        public string PickID { get; set; }
        public string DocNum { get; set; }
        public string CardCode { get; set; }
        public int CartonNo { get; set; }
        public decimal CartonLength { get; set; }
        public decimal CartonWidth { get; set; }
        public decimal CartonHeight { get; set; }
        public decimal CartonWeight { get; set; }
        public string UnitOfMeasure { get; set; }
        public int NoOfItems { get; set; }
        public string ShipVia { get; set; }
        public string ShipPriority { get; set; }
        public decimal LatestNumber { get; set; }
        /// <summary>
        /// Null or empty means the carton has no consignment yet, so the consignment lookup skips
        /// it.
        /// </summary>
        public string ConnoteID { get; set; }
        public string ArticleNo { get; set; }
        /// <summary>
        /// False marks a carton not yet manifested; the consignment and non-manifest lookups keep
        /// only such rows.
        /// </summary>
        public bool Processed2File { get; set; }
        public string DestAddr1 { get; set; }
        public string DestAddr2 { get; set; }
        public string DestCity { get; set; }
        public string DestState { get; set; }
        public string DestPostCode { get; set; }
        public string DestCountry { get; set; }
    }
}
