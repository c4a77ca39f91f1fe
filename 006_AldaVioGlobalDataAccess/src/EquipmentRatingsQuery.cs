/*
 * Dynamic query over the ratings table, with an optional join alias. It converts to and from XML
 * text through explicit casts, so a query can be stored or sent as a string and rebuilt later.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class EquipmentRatingsQuery : esEquipmentRatingsQuery
	{
	 	public EquipmentRatingsQuery()
		{
		
		}
		
		/// <summary>
		/// The alias names this table inside a join, so that its columns are told apart from those
		/// of other tables.
		/// </summary>
		public EquipmentRatingsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	
		protected override string GetQueryName()
		{
			return "EquipmentRatingsQuery";
		}
		
		#region Serialization
		
		
		public static explicit operator string (EquipmentRatingsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Rebuilds a query from text produced by the string cast above; the result of FromXml is
		/// cast to this type.
		/// </summary>
		public static explicit operator EquipmentRatingsQuery (string query)
		{
			return (EquipmentRatingsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(EquipmentRatingsQuery));
		}	
		#endregion
	}
}
