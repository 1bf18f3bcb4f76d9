using System;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Batch update of the rows a LINQ to SQL query selects.
    /// </summary>
    public static class QueryableExtensions
    {
        /// <summary>
        /// Sets the members assigned in <paramref name="update"/> (c => new T { A = x, ... }) on every
        /// row of <paramref name="query"/> and writes them through the query's data context.
        /// Returns the number of rows updated.
        /// </summary>
        public static int Update<T>(this IQueryable<T> query, Expression<Func<T, T>> update) where T : class
        {
            var table = FindTable(query.Expression);
            var bindings = ((MemberInitExpression)update.Body).Bindings.Cast<MemberAssignment>()
                .Select(b => new { Property = (PropertyInfo)b.Member, Value = Expression.Lambda(b.Expression, update.Parameters).Compile() })
                .ToList();

            var rows = query.ToList();
            foreach (var row in rows)
            {
                foreach (var binding in bindings)
                {
                    binding.Property.SetValue(row, binding.Value.DynamicInvoke(row));
                }
            }
            table.Context.SubmitChanges();
            return rows.Count;
        }

        /// <summary>
        /// The table a query starts from: its expression tree holds the table as a constant.
        /// </summary>
        private static ITable FindTable(Expression expression)
        {
            var constant = expression as ConstantExpression;
            if (constant != null)
                return constant.Value as ITable;
            var call = expression as MethodCallExpression;
            return call == null ? null : call.Arguments.Select(FindTable).FirstOrDefault(t => t != null);
        }
    }
}
