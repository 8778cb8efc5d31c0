using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper.Util
{
    public static class DBUtil
    {
        /// <summary>
        /// Builds one model per row. Each column fills the property whose [Column] name, or else
        /// property name, matches it without regard to case; columns with no such property are
        /// skipped. DBNull gives the property type's default.
        /// </summary>
        public static IList<T> ConvertDataTableToModel<T>(DataTable dataTable, Type type)
        {
            IList<PropertyInfo> properties = GetColumnProperties(type);
            var mapping = new List<KeyValuePair<DataColumn, PropertyInfo>>();
            foreach (DataColumn column in dataTable.Columns)
            {
                PropertyInfo property = properties.FirstOrDefault(p => string.Equals(GetColumnName(p), column.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (property != null)
                {
                    mapping.Add(new KeyValuePair<DataColumn, PropertyInfo>(column, property));
                }
            }

            IList<T> list = new List<T>();
            foreach (DataRow row in dataTable.Rows)
            {
                object model = Activator.CreateInstance(type);
                foreach (var pair in mapping)
                {
                    pair.Value.SetValue(model, ConvertValue(row[pair.Key], pair.Value.PropertyType), null);
                }
                list.Add((T)model);
            }
            return list;
        }

        public static DataTable ConvertToDataTable<T>(T item)
        {
            return ConvertToDataTable<T>(new List<T> { item });
        }

        /// <summary>
        /// One column per property of T and one row per item; a null item gives no row.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(IList<T> items)
        {
            IList<PropertyInfo> properties = GetColumnProperties(typeof(T));
            var table = new DataTable(GetTableName(typeof(T)));
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(GetColumnName(property), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in items.Where(i => i != null))
            {
                table.Rows.Add(properties.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>
        /// The [Table] name, or else the class name.
        /// </summary>
        internal static string GetTableName(Type type)
        {
            var table = (Table)Attribute.GetCustomAttribute(type, typeof(Table));
            return table != null ? table.Name : type.Name;
        }

        /// <summary>
        /// The [Column] name, or else the property name.
        /// </summary>
        internal static string GetColumnName(PropertyInfo property)
        {
            var column = (Column)Attribute.GetCustomAttribute(property, typeof(Column));
            return column != null ? column.Name : property.Name;
        }

        /// <summary>
        /// The public instance properties that can be both read and written.
        /// </summary>
        internal static IList<PropertyInfo> GetColumnProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .ToList();
        }

        private static object ConvertValue(object value, Type propertyType)
        {
            Type underlyingType = Nullable.GetUnderlyingType(propertyType);
            Type targetType = underlyingType ?? propertyType;

            if (value == null || value == DBNull.Value)
            {
                return propertyType.IsValueType && underlyingType == null ? Activator.CreateInstance(propertyType) : null;
            }
            if (targetType.IsInstanceOfType(value))
            {
                return value;
            }
            if (targetType == typeof(Guid))
            {
                return Guid.Parse(value.ToString());
            }
            if (targetType == typeof(string))
            {
                // Convert.ToString also covers values that are not IConvertible, such as Guid.
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // Covers bool from a number as well as the numeric and date conversions.
            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }
    }
}
