/*
 * Maps the Circuits table, a GUID key column and a name column, onto an EntitySpaces entity, a
 * typed collection and a query class. All three take their column layout from the single
 * CircuitsMetadata instance through their Meta overrides. Every property and query item reaches
 * its column by a string name, so those strings must match the names registered in the metadata
 * constructor.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Circuits : ProjectEntity
    {
        protected override IMetadata Meta { get { return CircuitsMetadata.Meta(); } }

        public virtual Guid? CircuitGUID
        {
            get { return base.GetSystemGuid("CircuitGUID"); }
            // OnPropertyChanged is raised only when SetSystemGuid returns true; a false result
            // leaves listeners unnotified.
            set { if (base.SetSystemGuid("CircuitGUID", value)) OnPropertyChanged("CircuitGUID"); }
        }

        public virtual string CircuitName
        {
            get { return base.GetSystemString("CircuitName"); }
            set { if (base.SetSystemString("CircuitName", value)) OnPropertyChanged("CircuitName"); }
        }
    }

    public partial class CircuitsCollection : ProjectCollection<Circuits, CircuitsQuery>
    {
        public CircuitsCollection() { }
        public CircuitsCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return CircuitsMetadata.Meta(); } }
    }

    public partial class CircuitsQuery : ProjectQuery
    {
        public CircuitsQuery() { }
        public CircuitsQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return CircuitsMetadata.Meta(); } }
        public esQueryItem CircuitGUID { get { return new esQueryItem(this, "CircuitGUID", esSystemType.Guid); } }
        public esQueryItem CircuitName { get { return new esQueryItem(this, "CircuitName", esSystemType.String); } }
    }

    public class CircuitsMetadata : esMetadata
    {
        private static readonly CircuitsMetadata meta = new CircuitsMetadata();

        private CircuitsMetadata()
        {
            // Ordinals 0 and 1 follow the order in which the columns are added, and only the GUID
            // column passes the extra true argument.
            columns.Add(new esColumnMetadata(this, "CircuitGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "CircuitName", 1, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "Circuits"; } }

        public static esMetadata Meta() { return meta; }
    }
}
