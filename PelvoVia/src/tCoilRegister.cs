/*
 * Maps one registered coil, keyed by CoilID, with its stock code, supplier, identifiers, mass,
 * source order and location.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tCoilRegister
    {
        [Key]
        public int CoilID { get; set; }
        public String StockCode { get; set; }
        public int SupplierID { get; set; }
        public String CoilNo { get; set; }
        public String PackNo { get; set; }
        public double? Mass { get; set; }
        public DateTime DateInsert { get; set; }
        /// <summary>
        /// Nullable, and set separately from the Consumed flag below; nothing here keeps the two in
        /// step.
        /// </summary>
        public DateTime? DateConsumed { get; set; }
        public Boolean Consumed { get; set; }
        public String FromPONo { get; set; }
        public String LocationNo { get; set; }
        public Boolean Printed { get; set; }

    }

}
