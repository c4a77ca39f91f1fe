/*
 * Defines the queryable columns of Documents. Each property returns a new esQueryItem bound to
 * this query, carrying the database column name and type. QueryItemFromName maps a property name
 * to the matching item, and the metadata comes from DocumentsMetadata.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces; //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.Core;      //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	abstract public class esDocumentsQuery : QueryBase
	{
		/// <summary>
		/// Fetches the metadata from DocumentsMetadata.Meta() on each access.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return DocumentsMetadata.Meta(); }
		}

		/// <summary>
		/// Matches property names, not column names: "PKDoc" is found, but "PK_Doc" falls to
		/// default and returns null. Any unknown or differently cased name also returns null.
		/// </summary>
		override protected EntitySpaces.DynamicQuery.esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PKDoc": return this.PKDoc;
				case "FKOthers": return this.FKOthers;
				case "Name": return this.Name;
				case "Description": return this.Description;
				case "Origin": return this.Origin;
				case "CreatedBy": return this.CreatedBy;
				case "CreatedOn": return this.CreatedOn;
				case "ModifiedOn": return this.ModifiedOn;
				case "DocumentBlob": return this.DocumentBlob;
				case "FKCableTypes": return this.FKCableTypes;
				case "FKConnectors": return this.FKConnectors;
				case "FKEquipment": return this.FKEquipment;
				case "FKManufacturers": return this.FKManufacturers;
				case "FKPinoutProfiles": return this.FKPinoutProfiles;
				default: return null;
			}
		}		
		
		public EntitySpaces.DynamicQuery.esQueryItem PKDoc
		{
			// Each access builds a fresh item, so two reads give distinct objects for the same
			// column; the property PKDoc maps to the column PK_Doc.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PK_Doc", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKOthers
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_Others", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Name
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Name", EntitySpaces.DynamicQuery.esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Description
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Description", EntitySpaces.DynamicQuery.esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem Origin
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Origin", EntitySpaces.DynamicQuery.esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem CreatedBy
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedBy", EntitySpaces.DynamicQuery.esSystemType.String); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", EntitySpaces.DynamicQuery.esSystemType.DateTime); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem DocumentBlob
		{
			// DocumentBlob is the only byte-array column; the others are Guid, String or DateTime.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DocumentBlob", EntitySpaces.DynamicQuery.esSystemType.ByteArray); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKCableTypes
		{
			// Foreign-key columns use an FK_ prefix with an underscore in the database name,
			// unlike the property names.
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_CableTypes", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKConnectors
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_Connectors", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKEquipment
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_Equipment", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKManufacturers
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_Manufacturers", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

		public EntitySpaces.DynamicQuery.esQueryItem FKPinoutProfiles
		{
			get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_PinoutProfiles", EntitySpaces.DynamicQuery.esSystemType.Guid); }
		}

	}
}
