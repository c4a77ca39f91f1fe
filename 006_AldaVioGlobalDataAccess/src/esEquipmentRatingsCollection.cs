/*
 * Base for the ratings collection that owns its query. The Query property and GetDynamicQuery both
 * create an EquipmentRatingsQuery on first use. Load(query) instead replaces the stored query with
 * the caller's. Every path passes the query through InitQuery, which points its load callback at
 * this collection and gives it the collection's connection if it has none.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esEquipmentRatingsCollection : CollectionBase<EquipmentRatings>
	{
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentRatingsMetadata.Meta();
			}		
		}

		protected override string GetCollectionName()
		{
			return "EquipmentRatingsCollection";
		}

		[Browsable(false)]
		public EquipmentRatingsQuery Query
		{
			get
			{
				if(this.query == null) 
				{
					this.query = new EquipmentRatingsQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces any stored query with the one passed in, so later reads of Query return it; the
		/// result is whatever that query's Load returns.
		/// </summary>
		public bool Load(EquipmentRatingsQuery query)
		{			
			this.query = query;
			InitQuery(this.query);		
			return this.Query.Load();
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null) 
			{
				this.query = new EquipmentRatingsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}


		
		/// <summary>
		/// Results reach this collection through OnQueryLoaded; a query that already has its own
		/// connection keeps it.
		/// </summary>
		protected void InitQuery(EquipmentRatingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if(!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}
		
		/// <summary>
		/// Called by the base class with a general query, which is cast to EquipmentRatingsQuery; a
		/// query of another type throws InvalidCastException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((EquipmentRatingsQuery)query);
		}		
		#endregion
		
				
		private EquipmentRatingsQuery query;
	}
}
