using System.Linq;
using System.Linq.Expressions;

namespace DotNetFrameworkExtendClass
{
    /// <summary>The direction of <see cref="QueryableX.Sorting"/>.</summary>
    public enum SortDirection
    {
        Ascending,
        Descending
    }

    /// <summary>Helpers for <see cref="IQueryable{T}"/>.</summary>
    public static class QueryableX
    {
        /// <summary>
        /// The source ordered by the property named <paramref name="propertyName"/>, built as an expression
        /// so that a query provider can translate it. A name that is no property of TSource throws
        /// ArgumentException.
        /// </summary>
        public static IQueryable<TSource> Sorting<TSource>(IQueryable<TSource> source, string propertyName, SortDirection direction)
        {
            ParameterExpression item = Expression.Parameter(typeof(TSource), "item");
            MemberExpression property = Expression.Property(item, propertyName);
            string method = direction == SortDirection.Ascending ? "OrderBy" : "OrderByDescending";
            Expression call = Expression.Call(typeof(Queryable), method, new[] { typeof(TSource), property.Type },
                source.Expression, Expression.Quote(Expression.Lambda(property, item)));
            return source.Provider.CreateQuery<TSource>(call);
        }
    }
}
