/*
 * Gives a collection of RevisionNo entities one lazily created RevisionNoQuery, reached through
 * Query, GetDynamicQuery or Load. Each query handed to it is wired to the collection's load
 * callback and connection before use.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Data.SqlClient;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
    using System.Xml.Serialization;
    using System.ComponentModel;

	[Serializable]
	abstract public class esRevisionNoCollection : CollectionBase<RevisionNo>
	{
        [BrowsableAttribute(false)]
		public RevisionNoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new RevisionNoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// This replaces the cached query, so later calls to Query and GetDynamicQuery return it.
		/// </summary>
		public bool Load(RevisionNoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        protected override string GetCollectionName()
		{
			return "RevisionNoCollection";
		}
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new RevisionNoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected void InitQuery(RevisionNoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A query that already has a connection keeps it. Otherwise the collection's
			// connection is used.
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// The cast throws InvalidCastException if a query of any other type is passed in.
			this.InitQuery((RevisionNoQuery)query);
		}

        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get
            {
                return AldaVio.GlobalDataAccess.RevisionNoMetadata.Meta();
            }
        }

		private RevisionNoQuery query;
	}
}
