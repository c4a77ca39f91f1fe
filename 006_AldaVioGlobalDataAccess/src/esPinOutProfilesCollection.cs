/*
 * Base collection for PinOutProfiles that supplies the metadata, the collection name and a query
 * object created on first use. InitQuery gives each query a load callback and this collection's
 * connection, unless the query already has a connection.
 */
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using System;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esPinOutProfilesCollection : CollectionBase<PinOutProfiles>
	{
		private PinOutProfilesQuery query;

		protected esPinOutProfilesCollection()
		{
		}

		protected override IMetadata Meta
		{
			get { return PinOutProfilesMetadata.Meta(); }
		}
		
		protected override string GetCollectionName()
		{
			return "PinOutProfilesCollection";
		}

		#region Dynamic Query Interfaces
				
		[Browsable(false)]
		public PinOutProfilesQuery Query
		{
			get 
			{ 
				if(query == null) 
				{
					query = new PinOutProfilesQuery();
					InitQuery(query);
				}
				return query; 
			}
		}


		/// <summary>
		/// The given query replaces the stored one, so later reads of Query return it.
		/// </summary>
		public bool Load(PinOutProfilesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			
			return Query.Load();
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if(query == null) 
			{
				query = new PinOutProfilesQuery();
				InitQuery(query);
			}
				
			return query; 
		}
		
		protected void InitQuery(PinOutProfilesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			// A connection already set on the query is kept.
			if(!query.es2.HasConnection)
        		query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			InitQuery((PinOutProfilesQuery)query);
		}
		#endregion	
	
	}
}
