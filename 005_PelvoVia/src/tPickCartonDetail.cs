using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PickHeaderGUID alone, so cartons of one pick share the key.
    /// </summary>
    public class tPickCartonDetail
    {
        [Key]
        public Guid     PickHeaderGUID      { get; set; }
        public int      PickID              { get; set; }
        public int      PickEntry           { get; set; }
        public int      CartonNumber        { get; set; }
        /// <summary>
        /// A decimal quantity, so part cartons are representable.
        /// </summary>
        public decimal  CartonQty           { get; set; }
        public string   SSCCFullBarCode     { get; set; }
    }
}
