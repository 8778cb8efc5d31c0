/*
 * Maps a goods receipt header keyed by a Guid rather than an integer. Here POID is a string
 * instead of a nullable int. The row also carries a second non-nullable Guid, GRSHeaderGUID, and a
 * PickedBYID text field.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tGoodsReceiptHeaderNew
{

    [Key]
    public System.Guid GReceiptID { get; set; }

    public System.DateTime GRDateTime { get; set; }

    public int SupplierID { get; set; }

    public string SupplierInvNo { get; set; }

    public bool InMYOB { get; set; }

    public string OrderType { get; set; }

    public string POID { get; set; }

    public string PONumber { get; set; }

    public Nullable<int> Status { get; set; }

    public string LOGINID { get; set; }

    public Nullable<int> LOCNO { get; set; }

    public string new_order_id { get; set; }

    public System.Guid GRSHeaderGUID { get; set; }

    public string PickedBYID { get; set; }

}

}
