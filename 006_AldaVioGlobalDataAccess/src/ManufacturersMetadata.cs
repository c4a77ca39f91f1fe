/*
 * Describes the Manufacturers table to the EntitySpaces runtime. One shared metadata object lists
 * eleven columns in order. Each column has its column name, ordinal, .NET type, EntitySpaces type
 * and the entity property it binds to, and some also have a maximum length and a validation
 * message. The entity and collection classes get this object through Meta() and look up columns by
 * the names in the nested ColumnNames and PropertyNames classes. Those constants, the column list,
 * and the table and procedure names below must therefore stay in step.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	public class ManufacturersMetadata : esMetadata, IMetadata
	{
		#region Singleton

		/// <summary>
		/// Holds the one shared instance, declared volatile so a reference written by one thread is
		/// read fresh by others.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the metadata on the first call that finds the field empty, and returns the
		/// stored object on every later call.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ManufacturersMetadata();

			return _meta;
		}
		
		#endregion

		public ManufacturersMetadata() : base()
		{
			// Each column is added and then configured through columns[n]. The ordinal passed to
			// the constructor, the index used on the following lines and the order of the Add
			// calls must all agree, so inserting a column in the middle means renumbering every
			// later one.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManuGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.ManuGUID;
			// Only the first three columns carry an error message; the rest are added without one.
			this.columns[0].ErrorMessage = "Manufacturer Guid cannot be null";

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManufacturerID, 1, typeof(System.String), esSystemType.String));
			this.columns[1].PropertyName = PropertyNames.ManufacturerID;
			this.columns[1].CharacterMaxLength = 50;
			this.columns[1].ErrorMessage = "Manufacturer ID must be filled in. ";

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManufacturerName, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.ManufacturerName;
			this.columns[2].CharacterMaxLength = 100;
			this.columns[2].ErrorMessage = "Manufacturer Name must be filled in";

			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayInEquipment, 3, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[3].PropertyName = PropertyNames.DisplayInEquipment;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayInCableTypes, 4, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[4].PropertyName = PropertyNames.DisplayInCableTypes;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManfacturerWebSite, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.ManfacturerWebSite;
			// 2147483647 is Int32.MaxValue, used as the length limit for this text column and for
			// the image bytes below.
			this.columns[5].CharacterMaxLength = 2147483647;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManufacturerImage, 6, typeof(System.Byte[]), esSystemType.ByteArray));
			this.columns[6].PropertyName = PropertyNames.ManufacturerImage;
			this.columns[6].CharacterMaxLength = 2147483647;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.UserAdded, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.UserAdded;
			this.columns[7].CharacterMaxLength = 255;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 8, typeof(System.Int32), esSystemType.Int32));
			this.columns[8].PropertyName = PropertyNames.ModifiedBy;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 9, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[9].PropertyName = PropertyNames.ModifiedOn;

			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 10, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[10].PropertyName = PropertyNames.CreatedOn;

		}
	
		/// <summary>
		/// These names are returned as fixed strings, so the table and the two stored procedures
		/// must exist in the database under exactly these names.
		/// </summary>
		public override string MapDelegateName { get { return "es_ManufacturersMap"; } }
		public override string TableName { get { return "Manufacturers"; } }
		public override string SpLoadByPrimaryKeyName { get { return "spes_AldaVio_GlobalAccess_Manufacturers_LoadByPrimaryKey"; } }
		public override string SpLoadAllName { get { return "spes_AldaVio_GlobalAccess_Manufacturers_LoadAll"; } }
	
		#region Properties
			/// <summary>
			/// Names of the entity properties: SetProperty finds columns by these, and change
			/// notifications are raised with them.
			/// </summary>
			public class PropertyNames
			{
				public const string ManuGUID = "ManuGUID";
				public const string ManufacturerID = "ManufacturerID";
				public const string ManufacturerName = "ManufacturerName";
				public const string DisplayInEquipment = "DisplayInEquipment";
				public const string DisplayInCableTypes = "DisplayInCableTypes";
				public const string ManfacturerWebSite = "ManfacturerWebSite";
				public const string ManufacturerImage = "ManufacturerImage";
				public const string UserAdded = "UserAdded";
				public const string ModifiedBy = "ModifiedBy";
				public const string ModifiedOn = "ModifiedOn";
				public const string CreatedOn = "CreatedOn";
			}

		#endregion
		
		#region ColumnNames
			/// <summary>
			/// Names of the database columns. Every value equals its PropertyNames counterpart,
			/// including the ManfacturerWebSite spelling, so a rename must change both classes, the
			/// column list and the switch statements in the entity.
			/// </summary>
			public class ColumnNames
			{
				public const string ManuGUID = "ManuGUID";
				public const string ManufacturerID = "ManufacturerID";
				public const string ManufacturerName = "ManufacturerName";
				public const string DisplayInEquipment = "DisplayInEquipment";
				public const string DisplayInCableTypes = "DisplayInCableTypes";
				public const string ManfacturerWebSite = "ManfacturerWebSite";
				public const string ManufacturerImage = "ManufacturerImage";
				public const string UserAdded = "UserAdded";
				public const string ModifiedBy = "ModifiedBy";
				public const string ModifiedOn = "ModifiedOn";
				public const string CreatedOn = "CreatedOn";

			}
		#endregion	
	}
}
