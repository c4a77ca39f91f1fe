/*
 * Connectors is the concrete connector entity built on esConnectors. It adds static key-only
 * deletes, a conversion to its proxy stub, and two lazily loaded child collections (documents and
 * pins, each keyed by ConnectorGUID) with matching prefetch join maps. A child collection is
 * created on first access and registered with SetPostSave; after the parent is saved,
 * ApplyPostSaveKeys copies ConnectorGUID into that collection's newly added rows. Prefetching
 * chains inner joins through the static delegates, then fills collections found by name in
 * CreateCollectionForPrefetch. MarkAsDeleted writes a tombstone into the owning collection's
 * tombstone set before the base deletion runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Xml.Serialization;

using AldaVio.ES.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[System.Xml.Serialization.XmlType("Connectors")]
	[System.Runtime.Serialization.KnownType(typeof(Connectors))]
	[System.Runtime.Serialization.DataContract]
	public class Connectors : esConnectors
	{		
		public Connectors()
		{
		}

		/// <summary>
		/// RootHidden makes the debugger show the base entries directly rather than under a Debug
		/// node.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		public override esEntity CreateInstance()
		{
			return new Connectors();
		}

		/// <summary>
		/// Deletes by key without loading the row first: a throwaway entity carries only
		/// ConnectorGUID. Such an entity belongs to no collection unless one is attached elsewhere,
		/// and the tombstone branch in MarkAsDeleted runs only when GetCollection returns a
		/// collection.
		/// </summary>
		static public void Delete(System.Guid connectorGUID)
		{
			Connectors obj = new Connectors();
			obj.ConnectorGUID = connectorGUID;
			// Accepting changes first makes the entity count as an existing, unchanged row;
			// without it the entity would still be an added row, and marking it deleted would not
			// become a DELETE on Save.
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}

		/// <summary>
		/// Same sequence as the overload above, but Save uses the access type given by the caller
		/// instead of the connection's own setting.
		/// </summary>
		static public void Delete(System.Guid connectorGUID, esSqlAccessType sqlAccessType)
		{
			Connectors obj = new Connectors();
			obj.ConnectorGUID = connectorGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}

		public static implicit operator ConnectorsProxyStub(Connectors entity)
		{
			return new ConnectorsProxyStub(entity);
		}

		#region DocumentsCollectionByFKConnectors - Zero To Many
		
		/// <summary>
		/// Describes the one-to-many link for prefetching: the child column FK_Connectors matches
		/// the parent column ConnectorGUID, and PropertyName must equal the case label in
		/// CreateCollectionForPrefetch so the loaded rows land in the right collection.
		/// </summary>
		static public esPrefetchMap Prefetch_DocumentsCollectionByFKConnectors
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
                map.PrefetchDelegate = DocumentsCollectionByFKConnectors_Delegate;
				map.PropertyName = "DocumentsCollectionByFKConnectors";
				map.MyColumnName = "FK_Connectors";
				map.ParentColumnName = "ConnectorGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Adds one link to a prefetch join chain: the child query (from the previous step, or a
		/// new one) is inner-joined to a freshly aliased ConnectorsQuery on the key.
		/// </summary>
		static private void DocumentsCollectionByFKConnectors_Delegate(esPrefetchParameters data)
		{
			ConnectorsQuery parent = new ConnectorsQuery(data.NextAlias());
			// NextAlias gives each query in the chain its own alias, so repeated tables in a
			// multi-level prefetch do not collide.
			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

            // The first child query becomes the root, and every later join is attached to it.
            if (data.Root == null)
            {
                data.Root = me;
            }

			data.Root.InnerJoin(parent).On(parent.ConnectorGUID == me.FKConnectors);
			// Handing the parent on as You lets the next delegate in the chain join from this
			// parent.
			data.You = parent;
		}
		
		[XmlIgnore]
		public DocumentsCollection DocumentsCollectionByFKConnectors
		{
			get
			{
				// Built once per entity on first access and then cached; later reads return the
				// same instance, even if ConnectorGUID has changed since.
				if(this._DocumentsCollectionByFKConnectors == null)
				{
					this._DocumentsCollectionByFKConnectors = new DocumentsCollection();
					// The children share the parent's connection name, so they load and save
					// against the same database.
					this._DocumentsCollectionByFKConnectors.es.Connection.Name = this.es.Connection.Name;
					// Registering the collection here is what lets ApplyPostSaveKeys find it and
					// pass the saved key to new children.
					this.SetPostSave("DocumentsCollectionByFKConnectors", this._DocumentsCollectionByFKConnectors);
				
					// A new, unsaved connector has no key, so nothing is loaded and no foreign-key
					// default is recorded; the collection simply starts empty.
					if (this.ConnectorGUID != null)
					{
                        if(!this.es.IsLazyLoadDisabled)
                        {
                            this._DocumentsCollectionByFKConnectors.Query.Where(this._DocumentsCollectionByFKConnectors.Query.FKConnectors == this.ConnectorGUID );
                            this._DocumentsCollectionByFKConnectors.Query.Load();
                        }
						
						// The recorded FK_Connectors value is kept with the collection for rows
						// added to it later.
						this._DocumentsCollectionByFKConnectors.fks.Add("FK_Connectors", this.ConnectorGUID);
					}
				}

				return this._DocumentsCollectionByFKConnectors;
			}
			
			set 
			{ 
				// Only null is accepted; assigning it drops the cached collection and its
				// post-save registration, so the next read rebuilds and reloads it.
				if (value != null) throw new Exception("'value' Must be null");
				if(this._DocumentsCollectionByFKConnectors != null) 
				{ 
					this._DocumentsCollectionByFKConnectors = null;
					this.RemovePostSave("DocumentsCollectionByFKConnectors");
				}
			} 
		}

		private DocumentsCollection _DocumentsCollectionByFKConnectors;
		#endregion

		#region PinsCollectionByFkConnector - Zero To Many
		
		/// <summary>
		/// Same pattern as the documents link, for Pins rows joined on FkConnector = ConnectorGUID.
		/// </summary>
		static public esPrefetchMap Prefetch_PinsCollectionByFkConnector
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
                map.PrefetchDelegate = PinsCollectionByFkConnector_Delegate;
				map.PropertyName = "PinsCollectionByFkConnector";
				map.MyColumnName = "FkConnector";
				map.ParentColumnName = "ConnectorGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// Builds the pins link of the join chain exactly as the documents delegate does, joining
		/// PinsQuery.FkConnector to the parent key.
		/// </summary>
		static private void PinsCollectionByFkConnector_Delegate(esPrefetchParameters data)
		{
			ConnectorsQuery parent = new ConnectorsQuery(data.NextAlias());
			PinsQuery me = data.You != null ? data.You as PinsQuery : new PinsQuery(data.NextAlias());

            if (data.Root == null)
            {
                data.Root = me;
            }

			data.Root.InnerJoin(parent).On(parent.ConnectorGUID == me.FkConnector);
			data.You = parent;
		}
		
		[XmlIgnore]
		public PinsCollection PinsCollectionByFkConnector
		{
			get
			{
				// Lazy creation, connection sharing, post-save registration and the key-dependent
				// load follow the documents getter above.
				if(this._PinsCollectionByFkConnector == null)
				{
					this._PinsCollectionByFkConnector = new PinsCollection();
					this._PinsCollectionByFkConnector.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("PinsCollectionByFkConnector", this._PinsCollectionByFkConnector);
				
					if (this.ConnectorGUID != null)
					{
                        if(!this.es.IsLazyLoadDisabled)
                        {
                            this._PinsCollectionByFkConnector.Query.Where(this._PinsCollectionByFkConnector.Query.FkConnector == this.ConnectorGUID );
                            this._PinsCollectionByFkConnector.Query.Load();
                        }
						
						this._PinsCollectionByFkConnector.fks.Add("FkConnector", this.ConnectorGUID);
					}
				}

				return this._PinsCollectionByFkConnector;
			}
			
			set 
			{ 
				if (value != null) throw new Exception("'value' Must be null");
				if(this._PinsCollectionByFkConnector != null) 
				{ 
					this._PinsCollectionByFkConnector = null;
					this.RemovePostSave("PinsCollectionByFkConnector");
				}
			} 
		}

		private PinsCollection _PinsCollectionByFkConnector;
		#endregion

		/// <summary>
		/// Maps a prefetch PropertyName to its collection; reading the property creates the
		/// collection if needed. Any unknown name returns null.
		/// </summary>
		override protected esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKConnectors":
					coll = this.DocumentsCollectionByFKConnectors;
					break;
				case "PinsCollectionByFkConnector":
					coll = this.PinsCollectionByFkConnector;
					break;
			}

			return coll;
		}
		/// <summary>
		/// Lists the child collections for hierarchical binding; each descriptor carries an empty
		/// entity of its child type, so the collection's columns can be described even when it has
		/// no rows.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKConnectors", typeof(DocumentsCollection), new Documents()));
			props.Add(new esPropertyDescriptor(this, "PinsCollectionByFkConnector", typeof(PinsCollection), new Pins()));
			
			return props;
		}
		
		#region EntityEvent
		
        /// <summary>
        /// Sets the key only on rows in the added state; children already in the database keep
        /// their stored foreign key.
        /// </summary>
        private void Apply(esEntityCollectionBase coll, string key, object value)
        {
            foreach (esEntity entity in coll)
            {
                if (entity.es.IsAdded)
                {
                    entity.SetProperty(key, value);
                }
            }  
        }

		/// <summary>
		/// Runs after the parent is saved. For example, after a new connector is saved with its
		/// key, each pin added to PinsCollectionByFkConnector gets FkConnector set to that key
		/// before the children are saved. Collections that were never accessed are skipped.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(this._DocumentsCollectionByFKConnectors != null)
			{
				Apply(this._DocumentsCollectionByFKConnectors, "FKConnectors", this.ConnectorGUID);
            }
			if(this._PinsCollectionByFkConnector != null)
			{
				Apply(this._PinsCollectionByFkConnector, "FkConnector", this.ConnectorGUID);
            }
		}
		
		#endregion

        /// <summary>
        /// Descendants should call this method to "Mark as deleted" the record
        /// into the "Tombstones" table. Then call Save/Delete/Update etc.
        /// </summary>
        public override void MarkAsDeleted()
        {
            // Get the container collection
            ConnectorsCollection ParentCollection =
                (ConnectorsCollection)this.GetCollection();         

            // Make a tombstone record
            if (ParentCollection != null)
            {
                // Get tombstone collection from the collection
                ConnectorsTombstonesCollection Tombstones =
                    ParentCollection.GetTombstonesCollection();

                // Add a record
                ConnectorsTombstones aTombstone = Tombstones.AddNew();

                // The deletion time is local time from DateTime.Now.
                aTombstone.DeletedDate = DateTime.Now;
                // The tombstone keeps the deleted row's key, so it can be matched to the row that
                // was removed.
                aTombstone.DeletedPK = this.ConnectorGUID;
                // Each tombstone gets its own new GUID as its identity.
                aTombstone.Id = System.Guid.NewGuid();

            }

            // Call the base class implementation
            base.MarkAsDeleted();
        }

	}
}
