/*
 * Provides the base for a collection of cable pair entities: it supplies their metadata, a
 * collection name, and one cached query. The Query property, GetDynamicQuery and Load(query) all
 * read or replace the same query field. Every query passes through InitQuery, which points the
 * query's load callback at this collection and fills in the collection's connection when the query
 * has none. HookupQuery lets the base collection wire any query it is given in the same way.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esCablePairsCollection : CollectionBase<CablePairs>
	{
		protected override IMetadata Meta
		{
			get
			{
				return CablePairsMetadata.Meta();
			}
		}

		/// <summary>
		/// Fixed name "CablePairsCollection", returned for every instance.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "CablePairsCollection";
		}
		
		#region Query Logic
		[Browsable(false)]
		public CablePairsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new CablePairsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// The given query replaces the cached one, so later reads of Query and GetDynamicQuery
		/// return it as well.
		/// </summary>
		public bool Load(CablePairsQuery query)
		{
			this.query = query;

			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Shares the lazily created query with the Query property, so the base class and callers
		/// always work on one instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new CablePairsQuery();
				this.InitQuery(query);
			}

			return query;
		}


		protected void InitQuery(CablePairsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException for any query that is not a CablePairsQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((CablePairsQuery)query);
		}

		private CablePairsQuery query;

		#endregion
	}
}
