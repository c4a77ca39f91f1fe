/*
 * Exposes the Drawings table, a GUID key with a name and a path string, as an EntitySpaces entity,
 * a collection of those entities and a query type. Entity, collection and query all read their
 * columns from the one DrawingsMetadata instance. The column list in its constructor therefore
 * defines what each of them can get, set or filter on.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Drawings : ProjectEntity
    {
        protected override IMetadata Meta { get { return DrawingsMetadata.Meta(); } }

        public virtual Guid? DrawingGUID
        {
            get { return base.GetSystemGuid("DrawingGUID"); }
            set { if (base.SetSystemGuid("DrawingGUID", value)) OnPropertyChanged("DrawingGUID"); }
        }

        public virtual string DrawingName
        {
            get { return base.GetSystemString("DrawingName"); }
            set { if (base.SetSystemString("DrawingName", value)) OnPropertyChanged("DrawingName"); }
        }

        public virtual string DrawingPath
        {
            get { return base.GetSystemString("DrawingPath"); }
            // DrawingPath is held as a plain string that nothing in this file checks or
            // normalises, and change notification fires only when SetSystemString returns true.
            set { if (base.SetSystemString("DrawingPath", value)) OnPropertyChanged("DrawingPath"); }
        }
    }

    public partial class DrawingsCollection : ProjectCollection<Drawings, DrawingsQuery>
    {
        public DrawingsCollection() { }
        public DrawingsCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return DrawingsMetadata.Meta(); } }
    }

    public partial class DrawingsQuery : ProjectQuery
    {
        public DrawingsQuery() { }
        public DrawingsQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return DrawingsMetadata.Meta(); } }
        /// <summary>
        /// A new query item is created on each read, tagged with a column name and type that must
        /// agree with the metadata entry of the same name.
        /// </summary>
        public esQueryItem DrawingGUID { get { return new esQueryItem(this, "DrawingGUID", esSystemType.Guid); } }
        public esQueryItem DrawingName { get { return new esQueryItem(this, "DrawingName", esSystemType.String); } }
        public esQueryItem DrawingPath { get { return new esQueryItem(this, "DrawingPath", esSystemType.String); } }
    }

    public class DrawingsMetadata : esMetadata
    {
        private static readonly DrawingsMetadata meta = new DrawingsMetadata();

        private DrawingsMetadata()
        {
            // Ordinals 0 to 2 match the order in which the columns are added, and the GUID entry
            // alone carries the extra true flag.
            columns.Add(new esColumnMetadata(this, "DrawingGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "DrawingName", 1, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DrawingPath", 2, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "Drawings"; } }

        public static esMetadata Meta() { return meta; }
    }
}
