/*
 * Base for the Users collection, holding a single UsersQuery. Query and GetDynamicQuery create it
 * on first use and Load replaces it. Every path runs InitQuery, which routes loaded rows back
 * through OnQueryLoaded and gives the query the collection's connection unless it already has one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Permissions.DAL
{	
	[Serializable]
	abstract public class esUsersCollection : CollectionBase<Users>
	{
		UsersQuery query;
				
		protected override IMetadata Meta
		{
			get { return  UsersMetadata.Meta(); }
		}
		
		protected override string GetCollectionName()
		{
			return "UsersCollection";
		}		

		[Browsable(false)]
		public UsersQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new UsersQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public bool Load(UsersQuery query)
		{
			// The caller's query replaces the stored one, so later reads of Query return it rather
			// than a fresh query.
			this.query = query;

			InitQuery(this.query);
	    	return Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new UsersQuery();
				InitQuery(query);
			}

			return query;
		}
		
		protected void InitQuery(UsersQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((UsersQuery)query);
		}
	}
}
