/*
 * Concrete Projects entity that the rest of the layer instantiates. It adds no columns and takes
 * its data, properties and loading from esProjects.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[XmlType("Projects")]
	[DataContract]
	[DebuggerDisplay("Data = {Debug}")]	
	public class Projects : esProjects
	{
		#region Constructors
		public Projects()
		{
		}
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug
		{
			get
			{
				return base.Debug;
			}
		}
		
		#region CreateInstance Override
		
		/// <summary>
		/// Returning the concrete type means instances created through the base class are Projects,
		/// not the abstract esProjects.
		/// </summary>
		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Projects();
		}	

		#endregion CreateInstance Override
	}
}
