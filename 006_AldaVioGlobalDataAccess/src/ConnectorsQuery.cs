/*
 * Builds dynamic queries over connector rows. The abstract base supplies the connector metadata
 * and one query item per column, each created new on every access from a column name and a system
 * type. QueryItemFromName maps a property name to the same items and returns null for any name it
 * does not list. The concrete query adds an optional join alias, a fixed query name and explicit
 * conversions to and from an XML string.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[System.Serializable]
	public abstract class esConnectorsQuery : QueryBase
	{
        /// <summary>
        /// Metadata is fetched from ConnectorsMetadata.Meta() on each access instead of being
        /// stored in the query.
        /// </summary>
        override protected EntitySpaces.Interfaces.IMetadata Meta
        {
            get { return ConnectorsMetadata.Meta(); }
        }
		
        /// <summary>
        /// Lookup is by C# property name, not by column string, so "PrimaryKey" returns the item
        /// for the "Primary key" column; string switch cases match exactly, so case must agree.
        /// </summary>
        override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
        {
            switch (name)
            {
                case "ConnectorGUID": return this.ConnectorGUID;
                case "PrimaryKey": return this.PrimaryKey;
                case "Connector": return this.Connector;
                case "Description": return this.Description;
                case "DefaultPinOut": return this.DefaultPinOut;
                case "Manufacturer": return this.Manufacturer;
                case "PartNumber": return this.PartNumber;
                case "TerminationMethod": return this.TerminationMethod;
                case "ConnVendor1": return this.ConnVendor1;
                case "ConnVendor2": return this.ConnVendor2;
                case "ConnCost1": return this.ConnCost1;
                case "ConnCost2": return this.ConnCost2;
                case "ModifiedBy": return this.ModifiedBy;
                case "ModifiedOn": return this.ModifiedOn;
                case "CreatedOn": return this.CreatedOn;
                default: return null;
            }
            
        }
		

				
		public EntitySpaces.DynamicQuery.esQueryItem ConnectorGUID
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConnectorGUID", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		} 
		
		/// <summary>
		/// The property is PrimaryKey, but the column name given to the query item is "Primary
		/// key", with a space, and its type is Int32, while ConnectorGUID is a Guid.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem PrimaryKey
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Primary key", EntitySpaces.DynamicQuery.esSystemType.Int32); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem Connector
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Connector", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem Description
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Description", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem DefaultPinOut
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DefaultPinOut", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem Manufacturer
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Manufacturer", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem PartNumber
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PartNumber", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem TerminationMethod
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "TerminationMethod", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ConnVendor1
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConnVendor1", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ConnVendor2
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConnVendor2", EntitySpaces.DynamicQuery.esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ConnCost1
		{
			// Both cost columns are typed Decimal, and ModifiedBy below is Int32.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConnCost1", EntitySpaces.DynamicQuery.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ConnCost2
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ConnCost2", EntitySpaces.DynamicQuery.esSystemType.Decimal); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedBy", EntitySpaces.DynamicQuery.esSystemType.Int32); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		} 
		
	}

	[System.Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class ConnectorsQuery : esConnectorsQuery
	{
		public ConnectorsQuery()
		{
		}
		
		/// <summary>
		/// The alias is stored on es.JoinAlias for the query to be referred to under that name in
		/// joins.
		/// </summary>
		public ConnectorsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// This fixed name is what the base class receives as the query's name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "ConnectorsQuery";
		}		
		
		#region Explicit/Implicit Operators

		/// <summary>
		/// Serializes the query to XML text through SerializeHelper; the operator is explicit, so
		/// callers must cast.
		/// </summary>
		static public explicit operator string(ConnectorsQuery query)
		{
			return ConnectorsQuery.SerializeHelper.ToXml(query);
		}

		/// <summary>
		/// Rebuilds a ConnectorsQuery from XML text such as the operator above produces, casting
		/// the object returned by FromXml.
		/// </summary>
		static public explicit operator ConnectorsQuery(string query)
		{
			return (ConnectorsQuery)ConnectorsQuery.SerializeHelper.FromXml(query, typeof(ConnectorsQuery));
		}

		#endregion
	}
}
