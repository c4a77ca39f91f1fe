/*
 * esConnectorsCollection is the abstract base for collections of Connectors. It owns one
 * ConnectorsQuery, created lazily, supplied through Load, or built when the base class asks for it
 * through GetDynamicQuery. InitQuery points that query's load callback at the collection and gives
 * it the collection's connection if it has none. HookupQuery lets the base class wire up a query
 * it obtained in the same way.
 */
using System;
using System.Collections;
using System.ComponentModel;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esConnectorsCollection : CollectionBase<Connectors>
	{
		private ConnectorsQuery query;

		protected override IMetadata Meta
		{
			get { return ConnectorsMetadata.Meta(); }
		}
		
		override protected string GetCollectionName()
		{
			return "ConnectorsCollection";
		}

		[BrowsableAttribute( false )]
		public ConnectorsQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ConnectorsQuery();
					this.InitQuery(this.query);
				}
				
				return this.query; 
			}
		}

		/// <summary>
		/// Replaces the collection's query, wires it, and returns the result of its Load.
		/// </summary>
		public bool Load(ConnectorsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Returns the same query instance as the Query property, creating and wiring it on first
		/// use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery() 
		{
			if (this.query == null)
			{
				this.query = new ConnectorsQuery();
				this.InitQuery(this.query);
			}
			
			return this.query; 
		}

		protected void InitQuery(ConnectorsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// The cast yields null for any query that is not a ConnectorsQuery, and InitQuery then
			// fails on the null query.
			this.InitQuery(query as ConnectorsQuery);
		}

	}
}
