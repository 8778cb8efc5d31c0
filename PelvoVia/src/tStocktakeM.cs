/*
 * Pairs an account name with an item. ItemName, not ItemNumber, is the key, so each name
 * identifies one row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStocktakeM
    {
        public string AccountName { set; get; }
        public string ItemNumber { set; get; }
        [Key]
        public string ItemName { set; get; }
    }
}
