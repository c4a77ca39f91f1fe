/*
 * Concrete query for the RevisionNo table, built on the generated base class; it names itself for
 * the query engine and converts to XML text and back through two explicit conversions.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class RevisionNoQuery : esRevisionNoQuery
	{
		public RevisionNoQuery()
		{
		}
		
		/// <summary>
		/// The join alias identifies this query inside a joined query.
		/// </summary>
		public RevisionNoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	
		protected override string GetQueryName()
		{
			return "RevisionNoQuery";
		}
		
		#region Overrides

        public static explicit operator string(RevisionNoQuery query)
        {
            return (string)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.ToXml(query);
        }

        public static explicit operator RevisionNoQuery(string query)
        {
            return (RevisionNoQuery)EntitySpaces.DynamicQuery.esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(RevisionNoQuery));
        }

		#endregion

	}
}
