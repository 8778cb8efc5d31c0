/*
 * Entity row of a user's session times, keyed by UserID, so there is one session row per user.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PelvoVia
{
    public class tPremierPOSUserSession
    {
        [Key]
        public int      UserID        { get; set; }
        public DateTime SessionStart  { get; set; }
        public DateTime? SessionEnd    { get; set; }
    }
}
