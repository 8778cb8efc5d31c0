/*
 * Pairs an integer IdentifierID key with a non-nullable Guid.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tIdentifierLatestNumberstTransfer
{

    [Key]
    public int IdentifierID { get; set; }

    public System.Guid IdentifierGUID { get; set; }

}

}
