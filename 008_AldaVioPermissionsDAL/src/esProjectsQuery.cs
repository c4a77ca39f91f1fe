/*
 * Column accessors for building Projects queries. Each read returns a new esQueryItem bound to
 * this query, naming one column and its type for use in query expressions.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.Permissions.DAL;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	abstract public class esProjectsQuery : QueryBase
	{
		
		protected override IMetadata Meta 
		{          
			get { return ProjectsMetadata.Meta(); } 
		}
		
		public esQueryItem ProjectName	
		{
			get		
			{
				return new esQueryItem(this, "ProjectName", esSystemType.String);	
			}
		} 
		
		public esQueryItem ProjectPath	
		{
			get		
			{
				return new esQueryItem(this, "ProjectPath", esSystemType.String);	
			}
		} 
		
		public esQueryItem ProjectGUID	
		{
			get		
			{
				return new esQueryItem(this, "ProjectGUID", esSystemType.Guid);	
			}
		} 
		
	}
}
