/*
 * Gives the collection of KitsRelations entities its metadata, name and query handling. A single
 * cached KitsRelationsQuery backs Query, Load and GetDynamicQuery. It is created on first need and
 * wired to the collection's load callback and connection. HookupQuery lets the base class wire a
 * query through the same InitQuery.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Linq.Expressions;

using System.Xml.Serialization;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsRelationsCollection : CollectionBase<KitsRelations>
	{
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return AldaVio.GlobalDataAccess.KitsRelationsMetadata.Meta(); }
		}

		override protected string GetCollectionName()
		{
			return "KitsRelationsCollection";
		}

		[Browsable(false)]
		public KitsRelationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsRelationsQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces the cached query, so Query and GetDynamicQuery return the passed query after
		/// this call.
		/// </summary>
		public bool Load(KitsRelationsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Uses the same lazy creation as Query, so the base class and callers share one query
		/// object.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new KitsRelationsQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		protected void InitQuery(KitsRelationsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			// The collection's connection is copied only when the query has none of its own.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// The cast throws InvalidCastException for any esDynamicQuery that is not a
			// KitsRelationsQuery.
			this.InitQuery((KitsRelationsQuery)query);
		}
		
		private KitsRelationsQuery query;
		#endregion
	}
}
