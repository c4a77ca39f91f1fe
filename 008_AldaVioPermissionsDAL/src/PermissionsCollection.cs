/*
 * Typed collection of Permissions rows, plus a nested packet type that wraps it for WCF transfer.
 * The implicit operators convert in both directions, so a service method can take or return the
 * packet while callers keep working with the collection.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[XmlType("PermissionsCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]	
	public class PermissionsCollection : esPermissionsCollection, IEnumerable<Permissions>
	{
		/// <summary>
		/// Returns the single instance within the collection whose PermGUID equals permGUID,
		/// or null if there is none.
		/// </summary>
		public Permissions FindByPrimaryKey(Guid permGUID)
		{
			// SingleOrDefault searches only the rows already loaded and makes no database call. If
			// two loaded rows share the same PermGUID, it throws InvalidOperationException.
			return this.SingleOrDefault(e => e.PermGUID == permGUID);
		}

		#region Updated
		/// <summary>
		/// KnownType lets the data contract serializer recognise Permissions items inside the
		/// wrapped collection.
		/// </summary>
		[KnownType(typeof(Permissions))]
		[DataContract]
		public class PermissionsCollectionWCFPacket : esCollectionWCFPacket<PermissionsCollection>
		{
			public static implicit operator PermissionsCollection(PermissionsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator PermissionsCollectionWCFPacket(PermissionsCollection collection)
			{
				return new PermissionsCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion
	}
}
