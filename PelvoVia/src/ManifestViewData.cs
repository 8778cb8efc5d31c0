/*
 * One manifest as listed for display: id, name and date.
 */
using System;

namespace PelvoVia
{
    public class ManifestViewData
    {
        public int Id { get; set; }
        public string ManifestName { get; set; }
        public DateTime Date { get; set; }
    }
}
