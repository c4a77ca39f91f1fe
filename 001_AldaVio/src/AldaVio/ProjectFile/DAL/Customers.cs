/*
 * Binds the Customers table, a GUID identifier plus a name and a number stored as strings, to an
 * EntitySpaces entity, collection and query. The three classes share one column layout through
 * Meta, which always returns the same static CustomersMetadata built once by its private
 * constructor. Property accessors and query items name their columns with string literals.
 * Renaming a column therefore means changing the metadata entry, the entity property and the query
 * item together.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Customers : ProjectEntity
    {
        protected override IMetadata Meta { get { return CustomersMetadata.Meta(); } }

        public virtual Guid? CustomerID
        {
            get { return base.GetSystemGuid("CustomerID"); }
            // The setter notifies listeners only when SetSystemGuid returns true, and the getter's
            // nullable return means callers must handle a null identifier.
            set { if (base.SetSystemGuid("CustomerID", value)) OnPropertyChanged("CustomerID"); }
        }

        public virtual string CustomerName
        {
            get { return base.GetSystemString("CustomerName"); }
            set { if (base.SetSystemString("CustomerName", value)) OnPropertyChanged("CustomerName"); }
        }

        public virtual string CustomerNumber
        {
            get { return base.GetSystemString("CustomerNumber"); }
            // CustomerNumber is typed as a string rather than a number, here and in the query item
            // and metadata, so its values are handled as text.
            set { if (base.SetSystemString("CustomerNumber", value)) OnPropertyChanged("CustomerNumber"); }
        }
    }

    public partial class CustomersCollection : ProjectCollection<Customers, CustomersQuery>
    {
        public CustomersCollection() { }
        public CustomersCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return CustomersMetadata.Meta(); } }
    }

    public partial class CustomersQuery : ProjectQuery
    {
        public CustomersQuery() { }
        public CustomersQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return CustomersMetadata.Meta(); } }
        public esQueryItem CustomerID { get { return new esQueryItem(this, "CustomerID", esSystemType.Guid); } }
        public esQueryItem CustomerName { get { return new esQueryItem(this, "CustomerName", esSystemType.String); } }
        public esQueryItem CustomerNumber { get { return new esQueryItem(this, "CustomerNumber", esSystemType.String); } }
    }

    public class CustomersMetadata : esMetadata
    {
        /// <summary>
        /// Built once when the class is first used; every Meta override in this file hands out this
        /// same instance.
        /// </summary>
        private static readonly CustomersMetadata meta = new CustomersMetadata();

        private CustomersMetadata()
        {
            columns.Add(new esColumnMetadata(this, "CustomerID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "CustomerName", 1, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CustomerNumber", 2, typeof(System.String), esSystemType.String));
        }

        public override string TableName { get { return "Customers"; } }

        public static esMetadata Meta() { return meta; }
    }
}
