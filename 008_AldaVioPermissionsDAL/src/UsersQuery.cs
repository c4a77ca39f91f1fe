/*
 * Concrete Users query with an optional join alias. Explicit string conversions turn the query
 * into XML and back through SerializeHelper, so it can be kept or sent as text.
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
	public class UsersQuery : esUsersQuery
	{
		
		#region Constructors
		public UsersQuery() : base()
		{
		}

		public UsersQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		#endregion

		protected override string GetQueryName()
		{
			return "UsersQuery";
		}
		
		public static explicit operator string(UsersQuery query)
	    {
            return SerializeHelper.ToXml(query);
	    }

		public static explicit operator UsersQuery(string query)
		{
			// FromXml returns an object, so XML for any other type fails this cast with
			// InvalidCastException.
			return (UsersQuery)SerializeHelper.FromXml(query, typeof(UsersQuery));
		} 

	}

}
