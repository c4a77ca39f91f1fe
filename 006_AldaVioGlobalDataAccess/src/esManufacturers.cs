/*
 * Maps one row of the Manufacturers table to an object. The abstract base keeps column values in
 * storage inherited from EntityBase, reads and writes them by column name, and raises a change
 * notification when a setter reports a change. It can load a row by its GUID key through a dynamic
 * query or a stored procedure, and offers a text view of most columns for binding. The concrete
 * Manufacturers class records a tombstone when a row held in a collection is deleted. It also
 * lazily loads three child collections that point back at this row, supplies the join plans used
 * to prefetch them, and copies this row's key into newly added children after a save.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	abstract public class esManufacturers : EntityBase
	{
		public esManufacturers()
		{

		}
	
		/// <summary>
		/// Chooses the load path from the access type of this entity's own connection: DynamicSQL
		/// builds a query, and any other value calls the stored procedure. The overload below lets
		/// the caller pick the path instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid manuGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(manuGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(manuGUID);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid manuGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(manuGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(manuGUID);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid manuGUID)
		{
			// Filters on ManuGUID and loads through Load(query), which also makes this query the
			// entity's stored Query.
			ManufacturersQuery query = new ManufacturersQuery();
			query.Where(query.ManuGUID == manuGUID);
			return Load(query);
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid manuGUID)
		{
			// The key is passed under the name ManuGUID, so the procedure must accept a parameter
			// of that name.
			esParameters parms = new esParameters();
			parms.Add("ManuGUID", manuGUID);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
	
		/// <summary>
		/// Maps to Manufacturers.ManuGUID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Guid? ManuGUID
		{
			get
			{
				// Values live in the inherited storage keyed by column name; a null result means
				// the column holds no value.
				return base.GetSystemGuid(ManufacturersMetadata.ColumnNames.ManuGUID);
			}
			
			set
			{
				// The notification is raised only when SetSystemGuid returns true. Every property
				// below repeats this pattern with the setter for its own type.
				if(base.SetSystemGuid(ManufacturersMetadata.ColumnNames.ManuGUID, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManuGUID);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ManufacturerID
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerID);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerID, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManufacturerID);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ManufacturerName
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String ManufacturerName
		{
			get
			{
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerName);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManufacturerName, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManufacturerName);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.DisplayInEquipment
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? DisplayInEquipment
		{
			get
			{
				return base.GetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInEquipment);
			}
			
			set
			{
				if(base.SetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInEquipment, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.DisplayInEquipment);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.DisplayInCableTypes
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Boolean? DisplayInCableTypes
		{
			get
			{
				return base.GetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInCableTypes);
			}
			
			set
			{
				if(base.SetSystemBoolean(ManufacturersMetadata.ColumnNames.DisplayInCableTypes, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.DisplayInCableTypes);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ManfacturerWebSite
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String ManfacturerWebSite
		{
			get
			{
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.ManfacturerWebSite);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.ManfacturerWebSite, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManfacturerWebSite);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ManufacturerImage
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public byte[] ManufacturerImage
		{
			get
			{
				return base.GetSystemByteArray(ManufacturersMetadata.ColumnNames.ManufacturerImage);
			}
			
			set
			{
				if(base.SetSystemByteArray(ManufacturersMetadata.ColumnNames.ManufacturerImage, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManufacturerImage);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.UserAdded
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.String UserAdded
		{
			get
			{
				return base.GetSystemString(ManufacturersMetadata.ColumnNames.UserAdded);
			}
			
			set
			{
				if(base.SetSystemString(ManufacturersMetadata.ColumnNames.UserAdded, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.UserAdded);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ModifiedBy
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32(ManufacturersMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(ManufacturersMetadata.ColumnNames.ModifiedBy, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ModifiedBy);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.ModifiedOn
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(ManufacturersMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ManufacturersMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.ModifiedOn);
			}
		}
		
		/// <summary>
		/// Maps to Manufacturers.CreatedOn
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(ManufacturersMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(ManufacturersMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged(ManufacturersMetadata.PropertyNames.CreatedOn);
			}
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string, since foreach casts it. A key that names neither a
			// property nor a column makes SetProperty throw, and keys handled before it stay
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Columns are looked up by property name, which here is the same text as the column
			// name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// A null or string value goes through the esStrings wrapper, which parses text
				// into the column's type. For example, SetProperty("ModifiedBy", "42") stores 42
				// and SetProperty("ModifiedBy", null) clears it.
				if (value == null || value is System.String)
				{
					// Use the string version
					switch (name)
					{
						case "ManuGUID": this.str().ManuGUID = (string)value; break;
						case "ManufacturerID": this.str().ManufacturerID = (string)value; break;
						case "ManufacturerName": this.str().ManufacturerName = (string)value; break;
						case "DisplayInEquipment": this.str().DisplayInEquipment = (string)value; break;
						case "DisplayInCableTypes": this.str().DisplayInCableTypes = (string)value; break;
						case "ManfacturerWebSite": this.str().ManfacturerWebSite = (string)value; break;
						case "UserAdded": this.str().UserAdded = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// A non-string value is assigned only when its runtime type matches the
						// property's type, for example a boxed DateTime for ModifiedOn. A boxed
						// long passed for ModifiedBy is not converted to Int32.
						case "ManuGUID":
							if (value == null || value is System.Guid)
								this.ManuGUID = (System.Guid?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManuGUID);
							break;
						case "DisplayInEquipment":
							if (value == null || value is System.Boolean)
								this.DisplayInEquipment = (System.Boolean?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.DisplayInEquipment);
							break;
						case "DisplayInCableTypes":
							if (value == null || value is System.Boolean)
								this.DisplayInCableTypes = (System.Boolean?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.DisplayInCableTypes);
							break;
						case "ManufacturerImage":
							if (value == null || value is System.Byte[])
								this.ManufacturerImage = (System.Byte[])value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.ManufacturerImage);
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.ModifiedBy);
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.ModifiedOn);
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged(ManufacturersMetadata.PropertyNames.CreatedOn);
							break;
						default:
							break;
					}
				}
			}
			else if (base.ContainsColumn(name))
			{
				// No strongly typed property has been found, try loading by index instead
				this.SetColumn(name, value);
			}
			else
			{
				// A name that is neither a metadata property nor a column reported by
				// ContainsColumn raises a plain Exception that quotes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
			
		}

		#region String Properties

		/// <summary>
		/// This esStrings class wraps this entity, returning and accepting String
		/// formatted data. Useful to ease 
		/// data-binding, and to circumvent certain Nullable .NET 2.0 data types.
		/// </summary>
		public esStrings str()
		{
			// One wrapper is created per entity and reused. The field is not serialized, so a
			// deserialized entity builds a fresh wrapper on its next call.
			if (esstrings == null)
				esstrings = new esStrings(this);
				
			return esstrings;
		}
		
		[NonSerialized]
		private esStrings esstrings;


		/// <summary>
		/// Presents each listed column as text. Getters return an empty string for null and
		/// otherwise the value's ToString. Setters treat null or empty text as null and otherwise
		/// convert it, throwing when the text does not parse.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esManufacturers entity)
			{
				this.entity = entity;
			}
			
			public System.String ManuGUID
			{
				get
				{
					System.Guid? data = entity.ManuGUID;
					// Guid.ToString gives the hyphenated 32-digit form, which the Guid constructor
					// in the setter accepts back.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ManuGUID = null;
					else
						entity.ManuGUID = new System.Guid(value);

				}
			}
			
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					return data == null ? System.String.Empty : data;
				}
				
				// Text is stored as given, so a value of only spaces is kept; only null or zero
				// length clears the column.
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = System.Convert.ToString(value);

				}
			}
			
			public System.String ManufacturerName
			{
				get
				{
					System.String data = entity.ManufacturerName;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ManufacturerName = null;
					else
						entity.ManufacturerName = System.Convert.ToString(value);

				}
			}
			
			public System.String DisplayInEquipment
			{
				get
				{
					System.Boolean? data = entity.DisplayInEquipment;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				// Convert.ToBoolean accepts only True or False in any letter case, so "1" or "yes"
				// throws FormatException while an empty string clears the value.
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.DisplayInEquipment = null;
					else
						entity.DisplayInEquipment = System.Convert.ToBoolean(value);

				}
			}
			
			public System.String DisplayInCableTypes
			{
				get
				{
					System.Boolean? data = entity.DisplayInCableTypes;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.DisplayInCableTypes = null;
					else
						entity.DisplayInCableTypes = System.Convert.ToBoolean(value);

				}
			}
			
			public System.String ManfacturerWebSite
			{
				get
				{
					System.String data = entity.ManfacturerWebSite;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ManfacturerWebSite = null;
					else
						entity.ManfacturerWebSite = System.Convert.ToString(value);

				}
			}
			
			public System.String UserAdded
			{
				get
				{
					System.String data = entity.UserAdded;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.UserAdded = null;
					else
						entity.UserAdded = System.Convert.ToString(value);

				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				// Convert.ToInt32 uses the current culture and throws FormatException for "abc"
				// and OverflowException for a number outside the Int32 range.
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = System.Convert.ToInt32(value);

				}
			}
			
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// DateTime.ToString and Convert.ToDateTime both use the current culture, so
					// text read here parses back under the same culture but may fail or shift
					// under another.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = System.Convert.ToDateTime(value);

				}
			}
			
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Use the String value to set the DataSource. Useful for Non Dotnet2 apps, and to ease data-binding
					if ((value == null) || (value.Length == 0))
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);

				}
			}

			/// <summary>
			/// The wrapped entity. Every read and write goes straight to its typed properties, so
			/// the wrapper holds no values of its own.
			/// </summary>
			private esManufacturers entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(ManufacturersQuery query)
		{
			// Routes the query's loaded data back into this entity through OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A query that already has a connection keeps it; only one without a connection gets
			// this entity's.
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}

		public ManufacturersQuery Query
		{
			get
			{
				// Created and initialized on first read; Load(query) replaces it.
				if (this.query == null)
				{
					this.query = new ManufacturersQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		public bool Load(ManufacturersQuery query)
		{
			// The passed query becomes this entity's Query before loading, so later reads of Query
			// return it. The result is that of its Load call.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		protected override IMetadata Meta
		{
			get
			{
				// All entities of this type share the single ManufacturersMetadata instance.
				return ManufacturersMetadata.Meta();
			}
		}

		[IgnoreDataMember]
		private ManufacturersQuery query;
		#endregion

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[XmlType("Manufacturers")]
	[DataContract]
	[KnownType(typeof(Manufacturers))]
	public class Manufacturers : esManufacturers
	{
		public Manufacturers()
		{

		}

		public override void MarkAsDeleted()
		{
			// Only an entity that belongs to a collection leaves a tombstone: a new record in that
			// collection's tombstones collection with the current local time, this row's key and a
			// fresh Id. A standalone entity, such as the one built by Delete below, is marked
			// deleted without one.
			ManufacturersCollection collection = (ManufacturersCollection)base.GetCollection();

			if (collection != null)
			{
				ManufacturersTombstonesCollection tombstones = collection.GetTombstonesCollection();
				ManufacturersTombstones tombstone = tombstones.AddNew();
				tombstone.DeletedDate = DateTime.Now;
				tombstone.DeletedPK = this.ManuGUID;
				tombstone.Id = Guid.NewGuid();
			}

			base.MarkAsDeleted();
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		override public esEntity CreateInstance()
		{
			return new Manufacturers();
		}

		#region Static Quick Access Methods
		/// <summary>
		/// Deletes by key without loading. A new entity is given only the key, AcceptChanges makes
		/// that state its current one, and then the entity is marked deleted and saved. Because it
		/// belongs to no collection, MarkAsDeleted adds no tombstone.
		/// </summary>
		static public void Delete(System.Guid manuGUID)
		{
			var obj = new Manufacturers();
			obj.ManuGUID = manuGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}

		/// <summary>
		/// Same steps as the overload above, with the access type passed on to Save.
		/// </summary>
		static public void Delete(System.Guid manuGUID, esSqlAccessType sqlAccessType)
		{
			var obj = new Manufacturers();
			obj.ManuGUID = manuGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion

		#region Implicit Casts

		/// <summary>
		/// Lets a Manufacturers value be used where a ManufacturersProxyStub is expected; each
		/// conversion builds a new stub around the entity.
		/// </summary>
		public static implicit operator ManufacturersProxyStub(Manufacturers entity)
		{
			return new ManufacturersProxyStub(entity);
		}

		#endregion

		#region DocumentsCollectionByFKManufacturers - Zero To Many

		/// <summary>
		/// Describes the one-to-many link for prefetching: Documents rows whose FK_Manufacturers
		/// column matches this table's ManuGUID fill the property named
		/// DocumentsCollectionByFKManufacturers. A new map is built on each read.
		/// </summary>
		static public esPrefetchMap Prefetch_DocumentsCollectionByFKManufacturers
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = Manufacturers.DocumentsCollectionByFKManufacturers_Delegate;
				map.PropertyName = "DocumentsCollectionByFKManufacturers";
				map.MyColumnName = "FK_Manufacturers";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}

		static private void DocumentsCollectionByFKManufacturers_Delegate(esPrefetchParameters data)
		{
			// Adds one join level. The query from the previous level, or a new Documents query
			// when there is none, becomes the root if no root exists yet. The root is then
			// inner-joined on ManuGUID to a Manufacturers query under a fresh alias, and that
			// parent query is handed on as You for the next level.
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());

			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}

			data.Root.InnerJoin(parent).On(parent.ManuGUID == me.FKManufacturers);

			data.You = parent;
		}

		[XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKManufacturers
		{
			get
			{
				// Built on first read and cached. The collection takes this entity's connection
				// name and is registered for post-save under its property name.
				if (this._DocumentsCollectionByFKManufacturers == null)
				{
					this._DocumentsCollectionByFKManufacturers = new DocumentsCollection();
					this._DocumentsCollectionByFKManufacturers.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("DocumentsCollectionByFKManufacturers", this._DocumentsCollectionByFKManufacturers);

					// With no key, the collection stays empty and gets no link. With a key and
					// lazy loading enabled, Documents rows with a matching FKManufacturers are
					// loaded. In both keyed cases the key is recorded under the FK_Manufacturers
					// column.
					if (this.ManuGUID != null)
					{
						if (!this.es.IsLazyLoadDisabled)
						{
							this._DocumentsCollectionByFKManufacturers.Query.Where(this._DocumentsCollectionByFKManufacturers.Query.FKManufacturers == this.ManuGUID);
							this._DocumentsCollectionByFKManufacturers.Query.Load();
						}

						// Auto-hookup Foreign Keys
						this._DocumentsCollectionByFKManufacturers.fks.Add("FK_Manufacturers", this.ManuGUID);
					}
				}

				return this._DocumentsCollectionByFKManufacturers;
			}

			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read builds the collection again and, if the
				// conditions above hold, reloads it.
				if (value != null) throw new Exception("'value' Must be null");

				if (this._DocumentsCollectionByFKManufacturers != null)
				{
					this.RemovePostSave("DocumentsCollectionByFKManufacturers");
					this._DocumentsCollectionByFKManufacturers = null;
				}
			}
		}

		private DocumentsCollection _DocumentsCollectionByFKManufacturers;
		#endregion

		#region EquipmentCollectionByFKManufacturer - Zero To Many

		/// <summary>
		/// Same kind of map as the Documents link, here for Equipment rows joined on their
		/// FK_Manufacturer column.
		/// </summary>
		static public esPrefetchMap Prefetch_EquipmentCollectionByFKManufacturer
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = Manufacturers.EquipmentCollectionByFKManufacturer_Delegate;
				map.PropertyName = "EquipmentCollectionByFKManufacturer";
				map.MyColumnName = "FK_Manufacturer";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}

		static private void EquipmentCollectionByFKManufacturer_Delegate(esPrefetchParameters data)
		{
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());

			// Same join steps as the Documents delegate, with an Equipment query as the child
			// level.
			EquipmentQuery me = data.You != null ? data.You as EquipmentQuery : new EquipmentQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}

			data.Root.InnerJoin(parent).On(parent.ManuGUID == me.FKManufacturer);

			data.You = parent;
		}

		[XmlIgnore]
		public EquipmentCollection EquipmentCollectionByFKManufacturer
		{
			get
			{
				// Same lazy creation as DocumentsCollectionByFKManufacturers; here the filter
				// property is FKManufacturer and the hookup column is FK_Manufacturer.
				if (this._EquipmentCollectionByFKManufacturer == null)
				{
					this._EquipmentCollectionByFKManufacturer = new EquipmentCollection();
					this._EquipmentCollectionByFKManufacturer.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("EquipmentCollectionByFKManufacturer", this._EquipmentCollectionByFKManufacturer);

					if (this.ManuGUID != null)
					{
						if (!this.es.IsLazyLoadDisabled)
						{
							this._EquipmentCollectionByFKManufacturer.Query.Where(this._EquipmentCollectionByFKManufacturer.Query.FKManufacturer == this.ManuGUID);
							this._EquipmentCollectionByFKManufacturer.Query.Load();
						}

						// Auto-hookup Foreign Keys
						this._EquipmentCollectionByFKManufacturer.fks.Add("FK_Manufacturer", this.ManuGUID);
					}
				}

				return this._EquipmentCollectionByFKManufacturer;
			}

			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._EquipmentCollectionByFKManufacturer != null)
				{
					this.RemovePostSave("EquipmentCollectionByFKManufacturer");
					this._EquipmentCollectionByFKManufacturer = null;
				}
			}
		}

		private EquipmentCollection _EquipmentCollectionByFKManufacturer;
		#endregion

		#region KitsCollectionByFKManuID - Zero To Many

		/// <summary>
		/// For Kits, the child column and property share the name FKManuID.
		/// </summary>
		static public esPrefetchMap Prefetch_KitsCollectionByFKManuID
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = Manufacturers.KitsCollectionByFKManuID_Delegate;
				map.PropertyName = "KitsCollectionByFKManuID";
				map.MyColumnName = "FKManuID";
				map.ParentColumnName = "ManuGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}

		static private void KitsCollectionByFKManuID_Delegate(esPrefetchParameters data)
		{
			ManufacturersQuery parent = new ManufacturersQuery(data.NextAlias());

			KitsQuery me = data.You != null ? data.You as KitsQuery : new KitsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}

			data.Root.InnerJoin(parent).On(parent.ManuGUID == me.FKManuID);

			data.You = parent;
		}

		[XmlIgnore]
		public KitsCollection KitsCollectionByFKManuID
		{
			get
			{
				// Same lazy creation, loading and key hookup as the two collections above, applied
				// to Kits rows.
				if (this._KitsCollectionByFKManuID == null)
				{
					this._KitsCollectionByFKManuID = new KitsCollection();
					this._KitsCollectionByFKManuID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsCollectionByFKManuID", this._KitsCollectionByFKManuID);

					if (this.ManuGUID != null)
					{
						if (!this.es.IsLazyLoadDisabled)
						{
							this._KitsCollectionByFKManuID.Query.Where(this._KitsCollectionByFKManuID.Query.FKManuID == this.ManuGUID);
							this._KitsCollectionByFKManuID.Query.Load();
						}

						// Auto-hookup Foreign Keys
						this._KitsCollectionByFKManuID.fks.Add("FKManuID", this.ManuGUID);
					}
				}

				return this._KitsCollectionByFKManuID;
			}

			set
			{
				if (value != null) throw new Exception("'value' Must be null");

				if (this._KitsCollectionByFKManuID != null)
				{
					this.RemovePostSave("KitsCollectionByFKManuID");
					this._KitsCollectionByFKManuID = null;
				}
			}
		}

		private KitsCollection _KitsCollectionByFKManuID;
		#endregion

		/// <summary>
		/// Maps a prefetch map's PropertyName to its collection. Reading the property creates the
		/// collection and, when there is a key and lazy loading is on, loads it. An unknown name
		/// returns null.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKManufacturers":
					coll = this.DocumentsCollectionByFKManufacturers;
					break;
				case "EquipmentCollectionByFKManufacturer":
					coll = this.EquipmentCollectionByFKManufacturer;
					break;
				case "KitsCollectionByFKManuID":
					coll = this.KitsCollectionByFKManuID;
					break;
			}

			return coll;
		}

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// One descriptor per child collection, each with its collection type and a new blank
			// entity of the child type.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKManufacturers", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "EquipmentCollectionByFKManufacturer", typeof(EquipmentCollection), new Equipment()));
			props.Add(new esPropertyDescriptor(this, "KitsCollectionByFKManuID", typeof(KitsCollection), new Kits()));

			return props;
		}

		/// <summary>
		/// Sets the key only on entities whose es.IsAdded is true, so children already stored keep
		/// their value. The key is set by property name, for example FKManufacturers, not by column
		/// name.
		/// </summary>
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			foreach (esEntity obj in coll)
			{
				if (obj.es.IsAdded)
				{
					obj.SetProperty(key, value);
				}
			}
		}

		/// <summary>
		/// Called by the post-save logic to copy this entity's key into its newly added children.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only collections that have been read are non-null, so unread relations are left
			// alone. Each read collection receives the current ManuGUID, which may be null.
			if (this._DocumentsCollectionByFKManufacturers != null)
			{
				Apply(this._DocumentsCollectionByFKManufacturers, "FKManufacturers", this.ManuGUID);
			}
			if (this._EquipmentCollectionByFKManufacturer != null)
			{
				Apply(this._EquipmentCollectionByFKManufacturer, "FKManufacturer", this.ManuGUID);
			}
			if (this._KitsCollectionByFKManuID != null)
			{
				Apply(this._KitsCollectionByFKManuID, "FKManuID", this.ManuGUID);
			}
		}

		public override string ToString()
		{
			// Returns the name as stored, so an entity with no name gives null.
			return this.ManufacturerName;
		}
	}
}
