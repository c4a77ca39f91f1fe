/*
 * Extends the Inputs entity with deletion tombstones, lazily loaded related records and extra
 * in-memory fields that are not table columns. MarkAsDeleted adds a tombstone to a collection
 * obtained from the owning InputsCollection and then defers to the base deletion. Related
 * IORelations rows and the parent Equipment are loaded on first access and registered with
 * SetPostSave and SetPreSave. During a hierarchical save, ApplyPreSaveKeys and ApplyPostSaveKeys
 * copy keys from the parent Equipment into this entity and from this entity into its new children.
 * GetLocalBindingProperties exposes the extra fields for data binding.
 */
using EntitySpaces.DynamicQuery;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'Inputs' table
	/// </summary>
	[Serializable]
    [DataContract, XmlType("Inputs")]
    [KnownType(typeof(Inputs))]
    [DebuggerDisplay("Data = {Debug}")]
	public class Inputs : esInputs
	{								
        #region OnDeleted

        /// <summary>
        /// overriding deletes the Input and creates an Input Tomb Stone.   This allows for these deletions to be persisted across databases.
        /// </summary>
        public override void MarkAsDeleted()
        {
            // If no collection is returned, no tombstone is created and only the base deletion
            // runs.
            InputsCollection thisInputs = (InputsCollection)this.GetCollection();
            if (thisInputs != null)
            {
                InputsTombstonesCollection inputTomb = thisInputs.GetTombstonesCollection();
                // The tombstone records the deleted row's InputGUID, gets its own new Guid, and is
                // stamped with local time from DateTime.Now.
                InputsTombstones ie = inputTomb.AddNew();
                ie.DeletedDate = DateTime.Now;
                ie.DeletedPK = this.InputGUID;
                ie.Id = Guid.NewGuid();
            }

            base.MarkAsDeleted();
           
        }

        #endregion

        #region Private Members

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get
            {
                return base.Debug;
            }
        }

        #endregion	
		
        #region Overrides

        public override esEntity CreateInstance()
        {
            return new Inputs();
        }

        #endregion

        #region Static Delete Method

        /// <summary>
        /// Deletes a row by key without loading it: the new entity gets only its key, and
        /// AcceptChanges runs before MarkAsDeleted so the entity is treated as a stored row to
        /// delete rather than a newly added one.
        /// </summary>
        public static void Delete(System.Guid inputGUID)
        {
            Inputs entity = new Inputs();
            entity.InputGUID = inputGUID;
            entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save();
        }
		
		
		
		/// <summary>
		/// Same steps as the other overload, except that the save uses the given esSqlAccessType.
		/// </summary>
		public static void Delete(System.Guid inputGUID, esSqlAccessType sqlAccessType)
		{
			Inputs entity = new Inputs();
			entity.InputGUID = inputGUID;
			entity.AcceptChanges();
            entity.MarkAsDeleted();
            entity.Save(sqlAccessType);
		}
		
		#endregion

        #region Implicit Converter

        public static implicit operator InputsProxyStub(Inputs entity)
        {
            return new InputsProxyStub(entity);
        }

        #endregion

        #region Prefetch Methods ( FK_IORelations_Inputs)

        /// <summary>
        /// Builds a new map on each read. The map describes IORelations rows whose FkInputs column
        /// matches this table's InputGUID, and the delegate below supplies the join.
        /// </summary>
        public static EntitySpaces.Interfaces.esPrefetchMap Prefetch_IORelationsCollectionByFkInputs
        {
            get
            {
               	esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = IORelationsCollectionByFkInputs_Delegate;
				map.PropertyName = "IORelationsCollectionByFkInputs";
				map.MyColumnName = "FkInputs";
				map.ParentColumnName = "InputGUID";
				map.IsMultiPartKey = false;
				return map;
            }
        }

        /// <summary>
        /// Adds one level to a prefetch chain. data.You holds the previous level's query; otherwise
        /// a new IORelationsQuery starts the chain and becomes data.Root. Inputs is inner-joined on
        /// InputGUID = FkInputs and then becomes data.You, so the next level can join against it.
        /// </summary>
        static private void IORelationsCollectionByFkInputs_Delegate(esPrefetchParameters data)
        {
            InputsQuery parent = new InputsQuery(data.NextAlias());
			IORelationsQuery child = data.You != null ? data.You as IORelationsQuery : new IORelationsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = child;
			}

			data.Root.InnerJoin(parent).On(parent.InputGUID == child.FkInputs);
			data.You = parent;
        }

		#endregion

		[XmlIgnore]
        public IORelationsCollection IORelationsCollectionByFkInputs
		{
			get
			{
				// The collection is created only on the first read, and later reads return the
				// same instance until the setter clears it.
				if(this._IORelationsCollectionByFkInputs == null)
				{
					this._IORelationsCollectionByFkInputs = new IORelationsCollection();
					// The child collection uses the same named connection as this entity.
					this._IORelationsCollectionByFkInputs.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("IORelationsCollectionByFkInputs", this._IORelationsCollectionByFkInputs);
					
					// Without a key, the collection stays empty and no foreign key is registered.
					if (this.InputGUID != null)
					{
                        // When lazy loading is disabled, no query runs, but the foreign key below
                        // is still registered.
                        if (!this.es.IsLazyLoadDisabled)
                        {
                            this._IORelationsCollectionByFkInputs.Query.Where(this._IORelationsCollectionByFkInputs.Query.FkInputs == this.InputGUID);
						    this._IORelationsCollectionByFkInputs.Query.Load();
                        }

						// Auto-hook up Foreign Key
						this._IORelationsCollectionByFkInputs.fks.Add("FkInputs", this.InputGUID);
					}
				}

				return this._IORelationsCollectionByFkInputs;
			}
			
			set
			{ 
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read creates and loads the collection again.
				if (value != null) throw new Exception("'value' Must be null"); 
				
				if(this._IORelationsCollectionByFkInputs != null) 
				{ 
					this.RemovePostSave("IORelationsCollectionByFkInputs"); 
					this._IORelationsCollectionByFkInputs = null;
					
				} 
			} 			
		}

		private IORelationsCollection _IORelationsCollectionByFkInputs;

		#region UpToEquipmentByFKEquip - Many To One
		
		/// <summary>
		/// Maps to Equipment by FKEquip
		/// </summary>
		[XmlIgnore]
		public Equipment UpToEquipmentByFKEquip
		{
			get
			{
                // With lazy loading disabled this returns null, even if an Equipment was assigned
                // through the setter.
                if (this.es.IsLazyLoadDisabled) return null;

				// The Equipment is loaded once when FKEquip has a value. If FKEquip is null, the
				// cached value is returned, which may itself be null.
				if(this._UpToEquipmentByFKEquip == null && FKEquip != null)
				{
					this._UpToEquipmentByFKEquip = new Equipment();
					this._UpToEquipmentByFKEquip.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToEquipmentByFKEquip", this._UpToEquipmentByFKEquip);
					this._UpToEquipmentByFKEquip.Query.Where(this._UpToEquipmentByFKEquip.Query.EquipmentGUID == this.FKEquip);
					this._UpToEquipmentByFKEquip.Query.Load();
				}
				
				return this._UpToEquipmentByFKEquip;
			}
			
			set
			{
				// Any earlier registration is removed first, so at most one Equipment is
				// registered under this name.
				this.RemovePreSave("UpToEquipmentByFKEquip");

				// Assigning null also clears FKEquip. A non-null Equipment copies its
				// EquipmentGUID into FKEquip at once.
				if(value == null)
				{
                    this.FKEquip = null;
					this._UpToEquipmentByFKEquip = null;
				}
				else
				{
                    this.FKEquip = value.EquipmentGUID;
					this._UpToEquipmentByFKEquip = value;
					this.SetPreSave("UpToEquipmentByFKEquip", this._UpToEquipmentByFKEquip);
				}
				
			}
		}
		#endregion
		
		
				
		/// <summary>
		/// Maps a prefetch property name to its collection. Only IORelationsCollectionByFkInputs is
		/// recognised, and any other name returns null. Reading the property here can trigger its
		/// lazy load.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "IORelationsCollectionByFkInputs":
					coll = this.IORelationsCollectionByFkInputs;
					break;
			}

			return coll;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			return new List<esPropertyDescriptor>
			{
				new esPropertyDescriptor(this, "IORelationsCollectionByFkInputs", typeof(IORelationsCollection), new IORelations())
			};
		}
		
		/// <summary>
		/// Used internally to take over the parent equipment's key
		/// during hierarchical Save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// FKEquip is left unchanged when no Equipment is cached or this entity is deleted.
			// Otherwise the cached Equipment's current key overwrites it.
			if(!this.es.IsDeleted && this._UpToEquipmentByFKEquip != null)
			{
				this.FKEquip = this._UpToEquipmentByFKEquip.EquipmentGUID;
			}
		}
		
		/// <summary>
		/// Sets the property only on entities still in the added state, so existing children keep
		/// their stored value.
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
		/// Used internally to save and delete the m:m child collections
		/// during hierarchical Save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Children are updated only if the collection was created by reading the property.
			// Each added child then receives this entity's InputGUID as FkInputs.
			if(this._IORelationsCollectionByFkInputs != null)
			{
				Apply(this._IORelationsCollectionByFkInputs, "FkInputs", this.InputGUID);
			}
		}
		/// <summary>
		/// These fields are plain members rather than column-backed properties, and
		/// GetLocalBindingProperties exposes them to binding.
		/// </summary>
		private string tagString;
        private bool isSelected;
        private int order;
        private string cableNumber;
        private string source;
        private bool isAssigned;
        
        public string TagString
        {
            get { return this.tagString; }
            set { this.tagString = value; }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }

        public int Order
        {
            get { return this.order; }
            set { this.order = value; }
        }

        public string CableNumber
        {
            get
            {
                return this.cableNumber;
            }

            set
            {
                this.cableNumber = value;
            }
        }

        public string Source
        {
            get
            {
                return this.source;
            }

            set
            {
                this.source = value;
            }
        }

        public bool IsAssigned
        {
            get
            {
                return this.isAssigned;
            }

            set
            {
                this.isAssigned = value;
            }
        }
        
        public int CktOrdinal { get; set; }

        public int CktStrand { get; set; }

        /// <summary>
        /// Adds the plain properties above to the bindable property list. Each string must match a
        /// property name declared in this class.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> coll = new List<esPropertyDescriptor>();
            coll.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
            coll.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
            coll.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
            coll.Add(new esPropertyDescriptor(this, "CableNumber", typeof(System.String)));
            coll.Add(new esPropertyDescriptor(this, "Source", typeof(System.String)));
            coll.Add(new esPropertyDescriptor(this, "IsAssigned", typeof(System.Boolean)));
            coll.Add(new esPropertyDescriptor(this, "CktOrdinal", typeof(System.Int32)));
            coll.Add(new esPropertyDescriptor(this, "CktStrand", typeof(System.Int32)));
            return coll;
        }

        #region ToString Override (For WCFRedux Compat.)

        /// <summary>
        /// Relies upon the inherited Name Property
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Name comes from the base class, and a null Name formats as an empty string.
            return String.Format("{0}", this.Name);
        }

        #endregion
	}
}
