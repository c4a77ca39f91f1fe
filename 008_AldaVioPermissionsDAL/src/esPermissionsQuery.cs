/*
 * Column accessors for building Permissions queries. Each property returns a new esQueryItem bound
 * to this query, carrying a column name and its type, for use in Where clauses and similar
 * expressions. Because every read makes a new item, two reads of one property give separate
 * objects.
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
	abstract public class esPermissionsQuery : QueryBase
	{
		
		protected override IMetadata Meta 
		{          
			get { return PermissionsMetadata.Meta(); } 
		}
		
		public esQueryItem Name	
		{
			get		
			{
				return new esQueryItem(this, "Name", esSystemType.String);	
			}
		} 
		
		public esQueryItem AllowEdit	
		{
			get		
			{
				return new esQueryItem(this, "AllowEdit", esSystemType.Boolean);	
			}
		} 
		
		public esQueryItem AllowDelete	
		{
			get		
			{
				return new esQueryItem(this, "AllowDelete", esSystemType.Boolean);	
			}
		} 
		
		public esQueryItem AllowAddNew	
		{
			get		
			{
				return new esQueryItem(this, "AllowAddNew", esSystemType.Boolean);	
			}
		} 
		
		public esQueryItem GroupName	
		{
			get		
			{
				return new esQueryItem(this, "GroupName", esSystemType.String);	
			}
		} 
		
		public esQueryItem PermGUID	
		{
			get		
			{
				return new esQueryItem(this, "PermGUID", esSystemType.Guid);	
			}
		} 
		
		public esQueryItem FKGroups
		{
			get
			{
				// The property name differs from the column it targets: the item refers to the
				// FK_Groups column as Int32.
				return new esQueryItem(this, "FK_Groups", esSystemType.Int32);
			}
		}
	}
}
