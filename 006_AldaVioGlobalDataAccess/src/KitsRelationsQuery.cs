/*
 * Defines the typed dynamic query for KitsRelations rows. esKitsRelationsQuery exposes one
 * esQueryItem per column, each with its data type, and maps column names back to those items.
 * KitsRelationsQuery adds the query name, an optional join alias and conversions to and from XML.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsRelationsQuery : QueryBase
	{	
		#region Standard Query members
		protected override IMetadata Meta
		{
			get{return KitsRelationsMetadata.Meta();}
		}

		/// <summary>
		/// Exact, case-sensitive match on the column name; any name outside the seven listed
		/// returns null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "KitRelationGUID": 
					return this.KitRelationGUID;

				case "Fkkit": 
					return this.Fkkit;

				case "FkEquip": 
					return this.FkEquip;

				case "Qty": 
					return this.Qty;

				case "ModifiedBy": 
					return this.ModifiedBy;

				case "ModifiedOn": 
					return this.ModifiedOn;

				case "CreatedOn": 
					return this.CreatedOn;

			}
			return null;
		}


		/// <summary>
		/// Each access builds a new esQueryItem bound to this query; the column name and
		/// esSystemType here have to agree with the metadata.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem KitRelationGUID
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "KitRelationGUID", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem Fkkit
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Fkkit", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem FkEquip
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FkEquip", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem Qty
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Qty", EntitySpaces.DynamicQuery.esSystemType.Int32); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedBy", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		} 

		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		} 

		#endregion
		
	}


	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class KitsRelationsQuery : esKitsRelationsQuery
	{
		public KitsRelationsQuery()
		{

		}	
	
		/// <summary>
		/// Sets the alias this query uses when it is joined with other queries.
		/// </summary>
		public KitsRelationsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "KitsRelationsQuery";
		}
		
		#region Explicit Operators
		/// <summary>
		/// Serializes a esQuery object into an XML string.
		/// </summary>
		/// <param name="query">The object to serialize into XML.</param>
		/// <returns>A string containing the XML serialization of the input object.</returns>
		public static explicit operator string(KitsRelationsQuery query)
		{
			// Round-trips with the string-to-query cast below through the framework's XML
			// serializer.
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Deserializes an XML string into a esQuery object.
		/// </summary>
		/// <param name="query">The XML string from which the object is deserialized.</param>
		/// <returns>The esQuery object deserialized from the XML string.</returns>
		public static explicit operator KitsRelationsQuery(string query)
		{
			// The cast throws if the deserialized object is not a KitsRelationsQuery.
			return (KitsRelationsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsRelationsQuery));
		}
		#endregion
	}

}
