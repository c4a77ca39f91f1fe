/*
 * Concrete query over KitsItemsTombstones rows, built on the esKitsItemsTombstonesQuery base. A
 * join alias can be set at construction, and GetQueryName returns a fixed name. Explicit casts
 * convert the query to XML text and back through the dynamic query serializer.
 */
using System;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class KitsItemsTombstonesQuery : esKitsItemsTombstonesQuery
	{
		public KitsItemsTombstonesQuery()
		{

		}
		
		public KitsItemsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "KitsItemsTombstonesQuery";
		}

		#region Parameters Collection
		public static explicit operator string(KitsItemsTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// The text is rebuilt as a KitsItemsTombstonesQuery, so it is expected to come from the
		/// cast above.
		/// </summary>
		public static explicit operator KitsItemsTombstonesQuery(string query)
		{
			return (KitsItemsTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(KitsItemsTombstonesQuery));
		}
		#endregion
	}
}
