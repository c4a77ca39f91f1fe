/*
 * Concrete Permissions query with an optional join alias. Explicit string conversions turn the
 * query into XML and back through SerializeHelper, so it can be stored or passed as text.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.Permissions.DAL;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class PermissionsQuery : esPermissionsQuery
	{
		
		#region Constructors
		public PermissionsQuery() : base()
		{
		}

		public PermissionsQuery(string joinAlias) : base()
		{
			// The alias is the name this query's table goes by when it is joined with another
			// query.
			this.es.JoinAlias = joinAlias;
		}
		#endregion

		protected override string GetQueryName()
		{
			return "PermissionsQuery";
		}
		
		public static explicit operator string(PermissionsQuery query)
	    {
            return SerializeHelper.ToXml(query);
	    }

		public static explicit operator PermissionsQuery(string query)
		{
			return (PermissionsQuery)SerializeHelper.FromXml(query, typeof(PermissionsQuery));
		} 

	}

}
