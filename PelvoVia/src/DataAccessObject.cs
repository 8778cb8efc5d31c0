/*
 * Base for records carrying an id and a connection string; Clone makes a shallow copy of the
 * object's runtime type, so subclasses clone with their own fields.
 */
using System;

namespace PelvoVia
{
    public class DataAccessObject : ICloneable
    {
        public string Id { get; set; }
        public string ConnectionString { get; set; }

        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
