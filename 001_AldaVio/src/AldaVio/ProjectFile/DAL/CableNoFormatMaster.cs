/*
 * Describes the CableNoFormatMaster table to EntitySpaces in four cooperating types. The entity
 * reads and writes one row's five typed columns, and the collection and query work on the same
 * rows. The metadata singleton gives all three the column list and table name through Meta.
 * Renaming a column means changing its string in three places at once: the entity accessor, the
 * query item and the metadata entry.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class CableNoFormatMaster : ProjectEntity
    {
        /// <summary>
        /// Delegates to the static metadata, which is built once and reused by every entity,
        /// collection and query of this table.
        /// </summary>
        protected override IMetadata Meta { get { return CableNoFormatMasterMetadata.Meta(); } }

        public virtual Guid? FormatGUID
        {
            get { return base.GetSystemGuid("FormatGUID"); }
            set { if (base.SetSystemGuid("FormatGUID", value)) OnPropertyChanged("FormatGUID"); }
        }

        public virtual string FormatName
        {
            get { return base.GetSystemString("FormatName"); }
            set { if (base.SetSystemString("FormatName", value)) OnPropertyChanged("FormatName"); }
        }

        /// <summary>
        /// bool? has three states: true, false, and null when no value is held. Code that reads it
        /// must handle null separately from false.
        /// </summary>
        public virtual bool? SelectedFormat
        {
            get { return base.GetSystemBoolean("SelectedFormat"); }
            // Routed through SetSystemBoolean; OnPropertyChanged fires only when that call returns
            // true.
            set { if (base.SetSystemBoolean("SelectedFormat", value)) OnPropertyChanged("SelectedFormat"); }
        }

        public virtual string FormatMaskSimple
        {
            get { return base.GetSystemString("FormatMaskSimple"); }
            set { if (base.SetSystemString("FormatMaskSimple", value)) OnPropertyChanged("FormatMaskSimple"); }
        }

        public virtual string FormatMaskComplex
        {
            get { return base.GetSystemString("FormatMaskComplex"); }
            set { if (base.SetSystemString("FormatMaskComplex", value)) OnPropertyChanged("FormatMaskComplex"); }
        }
    }

    public partial class CableNoFormatMasterCollection : ProjectCollection<CableNoFormatMaster, CableNoFormatMasterQuery>
    {
        public CableNoFormatMasterCollection() { }
        public CableNoFormatMasterCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return CableNoFormatMasterMetadata.Meta(); } }
    }

    public partial class CableNoFormatMasterQuery : ProjectQuery
    {
        public CableNoFormatMasterQuery() { }
        /// <summary>
        /// Sets es.JoinAlias so this query can be referred to by that alias inside a join.
        /// </summary>
        public CableNoFormatMasterQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return CableNoFormatMasterMetadata.Meta(); } }
        public esQueryItem FormatGUID { get { return new esQueryItem(this, "FormatGUID", esSystemType.Guid); } }
        public esQueryItem FormatName { get { return new esQueryItem(this, "FormatName", esSystemType.String); } }
        /// <summary>
        /// Typed as Boolean to match ordinal 2 in the metadata. If the two declarations differ, the
        /// same column is described two different ways.
        /// </summary>
        public esQueryItem SelectedFormat { get { return new esQueryItem(this, "SelectedFormat", esSystemType.Boolean); } }
        public esQueryItem FormatMaskSimple { get { return new esQueryItem(this, "FormatMaskSimple", esSystemType.String); } }
        public esQueryItem FormatMaskComplex { get { return new esQueryItem(this, "FormatMaskComplex", esSystemType.String); } }
    }

    public class CableNoFormatMasterMetadata : esMetadata
    {
        private static readonly CableNoFormatMasterMetadata meta = new CableNoFormatMasterMetadata();

        /// <summary>
        /// Private, so only the static field above can create the instance, and the column list is
        /// filled exactly once.
        /// </summary>
        private CableNoFormatMasterMetadata()
        {
            // Ordinals 0 to 4 follow insertion order. FormatGUID, at 0, is the only column given
            // the extra true argument.
            columns.Add(new esColumnMetadata(this, "FormatGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "FormatName", 1, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SelectedFormat", 2, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "FormatMaskSimple", 3, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "FormatMaskComplex", 4, typeof(System.String), esSystemType.String));
        }

        /// <summary>
        /// Shared by the entity, collection and query through Meta().
        /// </summary>
        public override string TableName { get { return "CableNoFormatMaster"; } }

        public static esMetadata Meta() { return meta; }
    }
}
