/*
 * Base query class for the ColorCodes tombstone table. It exposes query items for the row ID, the
 * deleted row's GUID and the deletion date, and resolves them by property name for the framework.
 */
namespace AldaVio.GlobalDataAccess
{
	using System;
    using System.Xml.Serialization;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	using AldaVio.ES.Common;
	using AldaVio.GlobalDataAccess;

	[Serializable]
	public abstract class esColorCodesTombstonesQuery : QueryBase
	{
		#region Meta
		override protected IMetadata Meta
		{
			get { return ColorCodesTombstonesMetadata.Meta(); }
		}
		#endregion

		/// <summary>
		/// Unknown or differently cased names return null; "Id" resolves to the item whose column
		/// name is "ID".
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{

				case "Id":
					return this.Id;

				case "DeletedPK":
					return this.DeletedPK;

				case "DeletedDate":
					return this.DeletedDate;

			}

			return null;
		}
		

		#region Id
		/// <summary>
		/// Maps to ColorCodesTombstones.ID
		/// </summary>
		public esQueryItem Id
		{
			get 
			{ 
				return new esQueryItem(this, "ID", esSystemType.Guid); 
			}
				
		}
		#endregion
		
		#region DeletedPK
		/// <summary>
		/// Maps to ColorCodesTombstones.DeletedPK
		/// </summary>
		public esQueryItem DeletedPK
		{
			get 
			{ 
				// Typed as Guid, matching the ColorCodeGUID keys that Sync compares it against.
				return new esQueryItem(this, "DeletedPK", esSystemType.Guid); 
			}
				
		}
		#endregion
		
		#region DeletedDate
		/// <summary>
		/// Maps to ColorCodesTombstones.DeletedDate
		/// </summary>
		public esQueryItem DeletedDate
		{
			get 
			{ 
				return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); 
			}
				
		}
		#endregion
	}
}
