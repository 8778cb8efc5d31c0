/*
 * Pairs an integer IdentifierID key with a non-nullable IdentifierGUID, in the same shape as its
 * sibling classes.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tIdentifierLatestNumberstVALBERO_PDA_Pallet_Build_Details
{

    [Key]
    public int IdentifierID { get; set; }

    public System.Guid IdentifierGUID { get; set; }

}

}
