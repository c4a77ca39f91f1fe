/*
 * Describes the columns of the Kits table for EntitySpaces dynamic queries. esKitsQuery supplies
 * the table metadata and one typed esQueryItem per column, and each property builds a new item
 * bound to this query on every read. QueryItemFromName resolves a column from its string name.
 * KitsQuery adds the query name, conversion to and from an XML string through the library
 * serializer, and an optional join alias.
 */
using System;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esKitsQuery : QueryBase
	{
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return AldaVio.GlobalDataAccess.KitsMetadata.Meta(); }
		}		
	
		/// <summary>
		/// String switches are case-sensitive, so any name outside the ten listed returns null,
		/// including "SKU"; callers must check for null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "KitsGUID": return this.KitsGUID;
				case "FKManuID": return this.FKManuID;
				case "KitName": return this.KitName;
				case "Description": return this.Description;
				case "PartNumber": return this.PartNumber;
				case "Sku": return this.Sku;
				case "Approved": return this.Approved;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}

		
		/// <summary>
		/// Each read returns a new esQueryItem, so two reads give two separate objects that name
		/// the same column.
		/// </summary>
		public esQueryItem KitsGUID
		{
			get { return new esQueryItem(this, "KitsGUID", esSystemType.Guid); }
		} 
		
		public esQueryItem FKManuID
		{
			get { return new esQueryItem(this, "FKManuID", esSystemType.Guid); }
		} 
		
		public esQueryItem KitName
		{
			get { return new esQueryItem(this, "KitName", esSystemType.String); }
		} 
		
		public esQueryItem Description
		{
			get { return new esQueryItem(this, "Description", esSystemType.String); }
		} 
		
		public esQueryItem PartNumber
		{
			get { return new esQueryItem(this, "PartNumber", esSystemType.String); }
		} 
		
		/// <summary>
		/// The column name passed here is "SKU", while the property and its QueryItemFromName key
		/// are "Sku".
		/// </summary>
		public esQueryItem Sku
		{
			get { return new esQueryItem(this, "SKU", esSystemType.String); }
		} 
		
		public esQueryItem Approved
		{
			get { return new esQueryItem(this, "Approved", esSystemType.Boolean); }
		} 
		
		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		} 
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
	}



	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class KitsQuery : esKitsQuery
	{
		override protected string GetQueryName()
		{
			return "KitsQuery";
		}
		
		/// <summary>
		/// Serializes the whole query to XML so it can travel as a string.
		/// </summary>
		public static explicit operator string(KitsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Rebuilds a KitsQuery from XML written by the string cast above; the result of FromXml is
		/// cast to KitsQuery.
		/// </summary>
		public static explicit operator KitsQuery(string query)
		{
			return (AldaVio.GlobalDataAccess.KitsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(AldaVio.GlobalDataAccess.KitsQuery));
		}		

		
		public KitsQuery() : base()
		{
		}
		 
		/// <summary>
		/// Stores the alias for this query's table on the es settings, for use when the query takes
		/// part in a join.
		/// </summary>
		public KitsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
