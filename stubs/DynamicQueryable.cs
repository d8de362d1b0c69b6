// Stand-in for System.Linq.Dynamic (not served by any registry): the string Where, GroupBy and Select
// that DataBulkInsertService calls, handing on to System.Linq.Dynamic.Core.
using System.Collections.Generic;
using DynamicCore = System.Linq.Dynamic.Core.DynamicQueryableExtensions;

namespace System.Linq.Dynamic
{
    public static class DynamicQueryable
    {
        public static IQueryable<T> Where<T>(this IEnumerable<T> source, string predicate, params object[] values)
        {
            return DynamicCore.Where(source.AsQueryable(), predicate, values);
        }

        public static IQueryable GroupBy(this IQueryable source, string keySelector, string elementSelector, params object[] values)
        {
            return DynamicCore.GroupBy(source, keySelector, elementSelector, values);
        }

        public static IQueryable Select(this IQueryable source, string selector, params object[] values)
        {
            return DynamicCore.Select(source, selector, values);
        }
    }
}
