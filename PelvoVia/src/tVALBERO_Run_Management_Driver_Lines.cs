/*
 * Holds a driver and a due date keyed by RunNo alone, so a keyed set holds one row per run number.
 * RunCycle is an int here, not a string as in tVALBERO_Run_Management_Cycles.
 */
namespace PelvoVia
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class tVALBERO_Run_Management_Driver_Lines
    {
        [Key]
        public int RunNo { get; set; }
        public int RunCycle { get; set; }
        public System.DateTime DueDate { get; set; }
        public string Driver { get; set; }
    }
}
