/*
 * Supplies the EntitySpaces table descriptions for nineteen tables, each held in its own class
 * built on esMetadata. Every class follows one pattern: a static Meta method hands out a stored
 * instance and creates it on the first request; the constructor fills the inherited columns
 * collection in stored order; TableName returns the table's literal name. Two nested constant
 * classes keep the names apart. ColumnNames holds the names as stored in the table, and
 * PropertyNames holds the names given to each column's PropertyName. Where the two differ
 * (underscores, upper-case abbreviations, one name with a space), the constructor is the only
 * place that pairs them.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Describes the 'CablePairs' table: columns in stored order, with the property name of each.
	/// </summary>
	public class CablePairsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Holds the instance that Meta returns. Being static, it gives one slot for this class
		/// shared by every caller. Being volatile, every read fetches the field's current value
		/// instead of one cached by the thread. Each metadata class below declares its own field of
		/// this kind, so the tables never share an instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Returns the CablePairs description. While the field is null, it constructs one and
		/// stores it, which runs all thirteen column registrations. Once the field is set, it
		/// returns the stored object and the constructor does not run again.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CablePairsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers the thirteen columns in the order the table stores them. Each Add passes the
		/// column name from ColumnNames, the ordinal, the CLR type and the matching esSystemType.
		/// The following line reads the entry back by the same number and sets its PropertyName.
		/// The ordinal, the indexer and the position in the list must all agree. If a column is
		/// inserted in the middle, every later ordinal and index must shift by one, or property
		/// names land on the wrong columns.
		/// </summary>
		public CablePairsMetadata() : base()
		{
			// PairGUID is the only column in this table registered with the extra trailing true
			// argument. It is typed Guid on both the CLR side and the esSystemType side.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PairGUID;
			// The stored name is FK_CableType while the property is FKCableType. This is the one
			// pair in this class where ColumnNames and PropertyNames differ, so the two constants
			// must not be swapped.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKCableType, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKCableType;
			// PairID, CableTypeID and PairNumber are all Int32. The CLR type and the esSystemType
			// are passed separately, so a change of column type has to update both arguments
			// together.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairID, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.PairID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableTypeID, 3, typeof(System.Int32), esSystemType.Int32));
			this.columns[3].PropertyName = PropertyNames.CableTypeID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairNumber, 4, typeof(System.Int32), esSystemType.Int32));
			this.columns[4].PropertyName = PropertyNames.PairNumber;
			// From here to Note every column is a string. That includes ConductorNumber, which is
			// kept as text although PairNumber just above is an Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairColorCode, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.PairColorCode;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConductorNumber, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.ConductorNumber;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConductorColor, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.ConductorColor;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConductorGauge, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.ConductorGauge;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Note, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.Note;
			// In this table CreatedOn precedes ModifiedOn, the reverse of the order most other
			// tables here use, and FiberMode follows both timestamps.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 10, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[10].PropertyName = PropertyNames.CreatedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 11, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[11].PropertyName = PropertyNames.ModifiedOn;
			// FiberMode closes the list, so columns ends with thirteen entries at indexes 0
			// through 12. A column appended after it would take 13 for both its ordinal and its
			// indexer.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FiberMode, 12, typeof(System.String), esSystemType.String));
			this.columns[12].PropertyName = PropertyNames.FiberMode;
		}

		/// <summary>
		/// Returns the name of the table that this description covers. It is a fixed literal and is
		/// not derived from the class name.
		/// </summary>
		public override string TableName { get { return "CablePairs"; } }

		/// <summary>
		/// Property-side names, one constant per column, which the constructor copies onto each
		/// column's PropertyName. Every value equals its ColumnNames counterpart except
		/// FKCableType.
		/// </summary>
		public class PropertyNames
		{
			public const string PairGUID = "PairGUID";
			public const string FKCableType = "FKCableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string FiberMode = "FiberMode";
		}

		/// <summary>
		/// Stored column names, passed to esColumnMetadata as the column name. Renaming a column in
		/// the table means changing the constant here, while the property name can stay the same.
		/// </summary>
		public class ColumnNames
		{
			public const string PairGUID = "PairGUID";
			/// <summary>
			/// Keeps the underscore that the property-side constant drops.
			/// </summary>
			public const string FKCableType = "FK_CableType";
			public const string PairID = "PairID";
			public const string CableTypeID = "CableTypeID";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string ConductorNumber = "ConductorNumber";
			public const string ConductorColor = "ConductorColor";
			public const string ConductorGauge = "ConductorGauge";
			public const string Note = "Note";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string FiberMode = "FiberMode";
		}
	}

	/// <summary>
	/// Describes the 'CableTypes' table: columns in stored order, with the property name of each.
	/// </summary>
	public class CableTypesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored CableTypes instance. It is separate from every other class's field, so
		/// creating one description never creates another.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// On first use, when the field is still null, this builds a CableTypesMetadata and keeps
		/// it. After that it returns the kept object without building twenty-three columns again.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CableTypesMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers twenty-three columns, ordinals 0 through 22. The types are mixed: a Guid,
		/// Int32 identifiers, one Boolean, two Decimal costs and two DateTimes, with strings for
		/// everything else. Each ordinal must stay equal to the index used on the following line.
		/// </summary>
		public CableTypesMetadata() : base()
		{
			// CableTypeGUID is the only column in this table that gets the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableTypeGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.CableTypeGUID;
			// CableTypeID is an Int32, the same type CablePairs gives its own CableTypeID column.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableTypeID, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.CableTypeID;
			// ManufacturerID is stored as a string here, not as a Guid or an integer.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManufacturerID, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.ManufacturerID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableType, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.CableType;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableDescription, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.CableDescription;
			// CableMultiCore is the only Boolean column in this table.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableMultiCore, 5, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[5].PropertyName = PropertyNames.CableMultiCore;
			// Core number, core scheme, rating, conductors, standard length, weight, CableOD,
			// CableCharZ and gauge are all registered as strings. None of them carries a numeric
			// type, so arithmetic on their values needs a parse first.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableCoreNumber, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.CableCoreNumber;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableCoreScheme, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.CableCoreScheme;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableRating, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.CableRating;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableConductors, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.CableConductors;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableStandardLen, 10, typeof(System.String), esSystemType.String));
			this.columns[10].PropertyName = PropertyNames.CableStandardLen;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableWeight, 11, typeof(System.String), esSystemType.String));
			this.columns[11].PropertyName = PropertyNames.CableWeight;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableOD, 12, typeof(System.String), esSystemType.String));
			this.columns[12].PropertyName = PropertyNames.CableOD;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableCharZ, 13, typeof(System.String), esSystemType.String));
			this.columns[13].PropertyName = PropertyNames.CableCharZ;
			// The name CableGuage is used exactly as spelled on both the column side and the
			// property side. A lookup under a differently spelled name would not match.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableGuage, 14, typeof(System.String), esSystemType.String));
			this.columns[14].PropertyName = PropertyNames.CableGuage;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableVendor1, 15, typeof(System.String), esSystemType.String));
			this.columns[15].PropertyName = PropertyNames.CableVendor1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableVendor2, 16, typeof(System.String), esSystemType.String));
			this.columns[16].PropertyName = PropertyNames.CableVendor2;
			// CableCost1 and CableCost2 are the only Decimal columns in this table, at ordinals 17
			// and 18.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableCost1, 17, typeof(System.Decimal), esSystemType.Decimal));
			this.columns[17].PropertyName = PropertyNames.CableCost1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableCost2, 18, typeof(System.Decimal), esSystemType.Decimal));
			this.columns[18].PropertyName = PropertyNames.CableCost2;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableShielding, 19, typeof(System.String), esSystemType.String));
			this.columns[19].PropertyName = PropertyNames.CableShielding;
			// The audit columns close the list. ModifiedBy is an Int32 at ordinal 20, then
			// ModifiedOn and CreatedOn at 21 and 22.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 20, typeof(System.Int32), esSystemType.Int32));
			this.columns[20].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 21, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[21].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 22, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[22].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the fixed table name for this description.
		/// </summary>
		public override string TableName { get { return "CableTypes"; } }

		/// <summary>
		/// All twenty-three property names equal their column names in this class, so either
		/// constant yields the same text.
		/// </summary>
		public class PropertyNames
		{
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for CableTypes. None differs from the property side, unlike most other
		/// tables in this file.
		/// </summary>
		public class ColumnNames
		{
			public const string CableTypeGUID = "CableTypeGUID";
			public const string CableTypeID = "CableTypeID";
			public const string ManufacturerID = "ManufacturerID";
			public const string CableType = "CableType";
			public const string CableDescription = "CableDescription";
			public const string CableMultiCore = "CableMultiCore";
			public const string CableCoreNumber = "CableCoreNumber";
			public const string CableCoreScheme = "CableCoreScheme";
			public const string CableRating = "CableRating";
			public const string CableConductors = "CableConductors";
			public const string CableStandardLen = "CableStandardLen";
			public const string CableWeight = "CableWeight";
			public const string CableOD = "CableOD";
			public const string CableCharZ = "CableCharZ";
			public const string CableGuage = "CableGuage";
			public const string CableVendor1 = "CableVendor1";
			public const string CableVendor2 = "CableVendor2";
			public const string CableCost1 = "CableCost1";
			public const string CableCost2 = "CableCost2";
			public const string CableShielding = "CableShielding";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Connectors' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ConnectorsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Connectors instance, set on the first call to Meta.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the Connectors description on the first request, while the field is null. Later
		/// calls return the stored object.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ConnectorsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers fifteen columns, ordinals 0 through 14. Two of them are Decimal costs and
		/// three are audit columns at the end.
		/// </summary>
		public ConnectorsMetadata() : base()
		{
			// ConnectorGUID gets the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConnectorGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.ConnectorGUID;
			// Despite its name, the Int32 column PrimaryKey is added without the trailing true,
			// which goes only to ConnectorGUID. Its stored name and property name also differ (see
			// ColumnNames).
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PrimaryKey, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.PrimaryKey;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Connector, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.Connector;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Description, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Description;
			// DefaultPinOut, Manufacturer, PartNumber and TerminationMethod are all strings, at
			// ordinals 4 through 7.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DefaultPinOut, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.DefaultPinOut;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Manufacturer, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.Manufacturer;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PartNumber, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.PartNumber;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.TerminationMethod, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.TerminationMethod;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConnVendor1, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.ConnVendor1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConnVendor2, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.ConnVendor2;
			// ConnCost1 and ConnCost2 are Decimal, like the cost columns in CableTypes.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConnCost1, 10, typeof(System.Decimal), esSystemType.Decimal));
			this.columns[10].PropertyName = PropertyNames.ConnCost1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConnCost2, 11, typeof(System.Decimal), esSystemType.Decimal));
			this.columns[11].PropertyName = PropertyNames.ConnCost2;
			// The audit columns take ordinals 12 to 14: ModifiedBy as Int32, then ModifiedOn and
			// CreatedOn as DateTime.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 12, typeof(System.Int32), esSystemType.Int32));
			this.columns[12].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 13, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[13].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 14, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[14].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Connectors"; } }

		/// <summary>
		/// Property names match the stored names except PrimaryKey, whose stored form contains a
		/// space.
		/// </summary>
		public class PropertyNames
		{
			public const string ConnectorGUID = "ConnectorGUID";
			public const string PrimaryKey = "PrimaryKey";
			public const string Connector = "Connector";
			public const string Description = "Description";
			public const string DefaultPinOut = "DefaultPinOut";
			public const string Manufacturer = "Manufacturer";
			public const string PartNumber = "PartNumber";
			public const string TerminationMethod = "TerminationMethod";
			public const string ConnVendor1 = "ConnVendor1";
			public const string ConnVendor2 = "ConnVendor2";
			public const string ConnCost1 = "ConnCost1";
			public const string ConnCost2 = "ConnCost2";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		public class ColumnNames
		{
			public const string ConnectorGUID = "ConnectorGUID";
			/// <summary>
			/// This stored name contains a space, the only such name in this file. The property
			/// name has no space, so code that writes the column name into raw SQL must use this
			/// constant, delimited, rather than the property name.
			/// </summary>
			public const string PrimaryKey = "Primary key";
			public const string Connector = "Connector";
			public const string Description = "Description";
			public const string DefaultPinOut = "DefaultPinOut";
			public const string Manufacturer = "Manufacturer";
			public const string PartNumber = "PartNumber";
			public const string TerminationMethod = "TerminationMethod";
			public const string ConnVendor1 = "ConnVendor1";
			public const string ConnVendor2 = "ConnVendor2";
			public const string ConnCost1 = "ConnCost1";
			public const string ConnCost2 = "ConnCost2";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Inputs' table: columns in stored order, with the property name of each.
	/// </summary>
	public class InputsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Inputs instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the Inputs description when the field is null and returns the stored one
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new InputsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers thirteen columns, ordinals 0 through 12. The layout mirrors Outputs except for
		/// the names of the key, identifier and foreign key columns.
		/// </summary>
		public InputsMetadata() : base()
		{
			// InputGUID receives the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.InputGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.InputGUID;
			// The stored name is FK_Equip while the property is FKEquip. This is a Guid, separate
			// from the Int32 EquipmentID registered next.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKEquip, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKEquip;
			// EquipmentID is an Int32, kept alongside the Guid reference above.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentID, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.EquipmentID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Name, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Name;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Grouping, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Grouping;
			// Type and Conn are free-text strings.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Type, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.Type;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Conn;
			// InputID is an Int32 at ordinal 7, placed after the descriptive columns rather than
			// next to the key.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.InputID, 7, typeof(System.Int32), esSystemType.Int32));
			this.columns[7].PropertyName = PropertyNames.InputID;
			// DisplayOrder is an Int16, so it holds values from -32768 to 32767. A larger order
			// number would not fit.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayOrder, 8, typeof(System.Int16), esSystemType.Int16));
			this.columns[8].PropertyName = PropertyNames.DisplayOrder;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinType, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.PinType;
			// ModifiedBy is an Int32, followed by the two DateTime audit columns at 11 and 12.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 10, typeof(System.Int32), esSystemType.Int32));
			this.columns[10].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 11, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[11].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 12, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[12].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Inputs"; } }

		/// <summary>
		/// Property names for Inputs. Only FKEquip differs from its stored form.
		/// </summary>
		public class PropertyNames
		{
			public const string InputGUID = "InputGUID";
			public const string FKEquip = "FKEquip";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string InputID = "InputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Inputs.
		/// </summary>
		public class ColumnNames
		{
			public const string InputGUID = "InputGUID";
			/// <summary>
			/// The underscore appears only on the column side.
			/// </summary>
			public const string FKEquip = "FK_Equip";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string InputID = "InputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Kits' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Kits instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the Kits description on the first call and returns the stored object afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers ten columns, ordinals 0 through 9.
		/// </summary>
		public KitsMetadata() : base()
		{
			// KitsGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.KitsGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.KitsGUID;
			// FKManuID is a Guid whose stored name and property name are identical, with no
			// underscore. This differs from FK_Manufacturer in the Equipment table.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKManuID, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKManuID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.KitName, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.KitName;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Description, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Description;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PartNumber, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.PartNumber;
			// The property is Sku while the stored column is SKU, so only the ColumnNames constant
			// matches the table.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sku, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.Sku;
			// Approved is the only Boolean column in this table.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Approved, 6, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[6].PropertyName = PropertyNames.Approved;
			// The audit columns sit at ordinals 7 to 9, with ModifiedBy as an Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 7, typeof(System.Int32), esSystemType.Int32));
			this.columns[7].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 8, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[8].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 9, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[9].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Kits"; } }

		/// <summary>
		/// Property names for Kits. Sku is the only one that differs from the stored name.
		/// </summary>
		public class PropertyNames
		{
			public const string KitsGUID = "KitsGUID";
			public const string FKManuID = "FKManuID";
			public const string KitName = "KitName";
			public const string Description = "Description";
			public const string PartNumber = "PartNumber";
			public const string Sku = "Sku";
			public const string Approved = "Approved";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Kits.
		/// </summary>
		public class ColumnNames
		{
			public const string KitsGUID = "KitsGUID";
			public const string FKManuID = "FKManuID";
			public const string KitName = "KitName";
			public const string Description = "Description";
			public const string PartNumber = "PartNumber";
			/// <summary>
			/// Stored in upper case.
			/// </summary>
			public const string Sku = "SKU";
			public const string Approved = "Approved";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'KitsRelations' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsRelationsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored KitsRelations instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Constructs the KitsRelations description when the field is null and returns the stored
		/// one otherwise.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsRelationsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers seven columns, ordinals 0 through 6: a key, two Guid references, a quantity
		/// and three audit columns.
		/// </summary>
		public KitsRelationsMetadata() : base()
		{
			// KitRelationGUID is the column given the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.KitRelationGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.KitRelationGUID;
			// Fkkit and FkEquip are Guids whose stored names equal their property names, with the
			// casing exactly as written.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Fkkit, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.Fkkit;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FkEquip, 2, typeof(System.Guid), esSystemType.Guid));
			this.columns[2].PropertyName = PropertyNames.FkEquip;
			// Qty is an Int64, wider than the Int32 Quantity column in KitsItems. Values moved
			// between the two narrow when copied into KitsItems.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Qty, 3, typeof(System.Int64), esSystemType.Int64));
			this.columns[3].PropertyName = PropertyNames.Qty;
			// ModifiedBy is an Int32, then the two DateTime columns at 5 and 6.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 4, typeof(System.Int32), esSystemType.Int32));
			this.columns[4].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 5, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[5].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 6, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[6].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "KitsRelations"; } }

		/// <summary>
		/// Property names for KitsRelations, all equal to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string KitRelationGUID = "KitRelationGUID";
			public const string Fkkit = "Fkkit";
			public const string FkEquip = "FkEquip";
			public const string Qty = "Qty";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for KitsRelations.
		/// </summary>
		public class ColumnNames
		{
			public const string KitRelationGUID = "KitRelationGUID";
			public const string Fkkit = "Fkkit";
			public const string FkEquip = "FkEquip";
			public const string Qty = "Qty";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Outputs' table: columns in stored order, with the property name of each.
	/// </summary>
	public class OutputsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Outputs instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the Outputs description on the first request and then returns the stored object.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new OutputsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers thirteen columns, ordinals 0 through 12, in the same layout Inputs uses.
		/// </summary>
		public OutputsMetadata() : base()
		{
			// OutputGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.OutputGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.OutputGUID;
			// The foreign key column is FkEquipment on both sides. Inputs uses FK_Equip for its
			// counterpart, so the two tables cannot share one constant.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FkEquipment, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FkEquipment;
			// EquipmentID is an Int32, the same type as in Inputs.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentID, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.EquipmentID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Name, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Name;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Grouping, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Grouping;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Type, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.Type;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Conn;
			// OutputID is an Int32 at ordinal 7.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.OutputID, 7, typeof(System.Int32), esSystemType.Int32));
			this.columns[7].PropertyName = PropertyNames.OutputID;
			// DisplayOrder is an Int16, with the same -32768 to 32767 range as in Inputs.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayOrder, 8, typeof(System.Int16), esSystemType.Int16));
			this.columns[8].PropertyName = PropertyNames.DisplayOrder;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinType, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.PinType;
			// The audit columns fill ordinals 10 to 12, with ModifiedBy as an Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 10, typeof(System.Int32), esSystemType.Int32));
			this.columns[10].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 11, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[11].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 12, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[12].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Outputs"; } }

		/// <summary>
		/// Property names for Outputs, all identical to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string OutputGUID = "OutputGUID";
			public const string FkEquipment = "FkEquipment";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string OutputID = "OutputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Outputs.
		/// </summary>
		public class ColumnNames
		{
			public const string OutputGUID = "OutputGUID";
			public const string FkEquipment = "FkEquipment";
			public const string EquipmentID = "EquipmentID";
			public const string Name = "Name";
			public const string Grouping = "Grouping";
			public const string Type = "Type";
			public const string Conn = "Conn";
			public const string OutputID = "OutputID";
			public const string DisplayOrder = "DisplayOrder";
			public const string PinType = "PinType";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'PinOutProfiles' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PinOutProfilesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored PinOutProfiles instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the PinOutProfiles description on the first call and returns the stored one
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinOutProfilesMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers twenty-five columns, ordinals 0 through 24, nearly all strings. The exceptions
		/// are the Guid, the Int32 key and the audit columns at the end.
		/// </summary>
		public PinOutProfilesMetadata() : base()
		{
			// PinoutGUID gets the trailing true argument. The Pins table uses the same column name
			// for its own first column.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinoutGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PinoutGUID;
			// PtoPKey is an Int32 and is not given the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PtoPKey, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.PtoPKey;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinoutProfileName, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.PinoutProfileName;
			// Conn1, Pin1 and Function1 at ordinals 3 to 5 form a group. Conn2, Pin2 and Function2
			// at 6 to 8 repeat it, and all six are strings.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn1, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Conn1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pin1, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Pin1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Function1, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.Function1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn2, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Conn2;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pin2, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.Pin2;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Function2, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.Function2;
			// CableManu and CablePN are strings at ordinals 9 and 10.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableManu, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.CableManu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablePN, 10, typeof(System.String), esSystemType.String));
			this.columns[10].PropertyName = PropertyNames.CablePN;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conductor, 11, typeof(System.String), esSystemType.String));
			this.columns[11].PropertyName = PropertyNames.Conductor;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ColorCode, 12, typeof(System.String), esSystemType.String));
			this.columns[12].PropertyName = PropertyNames.ColorCode;
			// PairNumber is a string here, whereas CablePairs registers its PairNumber as an
			// Int32. Copying values between the two needs a conversion.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairNumber, 13, typeof(System.String), esSystemType.String));
			this.columns[13].PropertyName = PropertyNames.PairNumber;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PairColorCode, 14, typeof(System.String), esSystemType.String));
			this.columns[14].PropertyName = PropertyNames.PairColorCode;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Notes, 15, typeof(System.String), esSystemType.String));
			this.columns[15].PropertyName = PropertyNames.Notes;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Gauge, 16, typeof(System.String), esSystemType.String));
			this.columns[16].PropertyName = PropertyNames.Gauge;
			// Conn1JumperedTo and Conn2JumperedTo take 17 and 18, then TerminationMethod1 and
			// TerminationMethod2 take 19 and 20, keeping the 1 and 2 pairing.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn1JumperedTo, 17, typeof(System.String), esSystemType.String));
			this.columns[17].PropertyName = PropertyNames.Conn1JumperedTo;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Conn2JumperedTo, 18, typeof(System.String), esSystemType.String));
			this.columns[18].PropertyName = PropertyNames.Conn2JumperedTo;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.TerminationMethod1, 19, typeof(System.String), esSystemType.String));
			this.columns[19].PropertyName = PropertyNames.TerminationMethod1;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.TerminationMethod2, 20, typeof(System.String), esSystemType.String));
			this.columns[20].PropertyName = PropertyNames.TerminationMethod2;
			// DetailSheet is a string at ordinal 21.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DetailSheet, 21, typeof(System.String), esSystemType.String));
			this.columns[21].PropertyName = PropertyNames.DetailSheet;
			// ModifiedBy is an Int32 at 22, with the DateTime audit columns at 23 and 24.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 22, typeof(System.Int32), esSystemType.Int32));
			this.columns[22].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 23, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[23].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 24, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[24].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "PinOutProfiles"; } }

		/// <summary>
		/// Property names for PinOutProfiles, all equal to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string PtoPKey = "PtoPKey";
			public const string PinoutProfileName = "PinoutProfileName";
			public const string Conn1 = "Conn1";
			public const string Pin1 = "Pin1";
			public const string Function1 = "Function1";
			public const string Conn2 = "Conn2";
			public const string Pin2 = "Pin2";
			public const string Function2 = "Function2";
			public const string CableManu = "CableManu";
			public const string CablePN = "CablePN";
			public const string Conductor = "Conductor";
			public const string ColorCode = "ColorCode";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string Notes = "Notes";
			public const string Gauge = "Gauge";
			public const string Conn1JumperedTo = "Conn1JumperedTo";
			public const string Conn2JumperedTo = "Conn2JumperedTo";
			public const string TerminationMethod1 = "TerminationMethod1";
			public const string TerminationMethod2 = "TerminationMethod2";
			public const string DetailSheet = "DetailSheet";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for PinOutProfiles.
		/// </summary>
		public class ColumnNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string PtoPKey = "PtoPKey";
			public const string PinoutProfileName = "PinoutProfileName";
			public const string Conn1 = "Conn1";
			public const string Pin1 = "Pin1";
			public const string Function1 = "Function1";
			public const string Conn2 = "Conn2";
			public const string Pin2 = "Pin2";
			public const string Function2 = "Function2";
			public const string CableManu = "CableManu";
			public const string CablePN = "CablePN";
			public const string Conductor = "Conductor";
			public const string ColorCode = "ColorCode";
			public const string PairNumber = "PairNumber";
			public const string PairColorCode = "PairColorCode";
			public const string Notes = "Notes";
			public const string Gauge = "Gauge";
			public const string Conn1JumperedTo = "Conn1JumperedTo";
			public const string Conn2JumperedTo = "Conn2JumperedTo";
			public const string TerminationMethod1 = "TerminationMethod1";
			public const string TerminationMethod2 = "TerminationMethod2";
			public const string DetailSheet = "DetailSheet";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Preferences' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PreferencesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Preferences instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the Preferences description, with its sixty-four columns, when the field is null
		/// and returns the stored object thereafter.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PreferencesMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers sixty-four columns, ordinals 0 through 63, the largest list in this file. The
		/// long run makes the ordinal and indexer pairing easy to break: inserting one column means
		/// renumbering every later Add and indexer line.
		/// </summary>
		public PreferencesMetadata() : base()
		{
			// PrefsGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PrefsGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PrefsGUID;
			// PrefsKey and UserID are Int32 columns at ordinals 1 and 2.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PrefsKey, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.PrefsKey;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.UserID, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.UserID;
			// The Block group runs from ordinal 3 to 12 and mixes Booleans, strings, Int16, Int32
			// and Single.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockDisplayPrefs, 3, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[3].PropertyName = PropertyNames.BlockDisplayPrefs;
			// BlockWidth is a string, while BlockHeight at ordinal 10 is an Int32, so the two
			// dimensions are not stored alike.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockWidth, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.BlockWidth;
			// BlockPinSpacing and BlockColor are Int16.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockPinSpacing, 5, typeof(System.Int16), esSystemType.Int16));
			this.columns[5].PropertyName = PropertyNames.BlockPinSpacing;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockColor, 6, typeof(System.Int16), esSystemType.Int16));
			this.columns[6].PropertyName = PropertyNames.BlockColor;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockBasePoint, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.BlockBasePoint;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockUseDefaultNames, 8, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[8].PropertyName = PropertyNames.BlockUseDefaultNames;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockTearSettings, 9, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[9].PropertyName = PropertyNames.BlockTearSettings;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockHeight, 10, typeof(System.Int32), esSystemType.Int32));
			this.columns[10].PropertyName = PropertyNames.BlockHeight;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockColoredPins, 11, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[11].PropertyName = PropertyNames.BlockColoredPins;
			// BlockPinWidth is a Single, the only such column in this file.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.BlockPinWidth, 12, typeof(System.Single), esSystemType.Single));
			this.columns[12].PropertyName = PropertyNames.BlockPinWidth;
			// The Cables group runs from ordinal 13 to 20. All of its columns are Boolean except
			// CablesAutoPlaceDist, an Int16, and CablesStartNO, a string.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesAutoPoint, 13, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[13].PropertyName = PropertyNames.CablesAutoPoint;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesRepeat, 14, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[14].PropertyName = PropertyNames.CablesRepeat;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesAutoDraw, 15, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[15].PropertyName = PropertyNames.CablesAutoDraw;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesVerifySettings, 16, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[16].PropertyName = PropertyNames.CablesVerifySettings;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesAutoPlace, 17, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[17].PropertyName = PropertyNames.CablesAutoPlace;
			// CablesAutoPlaceDist is an Int16, so a distance above 32767 would not fit.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesAutoPlaceDist, 18, typeof(System.Int16), esSystemType.Int16));
			this.columns[18].PropertyName = PropertyNames.CablesAutoPlaceDist;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesAssignUseDestType, 19, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[19].PropertyName = PropertyNames.CablesAssignUseDestType;
			// CablesStartNO is stored as text, not as a number.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CablesStartNO, 20, typeof(System.String), esSystemType.String));
			this.columns[20].PropertyName = PropertyNames.CablesStartNO;
			// CableTypeDefManu and CableTypeDefPN are strings at 21 and 22.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableTypeDefManu, 21, typeof(System.String), esSystemType.String));
			this.columns[21].PropertyName = PropertyNames.CableTypeDefManu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableTypeDefPN, 22, typeof(System.String), esSystemType.String));
			this.columns[22].PropertyName = PropertyNames.CableTypeDefPN;
			// From CableSaveEveryTime to CableWarnConnectorMismatch, ordinals 23 through 29 are
			// all Boolean.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableSaveEveryTime, 23, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[23].PropertyName = PropertyNames.CableSaveEveryTime;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableColorLine, 24, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[24].PropertyName = PropertyNames.CableColorLine;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableColorText, 25, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[25].PropertyName = PropertyNames.CableColorText;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableSignalLayer, 26, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[26].PropertyName = PropertyNames.CableSignalLayer;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableWarnSig, 27, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[27].PropertyName = PropertyNames.CableWarnSig;
			// CableAllwaysDisplayOptionAssignment is used exactly as spelled on both sides.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableAllwaysDisplayOptionAssignment, 28, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[28].PropertyName = PropertyNames.CableAllwaysDisplayOptionAssignment;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableWarnConnectorMismatch, 29, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[29].PropertyName = PropertyNames.CableWarnConnectorMismatch;
			// PinoutMode is a string at ordinal 30.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinoutMode, 30, typeof(System.String), esSystemType.String));
			this.columns[30].PropertyName = PropertyNames.PinoutMode;
			// The Sc columns, ScEquipLib through ScLinkPCont, fill ordinals 31 to 47 with
			// seventeen strings.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScEquipLib, 31, typeof(System.String), esSystemType.String));
			this.columns[31].PropertyName = PropertyNames.ScEquipLib;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScCables, 32, typeof(System.String), esSystemType.String));
			this.columns[32].PropertyName = PropertyNames.ScCables;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScJFLib, 33, typeof(System.String), esSystemType.String));
			this.columns[33].PropertyName = PropertyNames.ScJFLib;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScRTRLib, 34, typeof(System.String), esSystemType.String));
			this.columns[34].PropertyName = PropertyNames.ScRTRLib;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAssSys, 35, typeof(System.String), esSystemType.String));
			this.columns[35].PropertyName = PropertyNames.ScAssSys;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScEditSys, 36, typeof(System.String), esSystemType.String));
			this.columns[36].PropertyName = PropertyNames.ScEditSys;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAssCable, 37, typeof(System.String), esSystemType.String));
			this.columns[37].PropertyName = PropertyNames.ScAssCable;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScDelCable, 38, typeof(System.String), esSystemType.String));
			this.columns[38].PropertyName = PropertyNames.ScDelCable;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScEditCable, 39, typeof(System.String), esSystemType.String));
			this.columns[39].PropertyName = PropertyNames.ScEditCable;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAssJack, 40, typeof(System.String), esSystemType.String));
			this.columns[40].PropertyName = PropertyNames.ScAssJack;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScDelJack, 41, typeof(System.String), esSystemType.String));
			this.columns[41].PropertyName = PropertyNames.ScDelJack;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScLinkP, 42, typeof(System.String), esSystemType.String));
			this.columns[42].PropertyName = PropertyNames.ScLinkP;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAddJack, 43, typeof(System.String), esSystemType.String));
			this.columns[43].PropertyName = PropertyNames.ScAddJack;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAddJB, 44, typeof(System.String), esSystemType.String));
			this.columns[44].PropertyName = PropertyNames.ScAddJB;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAddRTR, 45, typeof(System.String), esSystemType.String));
			this.columns[45].PropertyName = PropertyNames.ScAddRTR;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScAddP, 46, typeof(System.String), esSystemType.String));
			this.columns[46].PropertyName = PropertyNames.ScAddP;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ScLinkPCont, 47, typeof(System.String), esSystemType.String));
			this.columns[47].PropertyName = PropertyNames.ScLinkPCont;
			// SysNameFMT is a string at 48.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.SysNameFMT, 48, typeof(System.String), esSystemType.String));
			this.columns[48].PropertyName = PropertyNames.SysNameFMT;
			// UseDefaultJack and UseDefaultJB are Booleans at 49 and 50. The string columns
			// DefaultJack and DefaultJB follow at 51 and 52.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.UseDefaultJack, 49, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[49].PropertyName = PropertyNames.UseDefaultJack;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.UseDefaultJB, 50, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[50].PropertyName = PropertyNames.UseDefaultJB;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DefaultJack, 51, typeof(System.String), esSystemType.String));
			this.columns[51].PropertyName = PropertyNames.DefaultJack;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DefaultJB, 52, typeof(System.String), esSystemType.String));
			this.columns[52].PropertyName = PropertyNames.DefaultJB;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayJackConn, 53, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[53].PropertyName = PropertyNames.DisplayJackConn;
			// JFSpacing is an Int32 at 54, unlike the Int16 spacing and distance columns earlier
			// in this table.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.JFSpacing, 54, typeof(System.Int32), esSystemType.Int32));
			this.columns[54].PropertyName = PropertyNames.JFSpacing;
			// AutoAlias, GenPersistTBs and GenHideDeleteWarnings are Booleans at 55 to 57.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.AutoAlias, 55, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[55].PropertyName = PropertyNames.AutoAlias;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.GenPersistTBs, 56, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[56].PropertyName = PropertyNames.GenPersistTBs;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.GenHideDeleteWarnings, 57, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[57].PropertyName = PropertyNames.GenHideDeleteWarnings;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinoutAssignmentSettings, 58, typeof(System.String), esSystemType.String));
			this.columns[58].PropertyName = PropertyNames.PinoutAssignmentSettings;
			// AutoSaveDuration is stored as a string, so any duration read from it has to be
			// parsed.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.AutoSaveDuration, 59, typeof(System.String), esSystemType.String));
			this.columns[59].PropertyName = PropertyNames.AutoSaveDuration;
			// DisplayGettingStartedDialog is the last Boolean, at ordinal 60.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DisplayGettingStartedDialog, 60, typeof(System.Boolean), esSystemType.Boolean));
			this.columns[60].PropertyName = PropertyNames.DisplayGettingStartedDialog;
			// The audit columns take 61 to 63, leaving sixty-four entries in columns.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 61, typeof(System.Int32), esSystemType.Int32));
			this.columns[61].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 62, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[62].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 63, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[63].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Preferences"; } }

		/// <summary>
		/// Property names for Preferences. All sixty-four match their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			public const string ScEquipLib = "ScEquipLib";
			public const string ScCables = "ScCables";
			public const string ScJFLib = "ScJFLib";
			public const string ScRTRLib = "ScRTRLib";
			public const string ScAssSys = "ScAssSys";
			public const string ScEditSys = "ScEditSys";
			public const string ScAssCable = "ScAssCable";
			public const string ScDelCable = "ScDelCable";
			public const string ScEditCable = "ScEditCable";
			public const string ScAssJack = "ScAssJack";
			public const string ScDelJack = "ScDelJack";
			public const string ScLinkP = "ScLinkP";
			public const string ScAddJack = "ScAddJack";
			public const string ScAddJB = "ScAddJB";
			public const string ScAddRTR = "ScAddRTR";
			public const string ScAddP = "ScAddP";
			public const string ScLinkPCont = "ScLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Preferences.
		/// </summary>
		public class ColumnNames
		{
			public const string PrefsGUID = "PrefsGUID";
			public const string PrefsKey = "PrefsKey";
			public const string UserID = "UserID";
			public const string BlockDisplayPrefs = "BlockDisplayPrefs";
			public const string BlockWidth = "BlockWidth";
			public const string BlockPinSpacing = "BlockPinSpacing";
			public const string BlockColor = "BlockColor";
			public const string BlockBasePoint = "BlockBasePoint";
			public const string BlockUseDefaultNames = "BlockUseDefaultNames";
			public const string BlockTearSettings = "BlockTearSettings";
			public const string BlockHeight = "BlockHeight";
			public const string BlockColoredPins = "BlockColoredPins";
			public const string BlockPinWidth = "BlockPinWidth";
			public const string CablesAutoPoint = "CablesAutoPoint";
			public const string CablesRepeat = "CablesRepeat";
			public const string CablesAutoDraw = "CablesAutoDraw";
			public const string CablesVerifySettings = "CablesVerifySettings";
			public const string CablesAutoPlace = "CablesAutoPlace";
			public const string CablesAutoPlaceDist = "CablesAutoPlaceDist";
			public const string CablesAssignUseDestType = "CablesAssignUseDestType";
			public const string CablesStartNO = "CablesStartNO";
			public const string CableTypeDefManu = "CableTypeDefManu";
			public const string CableTypeDefPN = "CableTypeDefPN";
			public const string CableSaveEveryTime = "CableSaveEveryTime";
			public const string CableColorLine = "CableColorLine";
			public const string CableColorText = "CableColorText";
			public const string CableSignalLayer = "CableSignalLayer";
			public const string CableWarnSig = "CableWarnSig";
			public const string CableAllwaysDisplayOptionAssignment = "CableAllwaysDisplayOptionAssignment";
			public const string CableWarnConnectorMismatch = "CableWarnConnectorMismatch";
			public const string PinoutMode = "PinoutMode";
			public const string ScEquipLib = "ScEquipLib";
			public const string ScCables = "ScCables";
			public const string ScJFLib = "ScJFLib";
			public const string ScRTRLib = "ScRTRLib";
			public const string ScAssSys = "ScAssSys";
			public const string ScEditSys = "ScEditSys";
			public const string ScAssCable = "ScAssCable";
			public const string ScDelCable = "ScDelCable";
			public const string ScEditCable = "ScEditCable";
			public const string ScAssJack = "ScAssJack";
			public const string ScDelJack = "ScDelJack";
			public const string ScLinkP = "ScLinkP";
			public const string ScAddJack = "ScAddJack";
			public const string ScAddJB = "ScAddJB";
			public const string ScAddRTR = "ScAddRTR";
			public const string ScAddP = "ScAddP";
			public const string ScLinkPCont = "ScLinkPCont";
			public const string SysNameFMT = "SysNameFMT";
			public const string UseDefaultJack = "UseDefaultJack";
			public const string UseDefaultJB = "UseDefaultJB";
			public const string DefaultJack = "DefaultJack";
			public const string DefaultJB = "DefaultJB";
			public const string DisplayJackConn = "DisplayJackConn";
			public const string JFSpacing = "JFSpacing";
			public const string AutoAlias = "AutoAlias";
			public const string GenPersistTBs = "GenPersistTBs";
			public const string GenHideDeleteWarnings = "GenHideDeleteWarnings";
			public const string PinoutAssignmentSettings = "PinoutAssignmentSettings";
			public const string AutoSaveDuration = "AutoSaveDuration";
			public const string DisplayGettingStartedDialog = "DisplayGettingStartedDialog";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'RevisionNo' table: columns in stored order, with the property name of each.
	/// </summary>
	public class RevisionNoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored RevisionNo instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the RevisionNo description on the first call and returns the stored object
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new RevisionNoMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers eight columns, ordinals 0 through 7.
		/// </summary>
		public RevisionNoMetadata() : base()
		{
			// DbRevGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DbRevGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.DbRevGUID;
			// Pk is an Int32 added without the trailing true. Its stored name is PK in upper case.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pk, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.Pk;
			// MajorRev and MinorRev are both Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.MajorRev, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.MajorRev;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.MinorRev, 3, typeof(System.Int32), esSystemType.Int32));
			this.columns[3].PropertyName = PropertyNames.MinorRev;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Comments, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Comments;
			// ModifiedBy is an Int32, then ModifiedOn and CreatedOn at 6 and 7.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 5, typeof(System.Int32), esSystemType.Int32));
			this.columns[5].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 6, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[6].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 7, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[7].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "RevisionNo"; } }

		/// <summary>
		/// Property names for RevisionNo. Pk differs from its stored form only in case.
		/// </summary>
		public class PropertyNames
		{
			public const string DbRevGUID = "DbRevGUID";
			public const string Pk = "Pk";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for RevisionNo.
		/// </summary>
		public class ColumnNames
		{
			public const string DbRevGUID = "DbRevGUID";
			/// <summary>
			/// Upper case on the column side.
			/// </summary>
			public const string Pk = "PK";
			public const string MajorRev = "MajorRev";
			public const string MinorRev = "MinorRev";
			public const string Comments = "Comments";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'SchemaVersion' table: columns in stored order, with the property name of each.
	/// </summary>
	public class SchemaVersionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored SchemaVersion instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the one-column SchemaVersion description on the first request and then returns
		/// the stored one.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new SchemaVersionMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers one column. This is the only class in the file where no column gets the
		/// trailing true argument.
		/// </summary>
		public SchemaVersionMetadata() : base()
		{
			// Version is a string at ordinal 0 and index 0.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Version, 0, typeof(System.String), esSystemType.String));
			this.columns[0].PropertyName = PropertyNames.Version;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "SchemaVersion"; } }

		/// <summary>
		/// The single property name, equal to its stored name.
		/// </summary>
		public class PropertyNames
		{
			public const string Version = "Version";
		}

		/// <summary>
		/// The single stored column name.
		/// </summary>
		public class ColumnNames
		{
			public const string Version = "Version";
		}
	}

	/// <summary>
	/// Describes the 'SignalTypes' table: columns in stored order, with the property name of each.
	/// </summary>
	public class SignalTypesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored SignalTypes instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Constructs the SignalTypes description when the field is null and returns it afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new SignalTypesMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers fourteen columns, ordinals 0 through 13.
		/// </summary>
		public SignalTypesMetadata() : base()
		{
			// SigGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.SigGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.SigGUID;
			// Pk is an Int32 without the trailing true, stored as PK, as in RevisionNo.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Pk, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.Pk;
			// Type, Color, LineType, SignalType and OnLayer are all strings. Color is text here,
			// not a numeric value.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Type, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.Type;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Color, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Color;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.LineType, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.LineType;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.SignalType, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.SignalType;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.OnLayer, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.OnLayer;
			// CableManu and CableType are strings, so this CableType holds text rather than a Guid
			// reference.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableManu, 7, typeof(System.String), esSystemType.String));
			this.columns[7].PropertyName = PropertyNames.CableManu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableType, 8, typeof(System.String), esSystemType.String));
			this.columns[8].PropertyName = PropertyNames.CableType;
			// CableNoPrefix and CableNoRange are both strings. The range is kept as text in a
			// single column.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableNoPrefix, 9, typeof(System.String), esSystemType.String));
			this.columns[9].PropertyName = PropertyNames.CableNoPrefix;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CableNoRange, 10, typeof(System.String), esSystemType.String));
			this.columns[10].PropertyName = PropertyNames.CableNoRange;
			// ModifiedBy is an Int32, followed by the two DateTime columns at 12 and 13.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 11, typeof(System.Int32), esSystemType.Int32));
			this.columns[11].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 12, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[12].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 13, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[13].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "SignalTypes"; } }

		/// <summary>
		/// Property names for SignalTypes. Only Pk differs from its stored form.
		/// </summary>
		public class PropertyNames
		{
			public const string SigGUID = "SigGUID";
			public const string Pk = "Pk";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for SignalTypes.
		/// </summary>
		public class ColumnNames
		{
			public const string SigGUID = "SigGUID";
			/// <summary>
			/// Upper case on the column side.
			/// </summary>
			public const string Pk = "PK";
			public const string Type = "Type";
			public const string Color = "Color";
			public const string LineType = "LineType";
			public const string SignalType = "SignalType";
			public const string OnLayer = "OnLayer";
			public const string CableManu = "CableManu";
			public const string CableType = "CableType";
			public const string CableNoPrefix = "CableNoPrefix";
			public const string CableNoRange = "CableNoRange";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'ColorCodes' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ColorCodesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored ColorCodes instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the ColorCodes description on the first call and returns the stored one later.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ColorCodesMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers ten columns, ordinals 0 through 9.
		/// </summary>
		public ColorCodesMetadata() : base()
		{
			// ColorCodeGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ColorCodeGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.ColorCodeGUID;
			// Ccid is an Int32. Its stored name is CCID, so the two forms differ in case.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Ccid, 1, typeof(System.Int32), esSystemType.Int32));
			this.columns[1].PropertyName = PropertyNames.Ccid;
			// CCName and CCDescription keep the same capitals on both sides.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CCName, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.CCName;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CCDescription, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.CCDescription;
			// ConductorNumber is a string, the same type CablePairs gives its ConductorNumber.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ConductorNumber, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.ConductorNumber;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ColorCode, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.ColorCode;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Notes, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Notes;
			// ModifiedBy is an Int32, then ModifiedOn and CreatedOn at 8 and 9.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 7, typeof(System.Int32), esSystemType.Int32));
			this.columns[7].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 8, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[8].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 9, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[9].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "ColorCodes"; } }

		/// <summary>
		/// Property names for ColorCodes. Ccid is the only one that differs.
		/// </summary>
		public class PropertyNames
		{
			public const string ColorCodeGUID = "ColorCodeGUID";
			public const string Ccid = "Ccid";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for ColorCodes.
		/// </summary>
		public class ColumnNames
		{
			public const string ColorCodeGUID = "ColorCodeGUID";
			/// <summary>
			/// Upper case on the column side.
			/// </summary>
			public const string Ccid = "CCID";
			public const string CCName = "CCName";
			public const string CCDescription = "CCDescription";
			public const string ConductorNumber = "ConductorNumber";
			public const string ColorCode = "ColorCode";
			public const string Notes = "Notes";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Documents' table: columns in stored order, with the property name of each.
	/// </summary>
	public class DocumentsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Documents instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the Documents description when the field is null and returns the stored object
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new DocumentsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers fourteen columns, ordinals 0 through 13. After a key and a general FK_Others
		/// reference, the list ends with five Guid references, one for each other table.
		/// </summary>
		public DocumentsMetadata() : base()
		{
			// The stored name is PK_Doc and the property is PKDoc. This column gets the trailing
			// true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PKDoc, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PKDoc;
			// FK_Others is a Guid, with FKOthers as its property name.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKOthers, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKOthers;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Name, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.Name;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Description, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.Description;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Origin, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Origin;
			// CreatedBy is a string. This table has no ModifiedBy, and CreatedOn comes before
			// ModifiedOn.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedBy, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.CreatedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 6, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[6].PropertyName = PropertyNames.CreatedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 7, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[7].PropertyName = PropertyNames.ModifiedOn;
			// DocumentBlob is registered as Byte[] with esSystemType.ByteArray, the only binary
			// column in this file.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DocumentBlob, 8, typeof(System.Byte[]), esSystemType.ByteArray));
			this.columns[8].PropertyName = PropertyNames.DocumentBlob;
			// FK_CableTypes, FK_Connectors, FK_Equipment, FK_Manufacturers and FK_PinoutProfiles
			// fill ordinals 9 to 13. All are Guids, and each property drops the underscore.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKCableTypes, 9, typeof(System.Guid), esSystemType.Guid));
			this.columns[9].PropertyName = PropertyNames.FKCableTypes;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKConnectors, 10, typeof(System.Guid), esSystemType.Guid));
			this.columns[10].PropertyName = PropertyNames.FKConnectors;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKEquipment, 11, typeof(System.Guid), esSystemType.Guid));
			this.columns[11].PropertyName = PropertyNames.FKEquipment;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKManufacturers, 12, typeof(System.Guid), esSystemType.Guid));
			this.columns[12].PropertyName = PropertyNames.FKManufacturers;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKPinoutProfiles, 13, typeof(System.Guid), esSystemType.Guid));
			this.columns[13].PropertyName = PropertyNames.FKPinoutProfiles;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Documents"; } }

		/// <summary>
		/// Property names for Documents. Every name that starts with PK or FK lacks the underscore
		/// its stored name has.
		/// </summary>
		public class PropertyNames
		{
			public const string PKDoc = "PKDoc";
			public const string FKOthers = "FKOthers";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Origin = "Origin";
			public const string CreatedBy = "CreatedBy";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string DocumentBlob = "DocumentBlob";
			public const string FKCableTypes = "FKCableTypes";
			public const string FKConnectors = "FKConnectors";
			public const string FKEquipment = "FKEquipment";
			public const string FKManufacturers = "FKManufacturers";
			public const string FKPinoutProfiles = "FKPinoutProfiles";
		}

		/// <summary>
		/// Stored names for Documents. Seven of the fourteen carry an underscore.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// The underscore exists only on the column side.
			/// </summary>
			public const string PKDoc = "PK_Doc";
			public const string FKOthers = "FK_Others";
			public const string Name = "Name";
			public const string Description = "Description";
			public const string Origin = "Origin";
			public const string CreatedBy = "CreatedBy";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string DocumentBlob = "DocumentBlob";
			public const string FKCableTypes = "FK_CableTypes";
			public const string FKConnectors = "FK_Connectors";
			public const string FKEquipment = "FK_Equipment";
			public const string FKManufacturers = "FK_Manufacturers";
			public const string FKPinoutProfiles = "FK_PinoutProfiles";
		}
	}

	/// <summary>
	/// Describes the 'EquipmentRatings' table: columns in stored order, with the property name of each.
	/// </summary>
	public class EquipmentRatingsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored EquipmentRatings instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the EquipmentRatings description on the first call and returns the stored one
		/// thereafter.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new EquipmentRatingsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers six columns, ordinals 0 through 5, with no ModifiedBy or ModifiedOn.
		/// </summary>
		public EquipmentRatingsMetadata() : base()
		{
			// The stored name is PK_Rating and the property is PKRating. This column gets the
			// trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PKRating, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PKRating;
			// FK_Equipment is a Guid, with the same stored name the Documents table uses.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKEquipment, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKEquipment;
			// Rating is an Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Rating, 2, typeof(System.Int32), esSystemType.Int32));
			this.columns[2].PropertyName = PropertyNames.Rating;
			// RatedBy and Comment are strings.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.RatedBy, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.RatedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Comment, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.Comment;
			// This table's timestamp is named CreateOn on both sides, so code that looks it up
			// under the CreatedOn spelling used elsewhere will not find it.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreateOn, 5, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[5].PropertyName = PropertyNames.CreateOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "EquipmentRatings"; } }

		/// <summary>
		/// Property names for EquipmentRatings. PKRating and FKEquipment differ from their stored
		/// forms.
		/// </summary>
		public class PropertyNames
		{
			public const string PKRating = "PKRating";
			public const string FKEquipment = "FKEquipment";
			public const string Rating = "Rating";
			public const string RatedBy = "RatedBy";
			public const string Comment = "Comment";
			public const string CreateOn = "CreateOn";
		}

		/// <summary>
		/// Stored names for EquipmentRatings.
		/// </summary>
		public class ColumnNames
		{
			public const string PKRating = "PK_Rating";
			public const string FKEquipment = "FK_Equipment";
			public const string Rating = "Rating";
			public const string RatedBy = "RatedBy";
			public const string Comment = "Comment";
			public const string CreateOn = "CreateOn";
		}
	}

	/// <summary>
	/// Describes the 'IORelations' table: columns in stored order, with the property name of each.
	/// </summary>
	public class IORelationsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored IORelations instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the IORelations description on the first request and returns it afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new IORelationsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers six columns, ordinals 0 through 5.
		/// </summary>
		public IORelationsMetadata() : base()
		{
			// IorelationsGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.IorelationsGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.IorelationsGUID;
			// FkInputs and FkOuputs are Guids. Both names are used exactly as written on both
			// sides.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FkInputs, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FkInputs;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FkOuputs, 2, typeof(System.Guid), esSystemType.Guid));
			this.columns[2].PropertyName = PropertyNames.FkOuputs;
			// ModifiedBy is a string here, while every other table in this file that has
			// ModifiedBy registers it as an Int32.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedBy, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.ModifiedBy;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 4, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[4].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 5, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[5].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "IORelations"; } }

		/// <summary>
		/// Property names for IORelations, all equal to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string IorelationsGUID = "IorelationsGUID";
			public const string FkInputs = "FkInputs";
			public const string FkOuputs = "FkOuputs";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for IORelations.
		/// </summary>
		public class ColumnNames
		{
			public const string IorelationsGUID = "IorelationsGUID";
			public const string FkInputs = "FkInputs";
			public const string FkOuputs = "FkOuputs";
			public const string ModifiedBy = "ModifiedBy";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'KitsItems' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsItemsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored KitsItems instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Builds the KitsItems description when the field is null and returns the stored one
		/// otherwise.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsItemsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers five columns, ordinals 0 through 4.
		/// </summary>
		public KitsItemsMetadata() : base()
		{
			// PkKitGUID gets the trailing true argument, and so does PkEquipGUID next. This is the
			// only class in the file that passes it for two columns.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PkKitGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PkKitGUID;
			// The second column given the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PkEquipGUID, 1, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[1].PropertyName = PropertyNames.PkEquipGUID;
			// CreatedOn and ModifiedOn come before Quantity, so the timestamps are not the last
			// entries here.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.CreatedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 3, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[3].PropertyName = PropertyNames.ModifiedOn;
			// Quantity is an Int32 at ordinal 4, narrower than the Int64 Qty in KitsRelations.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Quantity, 4, typeof(System.Int32), esSystemType.Int32));
			this.columns[4].PropertyName = PropertyNames.Quantity;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "KitsItems"; } }

		/// <summary>
		/// Property names for KitsItems, all equal to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string PkKitGUID = "PkKitGUID";
			public const string PkEquipGUID = "PkEquipGUID";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string Quantity = "Quantity";
		}

		/// <summary>
		/// Stored names for KitsItems.
		/// </summary>
		public class ColumnNames
		{
			public const string PkKitGUID = "PkKitGUID";
			public const string PkEquipGUID = "PkEquipGUID";
			public const string CreatedOn = "CreatedOn";
			public const string ModifiedOn = "ModifiedOn";
			public const string Quantity = "Quantity";
		}
	}

	/// <summary>
	/// Describes the 'Equipment' table: columns in stored order, with the property name of each.
	/// </summary>
	public class EquipmentMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Equipment instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Constructs the Equipment description on the first call and returns the stored object
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new EquipmentMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers ten columns, ordinals 0 through 9. There is no ModifiedBy, and ModifiedOn
		/// precedes CreatedOn.
		/// </summary>
		public EquipmentMetadata() : base()
		{
			// EquipmentGUID carries the trailing true argument.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.EquipmentGUID;
			// The stored name is FK_Manufacturer and the property is FKManufacturer. It is a Guid.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FKManufacturer, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FKManufacturer;
			// ManufacturerID is a string, as in CableTypes.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ManufacturerID, 2, typeof(System.String), esSystemType.String));
			this.columns[2].PropertyName = PropertyNames.ManufacturerID;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentName, 3, typeof(System.String), esSystemType.String));
			this.columns[3].PropertyName = PropertyNames.EquipmentName;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentDescription, 4, typeof(System.String), esSystemType.String));
			this.columns[4].PropertyName = PropertyNames.EquipmentDescription;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.EquipmentType, 5, typeof(System.String), esSystemType.String));
			this.columns[5].PropertyName = PropertyNames.EquipmentType;
			// Sku maps to the stored name SKU.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Sku, 6, typeof(System.String), esSystemType.String));
			this.columns[6].PropertyName = PropertyNames.Sku;
			// Btu is an Int32 whose stored name is BTU.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Btu, 7, typeof(System.Int32), esSystemType.Int32));
			this.columns[7].PropertyName = PropertyNames.Btu;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 8, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[8].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 9, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[9].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Equipment"; } }

		/// <summary>
		/// Property names for Equipment. FKManufacturer, Sku and Btu differ from their stored
		/// forms.
		/// </summary>
		public class PropertyNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FKManufacturer";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentName = "EquipmentName";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string EquipmentType = "EquipmentType";
			public const string Sku = "Sku";
			public const string Btu = "Btu";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Equipment.
		/// </summary>
		public class ColumnNames
		{
			public const string EquipmentGUID = "EquipmentGUID";
			public const string FKManufacturer = "FK_Manufacturer";
			public const string ManufacturerID = "ManufacturerID";
			public const string EquipmentName = "EquipmentName";
			public const string EquipmentDescription = "EquipmentDescription";
			public const string EquipmentType = "EquipmentType";
			/// <summary>
			/// SKU and BTU are upper case only on the column side.
			/// </summary>
			public const string Sku = "SKU";
			public const string Btu = "BTU";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}

	/// <summary>
	/// Describes the 'Pins' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PinsMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The stored Pins instance.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the Pins description when the field is null and returns the stored one
		/// afterwards.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinsMetadata();

			return _meta;
		}

		/// <summary>
		/// Registers four columns, ordinals 0 through 3: a key, a connector reference and two
		/// timestamps.
		/// </summary>
		public PinsMetadata() : base()
		{
			// PinoutGUID carries the trailing true argument. PinOutProfiles registers a column
			// with the same name.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.PinoutGUID, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.PinoutGUID;
			// FkConnector is a Guid whose stored name equals its property name.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.FkConnector, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.FkConnector;
			// ModifiedOn precedes CreatedOn, and no ModifiedBy column is registered.
			this.columns.Add(new esColumnMetadata(this, ColumnNames.ModifiedOn, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.ModifiedOn;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.CreatedOn, 3, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[3].PropertyName = PropertyNames.CreatedOn;
		}

		/// <summary>
		/// Returns the literal table name.
		/// </summary>
		public override string TableName { get { return "Pins"; } }

		/// <summary>
		/// Property names for Pins, all equal to their stored names.
		/// </summary>
		public class PropertyNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}

		/// <summary>
		/// Stored names for Pins.
		/// </summary>
		public class ColumnNames
		{
			public const string PinoutGUID = "PinoutGUID";
			public const string FkConnector = "FkConnector";
			public const string ModifiedOn = "ModifiedOn";
			public const string CreatedOn = "CreatedOn";
		}
	}
}
