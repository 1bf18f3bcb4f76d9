using System;
using System.Linq.Expressions;

namespace ObdaVel.Infrastructure.Library.InterLinq
{
    /// <summary>
    /// Builds Where filters step by step: True&lt;T&gt;() starts with a filter that lets every row pass, And joins
    /// another condition. The second lambda's parameter is replaced by the first one's, so the result stays one
    /// plain lambda that a LINQ provider can translate (no Invoke).
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>()
        {
            return c => true;
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, Rebind(expr2, expr1.Parameters[0])), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> Not<T>(this Expression<Func<T, bool>> expr)
        {
            return Expression.Lambda<Func<T, bool>>(Expression.Not(expr.Body), expr.Parameters);
        }

        private static Expression Rebind<T>(Expression<Func<T, bool>> expr, ParameterExpression parameter)
        {
            return new ParameterRebinder(expr.Parameters[0], parameter).Visit(expr.Body);
        }

        private sealed class ParameterRebinder : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterRebinder(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : base.VisitParameter(node);
            }
        }
    }
}
