/*
 * Builds the dynamic query type for cable pair rows. esCablePairsQuery gives one query item per
 * column, each naming the database column and its type, and resolves property names to those items
 * for the query engine. CablePairsQuery adds a constructor that takes a join alias, a query name,
 * and explicit conversions to and from XML text.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Shared, empty base that sits between the generated query and esDynamicQuery.
	/// </summary>
	[Serializable]
	public abstract class QueryBase : esDynamicQuery
	{
		protected QueryBase() : base()
		{
			
		}
	}
	[Serializable]
	abstract public class esCablePairsQuery : QueryBase
	{
		/// <summary>
		/// Supplies the column metadata of the cable pairs table to the query engine.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return CablePairsMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Maps a property name to its query item; any name not listed returns null.
		/// </summary>
		override protected esQueryItem QueryItemFromName(string name)
		{
			switch (name)
			{
				case "PairGUID": return this.PairGUID;
				case "FKCableType": return this.FKCableType;
				case "PairID": return this.PairID;
				case "CableTypeID": return this.CableTypeID;
				case "PairNumber": return this.PairNumber;
				case "PairColorCode": return this.PairColorCode;
				case "ConductorNumber": return this.ConductorNumber;
				case "ConductorColor": return this.ConductorColor;
				case "ConductorGauge": return this.ConductorGauge;
				case "Note": return this.Note;
				case "CreatedOn": return this.CreatedOn;
				case "ModifiedOn": return this.ModifiedOn;
				case "FiberMode": return this.FiberMode;
				default: return null;
			}
		}
		
		public esQueryItem PairGUID
		{
			// Each access builds a new item bound to this query, tagged with the column name and
			// its type.
			get { return new esQueryItem(this, "PairGUID", esSystemType.Guid); }
		} 
		
		public esQueryItem FKCableType
		{
			// The property is FKCableType, but the item refers to the database column
			// FK_CableType.
			get { return new esQueryItem(this, "FK_CableType", esSystemType.Guid); }
		} 
		public esQueryItem PairID
		{
			get { return new esQueryItem(this, "PairID", esSystemType.Int32); }
		} 
		
		public esQueryItem CableTypeID
		{
			get { return new esQueryItem(this, "CableTypeID", esSystemType.Int32); }
		} 
		
		public esQueryItem PairNumber
		{
			get { return new esQueryItem(this, "PairNumber", esSystemType.Int32); }
		} 
		
		public esQueryItem PairColorCode
		{
			get { return new esQueryItem(this, "PairColorCode", esSystemType.String); }
		} 
		
		public esQueryItem ConductorNumber
		{
			get { return new esQueryItem(this, "ConductorNumber", esSystemType.String); }
		} 
		
		public esQueryItem ConductorColor
		{
			get { return new esQueryItem(this, "ConductorColor", esSystemType.String); }
		} 
		
		public esQueryItem ConductorGauge
		{
			get { return new esQueryItem(this, "ConductorGauge", esSystemType.String); }
		} 
		
		public esQueryItem Note
		{
			get { return new esQueryItem(this, "Note", esSystemType.String); }
		} 
		
		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		} 
		
		public esQueryItem FiberMode
		{
			get { return new esQueryItem(this, "FiberMode", esSystemType.String); }
		} 
		
	}
	
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class CablePairsQuery : esCablePairsQuery
	{
	
		public CablePairsQuery()
		{
		}
		
		/// <summary>
		/// The alias identifies this query when it takes part in a join with other queries.
		/// </summary>
		public CablePairsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "CablePairsQuery";
		}
		
		#region Explicit Casts
		/// <summary>
		///	CablePairsQuery to XML
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static explicit operator string(CablePairsQuery query)
		{
			// Serializes the query to XML text; the cast is explicit so the conversion never
			// happens silently.
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		/// <summary>
		///XML to CablePairsQuery
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public static explicit operator CablePairsQuery(string query)
		{
			// Rebuilds a query from XML produced by the cast above and casts the result to
			// CablePairsQuery.
			return (CablePairsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(CablePairsQuery));
		}
		#endregion
		
	}
	
}
