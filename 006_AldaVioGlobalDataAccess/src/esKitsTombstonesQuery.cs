/*
 * Supplies the typed query over the KitsTombstones table. The abstract base exposes one query item
 * per column and resolves items from their names, and the concrete class adds join aliasing and
 * conversion to and from XML text.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsTombstonesMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Matching is by property name and is case-sensitive. "Id" returns the item for the column
		/// named ID, and any other unlisted name yields null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
			}
			return null;
		}
		
		#region esQueryItems
		
		public esQueryItem Id
		{
			get
			{
				// A new item is built on each read, so two reads give separate objects bound to
				// this query.
				return new esQueryItem(this, "ID", esSystemType.Guid);
			}
		}
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, "DeletedPK", esSystemType.Guid);
			}
		}
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, "DeletedDate", esSystemType.DateTime);
			}
		}
		
		#endregion
		
	}
	
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class KitsTombstonesQuery : esKitsTombstonesQuery
	{
		public KitsTombstonesQuery()
		{
		}
		
		public KitsTombstonesQuery(string joinAlias)
		{
			// The alias names this query when it takes part in a join with other queries.
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "KitsTombstonesQuery";
		}
		
		#region Explicit Casts
		
		/// <summary>
		/// Both casts go through SerializeHelper, so a query can be written out as XML text and
		/// rebuilt from that text as this type.
		/// </summary>
		public static explicit operator string(KitsTombstonesQuery query)
		{
			return KitsTombstonesQuery.SerializeHelper.ToXml(query);
		}
		
		public static explicit operator KitsTombstonesQuery(string query)
		{
			return (KitsTombstonesQuery)KitsTombstonesQuery.SerializeHelper.FromXml(query, typeof(KitsTombstonesQuery));			
		}
		#endregion
		
	}
}
