/*
 * Builds typed column references for dynamic queries on the CablePairsTombstones table. Queries
 * can look those columns up by property name or be converted to and from XML strings. The concrete
 * subclass adds an optional join alias and the query name.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// esCablePairsTombstonesQuery encapsulates the 'dbo.CablePairsTombstones' table
	/// </summary>
	
	[Serializable]
	public abstract class esCablePairsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta { get { return CablePairsTombstonesMetadata.Meta(); } }
		/// <summary>
		/// Looks up a property name with a case-sensitive match. Any other name returns null,
		/// including the column spelling "ID", so callers must be ready for a null item.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
			}
			return null;
		}
		
		
					
			
		
		public esQueryItem Id
		{
			// The property is named Id but the item targets the column "ID". Each read builds a
			// new item bound to this query.
			get { return new esQueryItem(this, "ID", esSystemType.Int16); }
		} 
		
		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Int16); }
		} 
		
		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		} 
		
		
		
	}
	
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class CablePairsTombstonesQuery : esCablePairsTombstonesQuery
	{
		public CablePairsTombstonesQuery() {}
        public CablePairsTombstonesQuery(string joinAlias) 
	    {
			this.es.JoinAlias = joinAlias;  
	    }
		protected override string GetQueryName()
		{
			return "CablePairsTombstonesQuery";
		}	
		
		#region Explict Casts
		/// <summary>
		/// Writes the query out as XML. The reverse cast below reads such a string back into a
		/// CablePairsTombstonesQuery.
		/// </summary>
		public static explicit operator string(CablePairsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		public static explicit operator CablePairsTombstonesQuery(string query)
		{
			return (CablePairsTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(CablePairsTombstonesQuery));
		}
		#endregion
			
	}
	
}
