namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    /// <summary>
    /// Carton record keyed by SaleID and BoxNo, so each box of one sale has its own key value.
    /// </summary>
    public class tSalesOrderCartonWeight
    {
        [Key, Column(Order = 0)]
        public int SaleID { get; set; }
        [Key, Column(Order = 1)]
        public string BoxNo { get; set; }
        /// <summary>
        /// Nullable decimals; null means not measured, not zero.
        /// </summary>
        public Nullable<decimal> Weight { get; set; }
        public string ArticleNo { get; set; }
        /// <summary>
        /// Carrier tracking fields, set once the carton is consigned.
        /// </summary>
        public string eParcelBarcode { get; set; }
        public string eParcelDeliveryPostCode { get; set; }
        public string eParcelConsignmentNumber { get; set; }
        public Nullable<System.DateTime> eParcelDateTimeUpdated { get; set; }
        public Nullable<decimal> Carton_Length { get; set; }
        public Nullable<decimal> Carton_Width { get; set; }
        public Nullable<decimal> Carton_Height { get; set; }
    }
}
