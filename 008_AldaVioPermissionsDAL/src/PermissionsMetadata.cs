/*
 * Describes three tables, Users, Projects and Permissions, for the EntitySpaces framework. Each is
 * an ordered list of columns, giving each column's type, position and the entity property it maps
 * to. Each class keeps one shared instance, made on the first call to Meta; the Permissions entity
 * returns it from its Meta property. The constructors name each column through columns[n] right
 * after adding it, so the position passed in and the order of adding must stay in step. Column and
 * property names are the same everywhere except FK_Groups, which maps to the property FKGroups.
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
	/// Describes the 'Users' table: columns in stored order, with the property name of each.
	/// </summary>
	public class UsersMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// volatile makes an instance assigned on one thread visible to reads on other threads.
		/// </summary>
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new UsersMetadata();

			return _meta;
		}

		public UsersMetadata() : base()
		{
			// The trailing true marks Pk as part of the primary key.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pk, 0, typeof(System.Int32), esSystemType.Int32, true));
			// Index 0 works here only because this column was the first one added.
			this.columns[0].PropertyName = PropertyNames.Pk;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.UserName, 1, typeof(System.String), esSystemType.String));
			this.columns[1].PropertyName = PropertyNames.UserName;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Group, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.Group;
		}

		/// <summary>
		/// The name of the table that these columns are read from and written to.
		/// </summary>
		public override string TableName { get { return "Users"; } }

		/// <summary>
		/// Entity property names, used for property lookups and change notices.
		/// </summary>
		public class PropertyNames
		{
			public const string Pk = "Pk";
			public const string UserName = "UserName";
			public const string Group = "Group";
		}

		/// <summary>
		/// Database column names, which the entity getters and setters pass to the base class.
		/// </summary>
		public class ColumnNames
		{
			public const string Pk = "Pk";
			public const string UserName = "UserName";
			public const string Group = "Group";
		}
	}

	/// <summary>
	/// Describes the 'Projects' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ProjectsMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ProjectsMetadata();

			return _meta;
		}

		public ProjectsMetadata() : base()
		{
			// No column of Projects passes the key flag.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ProjectName, 0, typeof(System.String), esSystemType.String));
			this.columns[0].PropertyName = PropertyNames.ProjectName;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ProjectPath, 1, typeof(System.String), esSystemType.String));
			this.columns[1].PropertyName = PropertyNames.ProjectPath;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ProjectGUID, 2, typeof(System.Guid), esSystemType.Guid));
			this.columns[2].PropertyName = PropertyNames.ProjectGUID;
		}

		public override string TableName { get { return "Projects"; } }

		public class PropertyNames
		{
			public const string ProjectName = "ProjectName";
			public const string ProjectPath = "ProjectPath";
			public const string ProjectGUID = "ProjectGUID";
		}

		public class ColumnNames
		{
			public const string ProjectName = "ProjectName";
			public const string ProjectPath = "ProjectPath";
			public const string ProjectGUID = "ProjectGUID";
		}
	}

	/// <summary>
	/// Describes the 'Permissions' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PermissionsMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PermissionsMetadata();

			return _meta;
		}

		public PermissionsMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Name, 0, typeof(System.String), esSystemType.String));
			this.columns[0].PropertyName = PropertyNames.Name;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.AllowEdit, 1, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[1].PropertyName = PropertyNames.AllowEdit;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.AllowDelete, 2, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[2].PropertyName = PropertyNames.AllowDelete;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.AllowAddNew, 3, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[3].PropertyName = PropertyNames.AllowAddNew;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.GroupName, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.GroupName;
			// PermGUID is the key column, which matches the key that LoadByPrimaryKey filters on.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PermGUID, 5, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[5].PropertyName = PropertyNames.PermGUID;
			// Position 6 is the column FK_Groups, exposed as the property FKGroups.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKGroups, 6, typeof(System.Int32), esSystemType.Int32));
			this.columns[6].PropertyName = PropertyNames.FKGroups;
		}

		public override string TableName { get { return "Permissions"; } }

		public class PropertyNames
		{
			public const string Name = "Name";
			public const string AllowEdit = "AllowEdit";
			public const string AllowDelete = "AllowDelete";
			public const string AllowAddNew = "AllowAddNew";
			public const string GroupName = "GroupName";
			public const string PermGUID = "PermGUID";
			public const string FKGroups = "FKGroups";
		}

		public class ColumnNames
		{
			public const string Name = "Name";
			public const string AllowEdit = "AllowEdit";
			public const string AllowDelete = "AllowDelete";
			public const string AllowAddNew = "AllowAddNew";
			public const string GroupName = "GroupName";
			public const string PermGUID = "PermGUID";
			/// <summary>
			/// This is the one column whose database name differs from its property name.
			/// </summary>
			public const string FKGroups = "FK_Groups";
		}
	}
}
