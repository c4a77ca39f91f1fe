// Stand-in for the EntitySpaces ORM (not the vendor's code): metadata, named connections and
// parameters. A named connection resolves, through esConfigSettings.ConnectionInfo, to a SQLite
// database file reached through Mono.Data.Sqlite.
using System;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.DynamicQuery;

namespace EntitySpaces.Interfaces
{
    public enum esSqlAccessType
    {
        DynamicSQL,
        StoredProcedure
    }

    /// <summary>Describes one table: its name and its columns.</summary>
    public interface IMetadata
    {
        esColumnMetadataCollection Columns { get; }
        string TableName { get; }
    }

    /// <summary>Base of the generated XMetadata classes.</summary>
    public class esMetadata : IMetadata
    {
        protected esColumnMetadataCollection columns = new esColumnMetadataCollection();

        public esColumnMetadataCollection Columns { get { return columns; } }
        public virtual string TableName { get { return null; } }
        public virtual string MapDelegateName { get { return null; } }
        public virtual string SpLoadByPrimaryKeyName { get { return null; } }
        public virtual string SpLoadAllName { get { return null; } }
    }

    public class esColumnMetadata
    {
        public esColumnMetadata(IMetadata owner, string columnName, int ordinal, Type type, esSystemType esType)
            : this(owner, columnName, ordinal, type, esType, false)
        {
        }

        public esColumnMetadata(IMetadata owner, string columnName, int ordinal, Type type, esSystemType esType, bool isInPrimaryKey)
        {
            this.Name = columnName;
            this.PropertyName = columnName;
            this.Ordinal = ordinal;
            this.Type = type;
            this.esType = esType;
            this.IsInPrimaryKey = isInPrimaryKey;
            this.IsSendToBackend = true;
        }

        public string Name { get; private set; }
        public string PropertyName { get; set; }
        public int Ordinal { get; private set; }
        public Type Type { get; private set; }
        public esSystemType esType { get; private set; }
        public bool IsInPrimaryKey { get; set; }
        public bool IsAutoIncrement { get; set; }
        public bool IsSendToBackend { get; set; }
        public string ErrorMessage { get; set; }
        public long CharacterMaxLength { get; set; }
    }

    public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
    {
        private readonly List<esColumnMetadata> list = new List<esColumnMetadata>();

        public void Add(esColumnMetadata column) { list.Add(column); }
        public esColumnMetadata this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }

        /// <summary>
        /// Finds a column by its stored name, ignoring case as the database does; callers that hold a
        /// property name (the generated copy loops) find the column by that name too.
        /// </summary>
        public esColumnMetadata FindByColumnName(string columnName)
        {
            foreach (esColumnMetadata c in list)
                if (string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase)) return c;
            return FindByPropertyName(columnName);
        }

        public esColumnMetadata FindByPropertyName(string propertyName)
        {
            foreach (esColumnMetadata c in list)
                if (string.Equals(c.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public IEnumerator<esColumnMetadata> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A named connection; ConnectionString is a SQLite one ("Data Source=file.db").</summary>
    [Serializable]
    public class esConnectionElement
    {
        public esConnectionElement()
        {
            SqlAccessType = esSqlAccessType.DynamicSQL;
        }

        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public esSqlAccessType SqlAccessType { get; set; }
        public string Schema { get; set; }
    }

    /// <summary>The registry of named connections.</summary>
    public class esConnectionInfo
    {
        private readonly Dictionary<string, esConnectionElement> connections = new Dictionary<string, esConnectionElement>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Name of the connection used when an object names none.</summary>
        public string Default { get; set; }

        public esConnectionElementCollection Connections { get { return new esConnectionElementCollection(connections); } }
    }

    public class esConnectionElementCollection : IEnumerable<esConnectionElement>
    {
        private readonly Dictionary<string, esConnectionElement> connections;

        internal esConnectionElementCollection(Dictionary<string, esConnectionElement> connections) { this.connections = connections; }

        /// <summary>Adds or replaces the connection of the element's name.</summary>
        public void Add(esConnectionElement element) { lock (connections) connections[element.Name] = element; }

        public esConnectionElement this[string name]
        {
            get { lock (connections) { esConnectionElement e; return connections.TryGetValue(name, out e) ? e : null; } }
        }

        public IEnumerator<esConnectionElement> GetEnumerator() { return new List<esConnectionElement>(connections.Values).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class esConfigSettings
    {
        private static readonly esConnectionInfo info = new esConnectionInfo();

        public static esConnectionInfo ConnectionInfo { get { return info; } }
    }

    /// <summary>The connection an entity, collection or query uses, by name.</summary>
    [Serializable]
    public class esConnection
    {
        private string name;

        public string Name
        {
            get { return name ?? esConfigSettings.ConnectionInfo.Default; }
            set { name = value; }
        }

        internal esConnectionElement Element
        {
            get
            {
                esConnectionElement e = Name == null ? null : esConfigSettings.ConnectionInfo.Connections[Name];
                if (e == null)
                    throw new InvalidOperationException("No connection named '" + Name + "' is registered in esConfigSettings.ConnectionInfo");
                return e;
            }
        }

        public esSqlAccessType SqlAccessType
        {
            get
            {
                esConnectionElement e = Name == null ? null : esConfigSettings.ConnectionInfo.Connections[Name];
                return e == null ? esSqlAccessType.DynamicSQL : e.SqlAccessType;
            }
        }

        public string Schema
        {
            get
            {
                esConnectionElement e = Name == null ? null : esConfigSettings.ConnectionInfo.Connections[Name];
                return e == null ? null : e.Schema;
            }
        }
    }

    public class esParameter
    {
        public esParameter(string name, object value) { Name = name; Value = value; }

        public string Name { get; private set; }
        public object Value { get; set; }
    }

    public class esParameters : IEnumerable<esParameter>
    {
        private readonly List<esParameter> list = new List<esParameter>();

        public esParameter Add(string name, object value)
        {
            esParameter p = new esParameter(name, value);
            list.Add(p);
            return p;
        }

        public IEnumerator<esParameter> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public delegate void esPrefetchDelegate(esPrefetchParameters data);

    /// <summary>Describes how a child collection is fetched with its parents.</summary>
    public class esPrefetchMap
    {
        public esPrefetchDelegate PrefetchDelegate;
        public string PropertyName;
        public string MyColumnName;
        public string ParentColumnName;
        public bool IsMultiPartKey;
    }

    public class esPrefetchParameters
    {
        private int alias;

        public esDynamicQuery Root { get; set; }
        public esDynamicQuery You { get; set; }

        public string NextAlias()
        {
            return "p" + (alias++).ToString();
        }
    }
}
