/*
 * Marker attributes that tie model classes to tables, properties to columns, and properties to
 * keys. DataBaseGenerated inherits Key, so a lookup for Key also matches it.
 */
using System;

namespace SimpleORM.Annotation
{
    public class Key : Attribute { }
    public class DataBaseGenerated : Key { }
    public class Table : Attribute
    {
        public string Name{ get; set; }

        public Table(string name)
        {
            Name = name;
        }
    }
    public class Column : Attribute
    {
        public string Name { get; set; }

        public Column(string name)
        {
            Name = name;
        }
    }
}
