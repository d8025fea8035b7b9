/*
 * Collects sort keys for T as member expression bodies paired with a direction, in the order Asc
 * and Desc are called. The implicit conversion hands out the internal list itself, so later Asc or
 * Desc calls also change a list already obtained.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Welritra
{
    public class Sort<T>
    {
        private readonly List<SortItem> _list = new List<SortItem>();

        public Sort<T> Desc<TField>(Expression<Func<T, TField>> expression)
        {
            this._list.Add(new SortItem(expression.Body, ESort.Desc));
            return this;
        }

        public Sort<T> Asc<TField>(Expression<Func<T, TField>> expression)
        {
            this._list.Add(new SortItem(expression.Body, ESort.Asc));
            return this;
        }

        public static implicit operator List<SortItem>(Sort<T> value)
        {
            return value._list;
        }
    }

    public class SortItem
    {
        public SortItem(Expression expressionBody, ESort sortType)
        {
            this.ExpressionBody = expressionBody;
            this.SortType = sortType;
        }

        public Expression ExpressionBody { get; }

        /// <summary>
        /// Gives the last member accessed, e.g. x =&gt; x.Name.Length yields "Length". It is null
        /// when the body is not a member access, such as x =&gt; x.Name.ToLower().
        /// </summary>
        public string FieldName => (this.ExpressionBody as MemberExpression)?.Member.Name;

        public ESort SortType { get; }
    }
}
