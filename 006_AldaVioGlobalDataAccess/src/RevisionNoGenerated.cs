/*
 * Describes the RevisionNo table and its tombstone table to the EntitySpaces dynamic query layer.
 * Each abstract query class points at its table's metadata and exposes one query item per column,
 * with that column's database name and type. QueryItemFromName maps a property name back to that
 * item. The concrete tombstone query names itself for the query engine and converts to and from
 * XML text, so a query can be passed around as a string.
 */
using System;
using AldaVio.ES.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;


namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'RevisionNo' table
	/// </summary>
	
	[Serializable]
	public abstract class esRevisionNoQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get{ return RevisionNoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lookup is by property name, which may differ from the column name: Pk maps to the column
		/// PK. Unknown names give null.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name)
		{
			switch(name)
			{
				case "DbRevGUID": return this.DbRevGUID;
				case "Pk": return this.Pk;
				case "MajorRev": return this.MajorRev;
				case "MinorRev": return this.MinorRev;
				case "Comments": return this.Comments;
				case "ModifiedBy": return this.ModifiedBy;
				case "ModifiedOn": return this.ModifiedOn;
				case "CreatedOn": return this.CreatedOn;
				default: return null;
			}
		}
		
		/// <summary>
		/// Each getter creates a new query item, so no item is shared between uses.
		/// </summary>
		public esQueryItem DbRevGUID
		{
			get { return new esQueryItem(this, "DbRevGUID", esSystemType.Guid); }
		} 
			
		public esQueryItem Pk
		{
			get { return new esQueryItem(this, "PK", esSystemType.String); }
		} 
			
		public esQueryItem MajorRev
		{
			get { return new esQueryItem(this, "MajorRev", esSystemType.String); }
		} 
			
		public esQueryItem MinorRev
		{
			get { return new esQueryItem(this, "MinorRev", esSystemType.String); }
		} 
			
		/// <summary>
		/// Comments is typed as XML rather than as a string.
		/// </summary>
		public esQueryItem Comments
		{
			get { return new esQueryItem(this, "Comments", esSystemType.Xml); }
		} 
			
		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.String); }
		} 
			
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
			
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
	}

	[Serializable]
	public abstract class esRevisionNoTombstonesQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get{ return RevisionNoTombstonesMetadata.Meta(); }
		}
		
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
		
		/// <summary>
		/// Id maps to the database column ID.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		} 
			
		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		} 
			
		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		} 
		
	}



	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class RevisionNoTombstonesQuery : esRevisionNoTombstonesQuery
	{
		public RevisionNoTombstonesQuery()
		{

		}
	
		/// <summary>
		/// The alias names this query when it is joined with another query.
		/// </summary>
		public RevisionNoTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	
		protected override string GetQueryName()
		{
			return "RevisionNoTombstonesQuery";
		}
		
		#region Overrides

        /// <summary>
        /// Serializes the whole query to XML text; the operator below reads such text back into a
        /// query of this type.
        /// </summary>
        public static explicit operator string(RevisionNoTombstonesQuery query)
        {
            return (string)esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator RevisionNoTombstonesQuery(string query)
        {
            return (RevisionNoTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(RevisionNoTombstonesQuery));
        }

		#endregion

	}
}
