namespace PelvoVia
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
/// <summary>
/// Extra customer-specific data per item, keyed by ItemID and CardRecordID, so one row per item
/// and customer.
/// </summary>
public class tItemCustExtraData
{

    [Key, Column(Order = 0)]
    public int ItemID { get; set; }

    [Key, Column(Order = 1)]
    public int CardRecordID { get; set; }

    public string ExtraICD1 { get; set; }

    public string ExtraICD2 { get; set; }

    public string ExtraICD3 { get; set; }

    public string ExtraICD4 { get; set; }

}

}
