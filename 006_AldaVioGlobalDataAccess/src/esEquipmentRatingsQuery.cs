/*
 * Base for ratings queries, with one query item per column. Each item pairs a database column name
 * with its type; PKRating and FKEquipment map to the columns PK_Rating and FK_Equipment. Every
 * read of one of these properties creates a new esQueryItem bound to this query. QueryItemFromName
 * looks an item up by its property name.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	public abstract class esEquipmentRatingsQuery : QueryBase
	{
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentRatingsMetadata.Meta();
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem PKRating
		{
			get
			{
				// The column name differs from the property name; the property name is what
				// QueryItemFromName expects.
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "PK_Rating", esSystemType.Guid);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem FKEquipment
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "FK_Equipment", esSystemType.Guid);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem Rating
		{
			get
			{
				// Rating is typed as Int32, so comparisons against it are built as integer
				// conditions.
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "Rating", esSystemType.Int32);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem RatedBy
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "RatedBy", esSystemType.String);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem Comment
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "Comment", esSystemType.String);
			}
		}
		
		public EntitySpaces.DynamicQuery.esQueryItem CreateOn
		{
			get
			{
				return new EntitySpaces.DynamicQuery.esQueryItem(this, "CreateOn", esSystemType.DateTime);
			}
		}
		
		
		/// <summary>
		/// Matches property names, not column names, so "PKRating" finds an item and "PK_Rating"
		/// returns null, as does any other unknown name.
		/// </summary>
		protected override esQueryItem QueryItemFromName(string name) 
		{			
			switch (name) 
			{
				case "PKRating": return this.PKRating;
				case "FKEquipment": return this.FKEquipment;
				case "Rating": return this.Rating;
				case "RatedBy": return this.RatedBy;
				case "Comment": return this.Comment;
				case "CreateOn": return this.CreateOn;
				default: return null; 
			}			
		}

	}
}
