/*
 * Entity row of a numbered text constant, keyed by Type alone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierConstant
    {
        [Key]
        public string   Type    { get; set; }
        public int      TypeNo  { get; set; }
        public string   Text    { get; set; }
    }
}
