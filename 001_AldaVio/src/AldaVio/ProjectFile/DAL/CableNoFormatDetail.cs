/*
 * Maps the CableNoFormatDetail table for EntitySpaces through four types: an entity for one typed
 * row, a collection of such rows, a query class with one column item per field, and a metadata
 * class that lists the five columns. The entity, collection and query all return the same static
 * metadata instance from Meta. Each column name is written as a string in the entity accessor, the
 * query item and the metadata entry, and all three must match.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableNoFormatDetail : ProjectEntity
    {
        /// <summary>
        /// Returns the shared singleton, so every entity of this type reads the same column list
        /// instead of building its own.
        /// </summary>
        protected override IMetadata Meta { get { return CableNoFormatDetailMetadata.Meta(); } }

        public virtual Guid? DetailGUID
        {
            get { return base.GetSystemGuid("DetailGUID"); }
            // The change callback runs only when SetSystemGuid returns true. It passes the same
            // string as the column name, so the two must stay equal.
            set { if (base.SetSystemGuid("DetailGUID", value)) OnPropertyChanged("DetailGUID"); }
        }

        public virtual Guid? FKCableFormatMaster
        {
            get { return base.GetSystemGuid("FKCableFormatMaster"); }
            set { if (base.SetSystemGuid("FKCableFormatMaster", value)) OnPropertyChanged("FKCableFormatMaster"); }
        }

        /// <summary>
        /// Nullable, so a detail row may have no Order at all. Nothing here sorts by it or rejects
        /// duplicate values.
        /// </summary>
        public virtual int? Order
        {
            get { return base.GetSystemInt32("Order"); }
            set { if (base.SetSystemInt32("Order", value)) OnPropertyChanged("Order"); }
        }
        public virtual string SegmentType
        {
            get { return base.GetSystemString("SegmentType"); }
            set { if (base.SetSystemString("SegmentType", value)) OnPropertyChanged("SegmentType"); }
        }

        public virtual string SegmentValue
        {
            get { return base.GetSystemString("SegmentValue"); }
            set { if (base.SetSystemString("SegmentValue", value)) OnPropertyChanged("SegmentValue"); }
        }
    }

    public partial class CableNoFormatDetailCollection : ProjectCollection<CableNoFormatDetail, CableNoFormatDetailQuery>
    {
        public CableNoFormatDetailCollection() { }
        public CableNoFormatDetailCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return CableNoFormatDetailMetadata.Meta(); } }
    }

    public partial class CableNoFormatDetailQuery : ProjectQuery
    {
        public CableNoFormatDetailQuery() { }
        /// <summary>
        /// Stores the alias in es.JoinAlias so this query can be used under that name when joined
        /// to another.
        /// </summary>
        public CableNoFormatDetailQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return CableNoFormatDetailMetadata.Meta(); } }
        /// <summary>
        /// Each read builds a fresh esQueryItem tied to this query with the column name and type.
        /// That type must agree with the metadata entry of the same name.
        /// </summary>
        public esQueryItem DetailGUID { get { return new esQueryItem(this, "DetailGUID", esSystemType.Guid); } }
        public esQueryItem FKCableFormatMaster { get { return new esQueryItem(this, "FKCableFormatMaster", esSystemType.Guid); } }
        public esQueryItem Order { get { return new esQueryItem(this, "Order", esSystemType.Int32); } }
        public esQueryItem SegmentType { get { return new esQueryItem(this, "SegmentType", esSystemType.String); } }
        public esQueryItem SegmentValue { get { return new esQueryItem(this, "SegmentValue", esSystemType.String); } }
    }

    public class CableNoFormatDetailMetadata : esMetadata
    {
        /// <summary>
        /// Created once when the type initialises; the private constructor below keeps it the only
        /// instance.
        /// </summary>
        private static readonly CableNoFormatDetailMetadata meta = new CableNoFormatDetailMetadata();

        private CableNoFormatDetailMetadata()
        {
            // Ordinals run 0 to 4 in the order the columns are added, so SegmentType is 3. Only
            // DetailGUID gets the trailing true flag.
            columns.Add(new esColumnMetadata(this, "DetailGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "FKCableFormatMaster", 1, typeof(System.Guid), esSystemType.Guid));
            columns.Add(new esColumnMetadata(this, "Order", 2, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "SegmentType", 3, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SegmentValue", 4, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "CableNoFormatDetail"; } }

        public static esMetadata Meta() { return meta; }
    }
}
