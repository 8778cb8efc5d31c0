/*
 * Maps each ShippingMethodID, the key, to a name. tSalesWeb carries a ShippingMethodID int.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tShippingMethod
    {
        [Key]
        public int ShippingMethodID { set; get; }
        public string ShippingMethod { set; get; }
    }
}
