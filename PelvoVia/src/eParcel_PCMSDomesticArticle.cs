/*
 * Article row keyed by ArticleNumber, with a barcode article number, optional dimensions and
 * weights, a description and transit cover fields held as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class eParcel_PCMSDomesticArticle
    {
        [Key]
        public string ArticleNumber{get; set;}

        public string BarcodeArticleNumber { get; set; }
        /// <summary>
        /// Length, Width and Height are nullable longs, whole numbers only, while both weights are
        /// nullable decimals.
        /// </summary>
        public Nullable<long> Length { get; set; }
        public Nullable<long> Width { get; set; }
        public Nullable<long> Height { get; set; }
        public Nullable<decimal> ActualWeight { get; set; }
        public Nullable<decimal> CubicWeight { get; set; }
        public string ArticleDescription { get; set; }
        public string IsTransitCoverRequired { get; set; }
        public string TransitCoverAmount { get; set; }
        /// <summary>
        /// The row refers to its consignment both by this nullable decimal and by the
        /// consignmentnumber string further down.
        /// </summary>
        public Nullable<decimal> PCMSConsignment_Id { get; set; }
        public Guid SendPCMSManifest_Id { get; set; }
        public string merchantlocationid { get; set; }
        public string manifestnumber { get; set; }
        public string consignmentnumber { get; set; }

    }
}
