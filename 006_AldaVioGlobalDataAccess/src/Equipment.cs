/*
 * Equipment is an entity over the equipment table with lazily loaded child collections (documents,
 * ratings, inputs, outputs, kit links), a many-to-many link to kits and a many-to-one link to a
 * manufacturer. Each child collection is built on first access, takes this entity's connection
 * name, and is registered under its property name for post-save handling. When the entity is
 * saved, ApplyPostSaveKeys writes EquipmentGUID into the foreign key of each newly added child,
 * and ApplyPreSaveKeys copies the manufacturer's key into FKManufacturer. The static Prefetch_
 * maps pair a property name with a join delegate, and CreateCollectionForPrefetch resolves those
 * same names back to the collections. Deleting an entity that belongs to a collection also adds a
 * tombstone row to that collection's tombstone set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using EntitySpaces.DynamicQuery;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(Equipment))]
    [System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
	[XmlType("Equipment")]
	public class Equipment : esEquipment
	{
        /// <summary>
        /// Cached child collections, null until their property is first read or after the property
        /// is set to null.
        /// </summary>
        DocumentsCollection _DocumentsCollectionByFKEquipment;
        EquipmentRatingsCollection _EquipmentRatingsCollectionByFKEquipment;
        InputsCollection _InputsCollectionByFKEquip;
        /// <summary>
        /// Kits reached through KitsItems link rows; read-only view loaded by UpToKitsCollection.
        /// </summary>
        KitsCollection _UpToKitsCollection;
        /// <summary>
        /// Pending link rows created by AssociateKitsCollection and DissociateKitsCollection, kept
        /// apart from the loaded KitsItemsCollectionByPkEquipGUID.
        /// </summary>
        KitsItemsCollection _KitsItemsCollection;
        KitsItemsCollection _KitsItemsCollectionByPkEquipGUID;
        OutputsCollection _OutputsCollectionByFkEquipment;

        /// <summary>
        /// In-memory values with no column behind them; they reach data binding only through
        /// GetLocalBindingProperties.
        /// </summary>
        private string tagString;
        private bool isInCommunity;

        public Equipment()
		{
				
		}

		/// <summary>
		/// Records a tombstone for this entity in its parent collection and marks it as deleted.
		/// <para>Warning: Never call this unless you really really mean it!</para>
		/// </summary>
		public override void MarkAsDeleted()
		{
				// The cast yields null when the entity has no parent collection; then no tombstone
				// is written and only the base delete marking happens.
				EquipmentCollection parentCollection = (EquipmentCollection)this.GetCollection();
				if (parentCollection != null)
				{
					// The tombstone records when and which key was deleted, and gets a fresh Id of
					// its own so repeated deletions never collide on the tombstone key.
					EquipmentTombstonesCollection tombs = parentCollection.GetTombstonesCollection();
					EquipmentTombstones t = tombs.AddNew();
					t.DeletedDate = DateTime.Now;
					t.DeletedPK = this.EquipmentGUID;
					t.Id = Guid.NewGuid();
				}
				// Runs after the tombstone is added, so the tombstone is created even though this
				// entity is now flagged deleted.
				base.MarkAsDeleted();	
		}

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		override protected esEntityDebuggerView[] Debug
        {
            get
            {
                
                    return base.Debug;
            }
        }

		override public esEntity CreateInstance()
		{
			return new Equipment();
		}

        /// <summary>
		/// Deletes an equipment row from the database directly.
		/// </summary>
		/// <param name="equipmentGUID">PK: GUID that defines the equipment</param>
		public static void Delete(Guid equipmentGUID)
		{
			// Only the key is set; no row is loaded, so a single delete is issued without a read
			// first.
			Equipment entity = new Equipment();
			entity.EquipmentGUID = equipmentGUID;

			// Accepting changes makes the entity count as an existing unchanged row, so the
			// following MarkAsDeleted produces a delete rather than discarding a never-saved added
			// row.
			entity.AcceptChanges();

			// Mark as deleted and let esProviderFactory figure it out
			entity.MarkAsDeleted();
			entity.Save();
		}
        /// <summary>
		/// Deletes an equipment row from the database directly as specified in the esSqlAccessType parameter
		/// </summary>
		/// <param name="equipmentGUID">PK: GUID that defines the equipment</param>
        /// <param name="sqlAccessType">An enum that tells EntitySpaces to execute the stored procedure, a Dynamic Sql statement, or an inline parameterized sql statement</param>
		public static void Delete(Guid equipmentGUID, esSqlAccessType sqlAccessType)
		{
			// Same steps as the overload above, with the access type passed through to Save.
			Equipment entity = new Equipment();
			entity.EquipmentGUID = equipmentGUID;

			entity.AcceptChanges();

			// Mark as deleted and let esProviderFactory figure it out
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		#region Implicit Casts

		/// <summary>
		/// Allows an Equipment entity to be converted to an EquipmentProxyStub.
		/// </summary>
		public static implicit operator EquipmentProxyStub(Equipment entity)
		{
			// Wraps the entity in a new stub on every conversion.
			return new EquipmentProxyStub(entity);	
		}
		#endregion Implicit Casts

		#region Query Logic
		/// <summary>
		/// Describes how documents are fetched in bulk for a set of equipment rows: the child's
		/// FK_Equipment column matches the parent's EquipmentGUID, and PropertyName must equal the
		/// case label in CreateCollectionForPrefetch.
		/// </summary>
		public static esPrefetchMap Prefetch_DocumentsCollectionByFKEquipment
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(DocumentsCollectionByFKEquipment_Delegate);
				map.PropertyName = "DocumentsCollectionByFKEquipment";
				map.MyColumnName = "FK_Equipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Builds one link of a prefetch join chain: the child query (given, or freshly aliased)
		/// becomes the root if none exists, the root is inner-joined to a new equipment query on
		/// EquipmentGUID = FKEquipment, and that equipment query is handed on as You so a further
		/// level can join onto it. Example: first call has Root and You null, so Root becomes a
		/// DocumentsQuery and it joins Equipment.
		/// </summary>
		static private void DocumentsCollectionByFKEquipment_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{ 
				data.Root = me; 
			}
			
				data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquipment);
			
			// Handing on the parent rather than the child is what lets a deeper prefetch join
			// continue upward from equipment.
			data.You = parent;
		}
		#endregion

		#region DocumentsCollectionByFKEquipment - Zero To Many
		
		[XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKEquipment
		{
			// Builds the collection once; when EquipmentGUID is null it stays empty and gets no
			// foreign key entry, so children added before the entity has a key rely on
			// ApplyPostSaveKeys instead.
			get
			{
				if(this._DocumentsCollectionByFKEquipment == null)
				{
					this._DocumentsCollectionByFKEquipment = new DocumentsCollection();
					this._DocumentsCollectionByFKEquipment.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("DocumentsCollectionByFKEquipment", this._DocumentsCollectionByFKEquipment);

					if(this.EquipmentGUID.HasValue)
					{
						// With lazy loading disabled no query runs, but the foreign key is still
						// recorded so new children get the key.
						if(!this.es.IsLazyLoadDisabled)
						{
							this._DocumentsCollectionByFKEquipment.Query.Where(this._DocumentsCollectionByFKEquipment.Query.FKEquipment == this.EquipmentGUID);
							this._DocumentsCollectionByFKEquipment.Query.Load();
						}
						// Records the FK_Equipment value that new members of this collection
						// should carry.
						this._DocumentsCollectionByFKEquipment.fks.Add("FK_Equipment", this.EquipmentGUID);
					}
				}
				return this._DocumentsCollectionByFKEquipment;
			}
			
			set
			{
				// Only null is accepted; assigning null drops the cache and its post-save
				// registration so the next read reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._DocumentsCollectionByFKEquipment != null)
				{
					this.RemovePostSave("DocumentsCollectionByFKEquipment");
					this._DocumentsCollectionByFKEquipment = null;
				}
			}
		} 
		
		#endregion

		#region Query Logic
		/// <summary>
		/// Same join shape as the documents prefetch map, for ratings.
		/// </summary>
		public static esPrefetchMap Prefetch_EquipmentRatingsCollectionByFKEquipment
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(EquipmentRatingsCollectionByFKEquipment_Delegate);
				map.PropertyName = "EquipmentRatingsCollectionByFKEquipment";
				map.MyColumnName = "FK_Equipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Same chain step as the documents delegate, joining ratings to equipment on FKEquipment.
		/// </summary>
		static private void EquipmentRatingsCollectionByFKEquipment_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			EquipmentRatingsQuery me = data.You != null ? data.You as EquipmentRatingsQuery : new EquipmentRatingsQuery(data.NextAlias());

			if (data.Root == null)
			{ 
				data.Root = me; 
			}
			
				data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquipment);
			
			data.You = parent;
		}
		#endregion

		#region EquipmentRatingsCollectionByFKEquipment - Zero To Many
		
		[XmlIgnore]
		public EquipmentRatingsCollection EquipmentRatingsCollectionByFKEquipment
		{
			// Same lazy-load pattern as DocumentsCollectionByFKEquipment, filtered on FKEquipment.
			get
			{
				if(this._EquipmentRatingsCollectionByFKEquipment == null)
				{
					this._EquipmentRatingsCollectionByFKEquipment = new EquipmentRatingsCollection();
					this._EquipmentRatingsCollectionByFKEquipment.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("EquipmentRatingsCollectionByFKEquipment", this._EquipmentRatingsCollectionByFKEquipment);

					if(this.EquipmentGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._EquipmentRatingsCollectionByFKEquipment.Query.Where(this._EquipmentRatingsCollectionByFKEquipment.Query.FKEquipment == this.EquipmentGUID);
							this._EquipmentRatingsCollectionByFKEquipment.Query.Load();
						}
						this._EquipmentRatingsCollectionByFKEquipment.fks.Add("FK_Equipment", this.EquipmentGUID);
					}
				}
				return this._EquipmentRatingsCollectionByFKEquipment;
			}
			
			set
			{
				// Only null is accepted; null clears the cache so the next read reloads.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._EquipmentRatingsCollectionByFKEquipment != null)
				{
					this.RemovePostSave("EquipmentRatingsCollectionByFKEquipment");
					this._EquipmentRatingsCollectionByFKEquipment = null;
				}
			}
		} 
		
		#endregion

		#region Query Logic
		/// <summary>
		/// Inputs use the FK_Equip column rather than FK_Equipment.
		/// </summary>
		public static esPrefetchMap Prefetch_InputsCollectionByFKEquip
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(InputsCollectionByFKEquip_Delegate);
				map.PropertyName = "InputsCollectionByFKEquip";
				map.MyColumnName = "FK_Equip";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Same chain step, joining inputs to equipment on FKEquip.
		/// </summary>
		static private void InputsCollectionByFKEquip_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			InputsQuery me = data.You != null ? data.You as InputsQuery : new InputsQuery(data.NextAlias());

			if (data.Root == null)
			{ 
				data.Root = me; 
			}
			
				data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FKEquip);
			
			data.You = parent;
		}
		#endregion

		#region InputsCollectionByFKEquip - Zero To Many
		
		[XmlIgnore]
		public InputsCollection InputsCollectionByFKEquip
		{
			// Same lazy-load pattern, filtered on FKEquip and recording the FK_Equip key.
			get
			{
				if(this._InputsCollectionByFKEquip == null)
				{
					this._InputsCollectionByFKEquip = new InputsCollection();
					this._InputsCollectionByFKEquip.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("InputsCollectionByFKEquip", this._InputsCollectionByFKEquip);

					if(this.EquipmentGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._InputsCollectionByFKEquip.Query.Where(this._InputsCollectionByFKEquip.Query.FKEquip == this.EquipmentGUID);
							this._InputsCollectionByFKEquip.Query.Load();
						}
						this._InputsCollectionByFKEquip.fks.Add("FK_Equip", this.EquipmentGUID);
					}
				}
				return this._InputsCollectionByFKEquip;
			}
			
			set
			{
				// Only null is accepted; null clears the cache.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._InputsCollectionByFKEquip != null)
				{
					this.RemovePostSave("InputsCollectionByFKEquip");
					this._InputsCollectionByFKEquip = null;
				}
			}
		} 
		#endregion
		
		#region UpToKitsCollection - Many To Many
		
		/// <summary>
		/// Many to many -> PropertyCollection KitsItems_FK_KitsItems_Kits
		/// </summary>
		[XmlIgnore]
		public KitsCollection UpToKitsCollection
		{
			// Loaded at most once per cache; with lazy loading disabled, or with no EquipmentGUID,
			// an empty collection is returned and cached.
			get
			{
				if(this._UpToKitsCollection == null)
				{
					this._UpToKitsCollection = new KitsCollection();
					this._UpToKitsCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToKitsCollection", this._UpToKitsCollection);
				
                    if (!this.es.IsLazyLoadDisabled)
                    {
                        KitsQuery query = new KitsQuery("m");
            			KitsItemsQuery mToM = new KitsItemsQuery("j");
                        // Selects only the kit columns so the link table's columns do not enter
                        // the result.
                        query.Select(query);

						// The KitsItems link rows connect a kit (PkKitGUID) to a piece of
						// equipment (PkEquipGUID).
						query.InnerJoin(mToM).On(query.KitsGUID == mToM.PkKitGUID);

                        if (this.EquipmentGUID != null)
                        {
                        	query.Where(mToM.PkEquipGUID == this.EquipmentGUID);
                    		this._UpToKitsCollection.Load(query);
                        }
                    }
				}
				return this._UpToKitsCollection;
			}

			set
			{
				// Only null is accepted; null clears the cache so the next read runs the join
				// again.
				if(value != null) throw new Exception("'value' Must be null");
				
				if (this._UpToKitsCollection != null)
				{
					this.RemovePostSave("UpToKitsCollection");
					this._UpToKitsCollection = null;
				}
			}
		}

		/// <summary> 	
		/// 'Associates' a KitsItems instance with this instance. Methods that may 'Associate' multiple
		/// instances cache the results and save happens when Save() is called.
		/// </summary>
		public void AssociateKitsCollection(Kits entity)
		{
			// Lazily creates the pending link collection and registers it so the links are written
			// when the entity is saved.
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}

	        // Each call adds one new link row; calling twice with the same kit adds two rows.
	        KitsItems obj = this._KitsItemsCollection.AddNew();
	        // If EquipmentGUID is not yet set, ApplyPostSaveKeys fills PkEquipGUID in before the
	        // added rows are saved.
	        obj.PkEquipGUID = this.EquipmentGUID;
	        obj.PkKitGUID = entity.KitsGUID;
		}

		/// <summary> 	
		/// 'Dissociates' a KitsItems instance with this instance. Methods that may 'Dissociate' multiple
		/// instances cache the results and save happens when Save() is called.
		/// </summary>
		public void DissociateKitsCollection(Kits entity)
		{
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}
						
	        // Builds a link row with the two keys, then accepts and marks it deleted, so the save
	        // issues a delete for the existing link with those keys instead of an insert.
	        KitsItems obj = this._KitsItemsCollection.AddNew();
	        obj.PkEquipGUID = this.EquipmentGUID;
	        obj.PkKitGUID = entity.KitsGUID;
	        obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		#endregion

		#region KitsItemsCollectionByPkEquipGUID - Zero To Many
		
		/// <summary>
		/// Kit link rows join to equipment on PkEquipGUID.
		/// </summary>
		public static esPrefetchMap Prefetch_KitsItemsCollectionByPkEquipGUID
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(KitsItemsCollectionByPkEquipGUID_Delegate);
				map.PropertyName = "KitsItemsCollectionByPkEquipGUID";
				map.MyColumnName = "PkEquipGUID";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
	
		/// <summary>
		/// Same chain step, joining kit link rows to equipment on PkEquipGUID.
		/// </summary>
		static private void KitsItemsCollectionByPkEquipGUID_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			KitsItemsQuery me = data.You != null ? data.You as KitsItemsQuery : new KitsItemsQuery(data.NextAlias());

			if (data.Root == null)
			{ 
				data.Root = me; 
			}
			
				data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.PkEquipGUID);
			
			data.You = parent;
		}
		#endregion
	
		#region KitsItemsCollectionByPkEquipGUID - Zero To Many
		
		[XmlIgnore]
		public KitsItemsCollection KitsItemsCollectionByPkEquipGUID
		{
			// Same lazy-load pattern, filtered on PkEquipGUID.
			get
			{
				if(this._KitsItemsCollectionByPkEquipGUID == null)
				{
					this._KitsItemsCollectionByPkEquipGUID = new KitsItemsCollection();
					this._KitsItemsCollectionByPkEquipGUID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsItemsCollectionByPkEquipGUID", this._KitsItemsCollectionByPkEquipGUID);

					if(this.EquipmentGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._KitsItemsCollectionByPkEquipGUID.Query.Where(this._KitsItemsCollectionByPkEquipGUID.Query.PkEquipGUID == this.EquipmentGUID);
							this._KitsItemsCollectionByPkEquipGUID.Query.Load();
						}
						this._KitsItemsCollectionByPkEquipGUID.fks.Add("PkEquipGUID", this.EquipmentGUID);
					}
				}
				return this._KitsItemsCollectionByPkEquipGUID;
			}
			
			set
			{
				// Only null is accepted; null clears the cache.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._KitsItemsCollectionByPkEquipGUID != null)
				{
					this.RemovePostSave("KitsItemsCollectionByPkEquipGUID");
					this._KitsItemsCollectionByPkEquipGUID = null;
				}
			}
		} 
		#endregion

		#region Query Logic
		/// <summary>
		/// Outputs use the FkEquipment column.
		/// </summary>
		public static esPrefetchMap Prefetch_OutputsCollectionByFkEquipment
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(OutputsCollectionByFkEquipment_Delegate);
				map.PropertyName = "OutputsCollectionByFkEquipment";
				map.MyColumnName = "FkEquipment";
				map.ParentColumnName = "EquipmentGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Same chain step, joining outputs to equipment on FkEquipment.
		/// </summary>
		static private void OutputsCollectionByFkEquipment_Delegate(esPrefetchParameters data)
		{
			EquipmentQuery parent = new EquipmentQuery(data.NextAlias());
			OutputsQuery me = data.You != null ? data.You as OutputsQuery : new OutputsQuery(data.NextAlias());

			if (data.Root == null)
			{ 
				data.Root = me; 
			}
			
				data.Root.InnerJoin(parent).On(parent.EquipmentGUID == me.FkEquipment);
			
			data.You = parent;
		}
		#endregion

		#region OutputsCollectionByFkEquipment - Zero To Many
		
		[XmlIgnore]
		public OutputsCollection OutputsCollectionByFkEquipment
		{
			// Same lazy-load pattern, filtered on FkEquipment.
			get
			{
				if(this._OutputsCollectionByFkEquipment == null)
				{
					this._OutputsCollectionByFkEquipment = new OutputsCollection();
					this._OutputsCollectionByFkEquipment.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("OutputsCollectionByFkEquipment", this._OutputsCollectionByFkEquipment);

					if(this.EquipmentGUID.HasValue)
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._OutputsCollectionByFkEquipment.Query.Where(this._OutputsCollectionByFkEquipment.Query.FkEquipment == this.EquipmentGUID);
							this._OutputsCollectionByFkEquipment.Query.Load();
						}
						this._OutputsCollectionByFkEquipment.fks.Add("FkEquipment", this.EquipmentGUID);
					}
				}
				return this._OutputsCollectionByFkEquipment;
			}
			
			set
			{
				// Only null is accepted; null clears the cache.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._OutputsCollectionByFkEquipment != null)
				{
					this.RemovePostSave("OutputsCollectionByFkEquipment");
					this._OutputsCollectionByFkEquipment = null;
				}
			}
		} 
		
		#endregion

		#region UpToManufacturersByFKManufacturer - Many To One
		
		/// <summary>
		/// Many to One
		/// </summary>
		[XmlIgnore]
		public Manufacturers UpToManufacturersByFKManufacturer
		{
			get
			{
                // Returns null whenever lazy loading is disabled, even if a manufacturer was
                // assigned through the setter.
                if (this.es.IsLazyLoadDisabled) return null;

				// Loads only when not yet cached and FKManufacturer has a value; with no key the
				// result is null.
				if(this._UpToManufacturersByFKManufacturer == null && FKManufacturer != null)
				{
					this._UpToManufacturersByFKManufacturer = new Manufacturers();
					this._UpToManufacturersByFKManufacturer.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so the manufacturer is handled before this entity and
					// its key can be copied in ApplyPreSaveKeys.
					this.SetPreSave("UpToManufacturersByFKManufacturer", this._UpToManufacturersByFKManufacturer);
					this._UpToManufacturersByFKManufacturer.Query.Where(this._UpToManufacturersByFKManufacturer.Query.ManuGUID == this.FKManufacturer);
					this._UpToManufacturersByFKManufacturer.Query.Load();
				}
				return this._UpToManufacturersByFKManufacturer;
			}
			
			set
			{
				// Any earlier pre-save registration is dropped first so only the current
				// manufacturer stays registered.
				this.RemovePreSave("UpToManufacturersByFKManufacturer");
				

				// Null clears both the key and the cache; a value sets the key immediately from
				// its ManuGUID and re-registers it for pre-save.
				if(value == null)
				{
					this.FKManufacturer = null;
					this._UpToManufacturersByFKManufacturer = null;
				}
				else
				{
					this.FKManufacturer = value.ManuGUID;
					this._UpToManufacturersByFKManufacturer = value;
					this.SetPreSave("UpToManufacturersByFKManufacturer", this._UpToManufacturersByFKManufacturer);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Maps a prefetch PropertyName to the matching child collection, reading the property so
		/// the collection is created if needed; unknown names return null.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKEquipment":
					coll = this.DocumentsCollectionByFKEquipment;
					break;
				case "EquipmentRatingsCollectionByFKEquipment":
					coll = this.EquipmentRatingsCollectionByFKEquipment;
					break;
				case "InputsCollectionByFKEquip":
					coll = this.InputsCollectionByFKEquip;
					break;
				case "KitsItemsCollectionByPkEquipGUID":
					coll = this.KitsItemsCollectionByPkEquipGUID;
					break;
				case "OutputsCollectionByFkEquipment":
					coll = this.OutputsCollectionByFkEquipment;
					break;
				default:
					break;
			}
			return coll;
		}

		/// <summary>
		/// Lists the five child collections for hierarchical binding, each with a blank sample item
		/// that gives the item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKEquipment", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "EquipmentRatingsCollectionByFKEquipment", typeof(EquipmentRatingsCollection), new EquipmentRatings()));
			props.Add(new esPropertyDescriptor(this, "InputsCollectionByFKEquip", typeof(InputsCollection), new Inputs()));
			props.Add(new esPropertyDescriptor(this, "KitsItemsCollectionByPkEquipGUID", typeof(KitsItemsCollection), new KitsItems()));
			props.Add(new esPropertyDescriptor(this, "OutputsCollectionByFkEquipment", typeof(OutputsCollection), new Outputs()));
			return props;
		}
		

		protected override void ApplyPreSaveKeys()
		{
			// A deleted entity keeps its stored key; otherwise the manufacturer's ManuGUID, which
			// may only exist once it has been saved first, replaces FKManufacturer.
			if (!this.es.IsDeleted && this._UpToManufacturersByFKManufacturer != null)
			{
				this.FKManufacturer = this._UpToManufacturersByFKManufacturer.ManuGUID;
			}
		}

		/// <summary>
		/// Sets the key only on added entities, leaving loaded rows as they are. Example: with one
		/// loaded document and one new document, only the new one gets FKEquipment set to this
		/// EquipmentGUID.
		/// </summary>
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			foreach (esEntity e in coll)
			{
				if (e.es.IsAdded)
				{
					e.SetProperty(key, value);
				}
			}
		}

		/// <summary>
		/// Only collections that were created are touched; the property names passed must match
		/// each child's own foreign key property.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._DocumentsCollectionByFKEquipment != null)
			{
				Apply(this._DocumentsCollectionByFKEquipment, "FKEquipment", this.EquipmentGUID);
			}
			if (this._EquipmentRatingsCollectionByFKEquipment != null)
			{
				Apply(this._EquipmentRatingsCollectionByFKEquipment, "FKEquipment", this.EquipmentGUID);
			}
			if (this._InputsCollectionByFKEquip != null)
			{
				Apply(this._InputsCollectionByFKEquip, "FKEquip", this.EquipmentGUID);
			}
			// Both kit link collections get the key, since associations and loaded link rows are
			// held separately.
			if (this._KitsItemsCollection != null)
			{
				Apply(this._KitsItemsCollection, "PkEquipGUID", this.EquipmentGUID);
			}
			if (this._KitsItemsCollectionByPkEquipGUID != null)
			{
				Apply(this._KitsItemsCollectionByPkEquipGUID, "PkEquipGUID", this.EquipmentGUID);
			}
			if (this._OutputsCollectionByFkEquipment != null)
			{
				Apply(this._OutputsCollectionByFkEquipment, "FkEquipment", this.EquipmentGUID);
			}
		}

        public string TagString 
        {
            get
            {
                return tagString;
            }
            set 
            {
                tagString = value;
            }
        }

        public bool IsInCommunity
        {
            get
            {
                return isInCommunity;
            }
            set
            {
                isInCommunity = value;
            }
        }


        /// <summary>
        /// Exposes the two in-memory properties to data binding alongside the column properties.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "IsInCommunity", typeof(System.Boolean)));
            props.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
            return props;
        }

	    public override string ToString()
	    {
	        // Formatting a null name yields an empty string.
	        return string.Format("{0}", this.EquipmentName);
	    }

	    public override bool Equals(object obj)
	    {
	        // Any object that is not an Equipment, including null, compares unequal.
	        var other = obj as Equipment;
	        if (other == null) return false;
	        // Equality is by key only; two entities that both have a null EquipmentGUID compare
	        // equal.
	        return (Nullable<Guid>)(this.EquipmentGUID) == (Nullable<Guid>)(other.EquipmentGUID);
	    }
    }
}
