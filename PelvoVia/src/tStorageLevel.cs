/*
 * Describes one storage level per LevelID, the key, with long and short descriptions and a
 * StoreageLevel number, all stored as short.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    public class tStorageLevel
    {
        [Key]
        public short LevelID { set; get; }
        public string LevelDescription { set; get; }
        public string ShortDescription { set; get; }
        public short StoreageLevel { set; get; }
    }
}
