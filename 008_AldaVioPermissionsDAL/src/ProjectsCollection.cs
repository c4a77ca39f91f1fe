/*
 * Typed collection of Projects rows with a nested packet type for WCF transfer. The two implicit
 * operators convert between packet and collection, so service signatures can use the packet while
 * callers handle the collection directly.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[XmlType("ProjectsCollection")]
	[CollectionDataContract]
	[DebuggerDisplay("Count = {Count}")]	
	public class ProjectsCollection : esProjectsCollection, IEnumerable<Projects>
	{

		#region Updated

		/// <summary>
		/// KnownType lets the data contract serializer resolve Projects items inside the wrapped
		/// collection.
		/// </summary>
		[KnownType(typeof(Projects))]
		[DataContract]
		public class ProjectsCollectionWCFPacket : esCollectionWCFPacket<ProjectsCollection>
		{
			public static implicit operator ProjectsCollection(ProjectsCollectionWCFPacket packet)
			{
				return packet.Collection;
			}

			public static implicit operator ProjectsCollectionWCFPacket(ProjectsCollection collection)
			{
				return new ProjectsCollectionWCFPacket { Collection = collection };
			}
		}
		#endregion
	}
}
