// Stand-in for WebGrease.Css.Extensions (WebGrease is not served): the two ForEach extensions
// that RedisClass.cs calls, over a sequence and over a dictionary.
using System;
using System.Collections.Generic;

namespace WebGrease.Css.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        public static void ForEach<TKey, TValue>(this IDictionary<TKey, TValue> items, Action<TKey, TValue> action)
        {
            foreach (var item in items)
            {
                action(item.Key, item.Value);
            }
        }
    }
}
