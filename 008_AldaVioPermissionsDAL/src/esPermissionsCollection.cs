/*
 * Base for the Permissions collection, owning a single PermissionsQuery. Query and GetDynamicQuery
 * create it on first use and Load replaces it. Each path runs it through InitQuery, which routes
 * loaded rows back through OnQueryLoaded and gives the query the collection's connection unless it
 * already has one.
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
	abstract public class esPermissionsCollection : CollectionBase<Permissions>
	{
		PermissionsQuery query;
				
		protected override IMetadata Meta
		{
			get { return  PermissionsMetadata.Meta(); }
		}
		
		protected override string GetCollectionName()
		{
			return "PermissionsCollection";
		}		

		[Browsable(false)]
		public PermissionsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new PermissionsQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public bool Load(PermissionsQuery query)
		{
			// The caller's query becomes the stored one, so later reads of Query return it instead
			// of a new query.
			this.query = query;

			InitQuery(this.query);
	    	return Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new PermissionsQuery();
				InitQuery(query);
			}

			return query;
		}
		
		protected void InitQuery(PermissionsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery((PermissionsQuery)query);
		}
	}
}
