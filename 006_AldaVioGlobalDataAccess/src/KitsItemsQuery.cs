/*
 * Concrete query over KitsItems rows, built on the esKitsItemsQuery base. A join alias can be
 * given at construction, and GetQueryName reports a fixed name. Explicit casts turn a query into
 * XML text and rebuild a query from that text.
 */
using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class KitsItemsQuery : esKitsItemsQuery
	{
		public KitsItemsQuery()
		{

		}
		
		public KitsItemsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "KitsItemsQuery";
		}

		#region Parameters Collection
		public static explicit operator string(KitsItemsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		public static explicit operator KitsItemsQuery(string query)
		{
			return (KitsItemsQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsItemsQuery));
		}
		#endregion
	}
}
