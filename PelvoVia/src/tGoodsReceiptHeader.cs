/*
 * Maps the header of a goods receipt, keyed by an integer GReceiptID. GRDateTime, SupplierID and
 * InMYOB are non-nullable, so they always carry a value. The purchase order link is optional and
 * is held twice, as a nullable POID and as a PONumber string.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tGoodsReceiptHeader
{

    [Key]
    public int GReceiptID { get; set; }

    public System.DateTime GRDateTime { get; set; }

    public int SupplierID { get; set; }

    public string SupplierInvNo { get; set; }

    public bool InMYOB { get; set; }

    public string OrderType { get; set; }

    public Nullable<int> POID { get; set; }

    public string PONumber { get; set; }

    public Nullable<int> Status { get; set; }

    public string LOGINID { get; set; }

    public Nullable<int> LOCNO { get; set; }

    public string new_order_id { get; set; }

}

}
