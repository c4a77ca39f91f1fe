/*
 * Gives typed, column-by-column query builders over the EntitySpaces dynamic query API for eight
 * record sets: cable types, equipment, inputs, outputs, pin-out profiles, pins, preferences and
 * signal types. Each pair has an abstract es…Query base and a concrete …Query class. The base
 * derives from QueryBase and ties itself to a metadata class through the Meta override. It exposes
 * one esQueryItem property per column, each pairing the column-name string with an esSystemType.
 * The concrete class adds constructors, one of which sets a join alias, and the name returned by
 * GetQueryName.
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
	/// Holds the column surface for cable-type queries; it is abstract, so callers instantiate
	/// CableTypesQuery, and [Serializable] lets the query object travel through .NET binary
	/// serialization along with its base state.
	/// </summary>
	[Serializable]
	public abstract class esCableTypesQuery : QueryBase
	{
		/// <summary>
		/// Binds this query to the cable-type metadata by returning whatever the static
		/// CableTypesMetadata.Meta() yields; the base QueryBase reads this through the IMetadata
		/// contract, so swapping the class here retargets every column below.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return CableTypesMetadata.Meta(); }
		}

		/// <summary>
		/// Every getter in this class builds a brand-new esQueryItem on each read, passing this
		/// query as owner, the literal column name and its declared type; two reads of the same
		/// property therefore give two distinct objects that both refer to the same column.
		/// </summary>
		public esQueryItem CableTypeGUID
		{
			get { return new esQueryItem(this, "CableTypeGUID", esSystemType.Guid); }
		}

		public esQueryItem CableTypeID
		{
			// Declared as Int32, unlike the GUID above, so comparisons built from this item are
			// typed as whole numbers.
			get { return new esQueryItem(this, "CableTypeID", esSystemType.Int32); }
		}

		public esQueryItem ManufacturerID
		{
			// ManufacturerID is typed as String here, not as a number, so filters on it compare
			// text values.
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}

		public esQueryItem CableType
		{
			get { return new esQueryItem(this, "CableType", esSystemType.String); }
		}

		public esQueryItem CableDescription
		{
			get { return new esQueryItem(this, "CableDescription", esSystemType.String); }
		}

		public esQueryItem CableMultiCore
		{
			// The only Boolean column among the cable-type items; every other descriptive
			// measurement below is typed String.
			get { return new esQueryItem(this, "CableMultiCore", esSystemType.Boolean); }
		}

		public esQueryItem CableCoreNumber
		{
			// CableCoreNumber and the measurement columns that follow (rating, conductors, length,
			// weight, OD, impedance, gauge) are all declared String, so range comparisons on them
			// compare text, and "10" sorts before "9".
			get { return new esQueryItem(this, "CableCoreNumber", esSystemType.String); }
		}

		public esQueryItem CableCoreScheme
		{
			get { return new esQueryItem(this, "CableCoreScheme", esSystemType.String); }
		}

		public esQueryItem CableRating
		{
			get { return new esQueryItem(this, "CableRating", esSystemType.String); }
		}

		public esQueryItem CableConductors
		{
			get { return new esQueryItem(this, "CableConductors", esSystemType.String); }
		}

		public esQueryItem CableStandardLen
		{
			get { return new esQueryItem(this, "CableStandardLen", esSystemType.String); }
		}

		public esQueryItem CableWeight
		{
			get { return new esQueryItem(this, "CableWeight", esSystemType.String); }
		}

		public esQueryItem CableOD
		{
			get { return new esQueryItem(this, "CableOD", esSystemType.String); }
		}

		public esQueryItem CableCharZ
		{
			get { return new esQueryItem(this, "CableCharZ", esSystemType.String); }
		}

		public esQueryItem CableGuage
		{
			// The column-name string is spelled "CableGuage" exactly as the property is; the text
			// passed to esQueryItem must match the column name the metadata knows, so renaming
			// either side alone breaks the mapping.
			get { return new esQueryItem(this, "CableGuage", esSystemType.String); }
		}

		public esQueryItem CableVendor1
		{
			get { return new esQueryItem(this, "CableVendor1", esSystemType.String); }
		}

		public esQueryItem CableVendor2
		{
			get { return new esQueryItem(this, "CableVendor2", esSystemType.String); }
		}

		public esQueryItem CableCost1
		{
			// The two cost columns are the only Decimal items in this class, so numeric
			// comparisons and sums on cost keep decimal precision.
			get { return new esQueryItem(this, "CableCost1", esSystemType.Decimal); }
		}

		public esQueryItem CableCost2
		{
			get { return new esQueryItem(this, "CableCost2", esSystemType.Decimal); }
		}

		public esQueryItem CableShielding
		{
			get { return new esQueryItem(this, "CableShielding", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			// ModifiedBy is an Int32 while ModifiedOn and CreatedOn below are DateTime; this trio
			// of audit columns recurs, with the same names and types, in most of the query classes
			// in this file.
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete, instantiable cable-type query; DebuggerDisplay makes the debugger call Parse() and
	/// show "Query = " followed by its result when this object is inspected.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class CableTypesQuery : esCableTypesQuery
	{
		/// <summary>
		/// Leaves the join alias unset, for a query used on its own rather than as one side of a
		/// join.
		/// </summary>
		public CableTypesQuery()
		{
		}

		/// <summary>
		/// Stores the given alias in es.JoinAlias, the alias this query goes by when it takes part
		/// in a join; for example new CableTypesQuery("ct") makes es.JoinAlias hold "ct".
		/// </summary>
		public CableTypesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns the fixed name "CableTypesQuery", which matches the class name; each concrete
		/// class in this file follows the same pattern with its own name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "CableTypesQuery";
		}
	}

	/// <summary>
	/// Column surface for equipment queries, built the same way as the cable-type base: one fresh
	/// esQueryItem per property read.
	/// </summary>
	[Serializable]
	public abstract class esEquipmentQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Points this query at EquipmentMetadata by returning its static Meta() result.
			get { return EquipmentMetadata.Meta(); }
		}

		public esQueryItem EquipmentGUID
		{
			get { return new esQueryItem(this, "EquipmentGUID", esSystemType.Guid); }
		}

		public esQueryItem FKManufacturer
		{
			// The property is FKManufacturer but the column string is "FK_Manufacturer" with an
			// underscore; the string, not the property name, is what esQueryItem receives.
			get { return new esQueryItem(this, "FK_Manufacturer", esSystemType.Guid); }
		}

		public esQueryItem ManufacturerID
		{
			// Both a Guid link (FK_Manufacturer) and this String ManufacturerID are exposed, so a
			// filter on a manufacturer must pick the one whose type matches the value being
			// compared.
			get { return new esQueryItem(this, "ManufacturerID", esSystemType.String); }
		}

		public esQueryItem EquipmentName
		{
			get { return new esQueryItem(this, "EquipmentName", esSystemType.String); }
		}

		public esQueryItem EquipmentDescription
		{
			get { return new esQueryItem(this, "EquipmentDescription", esSystemType.String); }
		}

		public esQueryItem EquipmentType
		{
			get { return new esQueryItem(this, "EquipmentType", esSystemType.String); }
		}

		public esQueryItem Sku
		{
			// Property Sku maps to the upper-case column string "SKU"; the casing differs from the
			// property, so code that builds column names from property names would not produce
			// this string.
			get { return new esQueryItem(this, "SKU", esSystemType.String); }
		}

		public esQueryItem Btu
		{
			// Btu likewise maps to "BTU" and is typed Int32, so numeric comparisons apply.
			get { return new esQueryItem(this, "BTU", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			// Equipment carries only ModifiedOn and CreatedOn; unlike the other classes here it
			// has no ModifiedBy item.
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete equipment query, with the same debugger display, alias handling and query-name
	/// pattern as CableTypesQuery.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class EquipmentQuery : esEquipmentQuery
	{
		public EquipmentQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so the equipment side of a join can be referred to by that alias.
		/// </summary>
		public EquipmentQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "EquipmentQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "EquipmentQuery";
		}
	}

	/// <summary>
	/// Column surface for input records; its layout nearly mirrors esOutputsQuery, differing in the
	/// link column name and the ID column.
	/// </summary>
	[Serializable]
	public abstract class esInputsQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns InputsMetadata.Meta(), tying these items to the input metadata.
			get { return InputsMetadata.Meta(); }
		}

		public esQueryItem InputGUID
		{
			get { return new esQueryItem(this, "InputGUID", esSystemType.Guid); }
		}

		public esQueryItem FKEquip
		{
			// Property FKEquip uses the column string "FK_Equip"; compare esOutputsQuery, whose
			// equivalent link property FkEquipment uses "FkEquipment" with no underscore.
			get { return new esQueryItem(this, "FK_Equip", esSystemType.Guid); }
		}

		public esQueryItem EquipmentID
		{
			// A second link to equipment, typed Int32, sits alongside the Guid link above.
			get { return new esQueryItem(this, "EquipmentID", esSystemType.Int32); }
		}

		public esQueryItem Name
		{
			get { return new esQueryItem(this, "Name", esSystemType.String); }
		}

		public esQueryItem Grouping
		{
			get { return new esQueryItem(this, "Grouping", esSystemType.String); }
		}

		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		}

		public esQueryItem Conn
		{
			get { return new esQueryItem(this, "Conn", esSystemType.String); }
		}

		public esQueryItem InputID
		{
			get { return new esQueryItem(this, "InputID", esSystemType.Int32); }
		}

		public esQueryItem DisplayOrder
		{
			// DisplayOrder is declared Int16, a narrower integer than the Int32 ID columns, so
			// literal values compared against it should fit that range (−32768 to 32767).
			get { return new esQueryItem(this, "DisplayOrder", esSystemType.Int16); }
		}

		public esQueryItem PinType
		{
			get { return new esQueryItem(this, "PinType", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete input query following the shared pattern: a parameterless constructor, an alias
	/// constructor and a fixed query name.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class InputsQuery : esInputsQuery
	{
		public InputsQuery()
		{
		}

		/// <summary>
		/// Stores the alias in es.JoinAlias for use when this query is joined to another.
		/// </summary>
		public InputsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "InputsQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "InputsQuery";
		}
	}

	/// <summary>
	/// Column surface for output records, shaped like esInputsQuery with OutputGUID and OutputID in
	/// place of the input keys.
	/// </summary>
	[Serializable]
	public abstract class esOutputsQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns OutputsMetadata.Meta(), tying these items to the output metadata.
			get { return OutputsMetadata.Meta(); }
		}

		public esQueryItem OutputGUID
		{
			get { return new esQueryItem(this, "OutputGUID", esSystemType.Guid); }
		}

		public esQueryItem FkEquipment
		{
			// The column string "FkEquipment" matches the property exactly, unlike the "FK_Equip"
			// spelling in the inputs query, so the two link columns cannot share one hard-coded
			// name.
			get { return new esQueryItem(this, "FkEquipment", esSystemType.Guid); }
		}

		public esQueryItem EquipmentID
		{
			get { return new esQueryItem(this, "EquipmentID", esSystemType.Int32); }
		}

		public esQueryItem Name
		{
			get { return new esQueryItem(this, "Name", esSystemType.String); }
		}

		public esQueryItem Grouping
		{
			get { return new esQueryItem(this, "Grouping", esSystemType.String); }
		}

		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		}

		public esQueryItem Conn
		{
			get { return new esQueryItem(this, "Conn", esSystemType.String); }
		}

		public esQueryItem OutputID
		{
			get { return new esQueryItem(this, "OutputID", esSystemType.Int32); }
		}

		public esQueryItem DisplayOrder
		{
			// Int16, as in the inputs query, so the same value range applies to sorting and
			// filtering on display order.
			get { return new esQueryItem(this, "DisplayOrder", esSystemType.Int16); }
		}

		public esQueryItem PinType
		{
			get { return new esQueryItem(this, "PinType", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete output query with the same constructor and naming pattern as the other concrete
	/// classes.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class OutputsQuery : esOutputsQuery
	{
		public OutputsQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias; two output queries joined in one statement would need different
		/// aliases to be told apart.
		/// </summary>
		public OutputsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "OutputsQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "OutputsQuery";
		}
	}

	/// <summary>
	/// Column surface for pin-out profiles; most columns come in pairs suffixed 1 and 2 (connector,
	/// pin, function, jumper, termination), one set for each end.
	/// </summary>
	[Serializable]
	public abstract class esPinOutProfilesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns PinOutProfilesMetadata.Meta(), tying these items to the pin-out profile
			// metadata.
			get { return PinOutProfilesMetadata.Meta(); }
		}

		public esQueryItem PinoutGUID
		{
			get { return new esQueryItem(this, "PinoutGUID", esSystemType.Guid); }
		}

		public esQueryItem PtoPKey
		{
			// PtoPKey is the only Int32 apart from ModifiedBy; every other profile column except
			// the GUID and dates is a String.
			get { return new esQueryItem(this, "PtoPKey", esSystemType.Int32); }
		}

		public esQueryItem PinoutProfileName
		{
			get { return new esQueryItem(this, "PinoutProfileName", esSystemType.String); }
		}

		/// <summary>
		/// Conn1, Pin1 and Function1 describe the first end; the matching Conn2, Pin2 and Function2
		/// items follow, so filters written for one end need their 2-suffixed counterparts for the
		/// other.
		/// </summary>
		public esQueryItem Conn1
		{
			get { return new esQueryItem(this, "Conn1", esSystemType.String); }
		}

		public esQueryItem Pin1
		{
			get { return new esQueryItem(this, "Pin1", esSystemType.String); }
		}

		public esQueryItem Function1
		{
			get { return new esQueryItem(this, "Function1", esSystemType.String); }
		}

		public esQueryItem Conn2
		{
			get { return new esQueryItem(this, "Conn2", esSystemType.String); }
		}

		public esQueryItem Pin2
		{
			get { return new esQueryItem(this, "Pin2", esSystemType.String); }
		}

		public esQueryItem Function2
		{
			get { return new esQueryItem(this, "Function2", esSystemType.String); }
		}

		public esQueryItem CableManu
		{
			get { return new esQueryItem(this, "CableManu", esSystemType.String); }
		}

		public esQueryItem CablePN
		{
			get { return new esQueryItem(this, "CablePN", esSystemType.String); }
		}

		public esQueryItem Conductor
		{
			get { return new esQueryItem(this, "Conductor", esSystemType.String); }
		}

		public esQueryItem ColorCode
		{
			get { return new esQueryItem(this, "ColorCode", esSystemType.String); }
		}

		public esQueryItem PairNumber
		{
			get { return new esQueryItem(this, "PairNumber", esSystemType.String); }
		}

		public esQueryItem PairColorCode
		{
			get { return new esQueryItem(this, "PairColorCode", esSystemType.String); }
		}

		public esQueryItem Notes
		{
			get { return new esQueryItem(this, "Notes", esSystemType.String); }
		}

		public esQueryItem Gauge
		{
			get { return new esQueryItem(this, "Gauge", esSystemType.String); }
		}

		public esQueryItem Conn1JumperedTo
		{
			// The two jumper columns follow the same 1/2 pairing, each a String.
			get { return new esQueryItem(this, "Conn1JumperedTo", esSystemType.String); }
		}

		public esQueryItem Conn2JumperedTo
		{
			get { return new esQueryItem(this, "Conn2JumperedTo", esSystemType.String); }
		}

		public esQueryItem TerminationMethod1
		{
			// The termination-method columns complete the paired set, again one per end.
			get { return new esQueryItem(this, "TerminationMethod1", esSystemType.String); }
		}

		public esQueryItem TerminationMethod2
		{
			get { return new esQueryItem(this, "TerminationMethod2", esSystemType.String); }
		}

		public esQueryItem DetailSheet
		{
			get { return new esQueryItem(this, "DetailSheet", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete pin-out profile query built on the shared pattern.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PinOutProfilesQuery : esPinOutProfilesQuery
	{
		public PinOutProfilesQuery()
		{
		}

		/// <summary>
		/// Puts the alias into es.JoinAlias for joins, for example joining profiles against cable
		/// types.
		/// </summary>
		public PinOutProfilesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "PinOutProfilesQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "PinOutProfilesQuery";
		}
	}

	/// <summary>
	/// The smallest column surface in this file: a GUID, a connector link and the two timestamps,
	/// with no ModifiedBy item.
	/// </summary>
	[Serializable]
	public abstract class esPinsQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns PinsMetadata.Meta(), tying these items to the pins metadata.
			get { return PinsMetadata.Meta(); }
		}

		public esQueryItem PinoutGUID
		{
			// The column string "PinoutGUID" is the same one the pin-out profiles query uses for
			// its own GUID; in a join, the alias is what distinguishes the two.
			get { return new esQueryItem(this, "PinoutGUID", esSystemType.Guid); }
		}

		public esQueryItem FkConnector
		{
			// Guid-typed link column; the value compared against it must be a Guid to match its
			// declared type.
			get { return new esQueryItem(this, "FkConnector", esSystemType.Guid); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete pins query following the shared constructor and naming pattern.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PinsQuery : esPinsQuery
	{
		public PinsQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias, which is needed to tell the pins side apart when joining on the
		/// shared PinoutGUID name.
		/// </summary>
		public PinsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "PinsQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "PinsQuery";
		}
	}

	/// <summary>
	/// Column surface for the preferences record: a long list of settings grouped by prefix
	/// (Block…, Cables…/Cable…, Sc…, Gen…), each exposed as a fresh esQueryItem per read.
	/// </summary>
	[Serializable]
	public abstract class esPreferencesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns PreferencesMetadata.Meta(), tying these items to the preferences metadata.
			get { return PreferencesMetadata.Meta(); }
		}

		public esQueryItem PrefsGUID
		{
			get { return new esQueryItem(this, "PrefsGUID", esSystemType.Guid); }
		}

		public esQueryItem PrefsKey
		{
			get { return new esQueryItem(this, "PrefsKey", esSystemType.Int32); }
		}

		public esQueryItem UserID
		{
			// UserID is Int32, so a per-user lookup compares numbers rather than text.
			get { return new esQueryItem(this, "UserID", esSystemType.Int32); }
		}

		public esQueryItem BlockDisplayPrefs
		{
			get { return new esQueryItem(this, "BlockDisplayPrefs", esSystemType.Boolean); }
		}

		public esQueryItem BlockWidth
		{
			// BlockWidth is a String while BlockHeight below is Int32; width and height therefore
			// compare differently in filters.
			get { return new esQueryItem(this, "BlockWidth", esSystemType.String); }
		}

		public esQueryItem BlockPinSpacing
		{
			// BlockPinSpacing and BlockColor use Int16, so their values must fit −32768 to 32767.
			get { return new esQueryItem(this, "BlockPinSpacing", esSystemType.Int16); }
		}

		public esQueryItem BlockColor
		{
			get { return new esQueryItem(this, "BlockColor", esSystemType.Int16); }
		}

		public esQueryItem BlockBasePoint
		{
			get { return new esQueryItem(this, "BlockBasePoint", esSystemType.String); }
		}

		public esQueryItem BlockUseDefaultNames
		{
			get { return new esQueryItem(this, "BlockUseDefaultNames", esSystemType.Boolean); }
		}

		public esQueryItem BlockTearSettings
		{
			get { return new esQueryItem(this, "BlockTearSettings", esSystemType.Boolean); }
		}

		public esQueryItem BlockHeight
		{
			get { return new esQueryItem(this, "BlockHeight", esSystemType.Int32); }
		}

		public esQueryItem BlockColoredPins
		{
			get { return new esQueryItem(this, "BlockColoredPins", esSystemType.Boolean); }
		}

		public esQueryItem BlockPinWidth
		{
			// The only Single (float) column in this file; equality tests on floating values can
			// miss because of rounding.
			get { return new esQueryItem(this, "BlockPinWidth", esSystemType.Single); }
		}

		public esQueryItem CablesAutoPoint
		{
			get { return new esQueryItem(this, "CablesAutoPoint", esSystemType.Boolean); }
		}

		public esQueryItem CablesRepeat
		{
			get { return new esQueryItem(this, "CablesRepeat", esSystemType.Boolean); }
		}

		public esQueryItem CablesAutoDraw
		{
			get { return new esQueryItem(this, "CablesAutoDraw", esSystemType.Boolean); }
		}

		public esQueryItem CablesVerifySettings
		{
			get { return new esQueryItem(this, "CablesVerifySettings", esSystemType.Boolean); }
		}

		public esQueryItem CablesAutoPlace
		{
			get { return new esQueryItem(this, "CablesAutoPlace", esSystemType.Boolean); }
		}

		public esQueryItem CablesAutoPlaceDist
		{
			// CablesAutoPlaceDist is Int16, unlike JFSpacing further down, which is Int32.
			get { return new esQueryItem(this, "CablesAutoPlaceDist", esSystemType.Int16); }
		}

		public esQueryItem CablesAssignUseDestType
		{
			get { return new esQueryItem(this, "CablesAssignUseDestType", esSystemType.Boolean); }
		}

		public esQueryItem CablesStartNO
		{
			// CablesStartNO is a String, so values like "001" keep their leading zeros.
			get { return new esQueryItem(this, "CablesStartNO", esSystemType.String); }
		}

		public esQueryItem CableTypeDefManu
		{
			get { return new esQueryItem(this, "CableTypeDefManu", esSystemType.String); }
		}

		public esQueryItem CableTypeDefPN
		{
			get { return new esQueryItem(this, "CableTypeDefPN", esSystemType.String); }
		}

		public esQueryItem CableSaveEveryTime
		{
			get { return new esQueryItem(this, "CableSaveEveryTime", esSystemType.Boolean); }
		}

		public esQueryItem CableColorLine
		{
			get { return new esQueryItem(this, "CableColorLine", esSystemType.Boolean); }
		}

		public esQueryItem CableColorText
		{
			get { return new esQueryItem(this, "CableColorText", esSystemType.Boolean); }
		}

		public esQueryItem CableSignalLayer
		{
			get { return new esQueryItem(this, "CableSignalLayer", esSystemType.Boolean); }
		}

		public esQueryItem CableWarnSig
		{
			get { return new esQueryItem(this, "CableWarnSig", esSystemType.Boolean); }
		}

		public esQueryItem CableAllwaysDisplayOptionAssignment
		{
			// The column string is spelled "CableAllwaysDisplayOptionAssignment", exactly as the
			// property is, and it must stay identical to the name in the metadata.
			get { return new esQueryItem(this, "CableAllwaysDisplayOptionAssignment", esSystemType.Boolean); }
		}

		public esQueryItem CableWarnConnectorMismatch
		{
			get { return new esQueryItem(this, "CableWarnConnectorMismatch", esSystemType.Boolean); }
		}

		public esQueryItem PinoutMode
		{
			get { return new esQueryItem(this, "PinoutMode", esSystemType.String); }
		}

		public esQueryItem ScEquipLib
		{
			// The Sc… items from here to ScLinkPCont are all String columns that share one prefix.
			get { return new esQueryItem(this, "ScEquipLib", esSystemType.String); }
		}

		public esQueryItem ScCables
		{
			get { return new esQueryItem(this, "ScCables", esSystemType.String); }
		}

		public esQueryItem ScJFLib
		{
			get { return new esQueryItem(this, "ScJFLib", esSystemType.String); }
		}

		public esQueryItem ScRTRLib
		{
			get { return new esQueryItem(this, "ScRTRLib", esSystemType.String); }
		}

		public esQueryItem ScAssSys
		{
			get { return new esQueryItem(this, "ScAssSys", esSystemType.String); }
		}

		public esQueryItem ScEditSys
		{
			get { return new esQueryItem(this, "ScEditSys", esSystemType.String); }
		}

		public esQueryItem ScAssCable
		{
			get { return new esQueryItem(this, "ScAssCable", esSystemType.String); }
		}

		public esQueryItem ScDelCable
		{
			get { return new esQueryItem(this, "ScDelCable", esSystemType.String); }
		}

		public esQueryItem ScEditCable
		{
			get { return new esQueryItem(this, "ScEditCable", esSystemType.String); }
		}

		public esQueryItem ScAssJack
		{
			get { return new esQueryItem(this, "ScAssJack", esSystemType.String); }
		}

		public esQueryItem ScDelJack
		{
			get { return new esQueryItem(this, "ScDelJack", esSystemType.String); }
		}

		public esQueryItem ScLinkP
		{
			get { return new esQueryItem(this, "ScLinkP", esSystemType.String); }
		}

		public esQueryItem ScAddJack
		{
			get { return new esQueryItem(this, "ScAddJack", esSystemType.String); }
		}

		public esQueryItem ScAddJB
		{
			get { return new esQueryItem(this, "ScAddJB", esSystemType.String); }
		}

		public esQueryItem ScAddRTR
		{
			get { return new esQueryItem(this, "ScAddRTR", esSystemType.String); }
		}

		public esQueryItem ScAddP
		{
			get { return new esQueryItem(this, "ScAddP", esSystemType.String); }
		}

		public esQueryItem ScLinkPCont
		{
			get { return new esQueryItem(this, "ScLinkPCont", esSystemType.String); }
		}

		public esQueryItem SysNameFMT
		{
			// SysNameFMT is a String column.
			get { return new esQueryItem(this, "SysNameFMT", esSystemType.String); }
		}

		public esQueryItem UseDefaultJack
		{
			// UseDefaultJack and UseDefaultJB are Boolean flags next to the String items
			// DefaultJack and DefaultJB below, so each flag has a String value column alongside
			// it.
			get { return new esQueryItem(this, "UseDefaultJack", esSystemType.Boolean); }
		}

		public esQueryItem UseDefaultJB
		{
			get { return new esQueryItem(this, "UseDefaultJB", esSystemType.Boolean); }
		}

		public esQueryItem DefaultJack
		{
			get { return new esQueryItem(this, "DefaultJack", esSystemType.String); }
		}

		public esQueryItem DefaultJB
		{
			get { return new esQueryItem(this, "DefaultJB", esSystemType.String); }
		}

		public esQueryItem DisplayJackConn
		{
			get { return new esQueryItem(this, "DisplayJackConn", esSystemType.Boolean); }
		}

		public esQueryItem JFSpacing
		{
			// JFSpacing is Int32, a wider range than the Int16 spacing fields above.
			get { return new esQueryItem(this, "JFSpacing", esSystemType.Int32); }
		}

		public esQueryItem AutoAlias
		{
			get { return new esQueryItem(this, "AutoAlias", esSystemType.Boolean); }
		}

		public esQueryItem GenPersistTBs
		{
			get { return new esQueryItem(this, "GenPersistTBs", esSystemType.Boolean); }
		}

		public esQueryItem GenHideDeleteWarnings
		{
			get { return new esQueryItem(this, "GenHideDeleteWarnings", esSystemType.Boolean); }
		}

		public esQueryItem PinoutAssignmentSettings
		{
			get { return new esQueryItem(this, "PinoutAssignmentSettings", esSystemType.String); }
		}

		public esQueryItem AutoSaveDuration
		{
			// AutoSaveDuration is typed String, so a filter on it compares text rather than
			// numbers.
			get { return new esQueryItem(this, "AutoSaveDuration", esSystemType.String); }
		}

		public esQueryItem DisplayGettingStartedDialog
		{
			get { return new esQueryItem(this, "DisplayGettingStartedDialog", esSystemType.Boolean); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete preferences query with the shared constructor and naming pattern.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PreferencesQuery : esPreferencesQuery
	{
		public PreferencesQuery()
		{
		}

		/// <summary>
		/// Stores the alias in es.JoinAlias, for example when preferences are joined by UserID to
		/// another query.
		/// </summary>
		public PreferencesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "PreferencesQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "PreferencesQuery";
		}
	}

	/// <summary>
	/// Column surface for signal types, combining display settings (color, line type, layer) with
	/// cable numbering columns.
	/// </summary>
	[Serializable]
	public abstract class esSignalTypesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			// Returns SignalTypesMetadata.Meta(), tying these items to the signal type metadata.
			get { return SignalTypesMetadata.Meta(); }
		}

		public esQueryItem SigGUID
		{
			get { return new esQueryItem(this, "SigGUID", esSystemType.Guid); }
		}

		public esQueryItem Pk
		{
			// Property Pk maps to the upper-case column string "PK" and is typed Int32.
			get { return new esQueryItem(this, "PK", esSystemType.Int32); }
		}

		public esQueryItem Type
		{
			get { return new esQueryItem(this, "Type", esSystemType.String); }
		}

		public esQueryItem Color
		{
			get { return new esQueryItem(this, "Color", esSystemType.String); }
		}

		public esQueryItem LineType
		{
			get { return new esQueryItem(this, "LineType", esSystemType.String); }
		}

		public esQueryItem SignalType
		{
			get { return new esQueryItem(this, "SignalType", esSystemType.String); }
		}

		public esQueryItem OnLayer
		{
			get { return new esQueryItem(this, "OnLayer", esSystemType.String); }
		}

		public esQueryItem CableManu
		{
			// CableManu and CableType reuse column strings that also appear in the pin-out profile
			// and cable-type queries; when these queries are joined, the alias decides which one
			// is meant.
			get { return new esQueryItem(this, "CableManu", esSystemType.String); }
		}

		public esQueryItem CableType
		{
			get { return new esQueryItem(this, "CableType", esSystemType.String); }
		}

		public esQueryItem CableNoPrefix
		{
			get { return new esQueryItem(this, "CableNoPrefix", esSystemType.String); }
		}

		public esQueryItem CableNoRange
		{
			// CableNoRange is a String, so any range it holds is compared as text.
			get { return new esQueryItem(this, "CableNoRange", esSystemType.String); }
		}

		public esQueryItem ModifiedBy
		{
			get { return new esQueryItem(this, "ModifiedBy", esSystemType.Int32); }
		}

		public esQueryItem ModifiedOn
		{
			get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); }
		}

		public esQueryItem CreatedOn
		{
			get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); }
		}

	}

	/// <summary>
	/// Concrete signal-type query, the last of the shared pattern in this file.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class SignalTypesQuery : esSignalTypesQuery
	{
		public SignalTypesQuery()
		{
		}

		/// <summary>
		/// Sets es.JoinAlias so this query can be joined and referred to by alias.
		/// </summary>
		public SignalTypesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		/// <summary>
		/// Returns "SignalTypesQuery", matching the class name.
		/// </summary>
		protected override string GetQueryName()
		{
			return "SignalTypesQuery";
		}
	}
}
