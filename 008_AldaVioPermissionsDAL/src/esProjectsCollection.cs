/*
 * Base for the Projects collection, holding a single ProjectsQuery. Query and GetDynamicQuery
 * create it on first use and Load swaps in the caller's query. Every path runs InitQuery, which
 * routes loaded rows back through OnQueryLoaded and supplies the collection's connection when the
 * query has none.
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
	abstract public class esProjectsCollection : CollectionBase<Projects>
	{
		ProjectsQuery query;
				
		protected override IMetadata Meta
		{
			get { return  ProjectsMetadata.Meta(); }
		}
		
		protected override string GetCollectionName()
		{
			return "ProjectsCollection";
		}		

		[Browsable(false)]
		public ProjectsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ProjectsQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public bool Load(ProjectsQuery query)
		{
			this.query = query;

			InitQuery(this.query);
	    	return Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ProjectsQuery();
				InitQuery(query);
			}

			return query;
		}
		
		protected void InitQuery(ProjectsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;

			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base class hands over a query to attach here. The cast throws
			// InvalidCastException for anything that is not a ProjectsQuery.
			this.InitQuery((ProjectsQuery)query);
		}
	}
}
