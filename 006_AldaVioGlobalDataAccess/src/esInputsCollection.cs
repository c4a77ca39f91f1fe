/*
 * Provides the typed, lazily created query for a collection of Inputs entities and keeps that
 * query wired to the collection. Whichever path creates or receives the query (the Query property,
 * Load, GetDynamicQuery or HookupQuery), it passes through InitQuery. InitQuery routes load
 * results to OnQueryLoaded and gives the query the collection's connection unless it already has
 * one.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esInputsCollection : CollectionBase<Inputs>
	{		
		#region IMetadata Implementation
		
		protected override IMetadata Meta
        {
			get
			{
				return InputsMetadata.Meta();	
			}
		}
		
		#endregion
		
		#region Dynamic Query Methods

		protected override string GetCollectionName()
        {
            return "InputsCollection";
        }

        [Browsable(false)]
        public InputsQuery Query
		{
			get
			{
                if(this.query == null)
                {
				    this.query = new InputsQuery();
                    this.InitQuery(this.query);
                }
                
                return this.query;
			}
		}
		
		/// <summary>
		/// Replaces any existing query with the given one, wires it to this collection, and returns
		/// the result of loading it.
		/// </summary>
		public bool Load(InputsQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
			return Query.Load();
		}

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new InputsQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
        
        protected void InitQuery(InputsQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;

            // A connection already set on the query is kept.
            if (!query.es2.HasConnection)
                query.es2.Connection = ((IEntityCollection)this).Connection;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery((InputsQuery)query);
        }

        private InputsQuery query;

        #endregion
	}	
}
