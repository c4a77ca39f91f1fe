using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(KitsRelations))]
	[XmlType("KitsRelations")]
	[DebuggerDisplay("Data = {Debug}")]
	public class KitsRelations : esKitsRelations
	{
		public KitsRelations() : base()
		{
		}
		
		
		/// <summary>
		/// Before marking the row deleted, records a tombstone with the deleted key and time so the
		/// deletion can be synchronised later.
		/// </summary>
		public override void MarkAsDeleted()
		{
			KitsRelationsCollection coll = (KitsRelationsCollection)this.GetCollection();

			// An entity outside a collection has nowhere to keep a tombstone, so its deletion is
			// not logged.
			if (coll != null)
			{
				KitsRelationsTombstonesCollection tombCollection = coll.GetTombstonesCollection();
				KitsRelationsTombstones tomb = tombCollection.AddNew();
	
				// Uses local time, not UTC.
				tomb.DeletedDate = System.DateTime.Now;
				tomb.DeletedPK = this.KitRelationGUID;
				tomb.Id = Guid.NewGuid();	
			}

			base.MarkAsDeleted();
		}

		#region Object Model Logic

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		protected override EntitySpaces.Core.esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}

		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new AldaVio.GlobalDataAccess.KitsRelations();
		}
		
		/// <summary>
		/// Removes the item from the database...
		/// 
		/// 		KitsRelations.Delete(pk);
		/// 	
		/// is the same as
		/// 
		/// 		KitsRelations obj = new KitsRelations();
		/// 		obj.LoadByPrimaryKey(pk);
		/// 		obj.AcceptChanges();
		/// 		obj.MarkAsDeleted();
		/// 		obj.Save();
		/// </summary>
		public static void Delete(System.Guid kitRelationGUID)
		{
			// Only the key is set, with no load; AcceptChanges makes the entity look like an
			// unchanged stored row so MarkAsDeleted turns it into a delete.
			AldaVio.GlobalDataAccess.KitsRelations obj = new AldaVio.GlobalDataAccess.KitsRelations();
			obj.KitRelationGUID = kitRelationGUID;
			obj.AcceptChanges();
			
			// Built standalone, so no tombstone is recorded for deletions made through this
			// method.
			obj.MarkAsDeleted();
			obj.Save();
		}		
		
		/// <summary>
		/// Removes the item from the database using the specified ISqlAccessType...
		/// 
		/// 		KitsRelations.Delete(pk, sqlAccessType);
		/// 	
		/// is the same as
		/// 
		/// 		KitsRelations obj = new KitsRelations();
		/// 		obj.LoadByPrimaryKey(pk);
		/// 		obj.AcceptChanges();
		/// 		obj.MarkAsDeleted();
		/// 		obj.Save(sqlAccessType);
		/// </summary>
		public static void Delete(System.Guid kitRelationGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			AldaVio.GlobalDataAccess.KitsRelations obj = new AldaVio.GlobalDataAccess.KitsRelations();
			obj.KitRelationGUID = kitRelationGUID;
			obj.AcceptChanges();
			
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}		
		
		#endregion
		
		/// <summary>
		/// Support for Stubbing the Entity for Web Services.  
		/// </summary>
		public static implicit operator KitsRelationsProxyStub(KitsRelations entity)
		{
			return new KitsRelationsProxyStub(entity);
		}	
	}
}
