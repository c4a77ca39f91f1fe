/*
 * Entity for one row of the Permissions table, built on the EntitySpaces framework. Each property
 * reads and writes its column through the base entity's typed getters and setters, and raises a
 * change notice only when the setter reports a real change. Loading by key uses either a dynamic
 * query or a stored procedure, chosen by the connection's SQL access type. Every query is bound to
 * this entity's connection and load callback before it runs, and PermissionsMetadata supplies the
 * column list.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Permissions.DAL
{
	/// <summary>
	/// Generated base for the Permissions table; PermGUID is the primary key.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esPermissions : EntityBase
	{
		#region Load/LoadByPrimaryKey

		/// <summary>
		/// The bool returned comes straight from Load on whichever path is taken.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid permGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(permGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(permGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid permGUID)
		{
			PermissionsQuery query = new PermissionsQuery();
			// Filters on equality with the key column, so at most the one matching row comes back.
			query.Where(query.PermGUID == permGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid permGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter name.
			parms.Add("PermGUID", permGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}

			set
			{
				// Assigning the value the property already holds raises no notice, because the
				// setter reports no change.
				if (base.SetSystemString("Name", value))
					OnPropertyChanged("Name");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Boolean? AllowEdit
		{
			get
			{
				return base.GetSystemBoolean("AllowEdit");
			}

			set
			{
				if (base.SetSystemBoolean("AllowEdit", value))
					OnPropertyChanged("AllowEdit");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Boolean? AllowDelete
		{
			get
			{
				return base.GetSystemBoolean("AllowDelete");
			}

			set
			{
				if (base.SetSystemBoolean("AllowDelete", value))
					OnPropertyChanged("AllowDelete");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Boolean? AllowAddNew
		{
			get
			{
				return base.GetSystemBoolean("AllowAddNew");
			}

			set
			{
				if (base.SetSystemBoolean("AllowAddNew", value))
					OnPropertyChanged("AllowAddNew");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.String GroupName
		{
			get
			{
				return base.GetSystemString("GroupName");
			}

			set
			{
				if (base.SetSystemString("GroupName", value))
					OnPropertyChanged("GroupName");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PermGUID
		{
			get
			{
				return base.GetSystemGuid("PermGUID");
			}

			set
			{
				if (base.SetSystemGuid("PermGUID", value))
					OnPropertyChanged("PermGUID");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? FKGroups
		{
			get
			{
				// The column is FK_Groups while the property and its notice use FKGroups, so the
				// two names must not be swapped.
				return base.GetSystemInt32("FK_Groups");
			}

			set
			{
				if (base.SetSystemInt32("FK_Groups", value))
					OnPropertyChanged("FKGroups");
			}
		}

		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return PermissionsMetadata.Meta();
			}
		}

		/// <summary>
		/// Created on first use and kept in the query field, so later calls return the same query
		/// object.
		/// </summary>
		public PermissionsQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PermissionsQuery();
					this.InitQuery(query);
				}

				return query;
			}
		}

		public bool Load(PermissionsQuery query)
		{
			// Replaces the cached query, so Query afterwards returns this one with its Where
			// clause still attached.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(PermissionsQuery query)
		{
			// Routes loaded rows back into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;

			// A connection the caller already set on the query is kept; only a query without one
			// gets the entity's connection.
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		/// <summary>
		/// Kept out of DataContract serialization, so a deserialized entity starts with no cached
		/// query.
		/// </summary>
		[IgnoreDataMember]
		private PermissionsQuery query;
		#endregion
	}

	/// <summary>
	/// Encapsulates the 'Permissions' table
	/// </summary>
	[Serializable]
	[DataContract]
	[XmlType("Permissions")]
	public class Permissions : esPermissions
	{
		public Permissions()
		{
		}

		/// <summary>
		/// The framework calls this to make new rows, so it must return the concrete Permissions
		/// type.
		/// </summary>
		public override esEntity CreateInstance()
		{
			return new Permissions();
		}
	}
}
