/*
 * Extension methods that combine Expression<Func<T, bool>> predicates into a single lambda.
 * AndAlso rewrites both bodies onto one new parameter with ReplaceExpressionVisitor, so its result
 * holds no Invoke node. Or and And instead call expr2 through an Invoke over expr1's parameters, a
 * form some LINQ query providers cannot translate.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Welritra
{
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> AndAlso<T>(
            this Expression<Func<T, bool>> expr1,
            Expression<Func<T, bool>> expr2)
        {
            // A fresh parameter, so neither input lambda's own parameter survives in the combined
            // body.
            var param = Expression.Parameter(typeof(T));

            var exprBody = Expression.AndAlso(
                new ReplaceExpressionVisitor(expr1.Parameters[0], param).Visit(expr1.Body),
                new ReplaceExpressionVisitor(expr2.Parameters[0], param).Visit(expr2.Body));

            return Expression.Lambda<Func<T, bool>>(exprBody, param);
        }

        public static Expression<Func<T, bool>> True<T>()
        {
            // Neutral seed for And chains; False is the seed for Or chains, e.g.
            // False<T>().Or(a).Or(b) evaluates false || a || b.
            return f => true;
        }

        public static Expression<Func<T, bool>> False<T>()
        {
            return f => false;
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1, Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }

        private class ReplaceExpressionVisitor : ExpressionVisitor
        {
            private readonly Expression _oldValue;
            private readonly Expression _newValue;

            public ReplaceExpressionVisitor(Expression oldValue, Expression newValue)
            {
                _oldValue = oldValue;
                _newValue = newValue;
            }

            public override Expression Visit(Expression node)
            {
                // Compares by reference, so only that exact ParameterExpression instance is
                // swapped. Other parameters of the same type are left alone.
                if (node == _oldValue)
                    return _newValue;
                return base.Visit(node);
            }
        }
    }
}
