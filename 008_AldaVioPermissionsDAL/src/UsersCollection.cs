/*
 * Typed collection of Users rows, with an in-memory lookup by Pk and a nested packet type for WCF
 * transfer. The packet converts implicitly to and from the collection, so either can appear in
 * service signatures.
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
	[XmlType("UsersCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]	
	public class UsersCollection : esUsersCollection, IEnumerable<Users>
	{
		/// <summary>
		/// Returns the single instance within the collection whose Pk equals pk,
		/// or null if there is none.
		/// </summary>
		public Users FindByPrimaryKey(int pk)
		{
			// Only rows already in the collection are searched, with no database call. Two loaded
			// rows with the same Pk make SingleOrDefault throw InvalidOperationException, and a
			// row whose Pk is null never matches.
			return this.SingleOrDefault(e => e.Pk == pk);
		}

		#region Updated
		[KnownType(typeof(Users))]
		[DataContract]
		public class UsersCollectionWCFPacket : esCollectionWCFPacket<UsersCollection>
		{
			public static implicit operator UsersCollection(UsersCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator UsersCollectionWCFPacket(UsersCollection collection)
			{
				return new UsersCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion
	}
}
