/*
 * One node of a filter tree: a field, an operator and a value, with optional child filters nested
 * in Filters and a Logic string beside them.
 */
using System.Collections.Generic;

namespace PelvoVia
{
    public class DataFilter
    {
        public string Field { get; set; }
        public string Operator { get; set; }
        public object Value { get; set; }
        public string Logic { get; set; }
        public IList<DataFilter> Filters { get; set; }
    }
}
