/*
 * Keeps a table of color-code rows in step with another collection of the same type, and stamps
 * audit times when rows are saved. Sync loads both sides and their tombstone tables and drops the
 * keys that tombstones name. It sorts the remaining rows into add, replace, delete and conflict
 * lists, applies only the lists that the chosen direction allows, and then saves both sides.
 * Tombstones live in a companion collection that is made on first use and shares this collection's
 * connection; Save, LoadAll and RejectChanges act on it before they act on the rows. While Sync
 * saves, the isSyncSave flag stops Save from overwriting the ModifiedOn and CreatedOn values
 * copied from the other side.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	using AldaVio.ES.Common;
	using AldaVio.GlobalDataAccess;

	[Serializable]
    [XmlType("ColorCodesCollection")]
	[DebuggerDisplay("Count = {Count}")]
    [CollectionDataContract]
	public class ColorCodesCollection : esColorCodesCollection, IEnumerable<ColorCodes>
	{
		/// <summary>
		/// Made on the first call to GetTombstonesCollection and reused after that, so every caller
		/// works with the same pending tombstone changes.
		/// </summary>
		private ColorCodesTombstonesCollection tombstonesCollection = null;

		/// <summary>
		/// Raised at each stage of Sync with a total, a position and a stage label; it is checked
		/// for null before every raise, so no subscriber is required.
		/// </summary>
		public event DALSyncProgressHandler SyncProgress; 

		public ColorCodesCollection() : base()
		{
		}

		/// <summary>
		/// Only the connection name is taken from the element; with no initializer, the base
		/// parameterless constructor runs first.
		/// </summary>
		public ColorCodesCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		#region Track Deleted Records

		/// <summary>
		/// The connection is assigned only when the companion collection is created, not on later
		/// calls.
		/// </summary>
		public ColorCodesTombstonesCollection GetTombstonesCollection()
		{
			if (tombstonesCollection == null)
			{
				tombstonesCollection = new ColorCodesTombstonesCollection();
				tombstonesCollection.es.Connection = this.es.Connection;
			}

			return tombstonesCollection;
		}
		#endregion

		#region Sync Code
		/// <summary>
		/// Set only around Sync's own saves, so that Save keeps the timestamps copied from the
		/// other side.
		/// </summary>
		private bool isSyncSave = false;

		public bool IsSyncSave
		{
			get { return isSyncSave; }
			set { isSyncSave = value; }
		}

		/// <summary>
		/// Rows on the two sides are matched by ColorCodeGUID. A row that a tombstone deletes but
		/// that was modified after the deletion date is also copied into a conflict collection, and
		/// this copy is made whatever the direction. The returned stats hold counts only for the
		/// directions applied.
		/// </summary>
		public SyncStats Sync(ColorCodesCollection IncomingCollection, SyncDirection syncDirection, ConflictDirective conflictDirective, ColorCodesCollection conflictHereCollection, ColorCodesCollection conflictThereCollection)
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();

			SyncStats Stats = new SyncStats();
			Stats.CollectionName = this.es.Destination;

			if (IncomingCollection == null)
				throw new NullReferenceException("IncomingCollection cannot be null");

			// With Ignore, a null conflict collection on either side makes Sync return empty stats
			// before anything is loaded or changed.
			if (conflictHereCollection == null && conflictDirective == ConflictDirective.Ignore)
				return Stats;

			if (conflictThereCollection == null && conflictDirective == ConflictDirective.Ignore)
				return Stats;

			if (SyncProgress != null)
				SyncProgress(this, new DALProgressEventArgs(Count, 0, "Beginning Comparison"));

			List<ColorCodes> ThisDeleteList = new List<ColorCodes>();
			List<ColorCodes> ThatDeleteList = new List<ColorCodes>();

			List<ColorCodes> AddToThisList = new List<ColorCodes>();
			List<ColorCodes> AddToThatList = new List<ColorCodes>();

			List<ColorCodes> ReplaceInThisList = new List<ColorCodes>();
			List<ColorCodes> ReplaceInThatList = new List<ColorCodes>();

			List<ColorCodes> ConflictThisList = new List<ColorCodes>();
			List<ColorCodes> ConflictThatList = new List<ColorCodes>();

			// Both dictionaries are built from freshly loaded rows; removing a key from a
			// dictionary later leaves the row in its collection, so it can still be marked
			// deleted.
			Dictionary<Guid, ColorCodes> Here = this.GetDictionary();
			Dictionary<Guid, ColorCodes> There = IncomingCollection.GetDictionary();
			ColorCodesTombstonesCollection TombstonesHere = this.GetTombstonesCollection();
			ColorCodesTombstonesCollection TombstonesThere = IncomingCollection.GetTombstonesCollection();

			TombstonesHere.LoadAll();
			TombstonesThere.LoadAll();

			// A key removed here is skipped by every later step. A row modified after its
			// tombstone date is still deleted, but first it is queued as a conflict.
			foreach (ColorCodesTombstones tm in TombstonesHere)
			{
				if (tm.DeletedPK != null)
				{
					if (Here.ContainsKey(tm.DeletedPK.Value))
					{
						if (Here[tm.DeletedPK.Value].ModifiedOn > tm.DeletedDate)
						{
							ConflictThisList.Add(Here[tm.DeletedPK.Value]);
						}

						ThisDeleteList.Add(Here[tm.DeletedPK.Value]);
						Here.Remove(tm.DeletedPK.Value);
					}

					if (There.ContainsKey(tm.DeletedPK.Value))
					{
						if (There[tm.DeletedPK.Value].ModifiedOn > tm.DeletedDate)
						{
							ConflictThatList.Add(There[tm.DeletedPK.Value]);
						}

						ThatDeleteList.Add(There[tm.DeletedPK.Value]);
						There.Remove(tm.DeletedPK.Value);
					}
				}
			}

			// Tombstones from the other side apply to both sides as well; keys already removed by
			// the loop above no longer match, so no row is queued twice.
			foreach (ColorCodesTombstones tm in TombstonesThere)
			{
				if (tm.DeletedPK != null)
				{
					if (Here.ContainsKey(tm.DeletedPK.Value))
					{
						if (Here[tm.DeletedPK.Value].ModifiedOn > tm.DeletedDate)
						{
							ConflictThisList.Add(Here[tm.DeletedPK.Value]);
						}

						ThisDeleteList.Add(Here[tm.DeletedPK.Value]);
						Here.Remove(tm.DeletedPK.Value);
					}

					if (There.ContainsKey(tm.DeletedPK.Value))
					{
						if (There[tm.DeletedPK.Value].ModifiedOn > tm.DeletedDate)
						{
							ConflictThatList.Add(There[tm.DeletedPK.Value]);
						}

						ThatDeleteList.Add(There[tm.DeletedPK.Value]);
						There.Remove(tm.DeletedPK.Value);
					}
				}
			}

			// Keys present on both sides are replaced only when one ModifiedOn is more than one
			// second newer. Here 10:00:02 against There 10:00:00.5 gives 1.5 s, so the row goes to
			// ReplaceInThatList, while a 0.8 s gap replaces nothing. If either ModifiedOn is null,
			// the lifted comparison is false and the row is left alone.
			foreach (KeyValuePair<Guid, ColorCodes> kvp in Here)
			{
				if (!There.ContainsKey(kvp.Key))
				{
					AddToThatList.Add(kvp.Value);
				}

				if (There.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > There[kvp.Key].ModifiedOn)
					{
						TimeSpan diff = kvp.Value.ModifiedOn.Value - There[kvp.Key].ModifiedOn.Value;
						if (diff.TotalSeconds > 1)
						{
							ReplaceInThatList.Add(Here[kvp.Key]);
						}
					}
				}
			}

			// Mirror of the loop above, filling AddToThisList and ReplaceInThisList from the other
			// side.
			foreach (KeyValuePair<Guid, ColorCodes> kvp in There)
			{
				if (!Here.ContainsKey(kvp.Key))
				{
					AddToThisList.Add(kvp.Value);
				}

				if (Here.ContainsKey(kvp.Key))
				{
					if (kvp.Value.ModifiedOn > Here[kvp.Key].ModifiedOn)
					{
						TimeSpan diff = kvp.Value.ModifiedOn.Value - Here[kvp.Key].ModifiedOn.Value;
						if (diff.TotalSeconds > 1)
						{
							ReplaceInThisList.Add(There[kvp.Key]);
						}
					}
				}
			}

			Stats.CollectionName = this.es.Destination;
			// Stats fields for a direction that is not applied keep their default values.
			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				Stats.RecordsAddedHere = AddToThisList.Count;
				Stats.RecordsConflictingHere = ConflictThisList.Count;
				Stats.RecordsDeletedHere = ThisDeleteList.Count;
				Stats.RecordsUpdatedHere = ReplaceInThisList.Count;
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				Stats.RecordsAddedThere = AddToThatList.Count;
				Stats.RecordsConflictingThere = ConflictThatList.Count;
				Stats.RecordsDeletedThere = ThatDeleteList.Count;
				Stats.RecordsUpdatedThere = ReplaceInThatList.Count;
			}

			Stats.SyncDirection = syncDirection;

			Console.WriteLine("ThisDeleteList = " + ThisDeleteList.Count);
			Console.WriteLine("ThatDeleteList = " + ThatDeleteList.Count);
			Console.WriteLine("AddToThisList = " + AddToThisList.Count);
			Console.WriteLine("AddToThatList = " + AddToThatList.Count);
			Console.WriteLine("ReplaceinThisList = " + ReplaceInThisList.Count);
			Console.WriteLine("ReplaceInThatList = " + ReplaceInThatList.Count);
			Console.WriteLine("ConflictsThis = " + ConflictThisList.Count);
			Console.WriteLine("ConflictsThat = " + ConflictThatList.Count);
			Console.WriteLine("Elapsed Time to scan for changes = " + sw.Elapsed.ToString());

			int i = 0;
			int j = 0;

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				// Rows are only marked here; they leave the store through the Save calls near the
				// end.
				for (int x = ThisDeleteList.Count - 1; x >= 0; x--)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ThisDeleteList.Count - 1, j, "Deleting Items in This")); 

					var obj = ThisDeleteList[x];
					obj.MarkAsDeleted();

					j++;
				}
			}

			j = 0;

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				for (int x = ThatDeleteList.Count - 1; x >= 0; x--)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ThatDeleteList.Count - 1, j, "Deleting Items in That"));

					var obj = ThatDeleteList[x];
					obj.MarkAsDeleted();

					j++;
				}
			}

			i = 0;

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				foreach (ColorCodes src in AddToThisList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(AddToThisList.Count, i++, "Adding Items in This"));

					ColorCodes dest = this.AddNew();

					// Every column except CCID is copied, compared case-insensitively, so the new
					// row keeps the source GUID and timestamps while CCID is not set.
					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						if (mtd.PropertyName.ToLower() != "ccid")
							dest.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				i = 0;

				foreach (ColorCodes src in AddToThatList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(AddToThatList.Count, i++, "Adding Items in That"));

					ColorCodes dest = IncomingCollection.AddNew();

					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						if (mtd.PropertyName.ToLower() != "ccid")
							dest.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Import)
			{
				i = 0;
				foreach (ColorCodes src in ReplaceInThisList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ReplaceInThisList.Count, i++, "Replacing Items in This"));

					// FindByPrimaryKey returns null if no row matches and throws if the GUID
					// matches more than one row.
					ColorCodes dest = this.FindByPrimaryKey(src.ColorCodeGUID.Value);

					// Only non-key columns are copied, so the existing GUID stays in place.
					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						if(!mtd.IsInPrimaryKey)
							dest.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}
			}

			if (syncDirection == SyncDirection.Bidirectional || syncDirection == SyncDirection.Export)
			{
				i = 0;
				foreach (ColorCodes src in ReplaceInThatList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ReplaceInThatList.Count, i++, "Replacing Items in That"));

					ColorCodes dest = IncomingCollection.FindByPrimaryKey(src.ColorCodeGUID.Value);

					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						if (!mtd.IsInPrimaryKey)
							dest.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}
			}

			i = 0;

			if (conflictHereCollection != null)
			{
				foreach (ColorCodes src in ConflictThisList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ConflictThisList.Count, i++, "Updating Conflicts Tables"));

					// Conflict rows copy every column, keys included, and each conflict collection
					// is saved at once, before either side's rows are saved.
					ColorCodes row = conflictHereCollection.AddNew();
					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						row.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}

				conflictHereCollection.Save();
			}

			i = 0;

			if (conflictThereCollection != null)
			{
				foreach (ColorCodes src in ConflictThatList)
				{
					if (SyncProgress != null)
						SyncProgress(this, new DALProgressEventArgs(ConflictThatList.Count, i++, "Updating Conflicts Tables"));

					ColorCodes row = conflictThereCollection.AddNew();
					foreach (esColumnMetadata mtd in src.es.Meta.Columns)
					{
						row.SetColumn(mtd.PropertyName, src.GetColumn(mtd.PropertyName));
					}
				}

				conflictThereCollection.Save();
			}

			// The flag can be set on the other instance because private fields are visible across
			// instances of the same class; it is cleared again after both saves.
			isSyncSave = true;
			IncomingCollection.isSyncSave = true;

			// Each side saves only if it has pending changes, and each Save writes that side's
			// tombstones first.
			if (this.IsDirty)
				this.Save();

			if (IncomingCollection.IsDirty)
				IncomingCollection.Save();

			isSyncSave = false;
			IncomingCollection.isSyncSave = false;

			sw.Stop();
			Console.WriteLine("Elapsed Time = " + sw.Elapsed.ToString());

			if (SyncProgress != null)
				SyncProgress(this, new DALProgressEventArgs(10, 0, "Done"));

			// If this side is empty after the sync, the other side's count is reported instead.
			Stats.FinalRecordCount = (this.Count > 0) ? this.Count : IncomingCollection.Count;
			Stats.ElapsedTime = sw.Elapsed;
			return Stats;
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Tombstones are saved first and any error from that save is passed on, so the row save
		/// does not run.
		/// </summary>
		public override void Save()
		{
			try
			{
				this.GetTombstonesCollection().Save();
			}
			catch (Exception)
			{ throw; }

			// Outside a sync, rows that are modified or dirty get ModifiedOn set to local time and
			// added rows get CreatedOn; during a sync the copied values are kept.
			if (!isSyncSave)
			{
				foreach (ColorCodes row in this)
				{
                    if (row.es.IsModified)
                    {
                        row.ModifiedOn = DateTime.Now;
                    }

                    if (row.es.IsDirty)
					{
						row.ModifiedOn = DateTime.Now;
					}

					if (row.es.IsAdded)
					{
						row.CreatedOn = DateTime.Now;
					}
				}
			}

			base.Save();
		}

        /// <summary>
        /// Pending tombstone changes are discarded before the rows are loaded.
        /// </summary>
        public override bool LoadAll()
        {
            this.GetTombstonesCollection().RejectChanges();
            return base.LoadAll();
        }

        public override void RejectChanges()
        {
            this.GetTombstonesCollection().RejectChanges();
            base.RejectChanges();
        }
		#endregion

		#region ToDictionary
		/// <summary>
		/// Reloads all rows first, then keys them by ColorCodeGUID. A null GUID throws from Value,
		/// and a repeated GUID throws from Add.
		/// </summary>
		public Dictionary<Guid, ColorCodes> GetDictionary()
		{
			this.LoadAll();
			
			var dic = new Dictionary<Guid, ColorCodes>();;
			foreach (var row in this)
			{
				dic.Add(row.ColorCodeGUID.Value, row);
			}

			return dic;
		}
		#endregion

		#region Linq Helper
        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when more than one does; it
        /// searches only rows already in the collection.
        /// </summary>
        public ColorCodes FindByPrimaryKey(Guid colorCodeGUID)
        {
            return this.SingleOrDefault(e => e.ColorCodeGUID == colorCodeGUID);
        }
		#endregion

        /// <summary>
        /// Wraps the collection in a new proxy stub wherever a stub is expected.
        /// </summary>
        public static implicit operator ColorCodesCollectionProxyStub(ColorCodesCollection coll)
        {
            return new ColorCodesCollectionProxyStub(coll);
        }

        #region ColorCodesCollectionWCFPacket Class

        /// <summary>
        /// Carries the collection for WCF; the two implicit conversions let code pass either form
        /// where the other is expected.
        /// </summary>
        [KnownType(typeof(ColorCodes))]
        [DataContract]
        public class ColorCodesCollectionWCFPacket : esCollectionWCFPacket<ColorCodesCollection>
        {
            /// <summary>
            /// Returns the wrapped collection itself, not a copy made here.
            /// </summary>
            public static implicit operator ColorCodesCollection(ColorCodesCollectionWCFPacket packet)
            {
                return packet.Collection;
            }

            public static implicit operator ColorCodesCollectionWCFPacket(ColorCodesCollection collection)
            {
                return new ColorCodesCollectionWCFPacket { Collection = collection };
            }
        }
        #endregion		
	}
}
