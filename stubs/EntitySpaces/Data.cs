// Stand-in for the EntitySpaces ORM (not the vendor's code): the typed dynamic query base and the
// SQLite provider that runs the SQL (Mono.Data.Sqlite). Stored procedures don't exist in SQLite:
// only DynamicSQL connections and text queries are served.
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.DynamicQuery;
using Mono.Data.Sqlite;

namespace EntitySpaces.Interfaces
{
    /// <summary>Base of the generated XQuery classes.</summary>
    [Serializable]
    public class esDynamicQuery : esDynamicQuerySerializable
    {
        public delegate bool QueryLoadedDelegate(esDynamicQuery query, DataTable table);

        [NonSerialized]
        private QueryLoadedDelegate onLoad;
        private readonly esQueryConnection connection = new esQueryConnection();

        public esDynamicQuery()
        {
        }

        protected virtual IMetadata Meta { get { return null; } }
        protected virtual esQueryItem QueryItemFromName(string name) { return null; }
        protected virtual string GetQueryName() { return GetType().Name; }

        internal override string TableName { get { return Meta.TableName; } }

        public QueryLoadedDelegate OnLoadDelegate { set { onLoad = value; } }

        public esQueryConnection es2 { get { return connection; } }

        /// <summary>Runs the query; the entity or collection it belongs to takes the rows.</summary>
        public bool Load()
        {
            DataTable table = LoadDataTable();
            if (onLoad != null)
                return onLoad(this, table);
            return table.Rows.Count > 0;
        }

        public DataTable LoadDataTable()
        {
            esSqlBuilder b = new esSqlBuilder();
            string sql = BuildSelect(b);
            esParameters parms = new esParameters();
            foreach (KeyValuePair<string, object> p in b.Parameters) parms.Add(p.Key, p.Value);
            return esDataProvider.FillDataTable(connection.Connection ?? new esConnection(), sql, parms);
        }
    }

    [Serializable]
    public class esQueryConnection
    {
        public esConnection Connection { get; set; }
        public bool HasConnection { get { return Connection != null; } }
    }

    /// <summary>Opens SQLite connections for named connections and runs SQL on them.</summary>
    internal static class esDataProvider
    {
        public static SqliteConnection Open(esConnection conn)
        {
            if (conn.SqlAccessType != esSqlAccessType.DynamicSQL)
                throw new NotSupportedException("Connection '" + conn.Name + "': stored procedures are not served, use DynamicSQL");
            string cs = conn.Element.ConnectionString;
            if (cs.IndexOf('=') < 0) cs = "Data Source=" + cs;
            SqliteConnection c = new SqliteConnection(cs);
            c.Open();
            return c;
        }

        public static SqliteCommand Command(SqliteConnection c, SqliteTransaction tx, string sql, IEnumerable<esParameter> parms)
        {
            SqliteCommand cmd = c.CreateCommand();
            cmd.Transaction = tx;
            cmd.CommandText = sql;
            if (parms != null)
                foreach (esParameter p in parms)
                    cmd.Parameters.Add(new SqliteParameter(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, p.Value ?? DBNull.Value));
            return cmd;
        }

        private static void CheckText(esQueryType type)
        {
            if (type != esQueryType.Text)
                throw new NotSupportedException("Only text queries are served; stored procedures don't exist in SQLite");
        }

        public static DataTable FillDataTable(esConnection conn, string sql, esParameters parms)
        {
            using (SqliteConnection c = Open(conn))
            using (SqliteCommand cmd = Command(c, null, sql, parms))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                DataTable t = new DataTable();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i);
                    if (string.IsNullOrEmpty(name) || t.Columns.Contains(name)) name = "Column" + i.ToString();
                    t.Columns.Add(name, typeof(object));
                }
                object[] values = new object[r.FieldCount];
                while (r.Read())
                {
                    r.GetValues(values);
                    t.Rows.Add(values);
                }
                return t;
            }
        }

        public static DataTable FillDataTable(esConnection conn, esQueryType type, string sql, esParameters parms)
        {
            CheckText(type);
            return FillDataTable(conn, sql, parms);
        }

        public static object ExecuteScalar(esConnection conn, esQueryType type, string sql, esParameters parms)
        {
            CheckText(type);
            using (SqliteConnection c = Open(conn))
            using (SqliteCommand cmd = Command(c, null, sql, parms))
            {
                object o = cmd.ExecuteScalar();
                return o is DBNull ? null : o;
            }
        }

        public static int ExecuteNonQuery(esConnection conn, esQueryType type, string sql, esParameters parms)
        {
            CheckText(type);
            using (SqliteConnection c = Open(conn))
            using (SqliteCommand cmd = Command(c, null, sql, parms))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Turns a value read from SQLite into the column's .NET type.</summary>
        public static object ToType(object v, esSystemType type)
        {
            if (v == null || v is DBNull) return null;
            switch (type)
            {
                case esSystemType.Guid:
                    if (v is Guid) return v;
                    byte[] bytes = v as byte[];
                    return bytes != null && bytes.Length == 16 ? new Guid(bytes) : Guid.Parse(v.ToString());
                case esSystemType.String:
                case esSystemType.Xml:
                    return v is string ? v : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                case esSystemType.Boolean:
                    if (v is string) return (string)v == "1" || string.Equals((string)v, "true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToBoolean(v);
                case esSystemType.DateTime:
                    return v is DateTime ? v : Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture);
                case esSystemType.ByteArray:
                    return v;
                case esSystemType.Object:
                case esSystemType.Unassigned:
                    return v;
                default:
                    Type t = ClrType(type);
                    return t == null ? v : Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private static Type ClrType(esSystemType type)
        {
            switch (type)
            {
                case esSystemType.Byte: return typeof(byte);
                case esSystemType.Char: return typeof(char);
                case esSystemType.Decimal: return typeof(decimal);
                case esSystemType.Double: return typeof(double);
                case esSystemType.Int16: return typeof(short);
                case esSystemType.Int32: return typeof(int);
                case esSystemType.Int64: return typeof(long);
                case esSystemType.SByte: return typeof(sbyte);
                case esSystemType.Single: return typeof(float);
                case esSystemType.UInt16: return typeof(ushort);
                case esSystemType.UInt32: return typeof(uint);
                case esSystemType.UInt64: return typeof(ulong);
                default: return null;
            }
        }
    }
}
