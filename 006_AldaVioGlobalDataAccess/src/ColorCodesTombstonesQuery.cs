/*
 * Defines the dynamic query type for ColorCodesTombstones, with an alias constructor for joins and
 * explicit string casts that turn a query into XML and rebuild a typed query from that XML.
 */
using System;
using System.Data.Common;
using AldaVio.ES.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Diagnostics;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class ColorCodesTombstonesQuery : esColorCodesTombstonesQuery
	{
		public ColorCodesTombstonesQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query inside a joined statement, so the same table can appear more
		/// than once without name clashes.
		/// </summary>
		public ColorCodesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "ColorCodesTombstonesQuery";
		}

		public static explicit operator string(ColorCodesTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		public static explicit operator ColorCodesTombstonesQuery(string query)
		{
			return (ColorCodesTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ColorCodesTombstonesQuery));
		}

	}
}
