/*
 * Documents is an EntitySpaces entity for a document row, and esDocumentsCollection is the
 * collection base that loads such rows. When an entity that sits in a DocumentsCollection is
 * marked deleted, a tombstone row holding its key and a timestamp is added to that collection's
 * tombstone set. The five parent properties load their parent row lazily from a foreign-key GUID,
 * or take one assigned by the caller, and register it with SetPreSave. ApplyPreSaveKeys later
 * copies each cached parent's current key back into the matching foreign-key column. The
 * collection keeps one query object, created on first use and wired to the collection's load
 * callback and connection.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	[DataContract]
	[KnownType(typeof(Documents))]
	[XmlType("Documents")]
	[DebuggerDisplay("Data = {Debug}")]
	public class Documents : esDocuments
	{
		public Documents() {}
		
		public override void MarkAsDeleted()
		{
			// The tombstone is only added when GetCollection returns a collection, so deleting an
			// entity that has no owning collection records no tombstone.
			DocumentsCollection coll = (DocumentsCollection)this.GetCollection();
			if(coll != null)
			{
				DocumentsTombstonesCollection tombstones = coll.GetTombstonesCollection();
				// The tombstone takes the current local time, the deleted row's PKDoc and a newly
				// generated Guid as its own Id; this method does not save it.
				DocumentsTombstones toSave = tombstones.AddNew();
				//	Property of added tombstone
				toSave.DeletedDate = System.DateTime.Now;
				//	Property of added tombstone
				toSave.DeletedPK = this.PKDoc;
				//	Property of added tombstone
				toSave.Id = System.Guid.NewGuid();
			}		

			// The tombstone is recorded before the base call, which then does the actual deleted
			// marking.
			base.MarkAsDeleted();
		}
		
		#region SqlDebuggerDisplay
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{ 
			get
			{
				return base.Debug; 
			}
		}
		#endregion
		
		override public esEntity CreateInstance()
		{
			return new Documents();
		}

		#region Static Quick Access Methods
		
		public static void Delete(System.Guid pKDoc)
		{
			// Delete by key without reading the row first: the new entity gets only its key, and
			// AcceptChanges makes it count as an existing unchanged row, so MarkAsDeleted and Save
			// issue a delete rather than dropping an unsaved insert.
			Documents obj = new Documents();
			obj.PKDoc = pKDoc;
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save();
		}

		/// <summary>
		/// Same sequence as the overload above, except that Save receives the given access type.
		/// </summary>
		public static void Delete(System.Guid pKDoc, esSqlAccessType sqlAccessType)
		{
			Documents obj = new Documents();
			obj.PKDoc = pKDoc;
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion	
		
		/// <summary>
		/// Lets a Documents value be passed wherever a DocumentsProxyStub is expected by wrapping
		/// it in a new stub.
		/// </summary>
		public static implicit operator DocumentsProxyStub(Documents entity)
		{
			return new DocumentsProxyStub(entity);
		}
		
		#region UpToCableTypesByFKCableTypes - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public CableTypes UpToCableTypesByFKCableTypes
		{
			get
			{
				// With lazy loading disabled this returns null even when a parent was cached
				// earlier, for example through the setter.
				if(es.IsLazyLoadDisabled) return null;
					
				// The load happens at most once per cached object; a later change to FKCableTypes
				// does not trigger a reload while the field is set. A null foreign key returns the
				// field unchanged, normally null.
				if(this._UpToCableTypesByFKCableTypes == null
					&& FKCableTypes != null					)
				{
					this._UpToCableTypesByFKCableTypes = new CableTypes();
					// The parent uses the same connection name, so its query runs against the same
					// database as this entity.
					this._UpToCableTypesByFKCableTypes.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCableTypesByFKCableTypes", this._UpToCableTypesByFKCableTypes);
					// Loads the CableTypes row whose CableTypeGUID equals FKCableTypes; if no row
					// matches, the empty entity is still cached and returned.
					this._UpToCableTypesByFKCableTypes.Query.Where(this._UpToCableTypesByFKCableTypes.Query.CableTypeGUID == this.FKCableTypes);
					this._UpToCableTypesByFKCableTypes.Query.Load();
				}

				return this._UpToCableTypesByFKCableTypes;
			}
			
			set
			{
				#pragma warning disable 612, 618
				#pragma warning restore 612, 618
				// The old registration is dropped first, so a replaced or cleared parent is no
				// longer tied to this entity's save.
				this.RemovePreSave("UpToCableTypesByFKCableTypes");
				

				// Assigning null clears both the foreign key and the cached parent; assigning an
				// entity copies its key now and registers it so ApplyPreSaveKeys can copy the key
				// again before saving.
				if(value == null)
				{
					this.FKCableTypes = null;
					this._UpToCableTypesByFKCableTypes = null;
				}
				else
				{
					this.FKCableTypes = value.CableTypeGUID;
					this._UpToCableTypesByFKCableTypes = value;
					this.SetPreSave("UpToCableTypesByFKCableTypes", this._UpToCableTypesByFKCableTypes);
				}
			}
		}
		#endregion
		#region UpToConnectorsByFKConnectors - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public Connectors UpToConnectorsByFKConnectors
		{
			get
			{
				// Same lazy-load pattern as UpToCableTypesByFKCableTypes, keyed on FKConnectors
				// against ConnectorGUID.
				if(es.IsLazyLoadDisabled) return null;
					
				if(this._UpToConnectorsByFKConnectors == null
					&& FKConnectors != null					)
				{
					this._UpToConnectorsByFKConnectors = new Connectors();
					this._UpToConnectorsByFKConnectors.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToConnectorsByFKConnectors", this._UpToConnectorsByFKConnectors);
					this._UpToConnectorsByFKConnectors.Query.Where(this._UpToConnectorsByFKConnectors.Query.ConnectorGUID == this.FKConnectors);
					this._UpToConnectorsByFKConnectors.Query.Load();
				}

				return this._UpToConnectorsByFKConnectors;
			}
			
			set
			{
				#pragma warning disable 612, 618
				#pragma warning restore 612, 618
				this.RemovePreSave("UpToConnectorsByFKConnectors");
				

				if(value == null)
				{
					this.FKConnectors = null;
					this._UpToConnectorsByFKConnectors = null;
				}
				else
				{
					this.FKConnectors = value.ConnectorGUID;
					this._UpToConnectorsByFKConnectors = value;
					this.SetPreSave("UpToConnectorsByFKConnectors", this._UpToConnectorsByFKConnectors);
				}
			}
		}
		#endregion
		#region UpToEquipmentByFKEquipment - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public Equipment UpToEquipmentByFKEquipment
		{
			get
			{
				// Same lazy-load pattern, keyed on FKEquipment against EquipmentGUID.
				if(es.IsLazyLoadDisabled) return null;
					
				if(this._UpToEquipmentByFKEquipment == null
					&& FKEquipment != null					)
				{
					this._UpToEquipmentByFKEquipment = new Equipment();
					this._UpToEquipmentByFKEquipment.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Where(this._UpToEquipmentByFKEquipment.Query.EquipmentGUID == this.FKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Load();
				}

				return this._UpToEquipmentByFKEquipment;
			}
			
			set
			{
				#pragma warning disable 612, 618
				#pragma warning restore 612, 618
				this.RemovePreSave("UpToEquipmentByFKEquipment");
				

				if(value == null)
				{
					this.FKEquipment = null;
					this._UpToEquipmentByFKEquipment = null;
				}
				else
				{
					this.FKEquipment = value.EquipmentGUID;
					this._UpToEquipmentByFKEquipment = value;
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
				}
			}
		}
		#endregion
		#region UpToManufacturersByFKManufacturers - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public Manufacturers UpToManufacturersByFKManufacturers
		{
			get
			{
				// Same lazy-load pattern, keyed on FKManufacturers against ManuGUID.
				if(es.IsLazyLoadDisabled) return null;
					
				if(this._UpToManufacturersByFKManufacturers == null
					&& FKManufacturers != null					)
				{
					this._UpToManufacturersByFKManufacturers = new Manufacturers();
					this._UpToManufacturersByFKManufacturers.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToManufacturersByFKManufacturers", this._UpToManufacturersByFKManufacturers);
					this._UpToManufacturersByFKManufacturers.Query.Where(this._UpToManufacturersByFKManufacturers.Query.ManuGUID == this.FKManufacturers);
					this._UpToManufacturersByFKManufacturers.Query.Load();
				}

				return this._UpToManufacturersByFKManufacturers;
			}
			
			set
			{
				#pragma warning disable 612, 618
				#pragma warning restore 612, 618
				this.RemovePreSave("UpToManufacturersByFKManufacturers");
				

				if(value == null)
				{
					this.FKManufacturers = null;
					this._UpToManufacturersByFKManufacturers = null;
				}
				else
				{
					this.FKManufacturers = value.ManuGUID;
					this._UpToManufacturersByFKManufacturers = value;
					this.SetPreSave("UpToManufacturersByFKManufacturers", this._UpToManufacturersByFKManufacturers);
				}
			}
		}
		#endregion
		#region UpToPinOutProfilesByFKPinoutProfiles - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public PinOutProfiles UpToPinOutProfilesByFKPinoutProfiles
		{
			get
			{
				// Same lazy-load pattern, keyed on FKPinoutProfiles against PinoutGUID.
				if(es.IsLazyLoadDisabled) return null;
					
				if(this._UpToPinOutProfilesByFKPinoutProfiles == null
					&& FKPinoutProfiles != null					)
				{
					this._UpToPinOutProfilesByFKPinoutProfiles = new PinOutProfiles();
					this._UpToPinOutProfilesByFKPinoutProfiles.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToPinOutProfilesByFKPinoutProfiles", this._UpToPinOutProfilesByFKPinoutProfiles);
					this._UpToPinOutProfilesByFKPinoutProfiles.Query.Where(this._UpToPinOutProfilesByFKPinoutProfiles.Query.PinoutGUID == this.FKPinoutProfiles);
					this._UpToPinOutProfilesByFKPinoutProfiles.Query.Load();
				}

				return this._UpToPinOutProfilesByFKPinoutProfiles;
			}
			
			set
			{
				#pragma warning disable 612, 618
				#pragma warning restore 612, 618
				this.RemovePreSave("UpToPinOutProfilesByFKPinoutProfiles");
				

				if(value == null)
				{
					this.FKPinoutProfiles = null;
					this._UpToPinOutProfilesByFKPinoutProfiles = null;
				}
				else
				{
					this.FKPinoutProfiles = value.PinoutGUID;
					this._UpToPinOutProfilesByFKPinoutProfiles = value;
					this.SetPreSave("UpToPinOutProfilesByFKPinoutProfiles", this._UpToPinOutProfilesByFKPinoutProfiles);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Refreshes each foreign key from its cached parent, which matters when a parent's key was
		/// assigned after the setter ran. Deleted entities are skipped, and parents never loaded or
		/// set leave their foreign key untouched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToCableTypesByFKCableTypes != null)
			{
				this.FKCableTypes = this._UpToCableTypesByFKCableTypes.CableTypeGUID;
			}
			if(!this.es.IsDeleted && this._UpToConnectorsByFKConnectors != null)
			{
				this.FKConnectors = this._UpToConnectorsByFKConnectors.ConnectorGUID;
			}
			if(!this.es.IsDeleted && this._UpToEquipmentByFKEquipment != null)
			{
				this.FKEquipment = this._UpToEquipmentByFKEquipment.EquipmentGUID;
			}
			if(!this.es.IsDeleted && this._UpToManufacturersByFKManufacturers != null)
			{
				this.FKManufacturers = this._UpToManufacturersByFKManufacturers.ManuGUID;
			}
			if(!this.es.IsDeleted && this._UpToPinOutProfilesByFKPinoutProfiles != null)
			{
				this.FKPinoutProfiles = this._UpToPinOutProfilesByFKPinoutProfiles.PinoutGUID;
			}
		}
		
		public string DocumentSize
		{
			get
			{
				// Size is reported in units of 1000 bytes with integer division: 2500 bytes gives
				// "2 KB" and 999 bytes gives "0 KB". A null or empty blob also gives "0 KB".
				if (this.DocumentBlob == null)
				{
					return "0 KB";
				}

				if (this.DocumentBlob.Length > 0)
				{
					return (this.DocumentBlob.Length / 1000).ToString() + " KB";
				}

				return "0 KB";
			}
		}
		
		/// <summary>
		/// Adds DocumentSize as an extra string property for data binding, since it is computed and
		/// is not a column.
		/// </summary>
		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			return new List<esPropertyDescriptor>()
			{
				new esPropertyDescriptor(this, "DocumentSize", typeof(System.String))
			};
		}
			
	}
	
	
	
	[Serializable]
	abstract public class esDocumentsCollection : CollectionBase<Documents>
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load, so all three work on the same instance until
		/// Load replaces it.
		/// </summary>
		private DocumentsQuery query;

		protected override IMetadata Meta {
			get {
				return DocumentsMetadata.Meta();
			}
		}

		protected override string GetCollectionName() {
			return "DocumentsCollection";
		}

		[Browsable(false)]
		public DocumentsQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new DocumentsQuery();
					// InitQuery must run on every new or replaced query so results flow back into
					// this collection.
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces the held query with the caller's, wires it up, and returns the result of
		/// loading it.
		/// </summary>
		public bool Load(DocumentsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Mirrors the Query getter so the base class sees the same lazily created query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery() {
			if(this.query == null)
			{
				this.query = new DocumentsQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected void InitQuery(DocumentsQuery query)
		{
			// OnQueryLoaded receives the loaded data, which is how a query fills this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;

			// A connection already set on the query is kept; only a query without one inherits the
			// collection's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query) {
			// The cast throws InvalidCastException if a query of another type is passed in.
			this.InitQuery((DocumentsQuery)query);
		}
	}
}
