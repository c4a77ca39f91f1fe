using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Typed query columns for the tombstone table, where each row records a deleted relation's key
	/// and the time it was deleted.
	/// </summary>
	[Serializable]
	public abstract class esKitsRelationsTombstonesQuery : QueryBase
	{	
		#region Standard Query members
		protected override IMetadata Meta
		{
			get{return KitsRelationsTombstonesMetadata.Meta();}
		}

		/// <summary>
		/// Lookups use property names; the Id property maps to the column named "ID".
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id": 
					return this.Id;

				case "DeletedPK": 
					return this.DeletedPK;

				case "DeletedDate": 
					return this.DeletedDate;

			}
			return null;
		}


		public EntitySpaces.DynamicQuery.esQueryItem Id
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ID", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 

		/// <summary>
		/// Holds the KitRelationGUID of the deleted relation, which sync matches against the
		/// relation keys.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedPK", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 

		/// <summary>
		/// Sync compares this value against ModifiedOn to tell whether a record was changed after
		/// it was deleted.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedDate", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		} 

		#endregion
		
	}


	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class KitsRelationsTombstonesQuery : esKitsRelationsTombstonesQuery
	{
		public KitsRelationsTombstonesQuery()
		{

		}	
	
		/// <summary>
		/// Setting the join alias lets the tombstone table be joined more than once, each time
		/// under its own alias.
		/// </summary>
		public KitsRelationsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "KitsRelationsTombstonesQuery";
		}
		
		#region Explicit Operators
		/// <summary>
		/// Serializes a esQuery object into an XML string.
		/// </summary>
		/// <param name="query">The object to serialize into XML.</param>
		/// <returns>A string containing the XML serialization of the input object.</returns>
		public static explicit operator string(KitsRelationsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Deserializes an XML string into a esQuery object.
		/// </summary>
		/// <param name="query">The XML string from which the object is deserialized.</param>
		/// <returns>The esQuery object deserialized from the XML string.</returns>
		public static explicit operator KitsRelationsTombstonesQuery(string query)
		{
			// The cast throws if the XML describes a different query type.
			return (KitsRelationsTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsRelationsTombstonesQuery));
		}
		#endregion
	}

}
