/*
 * Holds a set of Manufacturers entities loaded through one ManufacturersQuery. The query is
 * created lazily by either GetDynamicQuery or Query, wired to OnQueryLoaded and to the
 * collection's connection, and replaced when a caller loads a query of its own.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esManufacturersCollection : CollectionBase<Manufacturers>
	{
		override protected string GetCollectionName()
		{
			return "ManufacturersCollection";
		}

		protected override IMetadata Meta
		{
			get
			{
				return ManufacturersMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ManufacturersQuery();
				this.InitQuery(query);
			}
		
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ManufacturersQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ManufacturersQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}

		// Generic Query Methods
		public bool Load(ManufacturersQuery query)
		{
			// The passed query replaces any earlier one, so later reads of Query return it.
			this.query = query;
			
			this.InitQuery(this.query);

			return Query.Load();
		}
		
		#region Query Logic
		protected void InitQuery(ManufacturersQuery query)
		{
			// Loaded rows flow back through OnQueryLoaded, and a query that already has a
			// connection keeps it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast requires a ManufacturersQuery; any other query type throws
			// InvalidCastException.
			this.InitQuery((ManufacturersQuery)query);
		}
		#endregion
		
		private ManufacturersQuery query;
	}
}
