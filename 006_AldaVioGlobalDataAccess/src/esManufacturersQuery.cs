/*
 * Abstract query base that exposes one typed query item per manufacturers column and resolves
 * columns by name for the framework. Meta ties queries to ManufacturersMetadata, QueryItemFromName
 * maps a column name string to the matching property, and each property builds a fresh item bound
 * to this query.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esManufacturersQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get
			{
				return ManufacturersMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Names are matched exactly and case-sensitively, including the ManfacturerWebSite
		/// spelling; any other name returns null rather than throwing, so callers must check the
		/// result.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "ManuGUID": return this.ManuGUID;
				case "ManufacturerID": return this.ManufacturerID;
				case "ManufacturerName": return this.ManufacturerName;
				case "DisplayInEquipment": return this.DisplayInEquipment;
				case "DisplayInCableTypes": return this.DisplayInCableTypes;
				case "ManfacturerWebSite": return this.ManfacturerWebSite;
				case "ManufacturerImage": return this.ManufacturerImage;
				case "UserAdded": return this.UserAdded;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}
		
		/// <summary>
		/// Each get creates a new esQueryItem carrying this query, the column name and its
		/// esSystemType, so an item stays tied to the query instance, and any join alias, that
		/// produced it.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem ManuGUID
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ManuGUID", esSystemType.Guid); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ManufacturerID
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ManufacturerID", esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ManufacturerName
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ManufacturerName", esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem DisplayInEquipment
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DisplayInEquipment", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem DisplayInCableTypes
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DisplayInCableTypes", esSystemType.Boolean); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ManfacturerWebSite
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ManfacturerWebSite", esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ManufacturerImage
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ManufacturerImage", esSystemType.ByteArray); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem UserAdded
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "UserAdded", esSystemType.String); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedBy
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ModifiedOn and CreatedOn are DateTime items for the same columns that the collection's
		/// Sync compares and its Save stamps.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
		
		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
	}
}
