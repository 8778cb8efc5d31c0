/*
 * Entity row naming one charge, keyed by its integer ChargeID.
 */
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tOverseasCharge
    {
        [Key]
        public int    ChargeID      { get; set; }
        public string ChargeDesc    { get; set; }
    }
}
