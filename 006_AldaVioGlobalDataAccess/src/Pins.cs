/*
 * Pins is an EntitySpaces entity that keeps a record of its own deletions. When a Pins row that
 * belongs to a PinsCollection is marked deleted, it adds a tombstone with its PinoutGUID and the
 * local time to that collection's tombstone set. PinsCollection saves those tombstones and reads
 * them in Sync to carry deletes across. A lazily loaded navigation property fetches the Connectors
 * row that FkConnector points to and registers it under a pre-save name. ApplyPreSaveKeys then
 * copies that connector's key back into FkConnector before a save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DebuggerDisplay("Data = {Debug}")]
    [XmlType("Pins")]
    [System.Runtime.Serialization.DataContract]
    [System.Runtime.Serialization.KnownType(typeof(Pins))]
	public class Pins : esPins
	{	
        public Pins() {}

        /// <summary>
        /// A tombstone is written only when the entity sits in a collection; a standalone entity
        /// such as the one built by the static Delete gets none. DeletedDate uses local time
        /// because Sync compares it with ModifiedOn.
        /// </summary>
        public override void MarkAsDeleted()
        {
            PinsCollection parent = (PinsCollection)this.GetCollection();
            if (parent != null)
            {
                PinsTombstonesCollection tombstones = parent.GetTombstonesCollection();
                PinsTombstones t = tombstones.AddNew();
                t.DeletedDate = DateTime.Now;
                t.DeletedPK = this.PinoutGUID;
                t.Id = System.Guid.NewGuid();
            }

            base.MarkAsDeleted();
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get { return base.Debug; }
        }


        public override esEntity CreateInstance()
        {
            return new Pins();
        }


        #region Static Quick Access Methods

        /// <summary>
        /// AcceptChanges makes the key-only object look like an unchanged existing row, so the
        /// mark-and-save acts on the row with that key. No tombstone is written because the object
        /// is in no collection.
        /// </summary>
        public static void Delete(System.Guid pinoutGUID)
        {
            Pins obj = new Pins();
            obj.PinoutGUID = pinoutGUID;
            obj.AcceptChanges();
            obj.MarkAsDeleted();
            obj.Save();
        }

        public static void Delete(System.Guid pinoutGUID, esSqlAccessType sqlAccessType)
        {
            Pins obj = new Pins();
            obj.PinoutGUID = pinoutGUID;
            obj.AcceptChanges();
            obj.MarkAsDeleted();
            obj.Save(sqlAccessType);
        }

        #endregion

        #region Operator Overloads
        /// <summary>
        /// Wraps the entity in a new proxy stub, so a Pins can be passed wherever a PinsProxyStub
        /// is expected.
        /// </summary>
        public static implicit operator AldaVio.GlobalDataAccess.PinsProxyStub(AldaVio.GlobalDataAccess.Pins entity)
        {
            return new AldaVio.GlobalDataAccess.PinsProxyStub(entity);

        }
        #endregion

        #region "Navigation Properties"

        [System.Xml.Serialization.XmlIgnore]
        public AldaVio.GlobalDataAccess.Connectors UpToConnectorsByFkConnector
		{
			get
			{
                // This check comes before the cache, so null is returned even when a connector was
                // loaded earlier.
                if (this.es.IsLazyLoadDisabled) return null;

				// The query runs at most once per cached instance, on the same connection name;
				// with a null FkConnector nothing is loaded and null is returned.
				if(this._UpToConnectorsByFkConnector == null && FkConnector != null)
				{
					this._UpToConnectorsByFkConnector = new AldaVio.GlobalDataAccess.Connectors();
					this._UpToConnectorsByFkConnector.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToConnectorsByFkConnector", this._UpToConnectorsByFkConnector);
					this._UpToConnectorsByFkConnector.Query.Where(this._UpToConnectorsByFkConnector.Query.ConnectorGUID == this.FkConnector);
					this._UpToConnectorsByFkConnector.Query.Load();
				}

				return this._UpToConnectorsByFkConnector;
			}
			
			set
			{
                // The old registration is dropped first, so replacing or clearing the connector
                // never leaves the previous one registered.
                this.RemovePreSave("UpToConnectorsByFkConnector");
			

				if(value == null)
				{
					this.FkConnector = null;
					this._UpToConnectorsByFkConnector = null;
				}
				else
				{
					this.FkConnector = value.ConnectorGUID;
					this._UpToConnectorsByFkConnector = value;
					this.SetPreSave("UpToConnectorsByFkConnector", this._UpToConnectorsByFkConnector);
				}
				
			}
		}
		

		#endregion
		
		#region Protected Properties

        /// <summary>
        /// Copies the connector's current ConnectorGUID into FkConnector so the foreign key matches
        /// it at save time; deleted rows are skipped.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
             if (!this.es.IsDeleted && this._UpToConnectorsByFkConnector != null) 
            {
                this.FkConnector = this._UpToConnectorsByFkConnector.ConnectorGUID;
            }}

        #endregion

	}
}
