/*
 * Concrete dynamic query for SchemaVersion. It adds a constructor that takes a join alias, and
 * explicit conversions between a query and its XML string form.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class SchemaVersionQuery : esSchemaVersionQuery
	{
		#region Custom WCF

		public SchemaVersionQuery()
			: base()
		{
		}

		public SchemaVersionQuery(string joinAlias)
			: base()
		{
			// Stores the alias on es.JoinAlias for use when this query takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "SchemaVersionQuery";
		}

		static public explicit operator string(SchemaVersionQuery query)
		{
			// Serializes the query to XML; the operator below rebuilds a SchemaVersionQuery from
			// such a string.
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		static public explicit operator SchemaVersionQuery(string query)
		{
			return (SchemaVersionQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(SchemaVersionQuery));
		}
				
		#endregion
	}
}
