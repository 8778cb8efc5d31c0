/*
 * Pairs an integer IdentifierID key with a non-nullable Guid, and tags the pair with a table name
 * as text.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
public class tIdentifierLatestNumber
{

    public string IdentifierTableName { get; set; }

    [Key]
    public int IdentifierID { get; set; }

    public System.Guid IdentifierGUID { get; set; }

}

}
