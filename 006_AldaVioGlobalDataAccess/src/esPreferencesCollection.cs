/*
 * Base for the preferences collection that holds a single PreferencesQuery. The query is created
 * lazily by Query or GetDynamicQuery, or replaced by Load. Every query passes through InitQuery,
 * which routes its load results to OnQueryLoaded.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esPreferencesCollection : CollectionBase<Preferences>
	{
		private PreferencesQuery query;

		protected override string GetCollectionName()
		{
			return "PreferencesCollection";
		}
		
		#region QueryItem
		[System.ComponentModel.Browsable(false)]
		public PreferencesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new PreferencesQuery();
					this.InitQuery(query);
				}
				
				return this.query;

			}
		}
		#endregion

		public bool Load(PreferencesQuery query)
		{
	        // The passed query replaces the held one, so later Query and GetDynamicQuery calls
	        // return it.
	        this.query = query;
			this.InitQuery(this.query);
			return  Query.Load();
		}
		
        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get { return PreferencesMetadata.Meta(); }
        }

        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new PreferencesQuery();
                this.InitQuery(query);
            }
            
            return this.query;
        }

        protected void InitQuery(PreferencesQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;

            // A query that already has a connection keeps it; only a query without one gets the
            // collection's connection.
            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntityCollection)this).Connection;
            }
        }
        
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((PreferencesQuery)query);
		}
	}
}
