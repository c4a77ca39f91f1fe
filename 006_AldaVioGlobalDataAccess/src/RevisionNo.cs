namespace AldaVio.GlobalDataAccess
{
	using System;
	using System.Diagnostics;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	using AldaVio.GlobalDataAccess;
    using System.Xml.Serialization;
using System.Runtime.Serialization;

	[Serializable, XmlType("RevisionNo"), DataContract, KnownType(typeof(AldaVio.GlobalDataAccess.RevisionNo))]
	[DebuggerDisplay("Data = {Debug}")]
	public class RevisionNo : esRevisionNo
	{

		/// <summary>
		/// Writes a tombstone for the deleted key before marking the row, so the deletion can be
		/// synchronised later.
		/// </summary>
		public override void MarkAsDeleted()
		{
			RevisionNoCollection coll = (RevisionNoCollection)this.GetCollection();

			// An entity that is not in a collection gets no tombstone and is only marked deleted.
			if (coll != null)
			{
				RevisionNoTombstonesCollection tombstones = coll.GetTombstonesCollection();
				var tombstone = tombstones.AddNew();
				// Local time from DateTime.Now, not UTC.
				tombstone.DeletedDate = DateTime.Now;
				tombstone.DeletedPK = this.DbRevGUID;
				tombstone.Id = Guid.NewGuid();
			}

			base.MarkAsDeleted();
		}


        
		#region Metadata Properties
		
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get { return base.Debug; }
		}
		
		#endregion
		
		#region Query Logic

		public override esEntity CreateInstance()
		{
			return new RevisionNo();
		}
		#endregion
		
		#region Static Quick Access Methods

		///<summary>
		/// Deletes a RevisionNo object from the database.
		///</summary>
		///<param name="dbRevGUID"></param>
		public static void Delete(System.Guid dbRevGUID)
		{
			// Deletes by key without loading the row first. AcceptChanges makes the new object
			// look unchanged, so that MarkAsDeleted turns it into a delete rather than discarding
			// an unsaved insert. Because the object has no collection, no tombstone is written.
			RevisionNo obj = new RevisionNo();
			obj.DbRevGUID = dbRevGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save();
		}
		
		///<summary>
		/// Deletes a RevisionNo object from the database.
		///</summary>
		///<param name="dbRevGUID"></param>
		///<param name="sqlAccessType">An esSqlAccessType member, as an enum, that controls whether this static method runs a dynamic SQL statement or runs one of this class's generated stored procedures.</param>
		public static void Delete(System.Guid dbRevGUID, esSqlAccessType sqlAccessType)
		{
			RevisionNo obj = new RevisionNo();
			obj.DbRevGUID = dbRevGUID;
			obj.AcceptChanges();
			obj.MarkAsDeleted();
			obj.Save(sqlAccessType);
		}

		/// <summary>
		/// This generated filler method is to build
		/// a proxy stub for implementers. Since you most likely don't
		/// expose full blown entity's to your users you will want to
		/// replicate what the RevisionNo entity exposes or expose
		/// an instance of the RevisionNo entity wrapped to your
		/// liking. This method does exactly that. It returns a new RevisionNoProxyStub
		/// object that is basically an instance of the RevisionNo entity
		/// wrapped in a custom object.
		/// </summary>
		public static implicit operator RevisionNoProxyStub(RevisionNo entity)
		{
			return new RevisionNoProxyStub(entity);
		}
		#endregion
	}
}
