/*
 * Concrete collection of SchemaVersion entities with a constructor that selects a named
 * connection. A nested packet type wraps the collection for WCF transfer. Implicit conversions
 * move between the collection, its proxy stub and that packet.
 */
using System;
using System.Collections.Generic;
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
	[DebuggerDisplay("Count = {Count}")]
	[XmlType("SchemaVersionCollection")]	
	[CollectionDataContract]
	public class SchemaVersionCollection : esSchemaVersionCollection, IEnumerable<SchemaVersion>
	{
		public SchemaVersionCollection()
		{
		}

		/// <summary>
		/// Only the connection's Name is copied from conn; no other connection setting is taken
		/// from it.
		/// </summary>
		public SchemaVersionCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		public static implicit operator SchemaVersionCollectionProxyStub(SchemaVersionCollection coll)
		{
			return new SchemaVersionCollectionProxyStub(coll);
		}

		#region Custom WCF

		[KnownType(typeof(SchemaVersion))]
		[DataContract]
		public class SchemaVersionCollectionWCFPacket : esCollectionWCFPacket<SchemaVersionCollection>
		{
			/// <summary>
			/// Unwraps the collection carried by the packet, so a received packet can be used
			/// directly as a collection.
			/// </summary>
			public static implicit operator SchemaVersionCollection(SchemaVersionCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			/// <summary>
			/// Each conversion builds a new packet around the same collection instance.
			/// </summary>
			public static implicit operator SchemaVersionCollectionWCFPacket(SchemaVersionCollection collection)
			{
				return new SchemaVersionCollectionWCFPacket() { Collection = collection };
			}
		}				
		#endregion
	}
}
