/*
 * Builds MongoDB update definitions from a lambda whose body is an object initializer.
 * GetUpdateDefinition walks the member bindings and evaluates each bound value. For each one it
 * calls the private generic SetMember through reflection, closed over that member's declared type,
 * so that Builders<T>.Update.Set gets a typed field lambda and a typed value. The list holds one
 * Set per binding, in binding order.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using MongoDB.Driver;

namespace Welritra
{
    /// <summary>
    /// Turns a member-init update such as x =&gt; new T { A = a, B = b } into one Set per binding.
    /// The bound values are evaluated when the update is built.
    /// </summary>
    public static class MongoUpdateExpression<T>
    {
        /// <summary>
        /// SetMember is kept open generic here and closed per binding with MakeGenericMethod,
        /// because the member type is only known at run time.
        /// </summary>
        private static readonly MethodInfo setMember = typeof(MongoUpdateExpression<T>).GetMethod(nameof(SetMember), BindingFlags.NonPublic | BindingFlags.Static);

        public static List<UpdateDefinition<T>> GetUpdateDefinition(Expression<Func<T, T>> expression)
        {
            var init = expression.Body as MemberInitExpression;
            if (init == null)
            {
                throw new ArgumentException("update expression must be a member initialization", nameof(expression));
            }
            var listUpdate = new List<UpdateDefinition<T>>();
            foreach (var binding in init.Bindings)
            {
                // Only plain assignments are accepted. A nested initializer or a collection
                // initializer binding fails this cast with InvalidCastException.
                var assign = (MemberAssignment)binding;
                // The value expression is compiled into a parameterless lambda and run at once, so
                // it may use captured locals but not the update lambda's own parameter.
                object value = Expression.Lambda(assign.Expression).Compile().DynamicInvoke();
                // A member binding is either a property or a field, and its declared type becomes
                // SetMember's TField.
                Type memberType = assign.Member is PropertyInfo p ? p.PropertyType : ((FieldInfo)assign.Member).FieldType;
                listUpdate.Add((UpdateDefinition<T>)setMember.MakeGenericMethod(memberType).Invoke(null, new object[] { assign.Member, value }));
            }
            return listUpdate;
        }

        private static UpdateDefinition<T> SetMember<TField>(MemberInfo member, object value)
        {
            var x = Expression.Parameter(typeof(T), "x");
            // This rebuilds x => x.Member as a typed expression, so the driver can render the
            // field name from it.
            var field = Expression.Lambda<Func<T, TField>>(Expression.MakeMemberAccess(x, member), x);
            return Builders<T>.Update.Set(field, (TField)value);
        }
    }
}
