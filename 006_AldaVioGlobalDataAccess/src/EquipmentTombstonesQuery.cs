/*
 * Dynamic query over the tombstones table, with an optional join alias. Explicit casts turn a
 * query into XML text and back, so it can be stored or sent as a string and rebuilt into the same
 * query type.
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
	public class EquipmentTombstonesQuery : esEquipmentTombstonesQuery
	{
	 	public EquipmentTombstonesQuery()
		{
		
		}
		
		/// <summary>
		/// The alias identifies this table's columns when the query is joined with others.
		/// </summary>
		public EquipmentTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	
		protected override string GetQueryName()
		{
			return "EquipmentTombstonesQuery";
		}
		
		#region Serialization
		
		
		public static explicit operator string (EquipmentTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Takes XML produced by the string cast above and rebuilds a typed query from it.
		/// </summary>
		public static explicit operator EquipmentTombstonesQuery (string query)
		{
			return (EquipmentTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(EquipmentTombstonesQuery));
		}	
		#endregion
	}
}
