/*
 * Adds constructors, a query name, and explicit conversions to and from an XML string to the
 * Documents query.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces; //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.Core;      //added to support Advanced Mapping features of EntitySpaces
using EntitySpaces.DynamicQuery;

using System.Diagnostics;
namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class DocumentsQuery : esDocumentsQuery
	{
		public DocumentsQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query when it takes part in a join.
		/// </summary>
		public DocumentsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
		protected override string GetQueryName()
		{
			return "DocumentsQuery";
		}
		
		/// <summary>
		/// Casting to string serializes the whole query to XML, and casting a string back
		/// deserializes it with the same helper, so a query can round-trip through text.
		/// </summary>
		public static explicit operator string(DocumentsQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}

		public static explicit operator DocumentsQuery(string query)
		{
			return (DocumentsQuery) esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(DocumentsQuery));
		}

	}
}
