// Part of the Kendo.Mvc stand-in (see KendoMvc.cs): Kendo.Mvc.Extensions.CollectionExtensions.AddRange,
// which SBO4Controller calls on an IList.
using System.Collections.Generic;

namespace Kendo.Mvc.Extensions
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> instance, IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                instance.Add(item);
            }
        }
    }
}
