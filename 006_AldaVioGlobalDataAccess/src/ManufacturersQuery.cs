/*
 * Concrete manufacturers query that callers build and run; it adds an optional join alias, names
 * itself for the framework, and converts to and from an XML string through the EntitySpaces
 * serialize helper so a query can travel as text.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class ManufacturersQuery : esManufacturersQuery
	{
		public ManufacturersQuery()
		{

		}
		
		public ManufacturersQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "ManufacturersQuery";
		}		
		
		#region Explicit Casts
		
		public static explicit operator string(ManufacturersQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}
		
		/// <summary>
		/// Expects XML of the kind produced by the string cast above.
		/// </summary>
		public static explicit operator ManufacturersQuery(string query)
		{	
			return (ManufacturersQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ManufacturersQuery));		
		}
		#endregion
		
	}
}
