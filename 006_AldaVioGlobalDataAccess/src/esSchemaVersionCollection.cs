/*
 * Abstract base for the SchemaVersion collection. It holds one SchemaVersionQuery that Query or
 * GetDynamicQuery creates on first use, or that Load replaces. Each of these paths passes the
 * query through InitQuery, so loaded rows reach this collection's callback. The query uses the
 * collection's connection unless it already has its own.
 */
using System;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esSchemaVersionCollection : CollectionBase<SchemaVersion>
	{
		protected esSchemaVersionCollection()
		{
		}

		#region Protected Properties

		override protected IMetadata Meta
		{
			get
			{
				return SchemaVersionMetadata.Meta();
			}
		}
		
		#endregion

		protected override string GetCollectionName()
		{
			return "SchemaVersionCollection";
		}
				
		#region LINQ Logic

		[BrowsableAttribute( false )]
		public SchemaVersionQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SchemaVersionQuery();
					InitQuery(this.query);
				}	

				return this.query;
			}
		}	

		/// <summary>
		/// Stores the given query in place of any earlier one before loading, so later calls to
		/// Query and GetDynamicQuery return it.
		/// </summary>
		public bool Load(SchemaVersionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

        /// <summary>
        /// Same lazy creation as Query, so the framework and callers share a single query object.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new SchemaVersionQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		
		protected void InitQuery(SchemaVersionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the query passed in is not a SchemaVersionQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((SchemaVersionQuery)query);
		}
		#endregion
		
		private SchemaVersionQuery query;		
	}
}
