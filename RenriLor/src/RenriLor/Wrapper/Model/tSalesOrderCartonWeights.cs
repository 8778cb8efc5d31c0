/*
 * Maps one carton of a sales order, with its weight, carrier, dimensions and eParcel tracking
 * details.
 */
using System;
using SimpleORM.Annotation;
namespace RenriLor.Wrapper.Model
{
    public class tSalesOrderCartonWeights 
    {
        /// <summary>
        /// SaleID and BoxNo are both marked Key, so one sales order can hold many cartons told
        /// apart by box number.
        /// </summary>
        [Key]
        public int SaleID { get; set; }
        [Key]
        public string BoxNo { get; set; }
        public decimal Weight { get; set; }
        public string ShipmentCarrier { get; set; }
        public int ShipVia { get; set; }
        public string ArticleNo { get; set; }

        public string eParcelBarcode { get; set; }
        public string eParcelDeliveryPostCode { get; set; }
        public string eParcelConsignmentNumber { get; set; }
        /// <summary>
        /// Nullable, unlike the other fields, so the eParcel update time can stay unset.
        /// </summary>
        public DateTime? eParcelDateTimeUpdated { get; set; }
        public decimal Carton_Length { get; set; }
        public decimal Carton_Width { get; set; }
        public decimal Carton_Height { get; set; }
        /// <summary>
        /// Sets ShipmentCarrier to the enum member name StarTrack as text, so a carton created
        /// without choosing a carrier holds StarTrack.
        /// </summary>
        public tSalesOrderCartonWeights()  
        {
            this.ShipmentCarrier = tSalesOrderCartonWeightsShipmentCarrierType.StarTrack.ToString();
        }

    }
}
