/*
 * Reflection and expression helpers for the Redis model: sorting an IQueryable by a property named
 * in text, reading a property as a string, listing property names and [Key] properties, and
 * building key names that all start with "urn:". The names follow one scheme: a main set per type,
 * and one mapping set per type and property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace EquationBuilderTest.RedisModel
{
    public static class Extensions
    {
        public static T GetObject<T>() where T : new()
        {
            return new T();
        }

        /// <summary>
        /// Builds p =&gt; p.SortField and calls Queryable.OrderBy or OrderByDescending through the
        /// query provider, so the sort stays in the provider; OrderByField("CreationDate", false)
        /// becomes OrderByDescending(p =&gt; p.CreationDate). An unknown SortField throws from
        /// Expression.Property.
        /// </summary>
        public static IQueryable<T> OrderByField<T>(this IQueryable<T> q, string SortField, bool Ascending)
        {
            var param = Expression.Parameter(typeof(T), "p");
            var prop = Expression.Property(param, SortField);
            var exp = Expression.Lambda(prop, param);
            string method = Ascending ? "OrderBy" : "OrderByDescending";
            Type[] types = { q.ElementType, exp.Body.Type };
            var mce = Expression.Call(typeof(Queryable), method, types, q.Expression, exp);
            return q.Provider.CreateQuery<T>(mce);
        }

        /// <summary>
        /// Looks the property up on the static type TObject; a missing property or a null value
        /// throws inside the try and is caught, so both return an empty string, the same as a
        /// property whose text is empty.
        /// </summary>
        public static string GetProperityValue<TObject>(this TObject @this, string property) where TObject : class
        {
            try
            {
                var prop = typeof(TObject).GetProperty(property);
                return (prop.GetValue(@this, null)).ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static List<string> GetProperties<T>(this T @this) where T : class
        {
            Type myType = typeof(T);
            PropertyInfo[] myPropInfo = myType.GetProperties();
            return myPropInfo.Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Uses the compile-time type argument, so new Site().GetMainSetName() gives "urn:Site";
        /// the string overload below does the same for a name given as text.
        /// </summary>
        public static string GetMainSetName<T>(this T @this) where T : class // each model type will has a main set ( id reference type)
        {
            Type myType = typeof(T);
            return $"urn:{myType.Name}";
        }

        public static string GetMainSetName(this string @this)
        {
            return $"urn:{@this}";
        }

        public static string GetMappingSetName<TObject>(this string @this) where TObject : class
        {
            var tableName = typeof(TObject).Name;
            return $"urn:{tableName}.{@this}Mapping";
        }

        public static string GetMappingSetName(this string @this, string tableName)
        {
            return $"urn:{tableName}.{@this}Mapping";
        }

        /// <summary>
        /// site.GetMappingSetName(x =&gt; x.SiteTypeId) unwraps the Convert around the byte and
        /// gives "urn:Site.SiteTypeIdMapping"; a lambda whose body is not a property access leaves
        /// the member null and throws.
        /// </summary>
        public static string GetMappingSetName<T>(this T @this, Expression<Func<T, object>> propertyExpression) where T : class
        {
            var tableName = typeof(T).Name;
            var memiberExpression = propertyExpression.Body as MemberExpression ?? (propertyExpression.Body as UnaryExpression)?.Operand as MemberExpression; // a value type property comes boxed in a Convert
            return $"urn:{tableName}.{memiberExpression.Member.Name}Mapping";
        }


        /// <summary>
        /// get tuple list from the type
        /// Item1=property name
        /// Item2=property type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="this"></param>
        /// <returns></returns>
        public static List<Tuple<string, Type>> GetKeySets<T>(this T @this) where T : class
        {
            return typeof(T).GetProperties()
                .Where(prop => Attribute.IsDefined(prop, typeof(KeyAttribute)))
                .ToArray().Select(x => new Tuple<string, Type>(x.Name, x.PropertyType)).ToList();
        }
    }
}
