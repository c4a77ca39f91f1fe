/*
 * Entity for one preferences record that, when deleted while held in a PreferencesCollection,
 * first adds a tombstone row to that collection's tombstone collection so a later Sync can carry
 * the deletion to the other side. The static Delete helpers build an entity holding only the key,
 * mark it unchanged, then delete and save it.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Data = {Debug}")]
	[DataContract, KnownType(typeof(Preferences))]
	[XmlType("Preferences")]
	public class Preferences : esPreferences
	{
		public Preferences()
        {
        }
		
        public override void MarkAsDeleted()
        {
            PreferencesCollection coll = (PreferencesCollection)this.GetCollection();
            // An entity that reports no collection gets no tombstone; only the base delete marking
            // runs.
            if (coll != null)
            {
				PreferencesTombstonesCollection tombCol = coll.GetTombstonesCollection();
				PreferencesTombstones tomb = tombCol.AddNew();
				tomb.DeletedDate = DateTime.Now;
				tomb.DeletedPK = this.PrefsGUID;
				tomb.Id = System.Guid.NewGuid();
            }
            base.MarkAsDeleted();
        }

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Preferences();
		}

		static public void Delete(System.Guid prefsGUID)
	    {
		    Preferences entity = new Preferences();
		    entity.PrefsGUID = prefsGUID;
		    // AcceptChanges marks the key-only entity as unchanged, so MarkAsDeleted and Save
		    // treat it as an existing row to delete instead of a new row to insert.
		    entity.AcceptChanges();

		    entity.MarkAsDeleted();
		    entity.Save();
	    }

		static public void Delete(System.Guid prefsGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
	    {
		    Preferences entity = new Preferences();
		    entity.PrefsGUID = prefsGUID;
		    entity.AcceptChanges();

		    entity.MarkAsDeleted();
		    entity.Save(sqlAccessType);
	    }

		static public implicit operator PreferencesProxyStub(Preferences entity)
        {
            return new PreferencesProxyStub(entity);
        }
	}
}
