/*
 * Holds the three named spots found for a freight location and reports whether none of them was
 * filled in.
 */
using System;

namespace RenriLor.Wrapper.Model.Freight
{
    public class StarTrackNearestSpots : INearestSpots
    {
        public string NearestSpot { get; set; }
        public string PrimarySpot { get; set; }
        public string SecondarySpot { get; set; }

        /// <summary>
        /// True only when all three strings are null or empty; for example, NearestSpot set to any
        /// text with the other two null gives false.
        /// </summary>
        public bool IsNull
        {
            get { return String.IsNullOrEmpty(NearestSpot) && String.IsNullOrEmpty(PrimarySpot) && String.IsNullOrEmpty(SecondarySpot); }
        }
    }
}
