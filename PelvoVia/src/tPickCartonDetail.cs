using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PelvoVia
{
    /// <summary>
    /// Keyed on PickHeaderGUID, PickEntry and CartonNumber, so each carton of a pick has a key.
    /// </summary>
    public class tPickCartonDetail
    {
        [Key, Column(Order = 0)]
        public Guid     PickHeaderGUID      { get; set; }
        public int      PickID              { get; set; }
        [Key, Column(Order = 1)]
        public int      PickEntry           { get; set; }
        [Key, Column(Order = 2)]
        public int      CartonNumber        { get; set; }
        /// <summary>
        /// A decimal quantity, so part cartons are representable.
        /// </summary>
        public decimal  CartonQty           { get; set; }
        public string   SSCCFullBarCode     { get; set; }
    }
}
