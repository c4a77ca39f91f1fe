/*
 * esConnectors is the abstract base for the connector entity. It maps each column to a typed
 * nullable property, loads one row by ConnectorGUID through dynamic SQL or a stored procedure, and
 * offers string views of every column through str(). SetProperty routes a name-keyed value to the
 * matching property: strings and nulls are parsed through esStrings, and typed values are assigned
 * directly. The entity holds a single ConnectorsQuery, created lazily or set by Load, whose load
 * callback points back to this entity and which takes the entity's connection unless it already
 * has one.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	// esConnectors
	[Serializable]
	[DataContract]
	public abstract class esConnectors : EntityBase
	{
		/// <summary>
		/// NonSerialized, so after deserialization the string view is rebuilt on the next call to
		/// str().
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		public esConnectors()
		{
		}
	
		/// <summary>
		/// Picks the load path from the connection's access type: DynamicSQL builds a WHERE query,
		/// and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid connectorGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(connectorGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(connectorGUID);
		}

		/// <summary>
		/// Same choice, but driven by the access type given by the caller rather than the
		/// connection's own setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid connectorGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(connectorGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(connectorGUID);
		}

		/// <summary>
		/// Going through Load(query) stores this filtered query as the entity's Query, so later
		/// uses of Query start from the ConnectorGUID filter.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid connectorGUID)
		{
			ConnectorsQuery query = new ConnectorsQuery();
			query.Where(query.ConnectorGUID == connectorGUID);
			return this.Load(query);
		}

		/// <summary>
		/// The procedure named by es.spLoadByPrimaryKey receives one parameter, ConnectorGUID.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid connectorGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("ConnectorGUID",connectorGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Properties
			
		/// <summary>
		/// Each property reads and writes the column value through the base accessors, and raises
		/// OnPropertyChanged only when the base setter returns true.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.Guid? ConnectorGUID
		{
			get
			{
				return base.GetSystemGuid("ConnectorGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("ConnectorGUID", value))
					OnPropertyChanged("ConnectorGUID");
			}
		}
		
		/// <summary>
		/// The column key used here is "Primary key", with a space, while the change notification
		/// uses the property name PrimaryKey.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.Int32? PrimaryKey
		{
			get
			{
				return base.GetSystemInt32("Primary key");
			}
			
			set
			{
				if(base.SetSystemInt32("Primary key", value))
					OnPropertyChanged("PrimaryKey");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String Connector
		{
			get
			{
				return base.GetSystemString("Connector");
			}
			
			set
			{
				if(base.SetSystemString("Connector", value))
					OnPropertyChanged("Connector");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}
			
			set
			{
				if(base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String DefaultPinOut
		{
			get
			{
				return base.GetSystemString("DefaultPinOut");
			}
			
			set
			{
				if(base.SetSystemString("DefaultPinOut", value))
					OnPropertyChanged("DefaultPinOut");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String Manufacturer
		{
			get
			{
				return base.GetSystemString("Manufacturer");
			}
			
			set
			{
				if(base.SetSystemString("Manufacturer", value))
					OnPropertyChanged("Manufacturer");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String PartNumber
		{
			get
			{
				return base.GetSystemString("PartNumber");
			}
			
			set
			{
				if(base.SetSystemString("PartNumber", value))
					OnPropertyChanged("PartNumber");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String TerminationMethod
		{
			get
			{
				return base.GetSystemString("TerminationMethod");
			}
			
			set
			{
				if(base.SetSystemString("TerminationMethod", value))
					OnPropertyChanged("TerminationMethod");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String ConnVendor1
		{
			get
			{
				return base.GetSystemString("ConnVendor1");
			}
			
			set
			{
				if(base.SetSystemString("ConnVendor1", value))
					OnPropertyChanged("ConnVendor1");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.String ConnVendor2
		{
			get
			{
				return base.GetSystemString("ConnVendor2");
			}
			
			set
			{
				if(base.SetSystemString("ConnVendor2", value))
					OnPropertyChanged("ConnVendor2");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.Decimal? ConnCost1
		{
			get
			{
				return base.GetSystemDecimal("ConnCost1");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost1", value))
					OnPropertyChanged("ConnCost1");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.Decimal? ConnCost2
		{
			get
			{
				return base.GetSystemDecimal("ConnCost2");
			}
			
			set
			{
				if(base.SetSystemDecimal("ConnCost2", value))
					OnPropertyChanged("ConnCost2");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}
		
		[DataMember(EmitDefaultValue=false)]		
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created once per entity and reused, so every str() call returns the same view over this
		/// entity.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}

			return esstrings;
		}
		
		/// <summary>
		/// Presents each column as text. A null value reads as an empty string, and an empty or
		/// null string writes null. For example, ModifiedBy = "12" stores 12, while "abc" throws a
		/// FormatException from Convert.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esConnectors entity)
			{
				this.entity = entity;
			}
			
		
			public System.String ConnectorGUID
			{
				get
				{
					// Convert.ToString formats the Guid in its default hyphenated form.
					System.Guid? data = entity.ConnectorGUID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Guid.Parse throws for text that is not a GUID; only null or "" clears the
					// key.
					entity.ConnectorGUID = (value == null || value == System.String.Empty) ? null : (System.Guid?)System.Guid.Parse(value);
				}
			}
			
			public System.String PrimaryKey
			{
				get
				{
					System.Int32? data = entity.PrimaryKey;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PrimaryKey = (value == null || value == System.String.Empty) ? null : (System.Int32?)System.Convert.ToInt32(value);
				}
			}
			
			public System.String Connector
			{
				get
				{
					System.String data = entity.Connector;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Connector = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Description = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String DefaultPinOut
			{
				get
				{
					System.String data = entity.DefaultPinOut;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DefaultPinOut = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String Manufacturer
			{
				get
				{
					System.String data = entity.Manufacturer;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Manufacturer = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String PartNumber
			{
				get
				{
					System.String data = entity.PartNumber;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PartNumber = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String TerminationMethod
			{
				get
				{
					System.String data = entity.TerminationMethod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TerminationMethod = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ConnVendor1
			{
				get
				{
					System.String data = entity.ConnVendor1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ConnVendor1 = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ConnVendor2
			{
				get
				{
					System.String data = entity.ConnVendor2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ConnVendor2 = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ConnCost1
			{
				get
				{
					System.Decimal? data = entity.ConnCost1;
					// Convert.ToString and ToDecimal use the current culture, so a value written
					// in one culture may not parse back the same way in another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ConnCost1 = (value == null || value == System.String.Empty) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ConnCost2
			{
				get
				{
					System.Decimal? data = entity.ConnCost2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ConnCost2 = (value == null || value == System.String.Empty) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ModifiedBy = (value == null || value == System.String.Empty) ? null : (System.Int32?)System.Convert.ToInt32(value);
				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Date text is both formatted and parsed with the current culture's rules.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ModifiedOn = (value == null || value == System.String.Empty) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CreatedOn = (value == null || value == System.String.Empty) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			private esConnectors entity;
		}
		#endregion
		
		#region Query Logic
		
		#region esDefault
		
		/// <summary>
		/// Each dictionary key is cast to string, so a non-string key throws InvalidCastException
		/// before anything is set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Three paths. A name that is not a mapped property goes to an extra column such as one
		/// from a join, or throws if no such column exists. Null or string values go through
		/// esStrings parsing. Any other value is assigned only when its type matches the property
		/// exactly.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Meta.Columns.FindByPropertyName(name) == null)
			{
				// Extra columns, for example joined or computed ones, hold values that have no
				// typed property.
				if(this.ContainsColumn(name))
					this.SetColumn(name, value);
				else	
					throw new Exception("SetProperty Error: '" + name + "' not found");
			}
			else if (value == null || value is System.String)
			{
				// A null value also lands here: for example, null for ModifiedOn goes through
				// str().ModifiedOn and clears the value. Names without a case are ignored.
				switch (name)
				{
					case "ConnectorGUID":
						this.str().ConnectorGUID = (System.String)value;
						break;
					case "PrimaryKey":
						this.str().PrimaryKey = (System.String)value;
						break;
					case "Connector":
						this.str().Connector = (System.String)value;
						break;
					case "Description":
						this.str().Description = (System.String)value;
						break;
					case "DefaultPinOut":
						this.str().DefaultPinOut = (System.String)value;
						break;
					case "Manufacturer":
						this.str().Manufacturer = (System.String)value;
						break;
					case "PartNumber":
						this.str().PartNumber = (System.String)value;
						break;
					case "TerminationMethod":
						this.str().TerminationMethod = (System.String)value;
						break;
					case "ConnVendor1":
						this.str().ConnVendor1 = (System.String)value;
						break;
					case "ConnVendor2":
						this.str().ConnVendor2 = (System.String)value;
						break;
					case "ConnCost1":
						this.str().ConnCost1 = (System.String)value;
						break;
					case "ConnCost2":
						this.str().ConnCost2 = (System.String)value;
						break;
					case "ModifiedBy":
						this.str().ModifiedBy = (System.String)value;
						break;
					case "ModifiedOn":
						this.str().ModifiedOn = (System.String)value;
						break;
					case "CreatedOn":
						this.str().CreatedOn = (System.String)value;
						break;
				}
			}
			else
			{
				// Only the non-string columns have cases here; a non-string value for a string
				// column such as Connector matches no case and is not stored.
				switch (name)
				{
					case "ConnectorGUID":
						// If the type matches, the property setter may already raise a change
						// event, and OnPropertyChanged below raises it again. For example, passing
						// a long to ModifiedBy skips the assignment but still raises the
						// notification.
						if(value == null || value is System.Guid)
							this.ConnectorGUID = (System.Guid?)value;
						OnPropertyChanged("ConnectorGUID");
						break;
					case "PrimaryKey":
						if(value == null || value is System.Int32)
							this.PrimaryKey = (System.Int32?)value;
						OnPropertyChanged("PrimaryKey");
						break;
					case "ConnCost1":
						if(value == null || value is System.Decimal)
							this.ConnCost1 = (System.Decimal?)value;
						OnPropertyChanged("ConnCost1");
						break;
					case "ConnCost2":
						if(value == null || value is System.Decimal)
							this.ConnCost2 = (System.Decimal?)value;
						OnPropertyChanged("ConnCost2");
						break;
					case "ModifiedBy":
						if(value == null || value is System.Int32)
							this.ModifiedBy = (System.Int32?)value;
						OnPropertyChanged("ModifiedBy");
						break;
					case "ModifiedOn":
						if(value == null || value is System.DateTime)
							this.ModifiedOn = (System.DateTime?)value;
						OnPropertyChanged("ModifiedOn");
						break;
					case "CreatedOn":
						if(value == null || value is System.DateTime)
							this.CreatedOn = (System.DateTime?)value;
						OnPropertyChanged("CreatedOn");
						break;
				}
			}
		}
		
		#endregion
		
		#region Dynamic Query

		/// <summary>
		/// The query is excluded from the data contract, so it is not sent with the entity's
		/// serialized data.
		/// </summary>
		[IgnoreDataMember]
		private ConnectorsQuery query;		

		/// <summary>
		/// Replaces the entity's current query, wires it to this entity, and returns the result of
		/// its Load.
		/// </summary>
		public bool Load(ConnectorsQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}


			
		protected override IMetadata Meta
		{
			// Every instance shares the column metadata from ConnectorsMetadata.
			get { return ConnectorsMetadata.Meta(); }
		}

		public ConnectorsQuery Query
		{
			get
			{
				// Created on first access; Load(query) replaces it.
				if (this.query == null)
				{
					this.query = new ConnectorsQuery();
					this.InitQuery(this.query);
				}	
					
				return this.query;
			}
		}
		
		/// <summary>
		/// OnLoadDelegate sends the loaded rows back into this entity. A connection set on the
		/// query beforehand is kept; only a query without one takes the entity's connection.
		/// </summary>
		protected void InitQuery(ConnectorsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		#endregion
						
		#endregion
		
	}
}
