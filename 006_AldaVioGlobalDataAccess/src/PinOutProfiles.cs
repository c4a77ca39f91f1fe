/*
 * Entity for one pinout profile row, built on the esPinOutProfiles base, with deletion tracking
 * and a one-to-many link to Documents rows whose FKPinoutProfiles holds this row's PinoutGUID.
 * MarkAsDeleted adds a tombstone row to the owning collection before the base deletion runs. The
 * child collection is built on first read, registered for post-save, and loaded by query unless
 * lazy loading is off. After the parent saves, ApplyPostSaveKeys copies PinoutGUID into newly
 * added children, and the prefetch map and delegate let a Documents query join back to this table.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.KnownType(typeof(PinOutProfiles))]
	[XmlType("PinOutProfiles")]	
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract]
	public class PinOutProfiles : esPinOutProfiles
	{
		/// <summary>
		/// Backing field for the child collection; null until first read or after the setter resets
		/// it, and ApplyPostSaveKeys skips it while null.
		/// </summary>
		private DocumentsCollection _DocumentsCollectionByFKPinoutProfiles;

		public PinOutProfiles()
		{
		}

		#region Properties Code

		/// <summary>
		/// When GetCollection returns a collection, a tombstone is added to it holding the current
		/// local time, this entity's PinoutGUID as DeletedPK and a fresh Guid as its Id; when it
		/// returns null, no tombstone is written.
		/// </summary>
		public override void MarkAsDeleted()
		{
    		    PinOutProfilesCollection coll = (PinOutProfilesCollection)base.GetCollection();
    		    if (coll != null)
    		    {
        		    PinOutProfilesTombstonesCollection tombs = coll.GetTombstonesCollection();
        		    PinOutProfilesTombstones row = tombs.AddNew();
        		    row.DeletedDate = DateTime.Now;
        		    row.DeletedPK   = this.PinoutGUID;
        		    row.Id          = Guid.NewGuid();
    		    }
    		    // Runs in both branches, so the entity is marked deleted whether or not a
    		    // tombstone was added.
    		    base.MarkAsDeleted();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		public override esEntity CreateInstance()
		{
			return new PinOutProfiles();
		}

		#region Shortcut Static Methods

		/// <summary>
		/// Deletes by key without reading the row: the new entity gets only its key, AcceptChanges
		/// marks that state as accepted, then MarkAsDeleted and Save issue the delete.
		/// </summary>
		public static void Delete(System.Guid pinoutGUID)
		{
		PinOutProfiles entity = new PinOutProfiles();
        		entity.PinoutGUID = pinoutGUID;
        	entity.AcceptChanges();
        	entity.MarkAsDeleted();
            entity.Save();
		}

		/// <summary>
		/// Same sequence, but Save is told whether to use dynamic SQL or stored procedures.
		/// </summary>
		public static void Delete(System.Guid pinoutGUID, esSqlAccessType sqlAccessType)
		{
		PinOutProfiles entity = new PinOutProfiles();
        		entity.PinoutGUID = pinoutGUID;
        	entity.AcceptChanges();
        	entity.MarkAsDeleted();
            entity.Save(sqlAccessType);
		}

		#endregion

		/// <summary>
		/// Allows runtime conversion from esEntity to
		/// PinOutProfilesProxyStub (efficient serialization)
		/// </summary>
		public static implicit operator PinOutProfilesProxyStub (PinOutProfiles entity)
		{
			return new PinOutProfilesProxyStub(entity);
		}
		
		#endregion

		#region Collection Properties

		/// <summary>
		/// Prefetch link that matches Documents.FK_PinoutProfiles against this table's PinoutGUID
		/// as a single-column key; PropertyName must match the case in CreateCollectionForPrefetch.
		/// </summary>
		public static esPrefetchMap Prefetch_DocumentsCollectionByFKPinoutProfiles
		{
			get
			{
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = DocumentsCollectionByFKPinoutProfiles_Delegate;
				map.PropertyName = "DocumentsCollectionByFKPinoutProfiles";
				map.MyColumnName = "FK_PinoutProfiles";
				map.ParentColumnName = "PinoutGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		/// <summary>
		/// One join step of a prefetch chain: the Documents query in data.You, or a new aliased
		/// one, becomes the root if none is set. The root is then inner-joined to a fresh aliased
		/// parent query on PinoutGUID = FKPinoutProfiles. The parent goes back in data.You so a
		/// further step can join from it.
		/// </summary>
		private static void DocumentsCollectionByFKPinoutProfiles_Delegate(esPrefetchParameters data)
		{
			PinOutProfilesQuery parent = new PinOutProfilesQuery(data.NextAlias());

			DocumentsQuery me = data.You != null ? data.You as DocumentsQuery : new DocumentsQuery(data.NextAlias());

			if (data.Root == null)
			{
				data.Root = me;
			}
		
			data.Root.InnerJoin(parent).On(parent.PinoutGUID == me.FKPinoutProfiles);

			data.You = parent;
		}

		[XmlIgnore]		
		public DocumentsCollection DocumentsCollectionByFKPinoutProfiles
		{
			get
			{
				// Built once per entity; later reads return the same instance with any unsaved
				// changes.
				if(this._DocumentsCollectionByFKPinoutProfiles == null)
				{
					this._DocumentsCollectionByFKPinoutProfiles = new DocumentsCollection();
					this._DocumentsCollectionByFKPinoutProfiles.es.Connection.Name = this.es.Connection.Name;
					// Registered under this name so the parent's save also handles the children;
					// the setter removes it by the same name.
					this.SetPostSave("DocumentsCollectionByFKPinoutProfiles", this._DocumentsCollectionByFKPinoutProfiles);				
					// An entity without a key gets an empty collection and no recorded foreign
					// key.
					if(this.PinoutGUID != null)
					{
						// With lazy loading disabled the collection stays empty, but the foreign
						// key is still recorded below.
						if(!this.es.IsLazyLoadDisabled)
						{
							this._DocumentsCollectionByFKPinoutProfiles.Query.Where(this._DocumentsCollectionByFKPinoutProfiles.Query.FKPinoutProfiles == this.PinoutGUID);
							this._DocumentsCollectionByFKPinoutProfiles.Query.Load();
						}
						this._DocumentsCollectionByFKPinoutProfiles.fks.Add("FK_PinoutProfiles", this.PinoutGUID);
					}
				}

				return this._DocumentsCollectionByFKPinoutProfiles;
			}
			
			set
			{
				// Only null is accepted; it drops the cached collection and its post-save entry,
				// so the next read rebuilds and reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._DocumentsCollectionByFKPinoutProfiles != null)
				{
					this.RemovePostSave("DocumentsCollectionByFKPinoutProfiles");
					this._DocumentsCollectionByFKPinoutProfiles = null;
				}
			} 
		}

		/// <summary>
		/// Unknown names return null.
		/// </summary>
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			esEntityCollectionBase coll = null;

			switch (name)
			{
				case "DocumentsCollectionByFKPinoutProfiles":
					coll = this.DocumentsCollectionByFKPinoutProfiles;
					break;
			}

			return coll;
		}
	
		#endregion	

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "DocumentsCollectionByFKPinoutProfiles", typeof(DocumentsCollection), new Documents()));
			return props;
		}


		#region ApplyPostSaveKeys
		
		/// <summary>
		/// This method copies this object's primary keys to all of the newly
		/// added child dependency objects. It is called from within .Save()
		/// via .PostSave.
		/// </summary>
		
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			// Only rows in the added state receive the key; existing children keep theirs.
			foreach (esEntity e in coll)
			{
				if(e.es.IsAdded)
				{
					e.SetProperty(key, value);
				}
			}
		}

		/// <summary>
		/// Example: if the profile's PinoutGUID is G, every added Documents row in the child
		/// collection gets FKPinoutProfiles = G.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{	
			if(this._DocumentsCollectionByFKPinoutProfiles != null)
			{
				Apply(this._DocumentsCollectionByFKPinoutProfiles, "FKPinoutProfiles", this.PinoutGUID);
			}
		}
		
		#endregion

	}
}
