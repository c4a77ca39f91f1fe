/*
 * Column accessors for building Users queries. Each read returns a new esQueryItem bound to this
 * query, naming one column and its type, as in query.Pk == pk.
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
	abstract public class esUsersQuery : QueryBase
	{
		
		protected override IMetadata Meta 
		{          
			get { return UsersMetadata.Meta(); } 
		}
		
		public esQueryItem Pk	
		{
			get		
			{
				return new esQueryItem(this, "Pk", esSystemType.Int32);	
			}
		} 
		
		public esQueryItem UserName	
		{
			get		
			{
				return new esQueryItem(this, "UserName", esSystemType.String);	
			}
		} 
		
		public esQueryItem Group	
		{
			get		
			{
				return new esQueryItem(this, "Group", esSystemType.String);	
			}
		} 
		
	}
}
