/*
 * Maps a StorageLevel short, the key, to its description text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStorageLevelDescription
    {
        [Key]
        public short StorageLevel { set; get; }
        public string Description { set; get; }
    }
}
