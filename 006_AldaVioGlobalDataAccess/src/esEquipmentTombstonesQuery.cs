/*
 * Base for tombstone queries, exposing the ID, DeletedPK and DeletedDate columns as typed query
 * items. Each read of a property creates a new item bound to this query. QueryItemFromName maps
 * property names to those items.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esEquipmentTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentTombstonesMetadata.Meta();
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem Id
		{
			get
			{
				// The property is Id but the column is "ID"; lookups by name must use "Id".
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "ID", esSystemType.Guid);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedPK", esSystemType.Guid);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedDate", esSystemType.DateTime);
			}
		}
		
		
		/// <summary>
		/// Only the three property names match, and the match is case-sensitive; any other name,
		/// including "ID", returns null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name) 
		{			
			switch (name) 
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				default: return null; 
			}			
		}

	}
}
