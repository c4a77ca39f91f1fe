/*
 * Collection base for Equipment entities that owns one EquipmentQuery, creating it on demand and
 * wiring it to the collection's load callback and connection before any load.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esEquipmentCollection : CollectionBase<Equipment> 
	{
		override protected IMetadata Meta
		{
			get
			{
				return EquipmentMetadata.Meta();
			}
		}

		override protected string GetCollectionName()
		{
			return "EquipmentCollection";
		}

		[BrowsableAttribute( false )]
		public EquipmentQuery Query
		{
			get 
			{ 
				// Created on first use, so the same query instance is returned until Load replaces
				// it.
				if(query == null)
				{
					query = new EquipmentQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Replaces the held query with the caller's one, wires it, then loads through it.
		/// </summary>
		public bool Load(EquipmentQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new EquipmentQuery();
				this.InitQuery(query);
			}
			return query;
		}

		private EquipmentQuery query;

		protected void InitQuery(EquipmentQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded; 
			// A connection already set on the query is kept; otherwise the collection's own is
			// used.
			if(!query.es2.HasConnection) query.es2.Connection = this.Connection;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((EquipmentQuery)query);
		}
     }
}
