/*
 * Represents one cable pair row, adding four things to the base entity: a tombstone written on
 * deletion, static delete-by-key helpers, a lazily loaded link to the pair's cable type, and a
 * readable ToString. Deletion runs through MarkAsDeleted. When the entity sits in a collection,
 * that method appends a tombstone holding the deleted key and time to the collection's tombstones
 * collection, then hands over to the base. The cable-type link and FKCableType stay in step: the
 * link setter writes the key, and ApplyPreSaveKeys copies the related key back before saving.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'CablePairs' table
	/// </summary>

	[Serializable]
	[DataContract]
	[DebuggerDisplay("Data = {Debug}")]
	[XmlType("CablePairs")]
	[KnownType(typeof(GlobalDataAccess.CablePairs))]
	public class CablePairs : esCablePairs
	{
		public CablePairs()
			: base()
		{
		}

        public override void MarkAsDeleted()
        {
            // as per design to record deletions
            // creating a tombstone record
            CablePairsCollection parentCollection = (CablePairsCollection)this.GetCollection();

            // With no owning collection no tombstone is written, and only the base deletion
            // happens.
            if (parentCollection != null)
            {

                CablePairsTombstonesCollection cablePairsTombestoneCollection = parentCollection.GetTombstonesCollection();

                // The tombstone gets its own new Guid as Id and keeps the deleted row's PairGUID
                // in DeletedPK; DeletedDate is local machine time, not UTC.
                CablePairsTombstones deletedRecord = cablePairsTombestoneCollection.AddNew();
                deletedRecord.DeletedDate = DateTime.Now;
                deletedRecord.DeletedPK = this.PairGUID;
                deletedRecord.Id = Guid.NewGuid();

            }
            
            // base called
            base.MarkAsDeleted();

        }


		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug 
		{
			get
			{
				return base.Debug;
			}
		}

		public override esEntity CreateInstance()
		{
			return new CablePairs();
		}
		
		#region Extension of the Proxy Stub for lazy loading on demand
		public static implicit operator CablePairsProxyStub(CablePairs entity)
		{
			return new CablePairsProxyStub(entity);
		}
		#endregion

		#region Static Quick Access Methods
		public static void Delete(System.Guid pairGUID)
		{
			CablePairs obj = new CablePairs();
			obj.PairGUID = pairGUID;
			
			// AcceptChanges makes the bare entity look like an existing, unchanged row, so
			// MarkAsDeleted and Save treat it as a delete of that key without loading it first.
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save();
		}
		
		/// <summary>
		/// Same as Delete(pairGUID), but the caller chooses between dynamic SQL and stored
		/// procedures for the save.
		/// </summary>
		public static void Delete(System.Guid pairGUID, esSqlAccessType sqlAccessType)
		{
			CablePairs obj = new CablePairs();
			obj.PairGUID = pairGUID;
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}
		
		#endregion

		#region UpTo CableTypes - Many To One
		/// <summary>
		/// Many To One
		/// </summary>
		[XmlIgnore]
		public CableTypes UpToCableTypesByFKCableType
		{
		get
		{
			// With lazy loading disabled the getter returns null even when a CableTypes object was
			// assigned through the setter.
			if((this.es.IsLazyLoadDisabled))
			{
				return null;
			}
			else
			{
				// Loads once: only when nothing is cached and a key exists; the new object uses
				// this entity's connection name, and it is returned whatever Load found.
				if(this._UpToCableTypesByFKCableType == null && FKCableType != null )
				{
					this._UpToCableTypesByFKCableType = new CableTypes();
					this._UpToCableTypesByFKCableType.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
					this._UpToCableTypesByFKCableType.Query.Where(this._UpToCableTypesByFKCableType.Query.CableTypeGUID == this.FKCableType);
					this._UpToCableTypesByFKCableType.Query.Load();
				}
				
				return this._UpToCableTypesByFKCableType;
			}
		}
		
		set
		{
			if(value == null)
			{
				this.RemovePreSave("UpToCableTypesByFKCableType");
				this.FKCableType = null;
				this._UpToCableTypesByFKCableType = null;
			}
			else
			{
				// FKCableType is assigned before the cache field because the FKCableType setter
				// clears that field when the key changes; reversing the two lines would drop the
				// object just stored.
				this.RemovePreSave("UpToCableTypesByFKCableType");
				this.FKCableType = value.CableTypeGUID;
				this._UpToCableTypesByFKCableType = value;
				this.SetPreSave("UpToCableTypesByFKCableType", this._UpToCableTypesByFKCableType);
			}
		}
		}
		#endregion

		#region Foreign Key Properties

		/// <summary>
		/// Runs before saving. If the copied key differs from the current FKCableType, the setter
		/// clears the cached object as a side effect. Deleted rows are skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted)
			{
				if(this._UpToCableTypesByFKCableType != null)
				{
					this.FKCableType = this._UpToCableTypesByFKCableType.CableTypeGUID;
				}
			}
		}

		#endregion

        #region toString
 
        public override string ToString()
        {

            // For example, PairNumber 5 and PairColorCode "BL" give "Pair Number: 5 - Color Code
            // BL"; a null value appears as empty text.
            return string.Format("Pair Number: {0} - Color Code {1}",this.PairNumber, this.PairColorCode);
        }
        #endregion
    }
}
