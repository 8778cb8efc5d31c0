/*
 * Pairs an integer IdentifierID key with a non-nullable IdentifierGUID value.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tIdentifierLatestNumberstRecycling4_ScrapRef
{

    [Key]
    public int IdentifierID { get; set; }

    public System.Guid IdentifierGUID { get; set; }

}

}
