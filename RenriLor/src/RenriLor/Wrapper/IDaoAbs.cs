using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriLor.Wrapper.BusinessInterface;
using RenriLor.Wrapper.Util;
using SimpleORM.Annotation;

namespace RenriLor.Wrapper
{
    /// <summary>
    /// Generic data access for one model type (a class, despite the I). SQL is built from the
    /// SimpleORM attributes: [Table] or else the class name, [Column] or else the property name,
    /// and [Key] for the identity that AddOrUpdate uses.
    /// </summary>
    public class IDaoAbs<T> : IDataAccess<T>
    {
        protected string _connectionString;
        protected DataAccessAbs _access;

        public IDaoAbs(string connStr)
        {
            _connectionString = connStr;
            _access = new DataAccessAbs();
        }

        public virtual IList<T> ReadAll()
        {
            return ReadByKey(new Dictionary<string, object>());
        }

        /// <summary>
        /// Keys are database column names, combined with AND. Returns every matching row.
        /// </summary>
        public IList<T> ReadByKey(Dictionary<string, object> keys)
        {
            var parameters = new List<object>();
            string sql = "SELECT * FROM [" + DBUtil.GetTableName(typeof(T)) + "]" + Where(keys, parameters);
            return DBUtil.ConvertDataTableToModel<T>(_access.GetDataTable(sql, _connectionString, parameters.ToArray()), typeof(T));
        }

        /// <summary>
        /// Keys are database column names, combined with AND; every matching row is deleted.
        /// </summary>
        public void DeleteByKey(Dictionary<string, object> keys)
        {
            var parameters = new List<object>();
            string sql = "DELETE FROM [" + DBUtil.GetTableName(typeof(T)) + "]" + Where(keys, parameters);
            _access.ExecuteNonQuery(sql, _connectionString, parameters.ToArray());
        }

        /// <summary>
        /// Updates the row whose [Key] columns hold the model's key values. When there is no such
        /// row, or T has no key, the model is inserted without its [DataBaseGenerated] columns.
        /// </summary>
        public void AddOrUpdate(T model)
        {
            string table = DBUtil.GetTableName(typeof(T));
            IList<PropertyInfo> properties = DBUtil.GetColumnProperties(typeof(T));

            var keys = new Dictionary<string, object>();
            foreach (PropertyInfo property in properties.Where(p => Attribute.IsDefined(p, typeof(Key))))
            {
                keys.Add(DBUtil.GetColumnName(property), property.GetValue(model, null));
            }

            var parameters = new List<object>();
            string sql;
            if (keys.Count > 0 && ReadByKey(keys).Count > 0)
            {
                var assignments = new List<string>();
                foreach (PropertyInfo property in properties.Where(p => !Attribute.IsDefined(p, typeof(Key))))
                {
                    parameters.Add(property.GetValue(model, null));
                    assignments.Add("[" + DBUtil.GetColumnName(property) + "] = @" + parameters.Count);
                }
                if (assignments.Count == 0)
                {
                    // Every column is part of the key, so the existing row already holds the model.
                    return;
                }
                sql = "UPDATE [" + table + "] SET " + string.Join(", ", assignments) + Where(keys, parameters);
            }
            else
            {
                var columns = new List<string>();
                var values = new List<string>();
                foreach (PropertyInfo property in properties.Where(p => !Attribute.IsDefined(p, typeof(DataBaseGenerated))))
                {
                    parameters.Add(property.GetValue(model, null));
                    columns.Add("[" + DBUtil.GetColumnName(property) + "]");
                    values.Add("@" + parameters.Count);
                }
                sql = "INSERT INTO [" + table + "] (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
            }
            _access.ExecuteNonQuery(sql, _connectionString, parameters.ToArray());
        }

        /// <summary>
        /// Appends one "[column] = @n" condition per key, numbered after the parameters already
        /// collected. No keys gives no WHERE clause.
        /// </summary>
        private static string Where(Dictionary<string, object> keys, List<object> parameters)
        {
            if (keys.Count == 0)
            {
                return "";
            }
            var conditions = new List<string>();
            foreach (var key in keys)
            {
                parameters.Add(key.Value);
                conditions.Add("[" + key.Key + "] = @" + parameters.Count);
            }
            return " WHERE " + string.Join(" AND ", conditions);
        }
    }
}
