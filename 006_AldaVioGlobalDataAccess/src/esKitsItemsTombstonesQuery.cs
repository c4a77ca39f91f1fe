/*
 * Base query for KitsItemsTombstones rows that exposes the three columns as typed query items and
 * takes its metadata from KitsItemsTombstonesMetadata. QueryItemFromName maps a property name to
 * its item and returns null for unknown names.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsItemsTombstonesQuery : QueryBase
    {
		protected override IMetadata Meta { get { return KitsItemsTombstonesMetadata.Meta(); } }

		#region Query Logic
		protected override esQueryItem QueryItemFromName(string name)
		{
            switch(name)
			{
                case "Id": return this.Id;
                case "DeletedPK": return this.DeletedPK;
                case "DeletedDate": return this.DeletedDate;
                default: return null;
			}
		}
		#endregion
		
		#region esQueryItems
		
		public EntitySpaces.DynamicQuery.esQueryItem Id
        {
            // The property is named Id, but the item refers to the column ID; QueryItemFromName
            // accepts only the name Id.
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ID", esSystemType.Guid); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedPK
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedPK", esSystemType.Guid); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem DeletedDate
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
        } 
		
		#endregion
		
	}
}
