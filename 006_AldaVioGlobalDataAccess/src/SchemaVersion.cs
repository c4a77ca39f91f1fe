/*
 * Concrete entity for the SchemaVersion table. It adds two things on top of esSchemaVersion: a
 * factory override and a conversion into its proxy stub.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.Serialization;

using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	[KnownType(typeof(SchemaVersion))]
	[DebuggerDisplay("Data = {Debug}")]
	[XmlType("SchemaVersion")]
	public class SchemaVersion : esSchemaVersion
	{
		public SchemaVersion()
		{
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}

		/// <summary>
		/// Returns a new SchemaVersion, so base-class code that creates entities through this
		/// method gets the concrete type.
		/// </summary>
		public override esEntity CreateInstance()
		{
			return new SchemaVersion();
		}

		/// <summary>
		/// Lets a SchemaVersion be passed wherever a SchemaVersionProxyStub is expected, by
		/// wrapping it in a new stub.
		/// </summary>
		public static implicit operator SchemaVersionProxyStub(SchemaVersion entity)
		{
			return new SchemaVersionProxyStub(entity);
		}
	}
}
