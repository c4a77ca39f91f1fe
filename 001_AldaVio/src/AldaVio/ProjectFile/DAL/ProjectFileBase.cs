using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    // The project database's data classes (one file per table, in the style of the global
    // library's classes): the entity, its collection, its query and its metadata. These bases
    // hold what every table shares.

    public abstract class ProjectEntity : esEntity
    {
    }

    public abstract class ProjectCollection<T, Q> : esEntityCollection<T>
        where T : esEntity, new()
        where Q : esDynamicQuery, new()
    {
        private Q query;

        protected ProjectCollection()
        {
        }

        protected ProjectCollection(esConnectionElement conn)
        {
            this.es.Connection.Name = conn.Name;
        }

        public Q Query
        {
            get
            {
                if (query == null)
                {
                    query = new Q();
                    InitQuery(query);
                }
                return query;
            }
        }

        public bool Load(Q query)
        {
            this.query = query;
            InitQuery(query);
            return query.Load();
        }

        /// <summary>
        /// Runs the collection's own query as it stands.
        /// </summary>
        public bool Load()
        {
            return Query.Load();
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            return Query;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            InitQuery((Q)query);
        }

        private void InitQuery(Q query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            if (!query.es2.HasConnection)
                query.es2.Connection = ((IEntityCollection)this).Connection;
        }
    }

    public abstract class ProjectQuery : esDynamicQuery
    {
        protected override esQueryItem QueryItemFromName(string name)
        {
            esColumnMetadata c = Meta.Columns.FindByPropertyName(name);
            return c == null ? null : new esQueryItem(this, c.Name, c.esType);
        }
    }
}
