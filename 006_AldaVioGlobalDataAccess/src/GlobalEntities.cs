/*
 * Holds EntitySpaces entity and collection bases for several tables, plus concrete entities for
 * four of them. Each property reads or writes one column through the base class's typed getters
 * and setters, and raises a change notification only when the setter reports a change. Loading by
 * key goes through a dynamic query or a stored procedure, depending on the connection's access
 * type. Both paths end in Load, which stores the query, hooks it to the load callback and
 * connection, and runs it. Deleting a concrete entity that sits in a collection first records a
 * tombstone there.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Generated base for the Equipment table; EquipmentGUID is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esEquipment : EntityBase
	{
		/// <summary>
		/// Cached Manufacturers parent for FKManufacturer; the FKManufacturer setter clears it
		/// whenever the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManufacturer;

		#region Load/LoadByPrimaryKey

		/// <summary>
		/// Picks the path by the connection's SqlAccessType. DynamicSQL builds a WHERE on
		/// EquipmentGUID; any other type calls the stored procedure named by es.spLoadByPrimaryKey.
		/// Either way, the bool from Load is passed back.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid equipmentGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(equipmentGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(equipmentGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid equipmentGUID)
		{
			EquipmentQuery query = new EquipmentQuery();
			// The Where goes onto a fresh query, and Load then makes this query the entity's own,
			// replacing any earlier one.
			query.Where(query.EquipmentGUID == equipmentGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid equipmentGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("EquipmentGUID", equipmentGUID);
			// This Load overload takes the procedure name from es.spLoadByPrimaryKey instead of
			// building SQL, with the key as the only parameter.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		/// <summary>
		/// EmitDefaultValue = false leaves a member out of data-contract output while it is null;
		/// every property below uses the same setting.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? EquipmentGUID
		{
			get
			{
				// The string passed to the getter and setter is the column name, and the one
				// passed to OnPropertyChanged is the property name. They match here but differ for
				// FKManufacturer (FK_Manufacturer), Sku (SKU) and Btu (BTU).
				return base.GetSystemGuid("EquipmentGUID");
			}

			set
			{
				// Listeners hear of the change only when SetSystemGuid returns true.
				if (base.SetSystemGuid("EquipmentGUID", value))
					OnPropertyChanged("EquipmentGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKManufacturer
		{
			get
			{
				return base.GetSystemGuid("FK_Manufacturer");
			}

			set
			{
				// On a real change, the cached parent is dropped and two names are announced:
				// first the navigation name, then the key's own name.
				if (base.SetSystemGuid("FK_Manufacturer", value))
				{
					_UpToManufacturersByFKManufacturer = null;
					OnPropertyChanged("UpToManufacturersByFKManufacturer");
					OnPropertyChanged("FKManufacturer");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String ManufacturerID
		{
			get
			{
				return base.GetSystemString("ManufacturerID");
			}

			set
			{
				if (base.SetSystemString("ManufacturerID", value))
					OnPropertyChanged("ManufacturerID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String EquipmentName
		{
			get
			{
				return base.GetSystemString("EquipmentName");
			}

			set
			{
				if (base.SetSystemString("EquipmentName", value))
					OnPropertyChanged("EquipmentName");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String EquipmentDescription
		{
			get
			{
				return base.GetSystemString("EquipmentDescription");
			}

			set
			{
				if (base.SetSystemString("EquipmentDescription", value))
					OnPropertyChanged("EquipmentDescription");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String EquipmentType
		{
			get
			{
				return base.GetSystemString("EquipmentType");
			}

			set
			{
				if (base.SetSystemString("EquipmentType", value))
					OnPropertyChanged("EquipmentType");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Sku
		{
			get
			{
				// Column SKU, property Sku: renaming either one means keeping the other string in
				// step.
				return base.GetSystemString("SKU");
			}

			set
			{
				if (base.SetSystemString("SKU", value))
					OnPropertyChanged("Sku");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Btu
		{
			get
			{
				return base.GetSystemInt32("BTU");
			}

			set
			{
				if (base.SetSystemInt32("BTU", value))
					OnPropertyChanged("Btu");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				// Nothing in this class fills ModifiedOn or CreatedOn; they change only through
				// these setters.
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentMetadata.Meta();
			}
		}

		public EquipmentQuery Query
		{
			get
			{
				// Built and hooked up on first use; later reads return the same query object.
				if (query == null)
				{
					query = new EquipmentQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(EquipmentQuery query)
		{
			// The query is stored before InitQuery because this.Query then returns it instead of
			// building a new one, so the query that runs is the one passed in. Its bool result is
			// what LoadByPrimaryKey returns.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Hooks the query to this entity: the load callback goes to OnQueryLoaded, and the
		/// entity's connection is given only when the query has none, so a query set up with its
		/// own connection keeps it.
		/// </summary>
		protected void InitQuery(EquipmentQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		/// <summary>
		/// IgnoreDataMember keeps the cached query out of data-contract output, so a deserialized
		/// entity builds a new one on its first use of Query.
		/// </summary>
		[IgnoreDataMember]
		private EquipmentQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the Documents table; PKDoc is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esDocuments : EntityBase
	{
		/// <summary>
		/// Five cached parents, one per foreign key below; each FK setter clears only its own.
		/// </summary>
		[CLSCompliant(false)]
		protected internal CableTypes _UpToCableTypesByFKCableTypes;

		[CLSCompliant(false)]
		protected internal Connectors _UpToConnectorsByFKConnectors;

		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquipment;

		[CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManufacturers;

		[CLSCompliant(false)]
		protected internal PinOutProfiles _UpToPinOutProfilesByFKPinoutProfiles;

		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid pKDoc)
		{
			// Same dispatch as Equipment, keyed on the PKDoc value.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKDoc);
			else
				return LoadByPrimaryKeyStoredProcedure(pKDoc);
		}

		/// <summary>
		/// Trace with DynamicSQL and key g: a new DocumentsQuery gets Where PKDoc == g, Load stores
		/// and hooks it, and Query.Load runs it and returns the result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid pKDoc)
		{
			DocumentsQuery query = new DocumentsQuery();
			query.Where(query.PKDoc == pKDoc);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pKDoc)
		{
			// The parameter is named PKDoc even though the column is PK_Doc.
			esParameters parms = new esParameters();
			parms.Add("PKDoc", pKDoc);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PKDoc
		{
			get
			{
				// The column is PK_Doc, while the property and the notification use PKDoc.
				return base.GetSystemGuid("PK_Doc");
			}

			set
			{
				if (base.SetSystemGuid("PK_Doc", value))
					OnPropertyChanged("PKDoc");
			}
		}

		/// <summary>
		/// Unlike the other FK properties here, FKOthers has no cached parent, so its setter only
		/// announces itself.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKOthers
		{
			get
			{
				return base.GetSystemGuid("FK_Others");
			}

			set
			{
				if (base.SetSystemGuid("FK_Others", value))
					OnPropertyChanged("FKOthers");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}

			set
			{
				if (base.SetSystemString("Name", value))
					OnPropertyChanged("Name");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}

			set
			{
				if (base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Origin
		{
			get
			{
				return base.GetSystemString("Origin");
			}

			set
			{
				if (base.SetSystemString("Origin", value))
					OnPropertyChanged("Origin");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String CreatedBy
		{
			get
			{
				return base.GetSystemString("CreatedBy");
			}

			set
			{
				if (base.SetSystemString("CreatedBy", value))
					OnPropertyChanged("CreatedBy");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Byte[] DocumentBlob
		{
			get
			{
				return base.GetSystemByteArray("DocumentBlob");
			}

			set
			{
				// A change to the byte array is announced only when SetSystemByteArray returns
				// true.
				if (base.SetSystemByteArray("DocumentBlob", value))
					OnPropertyChanged("DocumentBlob");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKCableTypes
		{
			get
			{
				return base.GetSystemGuid("FK_CableTypes");
			}

			set
			{
				if (base.SetSystemGuid("FK_CableTypes", value))
				{
					_UpToCableTypesByFKCableTypes = null;
					OnPropertyChanged("UpToCableTypesByFKCableTypes");
					OnPropertyChanged("FKCableTypes");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKConnectors
		{
			get
			{
				return base.GetSystemGuid("FK_Connectors");
			}

			set
			{
				if (base.SetSystemGuid("FK_Connectors", value))
				{
					_UpToConnectorsByFKConnectors = null;
					OnPropertyChanged("UpToConnectorsByFKConnectors");
					OnPropertyChanged("FKConnectors");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKEquipment
		{
			get
			{
				return base.GetSystemGuid("FK_Equipment");
			}

			set
			{
				if (base.SetSystemGuid("FK_Equipment", value))
				{
					// This _UpToEquipmentByFKEquipment belongs to the document; esEquipmentRatings
					// has its own field of the same name.
					_UpToEquipmentByFKEquipment = null;
					OnPropertyChanged("UpToEquipmentByFKEquipment");
					OnPropertyChanged("FKEquipment");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKManufacturers
		{
			get
			{
				return base.GetSystemGuid("FK_Manufacturers");
			}

			set
			{
				if (base.SetSystemGuid("FK_Manufacturers", value))
				{
					_UpToManufacturersByFKManufacturers = null;
					OnPropertyChanged("UpToManufacturersByFKManufacturers");
					OnPropertyChanged("FKManufacturers");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKPinoutProfiles
		{
			get
			{
				return base.GetSystemGuid("FK_PinoutProfiles");
			}

			set
			{
				if (base.SetSystemGuid("FK_PinoutProfiles", value))
				{
					// The field name spells PinOut, while the key and the notified key name spell
					// Pinout.
					_UpToPinOutProfilesByFKPinoutProfiles = null;
					OnPropertyChanged("UpToPinOutProfilesByFKPinoutProfiles");
					OnPropertyChanged("FKPinoutProfiles");
				}
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return DocumentsMetadata.Meta();
			}
		}

		public DocumentsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new DocumentsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(DocumentsQuery query)
		{
			// As in esEquipment, the passed query becomes this entity's query, and it is the one
			// that runs.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(DocumentsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			// A query that already has a connection keeps it; only a query without one borrows
			// this document's.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private DocumentsQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the EquipmentRatings table; PKRating is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esEquipmentRatings : EntityBase
	{
		/// <summary>
		/// Cached Equipment parent, cleared by the FKEquipment setter below.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquipment;

		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid pKRating)
		{
			// Loads one rating by PKRating through the dynamic or stored-procedure path, chosen by
			// the connection.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pKRating);
			else
				return LoadByPrimaryKeyStoredProcedure(pKRating);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pKRating)
		{
			EquipmentRatingsQuery query = new EquipmentRatingsQuery();
			query.Where(query.PKRating == pKRating);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pKRating)
		{
			esParameters parms = new esParameters();
			// The procedure parameter is PKRating, while the column read below is PK_Rating.
			parms.Add("PKRating", pKRating);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PKRating
		{
			get
			{
				return base.GetSystemGuid("PK_Rating");
			}

			set
			{
				if (base.SetSystemGuid("PK_Rating", value))
					OnPropertyChanged("PKRating");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FKEquipment
		{
			get
			{
				return base.GetSystemGuid("FK_Equipment");
			}

			set
			{
				if (base.SetSystemGuid("FK_Equipment", value))
				{
					_UpToEquipmentByFKEquipment = null;
					OnPropertyChanged("UpToEquipmentByFKEquipment");
					OnPropertyChanged("FKEquipment");
				}
			}
		}

		/// <summary>
		/// Rating is a nullable Int32 with no range check here, so any Int32 or null is stored as
		/// given.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Rating
		{
			get
			{
				return base.GetSystemInt32("Rating");
			}

			set
			{
				if (base.SetSystemInt32("Rating", value))
					OnPropertyChanged("Rating");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String RatedBy
		{
			get
			{
				return base.GetSystemString("RatedBy");
			}

			set
			{
				if (base.SetSystemString("RatedBy", value))
					OnPropertyChanged("RatedBy");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Comment
		{
			get
			{
				return base.GetSystemString("Comment");
			}

			set
			{
				if (base.SetSystemString("Comment", value))
					OnPropertyChanged("Comment");
			}
		}

		/// <summary>
		/// The property and the column are both CreateOn, not CreatedOn as on the other tables.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreateOn
		{
			get
			{
				return base.GetSystemDateTime("CreateOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreateOn", value))
					OnPropertyChanged("CreateOn");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentRatingsMetadata.Meta();
			}
		}

		public EquipmentRatingsQuery Query
		{
			get
			{
				// Lazily built; once created, the same query is reused until Load replaces it.
				if (query == null)
				{
					query = new EquipmentRatingsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(EquipmentRatingsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(EquipmentRatingsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private EquipmentRatingsQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the Pins table; PinoutGUID is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esPins : EntityBase
	{
		/// <summary>
		/// Cached Connectors parent for the FkConnector key, whose column has no underscore.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Connectors _UpToConnectorsByFkConnector;

		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
		{
			PinsQuery query = new PinsQuery();
			// Only PinoutGUID is matched, so at most the row with that key is loaded.
			query.Where(query.PinoutGUID == pinoutGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("PinoutGUID", pinoutGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PinoutGUID
		{
			get
			{
				return base.GetSystemGuid("PinoutGUID");
			}

			set
			{
				if (base.SetSystemGuid("PinoutGUID", value))
					OnPropertyChanged("PinoutGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FkConnector
		{
			get
			{
				return base.GetSystemGuid("FkConnector");
			}

			set
			{
				if (base.SetSystemGuid("FkConnector", value))
				{
					// When the key changes, the cached connector is dropped and
					// UpToConnectorsByFkConnector is announced before FkConnector.
					_UpToConnectorsByFkConnector = null;
					OnPropertyChanged("UpToConnectorsByFkConnector");
					OnPropertyChanged("FkConnector");
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return PinsMetadata.Meta();
			}
		}

		public PinsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PinsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(PinsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(PinsQuery query)
		{
			// Routes this query's load callback to this pin's OnQueryLoaded.
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private PinsQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the ColorCodes table; ColorCodeGUID is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esColorCodes : EntityBase
	{
		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid colorCodeGUID)
		{
			// ColorCodes has no foreign keys, so there is no parent cache and no setter clears
			// anything.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(colorCodeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(colorCodeGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid colorCodeGUID)
		{
			ColorCodesQuery query = new ColorCodesQuery();
			query.Where(query.ColorCodeGUID == colorCodeGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid colorCodeGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("ColorCodeGUID", colorCodeGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? ColorCodeGUID
		{
			get
			{
				return base.GetSystemGuid("ColorCodeGUID");
			}

			set
			{
				if (base.SetSystemGuid("ColorCodeGUID", value))
					OnPropertyChanged("ColorCodeGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Ccid
		{
			get
			{
				// Column CCID, property Ccid.
				return base.GetSystemInt32("CCID");
			}

			set
			{
				if (base.SetSystemInt32("CCID", value))
					OnPropertyChanged("Ccid");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String CCName
		{
			get
			{
				return base.GetSystemString("CCName");
			}

			set
			{
				if (base.SetSystemString("CCName", value))
					OnPropertyChanged("CCName");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String CCDescription
		{
			get
			{
				return base.GetSystemString("CCDescription");
			}

			set
			{
				if (base.SetSystemString("CCDescription", value))
					OnPropertyChanged("CCDescription");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String ConductorNumber
		{
			get
			{
				return base.GetSystemString("ConductorNumber");
			}

			set
			{
				if (base.SetSystemString("ConductorNumber", value))
					OnPropertyChanged("ConductorNumber");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String ColorCode
		{
			get
			{
				return base.GetSystemString("ColorCode");
			}

			set
			{
				if (base.SetSystemString("ColorCode", value))
					OnPropertyChanged("ColorCode");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Notes
		{
			get
			{
				return base.GetSystemString("Notes");
			}

			set
			{
				if (base.SetSystemString("Notes", value))
					OnPropertyChanged("Notes");
			}
		}

		/// <summary>
		/// ModifiedBy is an Int32 column here, while IORelations keeps it as a string.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}

			set
			{
				if (base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ColorCodesMetadata.Meta();
			}
		}

		public ColorCodesQuery Query
		{
			get
			{
				// Created on first read and hooked to this entity's connection unless the query
				// already has one.
				if (query == null)
				{
					query = new ColorCodesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ColorCodesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(ColorCodesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private ColorCodesQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the KitsItems table; PkKitGUID and PkEquipGUID are the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esKitsItems : EntityBase
	{
		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			// Both halves of the composite key are required and there is no overload for only one.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pkKitGUID, pkEquipGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(pkKitGUID, pkEquipGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			KitsItemsQuery query = new KitsItemsQuery();
			// The & between the two conditions joins them into one combined filter, so both key
			// values are matched together.
			query.Where(query.PkKitGUID == pkKitGUID & query.PkEquipGUID == pkEquipGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pkKitGUID, System.Guid pkEquipGUID)
		{
			esParameters parms = new esParameters();
			// The stored-procedure path gets the two keys as separate named parameters: the kit
			// first, then the equipment.
			parms.Add("PkKitGUID", pkKitGUID);
			parms.Add("PkEquipGUID", pkEquipGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PkKitGUID
		{
			get
			{
				return base.GetSystemGuid("PkKitGUID");
			}

			set
			{
				if (base.SetSystemGuid("PkKitGUID", value))
					OnPropertyChanged("PkKitGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PkEquipGUID
		{
			get
			{
				return base.GetSystemGuid("PkEquipGUID");
			}

			set
			{
				if (base.SetSystemGuid("PkEquipGUID", value))
					OnPropertyChanged("PkEquipGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		/// <summary>
		/// Quantity is a nullable Int32; this class checks neither its sign nor its range.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Quantity
		{
			get
			{
				return base.GetSystemInt32("Quantity");
			}

			set
			{
				if (base.SetSystemInt32("Quantity", value))
					OnPropertyChanged("Quantity");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsMetadata.Meta();
			}
		}

		public KitsItemsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new KitsItemsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(KitsItemsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Runs whichever query was just stored, and the result goes back to LoadByPrimaryKey.
			return this.Query.Load();
		}

		protected void InitQuery(KitsItemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private KitsItemsQuery query;
		#endregion
	}

	/// <summary>
	/// Generated base for the IORelations table; IorelationsGUID is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esIORelations : EntityBase
	{
		#region Load/LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Guid iorelationsGUID)
		{
			// Loads one relation by IorelationsGUID, through SQL or a stored procedure depending
			// on the connection.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(iorelationsGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(iorelationsGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid iorelationsGUID)
		{
			IORelationsQuery query = new IORelationsQuery();
			query.Where(query.IorelationsGUID == iorelationsGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid iorelationsGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("IorelationsGUID", iorelationsGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? IorelationsGUID
		{
			get
			{
				return base.GetSystemGuid("IorelationsGUID");
			}

			set
			{
				if (base.SetSystemGuid("IorelationsGUID", value))
					OnPropertyChanged("IorelationsGUID");
			}
		}

		/// <summary>
		/// FkInputs and FkOuputs keep no cached parent; their setters only announce themselves.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FkInputs
		{
			get
			{
				return base.GetSystemGuid("FkInputs");
			}

			set
			{
				if (base.SetSystemGuid("FkInputs", value))
					OnPropertyChanged("FkInputs");
			}
		}

		/// <summary>
		/// Both the column and the property are spelled FkOuputs, and any reference to them has to
		/// use that spelling.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? FkOuputs
		{
			get
			{
				return base.GetSystemGuid("FkOuputs");
			}

			set
			{
				if (base.SetSystemGuid("FkOuputs", value))
					OnPropertyChanged("FkOuputs");
			}
		}

		/// <summary>
		/// ModifiedBy is a string here, unlike the Int32 in ColorCodes.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String ModifiedBy
		{
			get
			{
				return base.GetSystemString("ModifiedBy");
			}

			set
			{
				if (base.SetSystemString("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}

			set
			{
				if (base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}

			set
			{
				if (base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return IORelationsMetadata.Meta();
			}
		}

		public IORelationsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new IORelationsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(IORelationsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(IORelationsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		[IgnoreDataMember]
		private IORelationsQuery query;
		#endregion
	}

	/// <summary>
	/// Encapsulates the 'CableTypes' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("CableTypes")]
	public class CableTypes : esCableTypes
	{
		public CableTypes()
		{
		}

		/// <summary>
		/// Records a tombstone in the parent collection before deletion; an entity in no collection
		/// is deleted without one.
		/// </summary>
		public override void MarkAsDeleted()
		{
			// The cast accepts a CableTypesCollection or no collection; a parent collection of any
			// other type makes it throw InvalidCastException.
			CableTypesCollection parentCollection = (CableTypesCollection)this.GetCollection();
			if (parentCollection != null)
			{
				// The tombstone records the local time of deletion, the deleted key and a new Guid
				// as its own Id. It is added before base.MarkAsDeleted runs.
				CableTypesTombstones t = parentCollection.GetTombstonesCollection().AddNew();
				t.DeletedDate = DateTime.Now;
				t.DeletedPK = this.CableTypeGUID;
				t.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		public override esEntity CreateInstance()
		{
			// Returns a new CableTypes, so an instance made through the base is the concrete type
			// rather than the abstract esCableTypes.
			return new CableTypes();
		}
	}

	/// <summary>
	/// Encapsulates the 'ColorCodes' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("ColorCodes")]
	public class ColorCodes : esColorCodes
	{
		public ColorCodes()
		{
		}

		/// <summary>
		/// Records a tombstone in the parent collection before deletion; an entity in no collection
		/// is deleted without one.
		/// </summary>
		public override void MarkAsDeleted()
		{
			ColorCodesCollection parentCollection = (ColorCodesCollection)this.GetCollection();
			if (parentCollection != null)
			{
				// Same record as for CableTypes, with ColorCodeGUID as the deleted key.
				ColorCodesTombstones t = parentCollection.GetTombstonesCollection().AddNew();
				t.DeletedDate = DateTime.Now;
				t.DeletedPK = this.ColorCodeGUID;
				t.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		public override esEntity CreateInstance()
		{
			// Hands back the concrete ColorCodes type for instances created through the base.
			return new ColorCodes();
		}
	}

	/// <summary>
	/// Encapsulates the 'KitsItems' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("KitsItems")]
	public class KitsItems : esKitsItems
	{
		public KitsItems()
		{
		}

		/// <summary>
		/// Records a tombstone in the parent collection before deletion; an entity in no collection
		/// is deleted without one.
		/// </summary>
		public override void MarkAsDeleted()
		{
			KitsItemsCollection parentCollection = (KitsItemsCollection)this.GetCollection();
			if (parentCollection != null)
			{
				// AddNew gives a tombstone that is already in the tombstone collection, and its
				// fields are filled afterwards.
				KitsItemsTombstones t = parentCollection.GetTombstonesCollection().AddNew();
				t.DeletedDate = DateTime.Now;
				t.DeletedPK = this.PkEquipGUID;
				t.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		public override esEntity CreateInstance()
		{
			return new KitsItems();
		}
	}

	/// <summary>
	/// Encapsulates the 'IORelations' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("IORelations")]
	public class IORelations : esIORelations
	{
		public IORelations()
		{
		}

		/// <summary>
		/// Records a tombstone in the parent collection before deletion; an entity in no collection
		/// is deleted without one.
		/// </summary>
		public override void MarkAsDeleted()
		{
			IORelationsCollection parentCollection = (IORelationsCollection)this.GetCollection();
			// An entity in no collection skips the tombstone, and only base.MarkAsDeleted runs.
			if (parentCollection != null)
			{
				IORelationsTombstones t = parentCollection.GetTombstonesCollection().AddNew();
				t.DeletedDate = DateTime.Now;
				t.DeletedPK = this.IorelationsGUID;
				t.Id = Guid.NewGuid();
			}
			base.MarkAsDeleted();
		}

		public override esEntity CreateInstance()
		{
			// Creates a plain IORelations with no fields set.
			return new IORelations();
		}
	}

	/// <summary>
	/// Generated collection base for CableTypes rows.
	/// </summary>
	[Serializable]
	public abstract class esCableTypesCollection : CollectionBase<CableTypes>
	{
		protected override IMetadata Meta
		{
			get
			{
				return CableTypesMetadata.Meta();
			}
		}

		protected override string GetCollectionName()
		{
			return "CableTypesCollection";
		}

		#region Query Logic
		/// <summary>
		/// Browsable(false) hides Query from property grids and designers.
		/// </summary>
		[Browsable(false)]
		public CableTypesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new CableTypesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(CableTypesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			// This builds into the same field as Query, so whichever runs first creates the query
			// and the other returns it.
			if (query == null)
			{
				query = new CableTypesQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(CableTypesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				// The connection comes from the collection through IEntityCollection, not from any
				// entity in it.
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base passes a general esDynamicQuery; the cast throws if it isn't a
			// CableTypesQuery, and otherwise the query is hooked exactly as InitQuery does.
			this.InitQuery((CableTypesQuery)query);
		}

		/// <summary>
		/// Shared by Query, Load and GetDynamicQuery; Load replaces it with the query it is given.
		/// </summary>
		private CableTypesQuery query;
		#endregion
	}

	/// <summary>
	/// Generated collection base for ColorCodes rows.
	/// </summary>
	[Serializable]
	public abstract class esColorCodesCollection : CollectionBase<ColorCodes>
	{
		protected override IMetadata Meta
		{
			get
			{
				return ColorCodesMetadata.Meta();
			}
		}

		protected override string GetCollectionName()
		{
			return "ColorCodesCollection";
		}

		#region Query Logic
		[Browsable(false)]
		public ColorCodesQuery Query
		{
			get
			{
				// Lazily created and hooked up to this collection's connection the first time it
				// is read.
				if (query == null)
				{
					query = new ColorCodesQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(ColorCodesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Runs the stored query for the whole collection and returns its bool result.
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				// Lazily fills the same field as Query, so both members hand out one
				// ColorCodesQuery.
				query = new ColorCodesQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(ColorCodesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any query type other than ColorCodesQuery makes this cast throw.
			this.InitQuery((ColorCodesQuery)query);
		}

		private ColorCodesQuery query;
		#endregion
	}

	/// <summary>
	/// Generated collection base for KitsItems rows.
	/// </summary>
	[Serializable]
	public abstract class esKitsItemsCollection : CollectionBase<KitsItems>
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsMetadata.Meta();
			}
		}

		protected override string GetCollectionName()
		{
			return "KitsItemsCollection";
		}

		#region Query Logic
		[Browsable(false)]
		public KitsItemsQuery Query
		{
			get
			{
				if (query == null)
				{
					// Built once; later reads reuse it until Load stores another query.
					query = new KitsItemsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(KitsItemsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Because Load stores the query first, Query returns that query and it is the one run.
			return this.Query.Load();
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new KitsItemsQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(KitsItemsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				// A query that already has a connection keeps it; only a query without one gets
				// this collection's.
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Narrows the base query to KitsItemsQuery and hooks it up; a different query type
			// throws here.
			this.InitQuery((KitsItemsQuery)query);
		}

		private KitsItemsQuery query;
		#endregion
	}

	/// <summary>
	/// Generated collection base for IORelations rows.
	/// </summary>
	[Serializable]
	public abstract class esIORelationsCollection : CollectionBase<IORelations>
	{
		protected override IMetadata Meta
		{
			get
			{
				return IORelationsMetadata.Meta();
			}
		}

		protected override string GetCollectionName()
		{
			// The name is a fixed string, not built from the type.
			return "IORelationsCollection";
		}

		#region Query Logic
		[Browsable(false)]
		public IORelationsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new IORelationsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(IORelationsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Returns the same lazily built IORelationsQuery that Query exposes, creating it if
		/// neither has run yet.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new IORelationsQuery();
				this.InitQuery(query);
			}

			return query;
		}

		protected void InitQuery(IORelationsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				// The collection's own connection is given only when the query has none.
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Hooks a base-supplied query the same way InitQuery does, after a cast that throws
			// for any other query type.
			this.InitQuery((IORelationsQuery)query);
		}

		/// <summary>
		/// The one IORelationsQuery this collection runs, replaced by each call to Load.
		/// </summary>
		private IORelationsQuery query;
		#endregion
	}
}
