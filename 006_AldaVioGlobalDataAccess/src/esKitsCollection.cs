/*
 * Defines a typed collection of Kits rows that loads through one cached KitsQuery. InitQuery sends
 * results to OnQueryLoaded and gives the query the collection's connection when it has none.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;


	
namespace AldaVio.GlobalDataAccess
{
	[Serializable]	
	abstract public class esKitsCollection : CollectionBase<Kits>
	{
		private KitsQuery query;

		protected override IMetadata Meta
		{
			get
			{
				return KitsMetadata.Meta();
			}
		}

		protected override String GetCollectionName()
        {
            return "KitsCollection";
        }

		#region Query Logic
		protected void InitQuery(KitsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;			
		}
		
		#region esDynamicQuery
		/// <summary>
		/// GetDynamicQuery and Query share the same field, so conditions added through either apply
		/// to the same load.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new KitsQuery();
				this.InitQuery(query);
			}

			return this.query;
		}	
	
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// The query passed in must be a KitsQuery, or the cast throws InvalidCastException.
			this.InitQuery((KitsQuery)query);		
		}
		
		#endregion	
		
		[System.ComponentModel.Browsable(false)]
		public KitsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new KitsQuery();
					this.InitQuery(query);
				}
				
				return query;
			}	
		}

		/// <summary>
		/// Loads this object with data from the database.
		/// </summary>
		/// <param name="query">Query Object</param>
		public bool Load(KitsQuery query)
		{
			// The passed query replaces the cached one before loading.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
