/*
 * Maps the SysNameFormatDetail table onto an EntitySpaces entity, collection and query: a GUID
 * key, a second GUID column FKSysNameFormatDetail, an integer Order and two strings, SegmentType
 * and SegmentValue. Entity, collection and query share the single static
 * SysNameFormatDetailMetadata through Meta. The five columns registered in its constructor
 * therefore fix what can be read, written or filtered. Each accessor names its column by a string
 * literal, and all five literals must stay in step with the metadata entries.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class SysNameFormatDetail : ProjectEntity
    {
        protected override IMetadata Meta { get { return SysNameFormatDetailMetadata.Meta(); } }

        public virtual Guid? DetailGUID
        {
            get { return base.GetSystemGuid("DetailGUID"); }
            set { if (base.SetSystemGuid("DetailGUID", value)) OnPropertyChanged("DetailGUID"); }
        }

        /// <summary>
        /// A second nullable GUID column, typed and queried exactly like the key but registered in
        /// the metadata without the extra true flag.
        /// </summary>
        public virtual Guid? FKSysNameFormatDetail
        {
            get { return base.GetSystemGuid("FKSysNameFormatDetail"); }
            set { if (base.SetSystemGuid("FKSysNameFormatDetail", value)) OnPropertyChanged("FKSysNameFormatDetail"); }
        }

        /// <summary>
        /// The nullable return means callers must handle null as well as numbers, and the literal
        /// "Order" must match the metadata column name exactly.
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

    public partial class SysNameFormatDetailCollection : ProjectCollection<SysNameFormatDetail, SysNameFormatDetailQuery>
    {
        public SysNameFormatDetailCollection() { }
        public SysNameFormatDetailCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return SysNameFormatDetailMetadata.Meta(); } }
    }

    public partial class SysNameFormatDetailQuery : ProjectQuery
    {
        public SysNameFormatDetailQuery() { }
        public SysNameFormatDetailQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return SysNameFormatDetailMetadata.Meta(); } }
        public esQueryItem DetailGUID { get { return new esQueryItem(this, "DetailGUID", esSystemType.Guid); } }
        public esQueryItem FKSysNameFormatDetail { get { return new esQueryItem(this, "FKSysNameFormatDetail", esSystemType.Guid); } }
        /// <summary>
        /// Order is described as Int32 here and in the metadata, so changing its type means
        /// changing both, together with the GetSystemInt32 and SetSystemInt32 calls in the entity.
        /// </summary>
        public esQueryItem Order { get { return new esQueryItem(this, "Order", esSystemType.Int32); } }
        public esQueryItem SegmentType { get { return new esQueryItem(this, "SegmentType", esSystemType.String); } }
        public esQueryItem SegmentValue { get { return new esQueryItem(this, "SegmentValue", esSystemType.String); } }
    }

    public class SysNameFormatDetailMetadata : esMetadata
    {
        private static readonly SysNameFormatDetailMetadata meta = new SysNameFormatDetailMetadata();

        private SysNameFormatDetailMetadata()
        {
            // Ordinals 0 through 4 follow the order in which the columns are added, and only
            // DetailGUID passes the extra true argument.
            columns.Add(new esColumnMetadata(this, "DetailGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "FKSysNameFormatDetail", 1, typeof(System.Guid), esSystemType.Guid));
            columns.Add(new esColumnMetadata(this, "Order", 2, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "SegmentType", 3, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SegmentValue", 4, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "SysNameFormatDetail"; } }

        public static esMetadata Meta() { return meta; }
    }
}
