/*
 * Cache contract taking a key and a callback that produces reference-type values.
 */
using System;
namespace BRABEVAN.MVC.Util
{
    interface ICacheService
    {
        T GetOrSet<T>(string cacheKey, Func<T> getItemCallback) where T : class;
    }
}
