/*
 * Describes one carton for a manifest: pick and document numbers, ship-via code and name,
 * consignment note id and article numbers.
 */
using System.Collections.Generic;
namespace PelvoVia
{
    public class CartonManifest
    {
        public string PickID { get; set; }
        public string DocNum { get; set; }
        public string ShipViaCode { get; set; }
        public string ConnoteId { get; set; }
        public string ShipViaName { get; set; }
        /// <summary>
        /// A separate string; nothing here keeps it equal to the first entry of ArticleNo.
        /// </summary>
        public string FirstArticleNo { get; set; }
        public IList<string> ArticleNo { get; set; }
    }
}
