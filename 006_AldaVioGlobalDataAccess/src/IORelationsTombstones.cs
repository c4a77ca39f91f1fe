/*
 * Query classes for the tombstone rows, which record the IORelations keys that were deleted and
 * when. Sync reads DeletedPK and DeletedDate from these rows to carry deletions to both sides. The
 * base query maps property names to typed query items, and the concrete query converts to and from
 * XML text.
 */
using System;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esIORelationsTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get { return IORelationsTombstonesMetadata.Meta(); }
		}

		/// <summary>
		/// Resolves a property name to a new query item; any other name returns null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
			}
			return null;
		}

			public esQueryItem Id
			{
				// QueryItemFromName takes the name "Id", but the item it returns names the column
				// "ID".
				get { return new esQueryItem(this, "ID", esSystemType.Guid); }
			}
			public esQueryItem DeletedPK
			{
				get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
			}
			public esQueryItem DeletedDate
			{
				get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
			}
	}



	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class IORelationsTombstonesQuery : esIORelationsTombstonesQuery
	{
		public IORelationsTombstonesQuery()
		{

		}
		
		public IORelationsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}


		protected override string GetQueryName()
		{
			return "IORelationsTombstonesQuery";
		}

		public static explicit operator string(IORelationsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Rebuilds a query from XML produced by the string cast above.
		/// </summary>
		public static explicit operator IORelationsTombstonesQuery(string query)
		{
			return (IORelationsTombstonesQuery) esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(IORelationsTombstonesQuery));
		}

	}
}
