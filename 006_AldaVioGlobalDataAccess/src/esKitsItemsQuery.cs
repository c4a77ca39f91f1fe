/*
 * Base query for KitsItems rows that exposes each column as a typed query item and takes its
 * metadata from KitsItemsMetadata. QueryItemFromName lets the framework resolve a column name to
 * one of these items.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esKitsItemsQuery : QueryBase
    {
		protected override IMetadata Meta { get { return KitsItemsMetadata.Meta(); } }

		#region Query Logic
		/// <summary>
		/// Names must match the property names exactly, including case; any other name yields null
		/// rather than an exception.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
            switch(name)
			{
                case "PkKitGUID": return this.PkKitGUID;
                case "PkEquipGUID": return this.PkEquipGUID;
                case "CreatedOn": return this.CreatedOn;
                case "ModifiedOn": return this.ModifiedOn;
                case "Quantity": return this.Quantity;
                default: return null;
			}
		}
		#endregion
		
		#region esQueryItems
		
		/// <summary>
		/// Each get builds a new query item bound to this query, so repeated reads give separate
		/// objects with the same column name and type.
		/// </summary>
		public EntitySpaces.DynamicQuery.esQueryItem PkKitGUID
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PkKitGUID", esSystemType.Guid); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem PkEquipGUID
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "PkEquipGUID", esSystemType.Guid); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem CreatedOn
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem ModifiedOn
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
        } 
		
		public EntitySpaces.DynamicQuery.esQueryItem Quantity
        {
            get { return new EntitySpaces.DynamicQuery.esQueryItem(this, "Quantity", esSystemType.Int32); }
        } 
		
		#endregion
		
	}
}
