using System;
using System.Linq.Expressions;

namespace AldaVio.GlobalDataAccess.Extensions
{
    /// <summary>
    /// Builds a LINQ predicate one condition at a time: start from False and add each condition
    /// with Or, then hand the result to Where (for example to set a collection's Filter).
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> False<T>()
        {
            return item => false;
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            InvocationExpression rightOnLeftItem = Expression.Invoke(right, left.Parameters);
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(left.Body, rightOnLeftItem), left.Parameters);
        }
    }
}
