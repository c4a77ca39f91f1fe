/*
 * Holds a set of EquipmentRatings rows and can look up a loaded row by key. It converts implicitly
 * into a proxy stub and into a WCF packet, so the collection can be sent as either of those.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Xml.Serialization.XmlType("EquipmentRatingsCollection")]
	[DebuggerDisplay("Count = {Count}")]
	[System.Runtime.Serialization.CollectionDataContractAttribute]
	public class EquipmentRatingsCollection : esEquipmentRatingsCollection, IEnumerable<EquipmentRatings>
	{
		public EquipmentRatingsCollection()
		{

		}

		/// <summary>
		/// Only the connection's name is copied; later loads use whatever connection is registered
		/// under that name.
		/// </summary>
		public EquipmentRatingsCollection(esConnectionElement conn)
		{
			this.es.Connection.Name = conn.Name;
		}

		public EquipmentRatings FindByPrimaryKey(System.Guid pKRating)
		{
			// Searches only the rows already in memory, never the database. It returns null when
			// no row matches and throws if more than one row has the key.
			return this.SingleOrDefault(e => e.PKRating == pKRating);
		}

		public static implicit operator EquipmentRatingsCollectionProxyStub(EquipmentRatingsCollection coll)
		{
			return new EquipmentRatingsCollectionProxyStub(coll);
		}

		/// <summary>
		/// Wraps the collection for WCF transfer; the two implicit conversions let callers pass
		/// either the packet or the collection where the other is expected.
		/// </summary>
		[System.Runtime.Serialization.KnownType(typeof(EquipmentRatings))]
		[System.Runtime.Serialization.DataContractAttribute]
		public class EquipmentRatingsCollectionWCFPacket : esCollectionWCFPacket<EquipmentRatingsCollection>
		{
			public static implicit operator EquipmentRatingsCollection(EquipmentRatingsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator EquipmentRatingsCollectionWCFPacket(EquipmentRatingsCollection collection)
			{
				return new EquipmentRatingsCollectionWCFPacket() { Collection = collection };
			}
		}
	}
}
