/*
 * Maps one supply record per GUID, with item, quantity, pick area and a required DateSupplied. It
 * shares the ERP_PONumber and ERP_IWGReceipt columns with tSBOPORequest.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tSBOPORequest_IWGSupply
    {
        [Key]
        public Guid PORequestIWGSupplyGUID { set; get; }
        public string ItemCode { set; get; }
        public decimal QtySupplied { set; get; }
        public string ERP_PONumber { set; get; }
        public string ERP_IWGReceipt { set; get; }
        public DateTime DateSupplied { set; get; }
        public string PickArea { set; get; }

    }
}
