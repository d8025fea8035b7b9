/*
 * Turns entities and sort chains into MongoDB driver definitions. GetUpdateDefinition reflects
 * over an entity's properties and combines one $set per property, storing decimals as strings and
 * enums as integers. GetSortDefinition converts a Sort<T> chain into a combined driver sort, in
 * the order the items were added. ExpressionModifier rewrites an expression tree with one node
 * swapped for another.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MongoDB.Driver;

namespace Welritra
{
    internal class ExpressionModifier : ExpressionVisitor
    {
        private readonly Expression _newExpression;
        private readonly Expression _oldExpression;
        public ExpressionModifier(Expression newExpression, Expression oldExpression)
        {
            _newExpression = newExpression;
            _oldExpression = oldExpression;
        }

        public Expression Replace(Expression node)
        {
            // Only the node passed in is compared with the old expression, by reference; the base
            // visitor then walks the result without further swaps.
            return Visit(node == _oldExpression ? _newExpression : node);
        }

        public static Expression Replace(Expression node, Expression oldExpression, Expression newExpression)
        {
            return new ExpressionModifier(newExpression, oldExpression).Replace(node);
        }
    }
    internal static class MongoExtension
    {
        /// <summary>
        /// update配置更改
        /// </summary>
        internal static UpdateDefinition<T> GetUpdateDefinition<T>(this T entity)
        {
            var listUpdate = GetUpdateDefinitionList<T>(ReflectionExtension.GetEntityProperties(typeof(T)), entity);
            return new UpdateDefinitionBuilder<T>().Combine(listUpdate);
        }

        internal static SortDefinition<T> GetSortDefinition<T>(this Func<Sort<T>, Sort<T>> sort)
        {
            // The caller's function adds sort items to a fresh Sort<T>, whose result is used as a
            // list of SortItem; when combined, earlier items are the primary keys.
            List<SortItem> sortList = sort.Invoke(new Sort<T>());
            return Builders<T>.Sort.Combine(sortList.Select(sortItem => sortItem.SortType == ESort.Asc ? Builders<T>.Sort.Ascending(sortItem.FieldName) : Builders<T>.Sort.Descending(sortItem.FieldName)).ToList());
        }

        internal static List<UpdateDefinition<T>> GetUpdateDefinitionList<T>(PropertyInfo[] propertyInfos, object entity)
        {
            List<UpdateDefinition<T>> listUpdate = new List<UpdateDefinition<T>>();

            foreach (PropertyInfo item in propertyInfos)
            {
                // The Id property is skipped, so the update leaves that member untouched.
                if (item.Name == "Id")
                    continue;
                // Arrays and IList properties are set as a whole list, which replaces the stored
                // array instead of merging into it.
                if (item.PropertyType.IsArray || Types.IList.IsAssignableFrom(item.PropertyType))
                {
                    IList value = item.GetValue(entity) as IList;
                    string name = item.Name;
                    listUpdate.Add(Builders<T>.Update.Set(name, value));
                }
                else
                {
                    object value = item.GetValue(entity);
                    //Decimal转string
                    if (item.PropertyType == Types.Decimal)
                    {
                        // Decimal values are stored as their string form, e.g. 12.50m becomes
                        // "12.50".
                        value = value.ToString();
                    }
                    //枚举
                    else if (item.PropertyType.IsEnum)
                    {
                        // Enum values are stored as their integer value, not their name.
                        value = (int)value;
                    }

                    string name = item.Name;                    
                    listUpdate.Add(Builders<T>.Update.Set(name, value));
                }
            }

            return listUpdate;
        }
    }
}
