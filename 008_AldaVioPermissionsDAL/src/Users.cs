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
	[XmlType("Users")]
	[DataContract]
	[DebuggerDisplay("Data = {Debug}")]	
	public class Users : esUsers
	{
		#region Constructors
		public Users()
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
		/// Returns a new Users so loaded rows are created as this type.
		/// </summary>
		public override EntitySpaces.Core.esEntity CreateInstance()
		{
			return new Users();
		}	

		#endregion CreateInstance Override

		#region Delete Overrides

		/// <summary>
		/// Deletes a row from the Users table in the database using the
		/// supplied primary key values.
		/// </summary>
		/// <param name="pk">Specifies the <c>Pk</c> to Delete.</param>
		public static void Delete(int pk)
		{
			// Deletes without loading first: the key is set, accepted as unchanged, then marked
			// deleted.
			Users entity = new Users();
			entity.Pk = pk;
			
			// Accepting changes makes the entity look like an existing row, which MarkAsDeleted
			// needs to issue a delete.
			entity.AcceptChanges();
			
			entity.MarkAsDeleted();
			// If no row has this Pk, what Save does is left to the library.
			entity.Save();
		}

		/// <summary>
		/// Deletes a row from the Users table in the database using the
		/// supplied primary key values.
		/// </summary>
		/// <param name="pk">Specifies the <c>Pk</c> to Delete.</param>
		/// <param name="sqlAccessType">An enum (<c>DynamicSQL</c> or <c>StoredProcedure</c>) that can be used to
		/// change the default Sql Access Type for the query.</param>
		public static void Delete(int pk, esSqlAccessType sqlAccessType)
		{
			Users entity = new Users();
			entity.Pk = pk;
			
			entity.AcceptChanges();
			
			entity.MarkAsDeleted();
			// Same steps as above, with the access type chosen by the caller.
			entity.Save(sqlAccessType);
		}

		#endregion
	}
}
