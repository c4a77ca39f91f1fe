/*
 * Represents one row of the ratings table and links it to its parent Equipment row through
 * FKEquipment. The static Delete overloads remove a row by key without reading it first: they
 * build an entity that holds only the key, mark it deleted and save it. The
 * UpToEquipmentByFKEquipment property loads the parent on first read and caches it, and it
 * registers the parent for saving. Just before a save, ApplyPreSaveKeys copies the cached parent's
 * EquipmentGUID back into FKEquipment.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq.Expressions;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'EquipmentRatings' table
	/// </summary>
	
	[Serializable]
	[System.Xml.Serialization.XmlType("EquipmentRatings")]
	[DebuggerDisplay("Data = {Debug}")]
	[System.Runtime.Serialization.KnownType(typeof(EquipmentRatings))]
	[System.Runtime.Serialization.DataContractAttribute]	
	public class EquipmentRatings : esEquipmentRatings
	{
		public EquipmentRatings()
		{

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
			return new EquipmentRatings();
		}

		public static void Delete(System.Guid pKRating)
		{
			EquipmentRatings entity = new EquipmentRatings();
			entity.PKRating = pKRating;
			// Accepting the changes first makes the entity count as an existing unchanged row
			// rather than a new one, so that marking it deleted makes Save issue a delete for this
			// key.
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}
		
		/// <summary>
		/// Same as the overload above, except that the caller picks dynamic SQL or stored
		/// procedures for the delete, instead of the connection's setting.
		/// </summary>
		public static void Delete(System.Guid pKRating, esSqlAccessType sqlAccessType)
		{
			EquipmentRatings entity = new EquipmentRatings();
			entity.PKRating = pKRating;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}

		
		#region UpTo Relationship - Many To One
		public static implicit operator EquipmentRatingsProxyStub(EquipmentRatings entity)
		{
			return new EquipmentRatingsProxyStub(entity);
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public Equipment UpToEquipmentByFKEquipment
		{
			get
			{
				// With lazy loading disabled, this returns null even if a parent was already
				// cached or assigned.
				if(base.es.IsLazyLoadDisabled) return null;

				// The database is queried only once, while nothing is cached; a null FKEquipment
				// means there is no parent, so the result stays null.
				if(this._UpToEquipmentByFKEquipment == null && FKEquipment != null)
				{
					this._UpToEquipmentByFKEquipment = new Equipment();
					// The parent is loaded through the same named connection as this row.
					this._UpToEquipmentByFKEquipment.es.Connection.Name = base.es.Connection.Name;
					// Registering the parent under this name lets the save process handle it with
					// this row, and lets ApplyPreSaveKeys read its key.
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Where(this._UpToEquipmentByFKEquipment.Query.EquipmentGUID == this.FKEquipment);
					this._UpToEquipmentByFKEquipment.Query.Load();
				}

				return this._UpToEquipmentByFKEquipment;
			}
			
			set
			{
				// Any earlier registration is dropped first, so a replaced or cleared parent is no
				// longer saved along with this row.
				this.RemovePreSave("UpToEquipmentByFKEquipment");
				

				if(value == null)
				{
					this.FKEquipment = default(Guid?);
					this._UpToEquipmentByFKEquipment = null;
				}
				else
				{
					// The foreign key is copied now, but if the parent gets a new key when it is
					// saved, ApplyPreSaveKeys copies it again.
					this.FKEquipment = value.EquipmentGUID;
					this._UpToEquipmentByFKEquipment = value;
					this.SetPreSave("UpToEquipmentByFKEquipment", this._UpToEquipmentByFKEquipment);
				}
				
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Runs before this row is written, so that a parent whose key was assigned during the same
		/// save still ends up in FKEquipment; this is skipped for rows that are being deleted.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToEquipmentByFKEquipment != null)
			{
				this.FKEquipment = this._UpToEquipmentByFKEquipment.EquipmentGUID;
			}
		}


		
	}
}
