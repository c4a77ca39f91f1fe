/*
 * Maps the NamedPaths table, a GUID key and one path string, onto an EntitySpaces entity,
 * collection and query, all three pointing their Meta at the same static NamedPathsMetadata. The
 * entity property and the query item named NamedPath share their column's name, while the classes
 * and the table use the plural NamedPaths. The singular and plural forms must not be swapped when
 * editing the string literals.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class NamedPaths : ProjectEntity
    {
        protected override IMetadata Meta { get { return NamedPathsMetadata.Meta(); } }

        public virtual Guid? NamedPathGUID
        {
            get { return base.GetSystemGuid("NamedPathGUID"); }
            set { if (base.SetSystemGuid("NamedPathGUID", value)) OnPropertyChanged("NamedPathGUID"); }
        }

        public virtual string NamedPath
        {
            get { return base.GetSystemString("NamedPath"); }
            // Listeners hear of a change only when SetSystemString returns true.
            set { if (base.SetSystemString("NamedPath", value)) OnPropertyChanged("NamedPath"); }
        }
    }

    public partial class NamedPathsCollection : ProjectCollection<NamedPaths, NamedPathsQuery>
    {
        public NamedPathsCollection() { }
        public NamedPathsCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return NamedPathsMetadata.Meta(); } }
    }

    public partial class NamedPathsQuery : ProjectQuery
    {
        public NamedPathsQuery() { }
        public NamedPathsQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return NamedPathsMetadata.Meta(); } }
        public esQueryItem NamedPathGUID { get { return new esQueryItem(this, "NamedPathGUID", esSystemType.Guid); } }
        public esQueryItem NamedPath { get { return new esQueryItem(this, "NamedPath", esSystemType.String); } }
    }

    public class NamedPathsMetadata : esMetadata
    {
        private static readonly NamedPathsMetadata meta = new NamedPathsMetadata();

        private NamedPathsMetadata()
        {
            // The key column sits at ordinal 0 and the path at 1, in the order added, and only the
            // key entry passes the extra true argument.
            columns.Add(new esColumnMetadata(this, "NamedPathGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "NamedPath", 1, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "NamedPaths"; } }

        public static esMetadata Meta() { return meta; }
    }
}
