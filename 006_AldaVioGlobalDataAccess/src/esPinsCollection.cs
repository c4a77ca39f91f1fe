/*
 * esPinsCollection is the base for PinsCollection. It supplies the Pins metadata, the collection
 * name and a single PinsQuery that is created on first use. Each route to that query runs
 * InitQuery, which attaches the collection's load callback and the collection's connection unless
 * the query already has one.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    public abstract class esPinsCollection : CollectionBase<Pins>
    {
        protected override IMetadata Meta
        {
            get { return PinsMetadata.Meta(); }
        }

        protected override string GetCollectionName() { return "PinsCollection"; }

        #region Dynamic Query Engine Methods

        [System.ComponentModel.Browsable(false)]
        public PinsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new PinsQuery();
                    this.InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Replaces the stored query, so the Query property returns this one afterwards. A
        /// connection already on the query is kept.
        /// </summary>
        public bool Load(PinsQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        private PinsQuery query;

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (query == null)
            {
                query = new PinsQuery();
                this.InitQuery(query);
            }

            return query;
        }

        /// <summary>
        /// The load callback ties the query's results to this collection. The collection's
        /// connection is applied only when the query has none of its own.
        /// </summary>
        protected void InitQuery(PinsQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;

            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntityCollection)this).Connection;
            }
        }

        /// <summary>
        /// Casts to PinsQuery, so any other query type throws InvalidCastException.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery((PinsQuery)query);
        }

        #endregion

    }
}
