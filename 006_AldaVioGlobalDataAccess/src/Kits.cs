/*
 * Adds relationship navigation to the Kits entity: Equipment linked many-to-many through KitsItems
 * rows, KitsItems children keyed by PkKitGUID, and a Manufacturers parent keyed by FKManuID.
 * Related objects are created lazily on first read, take this entity's connection name and are
 * registered by name as pre-save or post-save dependents. Before a save, ApplyPreSaveKeys copies
 * the parent's ManuGUID into FKManuID. After it, ApplyPostSaveKeys writes KitsGUID into newly
 * added child rows. Deleting a kit held in a KitsCollection also records a tombstone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
[System.Diagnostics.DebuggerDisplay("Data = {Debug}")]
[System.Runtime.Serialization.DataContract]
[System.Runtime.Serialization.KnownType(typeof(Kits))]
[System.Xml.Serialization.XmlType(@"Kits")]
	public class Kits : esKits
	{	
		#region UpToEquipmentCollection - Many To Many
		/// <summary>
		/// Many to Many Associate
		/// </summary>
		public void AssociateEquipmentCollection(Equipment entity)
		{
			// Associate and Dissociate share this link collection, so calls made before a save
			// accumulate rows in it.
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}
			
			// Each call adds one link row with no check for an existing pair. entity must not be
			// null, since its EquipmentGUID is read.
			KitsItems obj = this._KitsItemsCollection.AddNew();
			obj.PkKitGUID = this.KitsGUID;
			obj.PkEquipGUID = entity.EquipmentGUID;
		}

		/// <summary>
		/// Many to Many Dissociate
		/// </summary>		
		public void DissociateEquipmentCollection(Equipment entity)
		{
			if (this._KitsItemsCollection == null)
			{
				this._KitsItemsCollection = new KitsItemsCollection();
				this._KitsItemsCollection.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("KitsItemsCollection", this._KitsItemsCollection);
			}
			// The link row is built from the two keys rather than loaded. AcceptChanges makes it
			// look like an unchanged existing row, so MarkAsDeleted turns it into a delete by key.
			KitsItems obj = this._KitsItemsCollection.AddNew();
			obj.PkKitGUID = this.KitsGUID;
			obj.PkEquipGUID = entity.EquipmentGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
		}
		
		private EquipmentCollection _UpToEquipmentCollection;
		private KitsItemsCollection _KitsItemsCollection;
		
		/// <summary>
		/// Many to Many Collection Property
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public EquipmentCollection UpToEquipmentCollection
		{
			get
			{
				if(_UpToEquipmentCollection == null)
				{
					_UpToEquipmentCollection = new EquipmentCollection();
					this._UpToEquipmentCollection.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("UpToEquipmentCollection", _UpToEquipmentCollection);
					
					// If lazy loading is disabled or KitsGUID is null, the empty collection is
					// still cached, and later reads return it without querying.
					if (!this.es.IsLazyLoadDisabled && this.KitsGUID != null)
					{
						// Loads every Equipment (alias m) joined to a link row (alias j) whose
						// PkKitGUID is this kit.
						EquipmentQuery query = new EquipmentQuery("m");
						KitsItemsQuery mix = new KitsItemsQuery("j");
						query.Select(query);
						query.InnerJoin(mix).On(query.EquipmentGUID == mix.PkEquipGUID);
						query.Where(mix.PkKitGUID == this.KitsGUID);
						this._UpToEquipmentCollection.Load(query);
					}
				}
				
				return _UpToEquipmentCollection;
			}
			
			set
			{
				// Only null is accepted; it drops the cache and its post-save registration so the
				// next read reloads. The same holds for KitsItemsCollectionByPkKitGUID.
				if (value != null) throw new Exception("'value' Must be null");
				
				if (_UpToEquipmentCollection != null)
				{
					this.RemovePostSave("UpToEquipmentCollection");
					_UpToEquipmentCollection = null;
					
				}
			} 
		}	
		#endregion
		
		#region KitsItemsCollectionByPkKitGUID - One To Many
		/// <summary>
		/// One to Many
		/// </summary>

		public static EntitySpaces.Interfaces.esPrefetchMap Prefetch_KitsItemsCollectionByPkKitGUID
		{
			get
			{
				EntitySpaces.Interfaces.esPrefetchMap map = new EntitySpaces.Interfaces.esPrefetchMap();
				map.PrefetchDelegate = new EntitySpaces.Interfaces.esPrefetchDelegate(KitsItemsCollectionByPkKitGUID_Delegate);
				map.PropertyName = "KitsItemsCollectionByPkKitGUID";
				map.MyColumnName = "PkKitGUID";
				map.ParentColumnName = "KitsGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}

		/// <summary>
		/// One step of the prefetch join chain. The KitsItems query (data.You, or a new alias)
		/// becomes the root if none exists, and the root is joined to a new Kits query on KitsGUID
		/// = PkKitGUID. data.You then moves to that Kits query for any further step.
		/// </summary>
		private static void KitsItemsCollectionByPkKitGUID_Delegate(EntitySpaces.Interfaces.esPrefetchParameters data)
		{
			KitsQuery parent = new KitsQuery(data.NextAlias());

			KitsItemsQuery me = data.You != null ? data.You as KitsItemsQuery : new KitsItemsQuery(data.NextAlias());
			
			if(data.Root == null)
				data.Root = me;
				
			data.Root.InnerJoin(parent).On(parent.KitsGUID == me.PkKitGUID);
			data.You = parent;
		}

		private KitsItemsCollection _KitsItemsCollectionByPkKitGUID;
		
		[System.Xml.Serialization.XmlIgnore]
		public KitsItemsCollection KitsItemsCollectionByPkKitGUID
		{
			get
			{
				if(_KitsItemsCollectionByPkKitGUID == null)
				{
					_KitsItemsCollectionByPkKitGUID = new KitsItemsCollection();
					this._KitsItemsCollectionByPkKitGUID.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("KitsItemsCollectionByPkKitGUID", _KitsItemsCollectionByPkKitGUID);
					
					// When KitsGUID is null the collection stays empty and gets no fks entry.
					// Otherwise the PkKitGUID-to-KitsGUID pair is added to fks, even when lazy
					// loading skips the load.
					if (this.KitsGUID != null)
					{
						if (!this.es.IsLazyLoadDisabled)
						{
							this._KitsItemsCollectionByPkKitGUID.Query.Where(this._KitsItemsCollectionByPkKitGUID.Query.PkKitGUID == this.KitsGUID);
							this._KitsItemsCollectionByPkKitGUID.Query.Load();
						}

						// Auto-hook up Foreign Keys
					
						this._KitsItemsCollectionByPkKitGUID.fks.Add("PkKitGUID", this.KitsGUID);
					}
				}
				
				return _KitsItemsCollectionByPkKitGUID;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
				
				if (_KitsItemsCollectionByPkKitGUID != null)
				{
					this.RemovePostSave("KitsItemsCollectionByPkKitGUID");
					_KitsItemsCollectionByPkKitGUID = null;
					
				}
			} 
		}

		#endregion
		
		#region UpToManufacturersByFKManuID - Many To One
		/// <summary>
		/// Many to One
		/// </summary>

		[System.Xml.Serialization.XmlIgnore]
		public Manufacturers UpToManufacturersByFKManuID
		{
			get
			{
				// Returns null whenever lazy loading is disabled, even after a Manufacturers was
				// assigned through the setter.
				if(this.es.IsLazyLoadDisabled)
					return null;
			
				// Loads once, and only when FKManuID has a value. The new Manufacturers is
				// returned even when no row matches.
				if(this._UpToManufacturersByFKManuID == null 
					&& FKManuID != null					)
				{
					
					this._UpToManufacturersByFKManuID = new Manufacturers();
					this._UpToManufacturersByFKManuID.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
					this._UpToManufacturersByFKManuID.Query.Where(this._UpToManufacturersByFKManuID.Query.ManuGUID == this.FKManuID);
					this._UpToManufacturersByFKManuID.Query.Load();
				}
				
				return this._UpToManufacturersByFKManuID;
			}
			
			set
			{
				// FKManuID is set before the cache field because the esKits FKManuID setter clears
				// _UpToManufacturersByFKManuID when the key changes. In the other order the
				// assigned object would be wiped.
				this.RemovePreSave("UpToManufacturersByFKManuID");
				
				if (value == null)
				{
					this.FKManuID = null;
					this._UpToManufacturersByFKManuID = null;
				}
				else
				{
					this.FKManuID = value.ManuGUID;
					this._UpToManufacturersByFKManuID = value;
					this.SetPreSave("UpToManufacturersByFKManuID", this._UpToManufacturersByFKManuID);
				}
				
			} 
		}		

		#endregion
		
		public override void MarkAsDeleted()
        {
			// Only a kit inside a collection gets a tombstone: one row per call with a local-time
			// DeletedDate, the kit's key and a new Id. It is added before the base method marks
			// the row deleted.
			KitsCollection parentCollection = (KitsCollection)this.GetCollection();
			if (parentCollection != null)
            {
                KitsTombstonesCollection tombstones = parentCollection.GetTombstonesCollection();
				
				KitsTombstones tombstone = tombstones.AddNew();
                tombstone.DeletedDate = DateTime.Now;
                tombstone.DeletedPK = this.KitsGUID;
                tombstone.Id = Guid.NewGuid();
				
            }
            base.MarkAsDeleted();
        }		
		
		#region Debug
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		#endregion		

		public override esEntity CreateInstance()
        {
            return new Kits();
        }
		
		#region Static Quick Access Methods
		#region Delete
		/// <summary>
		/// Deletes by key without a load. With only KitsGUID set and changes accepted,
		/// MarkAsDeleted and Save issue a delete for that key; the overload below does the same
		/// with an explicit access type.
		/// </summary>
		static public void Delete(System.Guid kitsGUID)
		{
			Kits obj = new Kits();
			obj.KitsGUID = kitsGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}
		
		static public void Delete(System.Guid kitsGUID, esSqlAccessType sqlAccessType)
		{
			Kits obj = new Kits();
			obj.KitsGUID = kitsGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		#endregion
		#endregion

		static public implicit operator KitsProxyStub(Kits entity)
		{
			return new KitsProxyStub(entity);
		}

		#region Collection Init Helpers
		/// <summary>
		/// Creates an instance of a collection given the name - used for dynamic pre-fetches.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;
			
			// Reading the property creates, and may lazily load, the collection; unknown names
			// give null.
			switch(name)
			{
				case "KitsItemsCollectionByPkKitGUID": 
					coll = this.KitsItemsCollectionByPkKitGUID; 
					break;
				
				default:
					coll = null;
					break;
			}
			
			return coll;
		}
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "KitsItemsCollectionByPkKitGUID", typeof(KitsItemsCollection), new KitsItems()));
			
			return props;
		}
		
		#region Save Down Related Hierarchies		
		protected override void ApplyPreSaveKeys()
		{
			#region Parent Table: UpToManufacturersByFKManuID
			
			// Skipped for deleted kits. If ManuGUID differs from FKManuID, the FKManuID setter
			// also clears the cached parent.
			if(!this.es.IsDeleted && this._UpToManufacturersByFKManuID != null)
			{
				this.FKManuID = this._UpToManufacturersByFKManuID.ManuGUID;
			}
			#endregion
			
		}
		
		protected override void ApplyPostSaveKeys()
		{
			#region KitsItemsCollection
			
			// Runs after the kit row is saved, so KitsGUID is final. Only rows still marked added
			// receive it, which leaves dissociated link rows as they were built.
			if(this._KitsItemsCollection != null)
			{
				Apply(_KitsItemsCollection, "PkKitGUID", this.KitsGUID);
			}
			#endregion

			#region KitsItemsCollectionByPkKitGUID
			
			if(this._KitsItemsCollectionByPkKitGUID != null)
			{
				Apply(_KitsItemsCollectionByPkKitGUID, "PkKitGUID", this.KitsGUID);
			}
			#endregion
		}
		
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			foreach(esEntity obj in coll)
			{
				if(obj.es.IsAdded)
					obj.SetProperty(key, value);
			}
		}
		#endregion
	}
}
