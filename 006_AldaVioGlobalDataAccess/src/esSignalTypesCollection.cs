/*
 * Abstract base for the SignalTypes collection. It holds one SignalTypesQuery that Query or
 * GetDynamicQuery creates on first use, or that Load replaces. Each path runs the query through
 * InitQuery, so loaded rows reach this collection's callback. The query also takes the
 * collection's connection when it has none of its own.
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
	abstract public class esSignalTypesCollection : CollectionBase<SignalTypes>
	{
		protected esSignalTypesCollection()
		{
		}

		#region Protected Properties

		override protected IMetadata Meta
		{
			get
			{
				return SignalTypesMetadata.Meta();
			}
		}
		
		#endregion

		protected override string GetCollectionName()
		{
			return "SignalTypesCollection";
		}
				
		#region LINQ Logic

		[BrowsableAttribute( false )]
		public SignalTypesQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SignalTypesQuery();
					InitQuery(this.query);
				}	

				return this.query;
			}
		}	

		/// <summary>
		/// Stores the given query in place of any earlier one before loading, so later calls to
		/// Query and GetDynamicQuery return it.
		/// </summary>
		public bool Load(SignalTypesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

        /// <summary>
        /// Same lazy creation as Query, so framework calls and callers work on a single query
        /// object.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new SignalTypesQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		
		protected void InitQuery(SignalTypesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		/// <summary>
		/// The cast throws InvalidCastException if the query passed in is not a SignalTypesQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((SignalTypesQuery)query);
		}
		#endregion
		
		/// <summary>
		/// The single query shared by Query, Load and GetDynamicQuery.
		/// </summary>
		private SignalTypesQuery query;		
	}
}
