/*
 * Maps a row that pairs an integer item ID, the key, with an item number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tAlbetoBuildsNotInMYOB
    {
        [Key]
        public int ItemID { get; set; }
        public String ItemNumber { get; set; }

    }

}
