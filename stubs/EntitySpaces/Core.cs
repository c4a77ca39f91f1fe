// Stand-in for the EntitySpaces ORM (not the vendor's code): entities keep their column values and
// row state and save themselves; collections load, add, delete, filter, bind to grids and save.
// Everything is written to SQLite (see Data.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using Mono.Data.Sqlite;

namespace EntitySpaces.Core
{
    public enum esDataRowState
    {
        Unchanged,
        Added,
        Modified,
        Deleted,
        Invalid
    }

    public interface IEntity
    {
        esConnection Connection { get; set; }
        string spLoadByPrimaryKey { get; }
        bool IsLazyLoadDisabled { get; set; }
        bool IsAdded { get; }
        bool IsModified { get; }
        bool IsDeleted { get; }
        bool IsDirty { get; }
        esDataRowState RowState { get; }
        IMetadata Meta { get; }
    }

    public interface IEntityCollection
    {
        esConnection Connection { get; set; }
        string Destination { get; }
        IMetadata Meta { get; }
        bool IsLazyLoadDisabled { get; set; }
    }

    public struct esEntityDebuggerView
    {
        public string Property;
        public object Value;
    }

    /// <summary>Describes a bindable property of an entity that is not a column.</summary>
    public class esPropertyDescriptor
    {
        public esPropertyDescriptor(esEntity owner, string name, Type type)
        {
            Name = name;
            PropertyType = type;
        }

        public esPropertyDescriptor(esEntity owner, string name, Type collectionType, esEntity prototype)
            : this(owner, name, collectionType)
        {
            Prototype = prototype;
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public esEntity Prototype { get; private set; }
    }

    [Serializable]
    public class esCollectionWCFPacket<C> where C : esEntityCollectionBase
    {
        public C Collection { get; set; }
    }

    /// <summary>The connection, command and transaction of one save.</summary>
    internal class esSaveContext : IDisposable
    {
        private readonly Dictionary<string, KeyValuePair<SqliteConnection, SqliteTransaction>> open = new Dictionary<string, KeyValuePair<SqliteConnection, SqliteTransaction>>();
        public readonly List<esEntity> Saved = new List<esEntity>();
        public readonly HashSet<object> Visited = new HashSet<object>();
        public bool ContinueOnError;
        [ThreadStatic] static esSaveContext current;

        /// <summary>
        /// Runs a save in one transaction; a save started inside another (a child collection's own
        /// Save called by its parent) joins the outer one.
        /// </summary>
        public static void Run(bool continueOnError, Action<esSaveContext> save)
        {
            if (current != null) { save(current); return; }
            using (esSaveContext ctx = new esSaveContext { ContinueOnError = continueOnError })
            {
                current = ctx;
                try { save(ctx); }
                finally { current = null; }
                ctx.Commit();
            }
        }

        /// <summary>Runs one statement in the save's transaction; returns the last inserted row id.</summary>
        public long Execute(esConnection conn, string sql, esParameters parms)
        {
            string key = conn.Element.ConnectionString;
            KeyValuePair<SqliteConnection, SqliteTransaction> ct;
            if (!open.TryGetValue(key, out ct))
            {
                SqliteConnection c = esDataProvider.Open(conn);
                ct = new KeyValuePair<SqliteConnection, SqliteTransaction>(c, c.BeginTransaction());
                open[key] = ct;
            }
            using (SqliteCommand cmd = esDataProvider.Command(ct.Key, ct.Value, sql, parms))
                cmd.ExecuteNonQuery();
            // The row id is read with SQLite's last_insert_rowid after every statement, including
            // updates and deletes, where it still holds the last insert on that connection.
            // WriteRow uses it only for an Added row whose auto-increment key is empty.
            // EntitySpaces reads back identity values in the way of the configured provider.
            using (SqliteCommand cmd = esDataProvider.Command(ct.Key, ct.Value, "SELECT last_insert_rowid()", null))
                return Convert.ToInt64(cmd.ExecuteScalar());
        }

        public void Commit()
        {
            foreach (KeyValuePair<SqliteConnection, SqliteTransaction> ct in open.Values) ct.Value.Commit();
            foreach (esEntity e in Saved) e.AfterSave();
        }

        public void Dispose()
        {
            foreach (KeyValuePair<SqliteConnection, SqliteTransaction> ct in open.Values)
            {
                ct.Value.Dispose();
                ct.Key.Dispose();
            }
        }
    }

    /// <summary>Base of the generated entities: one row of a table.</summary>
    [Serializable]
    public abstract class esEntity : IEntity, INotifyPropertyChanged
    {
        private Dictionary<string, object> current = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, object> original;
        private readonly HashSet<string> modified = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private esDataRowState rowState = esDataRowState.Added;
        private esConnection connection;
        [NonSerialized]
        internal esEntityCollectionBase collection;
        [NonSerialized]
        private Dictionary<string, esEntity> preSave;
        [NonSerialized]
        private Dictionary<string, esEntityCollectionBase> postSave;
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        protected esEntity()
        {
        }

        public IEntity es { get { return this; } }

        protected esConnection Connection { get { return es.Connection; } }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        public void OnPropertyChanged(string propertyName)
        {
            if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region IEntity

        esConnection IEntity.Connection
        {
            get
            {
                if (connection == null)
                    connection = collection != null ? ((IEntityCollection)collection).Connection : new esConnection();
                return connection;
            }
            set { connection = value; }
        }

        string IEntity.spLoadByPrimaryKey { get { esMetadata m = Meta as esMetadata; return m == null ? null : m.SpLoadByPrimaryKeyName; } }
        /// <summary>
        /// Stored but never read, because the stub has no lazy loading of related entities: the
        /// prefetch and hierarchical-property hooks below return null or empty lists. EntitySpaces
        /// loads hierarchical properties on first access unless this flag is set.
        /// </summary>
        bool IEntity.IsLazyLoadDisabled { get; set; }
        bool IEntity.IsAdded { get { return rowState == esDataRowState.Added; } }
        bool IEntity.IsModified { get { return rowState == esDataRowState.Modified; } }
        bool IEntity.IsDeleted { get { return rowState == esDataRowState.Deleted; } }
        bool IEntity.IsDirty { get { return rowState == esDataRowState.Added || rowState == esDataRowState.Modified || rowState == esDataRowState.Deleted; } }
        esDataRowState IEntity.RowState { get { return rowState; } }
        IMetadata IEntity.Meta { get { return Meta; } }

        #endregion

        #region Overridables

        protected virtual IMetadata Meta { get { return null; } }

        protected virtual esEntityDebuggerView[] Debug
        {
            get
            {
                return current.Select(kv => new esEntityDebuggerView { Property = kv.Key, Value = kv.Value }).ToArray();
            }
        }

        public virtual esEntity CreateInstance() { return (esEntity)Activator.CreateInstance(GetType()); }

        public virtual void SetProperties(IDictionary values)
        {
            foreach (object key in values.Keys) SetProperty((string)key, values[key]);
        }

        public virtual void SetProperty(string name, object value) { SetColumn(name, value); }

        protected virtual esEntityCollectionBase CreateCollectionForPrefetch(string name) { return null; }
        protected virtual List<esPropertyDescriptor> GetHierarchicalProperties() { return new List<esPropertyDescriptor>(); }
        protected virtual List<esPropertyDescriptor> GetLocalBindingProperties() { return new List<esPropertyDescriptor>(); }
        protected virtual void ApplyPreSaveKeys() { }
        protected virtual void ApplyPostSaveKeys() { }

        #endregion

        #region Column values

        /// <summary>The stored column name for a column or property name (property names differ for a few columns).</summary>
        private string ColumnName(string name)
        {
            if (Meta == null) return name;
            esColumnMetadata c = Meta.Columns.FindByColumnName(name);
            return c == null ? name : c.Name;
        }

        public bool ContainsColumn(string columnName)
        {
            return current.ContainsKey(columnName) || (Meta != null && Meta.Columns.FindByColumnName(columnName) != null);
        }

        public object GetColumn(string columnName)
        {
            object v;
            return current.TryGetValue(ColumnName(columnName), out v) ? v : null;
        }

        public void SetColumn(string columnName, object value)
        {
            esColumnMetadata c = Meta == null ? null : Meta.Columns.FindByColumnName(columnName);
            if (c != null)
                SetValue(c.Name, esDataProvider.ToType(value, c.esType));
            else
                SetValue(columnName, value is DBNull ? null : value);
        }

        private bool SetValue(string column, object value)
        {
            object old;
            if (current.TryGetValue(column, out old) && Equals(old, value)) return false;
            if (old == null && value == null && current.ContainsKey(column)) return false;
            current[column] = value;
            modified.Add(column);
            if (rowState == esDataRowState.Unchanged) rowState = esDataRowState.Modified;
            return true;
        }

        private T? Get<T>(string column) where T : struct
        {
            object v;
            if (!current.TryGetValue(column, out v) || v == null) return null;
            return v is T ? (T)v : (T)Convert.ChangeType(v, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }

        protected Guid? GetSystemGuid(string column) { object v = GetColumn(column); return v == null ? (Guid?)null : (Guid)esDataProvider.ToType(v, esSystemType.Guid); }
        protected short? GetSystemInt16(string column) { return Get<short>(column); }
        protected int? GetSystemInt32(string column) { return Get<int>(column); }
        protected long? GetSystemInt64(string column) { return Get<long>(column); }
        protected bool? GetSystemBoolean(string column) { object v = GetColumn(column); return v == null ? (bool?)null : (bool)esDataProvider.ToType(v, esSystemType.Boolean); }
        protected DateTime? GetSystemDateTime(string column) { return Get<DateTime>(column); }
        protected decimal? GetSystemDecimal(string column) { return Get<decimal>(column); }
        protected double? GetSystemDouble(string column) { return Get<double>(column); }
        protected float? GetSystemSingle(string column) { return Get<float>(column); }
        protected byte? GetSystemByte(string column) { return Get<byte>(column); }
        protected string GetSystemString(string column) { object v = GetColumn(column); return v == null ? null : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture); }
        protected byte[] GetSystemByteArray(string column) { return GetColumn(column) as byte[]; }
        protected object GetSystemObject(string column) { return GetColumn(column); }

        protected bool SetSystemGuid(string column, Guid? value) { return SetValue(column, value); }
        protected bool SetSystemInt16(string column, short? value) { return SetValue(column, value); }
        protected bool SetSystemInt32(string column, int? value) { return SetValue(column, value); }
        protected bool SetSystemInt64(string column, long? value) { return SetValue(column, value); }
        protected bool SetSystemBoolean(string column, bool? value) { return SetValue(column, value); }
        protected bool SetSystemDateTime(string column, DateTime? value) { return SetValue(column, value); }
        protected bool SetSystemDecimal(string column, decimal? value) { return SetValue(column, value); }
        protected bool SetSystemDouble(string column, double? value) { return SetValue(column, value); }
        protected bool SetSystemSingle(string column, float? value) { return SetValue(column, value); }
        protected bool SetSystemByte(string column, byte? value) { return SetValue(column, value); }
        protected bool SetSystemString(string column, string value) { return SetValue(column, value); }
        protected bool SetSystemByteArray(string column, byte[] value) { return SetValue(column, value); }
        protected bool SetSystemObject(string column, object value) { return SetValue(column, value); }

        /// <summary>Fills this entity from a loaded row; its state becomes Unchanged.</summary>
        internal void LoadRow(DataRow row)
        {
            current.Clear();
            IMetadata meta = Meta;
            foreach (DataColumn dc in row.Table.Columns)
            {
                esColumnMetadata c = meta == null ? null : meta.Columns.FindByColumnName(dc.ColumnName);
                object v = row[dc];
                current[c != null ? c.Name : dc.ColumnName] = c != null ? esDataProvider.ToType(v, c.esType) : (v is DBNull ? null : v);
            }
            AcceptChanges();
        }

        #endregion

        #region State

        public void AcceptChanges()
        {
            original = new Dictionary<string, object>(current, StringComparer.OrdinalIgnoreCase);
            modified.Clear();
            rowState = esDataRowState.Unchanged;
        }

        public void RejectChanges()
        {
            if (original != null)
            {
                current = new Dictionary<string, object>(original, StringComparer.OrdinalIgnoreCase);
                modified.Clear();
                rowState = esDataRowState.Unchanged;
            }
        }

        /// <summary>
        /// A row that was never saved simply leaves its collection; a stored row is deleted at the
        /// next save.
        /// </summary>
        public virtual void MarkAsDeleted()
        {
            if (rowState == esDataRowState.Added)
            {
                rowState = esDataRowState.Invalid;
                if (collection != null) collection.Detach(this, false);
            }
            else if (rowState != esDataRowState.Deleted && rowState != esDataRowState.Invalid)
            {
                rowState = esDataRowState.Deleted;
                if (collection != null) collection.Detach(this, true);
            }
        }

        public esEntityCollectionBase GetCollection() { return collection; }

        #endregion

        #region Load

        protected bool OnQueryLoaded(esDynamicQuery query, DataTable table)
        {
            if (table.Rows.Count == 0) return false;
            LoadRow(table.Rows[0]);
            return true;
        }

        protected bool Load(esQueryType queryType, string query)
        {
            return Load(queryType, query, null);
        }

        protected bool Load(esQueryType queryType, string query, esParameters parms)
        {
            return OnQueryLoaded(null, esDataProvider.FillDataTable(es.Connection, queryType, query, parms));
        }

        protected object ExecuteScalar(esQueryType queryType, string query, esParameters parms)
        {
            return esDataProvider.ExecuteScalar(es.Connection, queryType, query, parms);
        }

        protected int ExecuteNonQuery(esQueryType queryType, string query, esParameters parms)
        {
            return esDataProvider.ExecuteNonQuery(es.Connection, queryType, query, parms);
        }

        #endregion

        #region Save

        protected void SetPreSave(string name, esEntity entity)
        {
            if (preSave == null) preSave = new Dictionary<string, esEntity>();
            preSave[name] = entity;
        }

        protected void RemovePreSave(string name) { if (preSave != null) preSave.Remove(name); }

        protected void SetPostSave(string name, esEntityCollectionBase coll)
        {
            if (postSave == null) postSave = new Dictionary<string, esEntityCollectionBase>();
            postSave[name] = coll;
        }

        protected void RemovePostSave(string name) { if (postSave != null) postSave.Remove(name); }

        public virtual void Save()
        {
            Save(es.Connection.SqlAccessType);
        }

        public void Save(esSqlAccessType sqlAccessType)
        {
            // Only DynamicSQL is served: any other access type throws NotSupportedException in the
            // stub, whereas EntitySpaces can also save through its generated stored procedures.
            if (sqlAccessType != esSqlAccessType.DynamicSQL)
                throw new NotSupportedException("Stored procedures are not served; use DynamicSQL");
            esSaveContext.Run(false, SaveTo);
        }

        /// <summary>Saves parents first, then this row, then its child collections through their own Save.</summary>
        internal void SaveTo(esSaveContext ctx)
        {
            if (!ctx.Visited.Add(this)) return;
            if (preSave != null)
                foreach (esEntity parent in preSave.Values.ToList())
                    if (parent != null && parent.es.IsDirty) parent.SaveTo(ctx);
            ApplyPreSaveKeys();
            if (es.IsDirty)
            {
                try
                {
                    WriteRow(ctx);
                    ctx.Saved.Add(this);
                }
                catch (Exception)
                {
                    if (!ctx.ContinueOnError) throw;
                }
            }
            ApplyPostSaveKeys();
            if (postSave != null)
                foreach (esEntityCollectionBase child in postSave.Values.ToList())
                    child.Save();
        }

        private void WriteRow(esSaveContext ctx)
        {
            IMetadata meta = Meta;
            esParameters parms = new esParameters();
            StringBuilder sql = new StringBuilder();
            List<string> cols = new List<string>(), vals = new List<string>();

            if (rowState == esDataRowState.Added)
            {
                // A Guid key left empty takes a new Guid, as the database's default (newid()) gives it.
                foreach (esColumnMetadata c in meta.Columns)
                    if (c.IsInPrimaryKey && c.esType == esSystemType.Guid && GetColumn(c.Name) == null)
                        current[c.Name] = Guid.NewGuid();
                foreach (esColumnMetadata c in meta.Columns)
                {
                    object v;
                    if (!c.IsSendToBackend || !current.TryGetValue(c.Name, out v)) continue;
                    cols.Add("[" + c.Name + "]");
                    vals.Add("@p" + vals.Count.ToString());
                    parms.Add(vals[vals.Count - 1], v);
                }
                if (cols.Count == 0)
                    sql.Append("INSERT INTO [" + meta.TableName + "] DEFAULT VALUES");
                else
                    sql.Append("INSERT INTO [" + meta.TableName + "] (" + string.Join(", ", cols.ToArray()) + ") VALUES (" + string.Join(", ", vals.ToArray()) + ")");
            }
            else if (rowState == esDataRowState.Modified)
            {
                foreach (esColumnMetadata c in meta.Columns)
                {
                    if (!c.IsSendToBackend || !modified.Contains(c.Name)) continue;
                    string p = "@p" + cols.Count.ToString();
                    cols.Add("[" + c.Name + "] = " + p);
                    object v;
                    current.TryGetValue(c.Name, out v);
                    parms.Add(p, v);
                }
                if (cols.Count == 0) return;
                sql.Append("UPDATE [" + meta.TableName + "] SET " + string.Join(", ", cols.ToArray()) + KeyWhere(meta, parms));
            }
            else if (rowState == esDataRowState.Deleted)
            {
                sql.Append("DELETE FROM [" + meta.TableName + "]" + KeyWhere(meta, parms));
            }
            long rowId = ctx.Execute(es.Connection, sql.ToString(), parms);

            // An auto-increment key left empty takes the value the database gave it.
            esColumnMetadata auto = meta.Columns.FirstOrDefault(c => c.IsAutoIncrement);
            if (rowState == esDataRowState.Added && auto != null && GetColumn(auto.Name) == null)
                current[auto.Name] = esDataProvider.ToType(rowId, auto.esType);
        }

        /// <summary>WHERE clause on the original key values (all columns for a table without a key).</summary>
        private string KeyWhere(IMetadata meta, esParameters parms)
        {
            List<esColumnMetadata> keys = meta.Columns.Where(c => c.IsInPrimaryKey).ToList();
            if (keys.Count == 0) keys = meta.Columns.Where(c => original != null && original.ContainsKey(c.Name)).ToList();
            List<string> w = new List<string>();
            foreach (esColumnMetadata c in keys)
            {
                object v = null;
                if (original == null || !original.TryGetValue(c.Name, out v)) current.TryGetValue(c.Name, out v);
                if (v == null)
                    w.Add("[" + c.Name + "] IS NULL");
                else
                {
                    string p = "@k" + w.Count.ToString();
                    w.Add("[" + c.Name + "] = " + p);
                    parms.Add(p, v);
                }
            }
            return " WHERE " + string.Join(" AND ", w.ToArray());
        }

        /// <summary>Called once the transaction holding this row's statement is committed.</summary>
        internal void AfterSave()
        {
            if (rowState == esDataRowState.Deleted)
            {
                rowState = esDataRowState.Invalid;
                if (collection != null) collection.Forget(this);
            }
            else
                AcceptChanges();
        }

        #endregion
    }

    /// <summary>Non-generic base of the collections.</summary>
    [Serializable]
    public abstract class esEntityCollectionBase : IEntityCollection, IEnumerable
    {
        private esConnection connection;

        public IEntityCollection es { get { return this; } }

        esConnection IEntityCollection.Connection
        {
            get { return connection ?? (connection = new esConnection()); }
            set { connection = value; }
        }

        string IEntityCollection.Destination { get { return Meta == null ? null : Meta.TableName; } }
        IMetadata IEntityCollection.Meta { get { return Meta; } }
        bool IEntityCollection.IsLazyLoadDisabled { get; set; }

        protected esConnection Connection { get { return es.Connection; } }

        protected virtual IMetadata Meta { get { return null; } }
        protected virtual string GetCollectionName() { return GetType().Name; }

        IEnumerator IEnumerable.GetEnumerator() { return GetEntities(); }
        internal abstract IEnumerator GetEntities();
        public abstract void Save();
        internal abstract void SaveTo(esSaveContext ctx);
        internal abstract void Detach(esEntity entity, bool keepAsDeleted);
        internal abstract void Forget(esEntity entity);
    }

    /// <summary>Base of the generated collections: a bindable list of entities of one table.</summary>
    [Serializable]
    public abstract class esEntityCollection<T> : esEntityCollectionBase, IList<T>, IBindingList, ICancelAddNew where T : esEntity, new()
    {
        private readonly List<T> entities = new List<T>();
        private readonly List<T> deleted = new List<T>();
        private List<T> filtered;

        /// <summary>Foreign key values given to every entity added with AddNew (set by parents).</summary>
        public Dictionary<string, object> fks = new Dictionary<string, object>();

        [NonSerialized]
        private ListChangedEventHandler listChanged;

        protected esEntityCollection()
        {
            AllowNew = AllowEdit = AllowDelete = true;
        }

        private List<T> View { get { return filtered ?? entities; } }

        protected virtual esDynamicQuery GetDynamicQuery() { return null; }
        protected virtual void HookupQuery(esDynamicQuery query) { }

        #region Entities

        public T AddNew()
        {
            T e = new T();
            foreach (KeyValuePair<string, object> fk in fks) e.SetColumn(fk.Key, fk.Value);
            Attach(e);
            return e;
        }

        private void Attach(T e)
        {
            e.collection = this;
            e.PropertyChanged += EntityChanged;
            entities.Add(e);
            if (filtered != null) filtered.Add(e);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, View.IndexOf(e)));
        }

        private void EntityChanged(object sender, PropertyChangedEventArgs e)
        {
            int i = View.IndexOf((T)sender);
            if (i >= 0) OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i));
        }

        internal override void Detach(esEntity entity, bool keepAsDeleted)
        {
            T e = (T)entity;
            int i = View.IndexOf(e);
            entities.Remove(e);
            if (filtered != null) filtered.Remove(e);
            if (keepAsDeleted) deleted.Add(e);
            else Forget(e);
            if (i >= 0) OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, i));
        }

        internal override void Forget(esEntity entity)
        {
            T e = (T)entity;
            deleted.Remove(e);
            e.PropertyChanged -= EntityChanged;
            e.collection = null;
        }

        private void Clear(bool notify)
        {
            foreach (T e in entities.Concat(deleted).ToList())
            {
                e.PropertyChanged -= EntityChanged;
                e.collection = null;
            }
            entities.Clear();
            deleted.Clear();
            filtered = null;
            if (notify) OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void MarkAllAsDeleted()
        {
            foreach (T e in entities.ToList()) e.MarkAsDeleted();
        }

        public bool IsDirty { get { return deleted.Count > 0 || entities.Any(e => e.es.IsDirty); } }

        /// <summary>A LINQ query over this collection; while set, only its result is seen and bound.</summary>
        public IEnumerable<T> Filter
        {
            get { return filtered == null ? null : filtered.AsQueryable(); }
            set
            {
                filtered = null;
                if (value != null) filtered = value.ToList();
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        public void AcceptChanges()
        {
            foreach (T e in deleted.ToList()) Forget(e);
            foreach (T e in entities) e.AcceptChanges();
        }

        public virtual void RejectChanges()
        {
            foreach (T e in entities.Where(x => x.es.IsAdded).ToList()) Detach(e, false);
            foreach (T e in deleted.ToList())
            {
                deleted.Remove(e);
                entities.Add(e);
            }
            foreach (T e in entities) e.RejectChanges();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        #endregion

        #region Load

        public virtual bool LoadAll()
        {
            esDynamicQuery q = (esDynamicQuery)Activator.CreateInstance(GetDynamicQuery().GetType());
            HookupQuery(q);
            return q.Load();
        }

        protected bool OnQueryLoaded(esDynamicQuery query, DataTable table)
        {
            Clear(false);
            foreach (DataRow row in table.Rows)
            {
                T e = new T();
                e.LoadRow(row);
                e.collection = this;
                e.PropertyChanged += EntityChanged;
                entities.Add(e);
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            return entities.Count > 0;
        }

        protected bool Load(esQueryType queryType, string query)
        {
            return Load(queryType, query, null);
        }

        protected bool Load(esQueryType queryType, string query, esParameters parms)
        {
            return OnQueryLoaded(null, esDataProvider.FillDataTable(es.Connection, queryType, query, parms));
        }

        protected object ExecuteScalar(esQueryType queryType, string query, esParameters parms)
        {
            return esDataProvider.ExecuteScalar(es.Connection, queryType, query, parms);
        }

        protected int ExecuteNonQuery(esQueryType queryType, string query, esParameters parms)
        {
            return esDataProvider.ExecuteNonQuery(es.Connection, queryType, query, parms);
        }

        #endregion

        #region Save

        public override void Save()
        {
            Save(false);
        }

        /// <summary>Writes deletes, inserts and updates in one transaction; with continueUpdateOnError a failing row is skipped.</summary>
        public void Save(bool continueUpdateOnError)
        {
            esSaveContext.Run(continueUpdateOnError, SaveTo);
        }

        internal override void SaveTo(esSaveContext ctx)
        {
            if (!ctx.Visited.Add(this)) return;
            foreach (T e in deleted.ToList()) e.SaveTo(ctx);
            foreach (T e in entities.ToList()) e.SaveTo(ctx);
        }

        #endregion

        #region IList<T>

        public int Count { get { return View.Count; } }
        public T this[int index] { get { return View[index]; } set { throw new NotSupportedException(); } }
        public int IndexOf(T item) { return View.IndexOf(item); }
        public bool Contains(T item) { return View.Contains(item); }
        public void Add(T item) { Attach(item); }
        /// <summary>
        /// The index is ignored and the entity is always appended at the end, unlike the IList
        /// contract, under which the item would sit at the given index.
        /// </summary>
        public void Insert(int index, T item) { Attach(item); }

        /// <summary>Removing an entity from the list deletes it at the next save.</summary>
        public bool Remove(T item)
        {
            if (!View.Contains(item)) return false;
            item.MarkAsDeleted();
            return true;
        }

        public void RemoveAt(int index) { Remove(View[index]); }
        public void Clear() { Clear(true); }
        public void CopyTo(T[] array, int arrayIndex) { View.CopyTo(array, arrayIndex); }
        public bool IsReadOnly { get { return false; } }

        public IEnumerator<T> GetEnumerator() { return View.ToList().GetEnumerator(); }
        internal override IEnumerator GetEntities() { return GetEnumerator(); }

        #endregion

        #region IBindingList

        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowDelete { get; set; }

        public virtual event ListChangedEventHandler ListChanged
        {
            add { listChanged += value; }
            remove { listChanged -= value; }
        }

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            if (listChanged != null) listChanged(this, e);
        }

        object IBindingList.AddNew() { return AddNew(); }

        /// <summary>A grid's new row that is abandoned leaves the collection unsaved.</summary>
        void ICancelAddNew.CancelNew(int itemIndex)
        {
            if (itemIndex >= 0 && itemIndex < View.Count && View[itemIndex].es.IsAdded) View[itemIndex].MarkAsDeleted();
        }

        void ICancelAddNew.EndNew(int itemIndex) { }
        bool IBindingList.AllowRemove { get { return AllowDelete; } }
        bool IBindingList.SupportsChangeNotification { get { return true; } }
        bool IBindingList.SupportsSearching { get { return false; } }
        bool IBindingList.SupportsSorting { get { return false; } }
        bool IBindingList.IsSorted { get { return false; } }
        PropertyDescriptor IBindingList.SortProperty { get { return null; } }
        ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }

        int IList.Add(object value) { Add((T)value); return IndexOf((T)value); }
        bool IList.Contains(object value) { return value is T && Contains((T)value); }
        int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
        void IList.Insert(int index, object value) { Insert(index, (T)value); }
        void IList.Remove(object value) { if (value is T) Remove((T)value); }
        bool IList.IsFixedSize { get { return false; } }
        object IList.this[int index] { get { return this[index]; } set { throw new NotSupportedException(); } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)View).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        #endregion
    }

    /// <summary>Runs SQL text on a named connection.</summary>
    public class esUtility : esEntity
    {
        public DataTable FillDataTable(esQueryType queryType, string query, esParameters parms)
        {
            return esDataProvider.FillDataTable(es.Connection, queryType, query, parms);
        }

        public new object ExecuteScalar(esQueryType queryType, string query, esParameters parms)
        {
            return base.ExecuteScalar(queryType, query, parms);
        }

        public new int ExecuteNonQuery(esQueryType queryType, string query, esParameters parms)
        {
            return base.ExecuteNonQuery(queryType, query, parms);
        }
    }
}
