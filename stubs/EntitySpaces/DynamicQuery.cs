// Stand-in for the EntitySpaces ORM (not the vendor's code): the dynamic query API. Query items,
// comparisons (==, !=, <, >, Like, joined with &, |, && and ||), joins, Select, OrderBy and
// Distinct are turned into parameterised SQL for SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using EntitySpaces.Interfaces;

namespace EntitySpaces.DynamicQuery
{
    public enum esSystemType
    {
        Unassigned, Boolean, Byte, ByteArray, Char, DateTime, Decimal, Double, Guid,
        Int16, Int32, Int64, Object, SByte, Single, String, TimeSpan, UInt16, UInt32, UInt64, Xml
    }

    public enum esQueryType
    {
        Text,
        StoredProcedure,
        TableDirect
    }

    public enum esOrderByDirection
    {
        Ascending,
        Descending
    }

    public enum esConjunction
    {
        And,
        Or
    }

    /// <summary>Collects the parameters of one SQL statement while it is written.</summary>
    internal class esSqlBuilder
    {
        public readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
        public bool Qualify;

        public string AddParameter(object value)
        {
            string name = "@p" + Parameters.Count.ToString();
            Parameters.Add(new KeyValuePair<string, object>(name, value));
            return name;
        }
    }

    /// <summary>One column of a query.</summary>
    [Serializable]
    public class esQueryItem
    {
        internal readonly esDynamicQuerySerializable query;
        internal readonly string column;
        internal readonly esSystemType type;
        internal string alias;

        public esQueryItem(esDynamicQuerySerializable query, string columnName, esSystemType type)
        {
            this.query = query;
            this.column = columnName;
            this.type = type;
        }

        internal string ToSql(esSqlBuilder b)
        {
            string col = "[" + column + "]";
            return b.Qualify ? "[" + query.Qualifier + "]." + col : col;
        }

        public esQueryItem As(string alias)
        {
            this.alias = alias;
            return this;
        }

        public esOrderByItem Ascending { get { return new esOrderByItem(this, false); } }
        public esOrderByItem Descending { get { return new esOrderByItem(this, true); } }

        public esComparison Equal(object value) { return new esComparison(this, "=", value); }
        /// <summary>The column as it is; the query's es.Distinct makes the SELECT DISTINCT.</summary>
        public esQueryItem Distinct() { return this; }
        public esComparison Like(string pattern) { return new esComparison(this, "LIKE", pattern); }
        public esComparison NotLike(string pattern) { return new esComparison(this, "NOT LIKE", pattern); }
        public esComparison IsNull() { return new esComparison(this, "=", null); }
        public esComparison IsNotNull() { return new esComparison(this, "<>", null); }

        public static esComparison operator ==(esQueryItem item, object value) { return new esComparison(item, "=", value); }
        public static esComparison operator !=(esQueryItem item, object value) { return new esComparison(item, "<>", value); }
        public static esComparison operator ==(esQueryItem item, esQueryItem other) { return new esComparison(item, "=", other); }
        public static esComparison operator !=(esQueryItem item, esQueryItem other) { return new esComparison(item, "<>", other); }
        public static esComparison operator >(esQueryItem item, object value) { return new esComparison(item, ">", value); }
        public static esComparison operator <(esQueryItem item, object value) { return new esComparison(item, "<", value); }
        public static esComparison operator >=(esQueryItem item, object value) { return new esComparison(item, ">=", value); }
        public static esComparison operator <=(esQueryItem item, object value) { return new esComparison(item, "<=", value); }
    }

    [Serializable]
    public class esOrderByItem
    {
        internal readonly esQueryItem item;
        internal readonly bool descending;

        internal esOrderByItem(esQueryItem item, bool descending)
        {
            this.item = item;
            this.descending = descending;
        }
    }

    /// <summary>A condition: a column compared with a value or a column, or two conditions joined.</summary>
    [Serializable]
    public class esComparison
    {
        private readonly esQueryItem item;
        private readonly string op;
        private readonly object value;
        private readonly esComparison left, right;
        private readonly bool negate;

        internal esComparison(esQueryItem item, string op, object value)
        {
            this.item = item;
            this.op = op;
            this.value = value;
        }

        private esComparison(esComparison left, string op, esComparison right, bool negate)
        {
            this.left = left;
            this.op = op;
            this.right = right;
            this.negate = negate;
        }

        internal string ToSql(esSqlBuilder b)
        {
            if (negate)
                return "NOT (" + left.ToSql(b) + ")";
            if (left != null)
                return "(" + left.ToSql(b) + " " + op + " " + right.ToSql(b) + ")";

            string col = item.ToSql(b);
            esQueryItem other = value as esQueryItem;
            if ((object)other != null)
                return col + " " + op + " " + other.ToSql(b);
            if (value == null || value is DBNull)
                return col + (op == "=" ? " IS NULL" : " IS NOT NULL");
            return col + " " + op + " " + b.AddParameter(value);
        }

        public static esComparison operator &(esComparison a, esComparison b) { return new esComparison(a, "AND", b, false); }
        public static esComparison operator |(esComparison a, esComparison b) { return new esComparison(a, "OR", b, false); }
        public static esComparison operator !(esComparison a) { return new esComparison(a, null, null, true); }

        // Never short-circuit: "a && b" and "a || b" then build the same trees as "a & b" and "a | b".
        public static bool operator true(esComparison a) { return false; }
        public static bool operator false(esComparison a) { return false; }
    }

    /// <summary>One join of a query; On gives its condition.</summary>
    [Serializable]
    public class esJoinItem
    {
        internal readonly string kind;
        internal readonly esDynamicQuerySerializable query;
        internal esComparison condition;
        private readonly esDynamicQuerySerializable parent;

        internal esJoinItem(esDynamicQuerySerializable parent, string kind, esDynamicQuerySerializable query)
        {
            this.parent = parent;
            this.kind = kind;
            this.query = query;
        }

        public esDynamicQuerySerializable On(params object[] items)
        {
            foreach (object o in items)
                condition = condition == null ? (esComparison)o : condition & (esComparison)o;
            return parent;
        }
    }

    /// <summary>Query settings reached through query.es.</summary>
    [Serializable]
    public class esQuerySettings
    {
        public string JoinAlias { get; set; }
        public bool Distinct { get; set; }
        public int Top { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public esConjunction DefaultConjunction { get; set; }
    }

    /// <summary>The parts of a query: where, select, order, joins.</summary>
    [Serializable]
    public class esDynamicQuerySerializable
    {
        private readonly esQuerySettings settings = new esQuerySettings();
        internal readonly List<esComparison> whereItems = new List<esComparison>();
        internal readonly List<object> selectItems = new List<object>();
        internal readonly List<object> orderByItems = new List<object>();
        internal readonly List<esQueryItem> groupByItems = new List<esQueryItem>();
        internal readonly List<esJoinItem> joins = new List<esJoinItem>();

        public esDynamicQuerySerializable()
        {
        }

        public esQuerySettings es { get { return settings; } }

        /// <summary>Table name; the typed query answers it from its metadata.</summary>
        internal virtual string TableName { get { return null; } }

        /// <summary>The name a column of this query is qualified with when joins are present.</summary>
        internal string Qualifier { get { return settings.JoinAlias ?? TableName; } }

        public esDynamicQuerySerializable Where(params object[] items)
        {
            foreach (object o in items)
                whereItems.Add((esComparison)o);
            return this;
        }

        /// <summary>Columns (esQueryItem) or whole queries (all columns of that query's table).</summary>
        public esDynamicQuerySerializable Select(params object[] items)
        {
            selectItems.AddRange(items);
            return this;
        }

        /// <summary>esOrderByItem (item.Ascending/Descending) or esQueryItem (ascending).</summary>
        public esDynamicQuerySerializable OrderBy(params object[] items)
        {
            orderByItems.AddRange(items);
            return this;
        }

        public esDynamicQuerySerializable OrderBy(esQueryItem item, esOrderByDirection direction)
        {
            orderByItems.Add(new esOrderByItem(item, direction == esOrderByDirection.Descending));
            return this;
        }

        public esDynamicQuerySerializable GroupBy(params esQueryItem[] items)
        {
            groupByItems.AddRange(items);
            return this;
        }

        public esJoinItem InnerJoin(esDynamicQuerySerializable query) { return AddJoin("INNER JOIN", query); }
        public esJoinItem LeftJoin(esDynamicQuerySerializable query) { return AddJoin("LEFT JOIN", query); }

        private esJoinItem AddJoin(string kind, esDynamicQuerySerializable query)
        {
            esJoinItem j = new esJoinItem(this, kind, query);
            joins.Add(j);
            return j;
        }

        /// <summary>Writes the SELECT statement of this query.</summary>
        internal string BuildSelect(esSqlBuilder b)
        {
            b.Qualify = joins.Count > 0;
            StringBuilder sql = new StringBuilder("SELECT ");
            if (settings.Distinct) sql.Append("DISTINCT ");

            List<string> cols = new List<string>();
            foreach (object o in selectItems)
            {
                esQueryItem qi = o as esQueryItem;
                if ((object)qi != null)
                    cols.Add(qi.ToSql(b) + (qi.alias != null ? " AS [" + qi.alias + "]" : ""));
                else
                    cols.Add("[" + ((esDynamicQuerySerializable)o).Qualifier + "].*");
            }
            if (cols.Count == 0) cols.Add(b.Qualify ? "[" + Qualifier + "].*" : "*");
            sql.Append(string.Join(", ", cols.ToArray()));

            sql.Append(" FROM [").Append(TableName).Append("]");
            if (settings.JoinAlias != null) sql.Append(" [").Append(settings.JoinAlias).Append("]");
            foreach (esJoinItem j in joins)
            {
                sql.Append(" ").Append(j.kind).Append(" [").Append(j.query.TableName).Append("]");
                if (j.query.es.JoinAlias != null) sql.Append(" [").Append(j.query.es.JoinAlias).Append("]");
                sql.Append(" ON ").Append(j.condition.ToSql(b));
            }

            if (whereItems.Count > 0)
            {
                List<string> w = new List<string>();
                foreach (esComparison c in whereItems) w.Add(c.ToSql(b));
                sql.Append(" WHERE ").Append(string.Join(settings.DefaultConjunction == esConjunction.Or ? " OR " : " AND ", w.ToArray()));
            }

            if (groupByItems.Count > 0)
            {
                List<string> g = new List<string>();
                foreach (esQueryItem qi in groupByItems) g.Add(qi.ToSql(b));
                sql.Append(" GROUP BY ").Append(string.Join(", ", g.ToArray()));
            }

            if (orderByItems.Count > 0)
            {
                List<string> ob = new List<string>();
                foreach (object o in orderByItems)
                {
                    esOrderByItem oi = o as esOrderByItem ?? new esOrderByItem((esQueryItem)o, false);
                    ob.Add(oi.item.ToSql(b) + (oi.descending ? " DESC" : " ASC"));
                }
                sql.Append(" ORDER BY ").Append(string.Join(", ", ob.ToArray()));
            }

            if (settings.Top > 0) sql.Append(" LIMIT ").Append(settings.Top);
            else if (settings.PageSize > 0) sql.Append(" LIMIT ").Append(settings.PageSize).Append(" OFFSET ").Append(settings.PageSize * (Math.Max(1, settings.PageNumber) - 1));
            return sql.ToString();
        }

        /// <summary>Turns a query into text and back (the query is written whole, base64 inside XML).</summary>
        public static class SerializeHelper
        {
            public static string ToXml(esDynamicQuerySerializable query)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, query);
                    XmlDocument doc = new XmlDocument();
                    XmlElement e = doc.CreateElement("esDynamicQuery");
                    e.SetAttribute("type", query.GetType().FullName);
                    e.InnerText = Convert.ToBase64String(ms.ToArray());
                    doc.AppendChild(e);
                    return doc.OuterXml;
                }
            }

            public static esDynamicQuerySerializable FromXml(string xml, Type type)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(doc.DocumentElement.InnerText)))
                {
                    object q = new BinaryFormatter().Deserialize(ms);
                    if (!type.IsInstanceOfType(q))
                        throw new InvalidCastException("The XML holds a " + q.GetType().Name + ", not a " + type.Name);
                    return (esDynamicQuerySerializable)q;
                }
            }
        }
    }
}
