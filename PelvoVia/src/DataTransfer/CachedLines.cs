/*
 * Cache payload pairing grid lines with a last-modified date string.
 */
using System.Collections.Generic;

namespace PelvoVia.DataTransfer
{
    public class CachedLines
    {
        public List<OrderGridView> Lines { get; set; }
        public string LastModifiedDate { get; set; }
    }  
}
