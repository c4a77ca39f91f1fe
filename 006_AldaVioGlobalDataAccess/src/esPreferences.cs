/*
 * Maps one preferences row onto typed, nullable properties, loads that row by its Guid key, and
 * lets callers set any column by name. LoadByPrimaryKey chooses between a dynamic query and a
 * stored procedure. The dynamic path runs through Load(PreferencesQuery) and InitQuery, which
 * attach the query to this entity before it runs. Each column property reads and writes its value
 * through the base class's typed getters and setters, keyed by PreferencesMetadata column names,
 * and raises OnPropertyChanged only when the base setter reports a change. SetProperty sends null
 * or string values to the nested esStrings wrapper, which parses text into the column type, and
 * sends other values to the typed properties. The wrapper and the query are each created on first
 * use and cached in a field of the entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Abstract entity base for the preferences columns, marked for both binary and data-contract
	/// serialization. Under the data contract only members tagged DataMember are written, so each
	/// column property carries that attribute and the cached helper fields do not.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	abstract public class esPreferences : EntityBase
	{
		/// <summary>
		/// Does no work of its own; column storage and connection handling come from EntityBase,
		/// and the cached wrapper and query fields start as null.
		/// </summary>
		public esPreferences()
		{

		}
	
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid prefsGUID)
		{
			// The access type is read from the entity's connection on every call, so changing that
			// setting between calls changes which load path runs. Any value other than DynamicSQL,
			// not just a stored-procedure value, falls through to the stored procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
			{
				return LoadByPrimaryKeyDynamic(prefsGUID);
			}
			else 
			{
				return LoadByPrimaryKeyStoredProcedure(prefsGUID);
			}
		}	
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid prefsGUID)
		{
			// Lets the caller choose the load path for this one call, whatever the connection is
			// set to. As in the overload above, every value except DynamicSQL selects the stored
			// procedure.
			if(sqlAccessType == esSqlAccessType.DynamicSQL) 
			{
				return LoadByPrimaryKeyDynamic(prefsGUID);
			}
			else 
			{
				return LoadByPrimaryKeyStoredProcedure(prefsGUID);
			}
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// Loaded using dynamic queries, loads custom and dynamic fields
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid prefsGUID)
		{
			// A new query is built on every call, and Load(PreferencesQuery) then stores it as the
			// entity's cached Query. Filters left on an earlier cached query are therefore dropped
			// rather than combined with this lookup.
			PreferencesQuery query = new PreferencesQuery();
			// Filters on PrefsGUID alone. PrefsKey and UserID play no part in this lookup, even
			// though they are also integer identifiers on the row.
			query.Where(query.PrefsGUID == prefsGUID);
			// Goes through Load(PreferencesQuery) so the query gets this entity's load callback
			// and connection before it runs. The bool that call returns is passed back unchanged.
			return this.Load(query);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid prefsGUID)
		{
			// The parameter is keyed by the PrefsGUID column name taken from PreferencesMetadata
			// rather than a literal, so the name sent with the procedure call follows the
			// metadata.
			esParameters parms = new esParameters();
			parms.Add(PreferencesMetadata.ColumnNames.PrefsGUID, prefsGUID);
			// Calls the base loader directly with the procedure name held in
			// es.spLoadByPrimaryKey. Unlike the dynamic path, this leaves the cached Query field
			// exactly as it was.
			return base.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
	
		#region Properties	

		/// <summary>
		/// Every column property below follows one pattern. The getter reads through a typed base
		/// getter, keyed by the metadata column name. The setter raises OnPropertyChanged, with the
		/// matching metadata property name, only when the base setter returns true.
		/// EmitDefaultValue = false leaves a null value out of data-contract output. PrefsGUID is
		/// the value both LoadByPrimaryKey paths search on.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Guid> PrefsGUID
		{
			get
			{
				return base.GetSystemGuid(PreferencesMetadata.ColumnNames.PrefsGUID);
			}
			
			set
			{
				// Notification depends on the bool the base setter returns. If the base setter
				// returns false, for example because the value is unchanged, no event is raised.
				if(base.SetSystemGuid(PreferencesMetadata.ColumnNames.PrefsGUID, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.PrefsGUID);
			}
		}
		
		/// <summary>
		/// Int32 column. Its text form on str() parses with Convert.ToInt32, and SetProperty stores
		/// a non-string value only when it is a boxed int.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> PrefsKey
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.PrefsKey);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.PrefsKey, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.PrefsKey);
			}
		}
		
		/// <summary>
		/// Int32 column set the same way as PrefsKey. A boxed long passed to SetProperty fails the
		/// type test there and is not stored.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> UserID
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.UserID);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.UserID, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.UserID);
			}
		}
		
		/// <summary>
		/// First of many Boolean columns. Through str() it reads as "True" or "False", or as an
		/// empty string when null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> BlockDisplayPrefs
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockDisplayPrefs);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockDisplayPrefs, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockDisplayPrefs);
			}
		}
		
		/// <summary>
		/// Stored as text even though the name suggests a size. Nothing in this class parses it,
		/// and through str() an empty string is stored as null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String BlockWidth
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.BlockWidth);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.BlockWidth, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockWidth);
			}
		}
		
		/// <summary>
		/// Int16 column, so only values from -32768 to 32767 fit. SetProperty needs a boxed short;
		/// a boxed int such as 5 is skipped.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int16> BlockPinSpacing
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.BlockPinSpacing);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.BlockPinSpacing, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockPinSpacing);
			}
		}
		
		/// <summary>
		/// Also Int16, with the same range limit and the same boxed-short rule in SetProperty as
		/// BlockPinSpacing.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int16> BlockColor
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.BlockColor);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.BlockColor, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockColor);
			}
		}
		
		/// <summary>
		/// String column. SetProperty sends every value for it through str(), because the
		/// strong-type switch has no case for string columns.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String BlockBasePoint
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.BlockBasePoint);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.BlockBasePoint, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockBasePoint);
			}
		}
		
		/// <summary>
		/// Boolean column. SetProperty stores a boxed bool, and str() accepts "true" or "false" in
		/// any letter case.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> BlockUseDefaultNames
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockUseDefaultNames);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockUseDefaultNames, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockUseDefaultNames);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> BlockTearSettings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockTearSettings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockTearSettings, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockTearSettings);
			}
		}
		
		/// <summary>
		/// Int32 column, unlike BlockWidth, which holds the matching value as text.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> BlockHeight
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.BlockHeight);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.BlockHeight, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockHeight);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> BlockColoredPins
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.BlockColoredPins);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.BlockColoredPins, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockColoredPins);
			}
		}
		
		/// <summary>
		/// The only Single column. SetProperty accepts a boxed float, so a double such as 1.5 is
		/// skipped while (float)1.5 is stored.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Single> BlockPinWidth
		{
			get
			{
				return base.GetSystemSingle(PreferencesMetadata.ColumnNames.BlockPinWidth);
			}
			
			set
			{
				if(base.SetSystemSingle(PreferencesMetadata.ColumnNames.BlockPinWidth, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockPinWidth);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesAutoPoint
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPoint);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPoint, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPoint);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesRepeat
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesRepeat);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesRepeat, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesRepeat);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesAutoDraw
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoDraw);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoDraw, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoDraw);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesVerifySettings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesVerifySettings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesVerifySettings, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesVerifySettings);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesAutoPlace
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPlace);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAutoPlace, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPlace);
			}
		}
		
		/// <summary>
		/// Int16 column, so text such as "40000" written through str() throws OverflowException and
		/// leaves the value unchanged.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int16> CablesAutoPlaceDist
		{
			get
			{
				return base.GetSystemInt16(PreferencesMetadata.ColumnNames.CablesAutoPlaceDist);
			}
			
			set
			{
				if(base.SetSystemInt16(PreferencesMetadata.ColumnNames.CablesAutoPlaceDist, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPlaceDist);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CablesAssignUseDestType
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAssignUseDestType);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CablesAssignUseDestType, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAssignUseDestType);
			}
		}
		
		/// <summary>
		/// Held as text rather than a number, so values such as "007" keep their leading zeros. An
		/// empty string written through str() becomes null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String CablesStartNO
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CablesStartNO);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CablesStartNO, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesStartNO);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String CableTypeDefManu
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefManu);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefManu, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableTypeDefManu);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String CableTypeDefPN
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefPN);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.CableTypeDefPN, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableTypeDefPN);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableSaveEveryTime
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableSaveEveryTime);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableSaveEveryTime, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableSaveEveryTime);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableColorLine
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorLine);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorLine, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableColorLine);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableColorText
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorText);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableColorText, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableColorText);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableSignalLayer
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableSignalLayer);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableSignalLayer, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableSignalLayer);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableWarnSig
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnSig);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnSig, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableWarnSig);
			}
		}
		
		/// <summary>
		/// The property name is spelled as it stands, and the metadata and SetProperty keys use the
		/// same spelling, so callers must match it exactly.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableAllwaysDisplayOptionAssignment
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableAllwaysDisplayOptionAssignment);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableAllwaysDisplayOptionAssignment, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableAllwaysDisplayOptionAssignment);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> CableWarnConnectorMismatch
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnConnectorMismatch);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.CableWarnConnectorMismatch, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CableWarnConnectorMismatch);
			}
		}
		
		/// <summary>
		/// String column with no parsing in this class. Any text, apart from the empty string, is
		/// stored as given.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String PinoutMode
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.PinoutMode);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.PinoutMode, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.PinoutMode);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScEquipLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEquipLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEquipLib, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScEquipLib);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScCables
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScCables);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScCables, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScCables);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScJFLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScJFLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScJFLib, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScJFLib);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScRTRLib
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScRTRLib);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScRTRLib, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScRTRLib);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAssSys
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssSys);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssSys, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAssSys);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScEditSys
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEditSys);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEditSys, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScEditSys);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAssCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssCable, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAssCable);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScDelCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScDelCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScDelCable, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScDelCable);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScEditCable
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScEditCable);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScEditCable, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScEditCable);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAssJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAssJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAssJack, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAssJack);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScDelJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScDelJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScDelJack, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScDelJack);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScLinkP
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScLinkP);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScLinkP, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScLinkP);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAddJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddJack, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAddJack);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAddJB
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddJB);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddJB, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAddJB);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAddRTR
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddRTR);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddRTR, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAddRTR);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScAddP
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScAddP);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScAddP, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScAddP);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String ScLinkPCont
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.ScLinkPCont);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.ScLinkPCont, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ScLinkPCont);
			}
		}
		
		/// <summary>
		/// Plain string column. This class applies no format rules to the text it holds.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String SysNameFMT
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.SysNameFMT);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.SysNameFMT, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.SysNameFMT);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> UseDefaultJack
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJack);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJack, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.UseDefaultJack);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> UseDefaultJB
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJB);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.UseDefaultJB, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.UseDefaultJB);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String DefaultJack
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.DefaultJack);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.DefaultJack, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.DefaultJack);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String DefaultJB
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.DefaultJB);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.DefaultJB, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.DefaultJB);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> DisplayJackConn
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayJackConn);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayJackConn, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.DisplayJackConn);
			}
		}
		
		/// <summary>
		/// Int32 column, handled by SetProperty and str() the same way as PrefsKey.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> JFSpacing
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.JFSpacing);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.JFSpacing, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.JFSpacing);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> AutoAlias
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.AutoAlias);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.AutoAlias, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.AutoAlias);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> GenPersistTBs
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.GenPersistTBs);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.GenPersistTBs, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.GenPersistTBs);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> GenHideDeleteWarnings
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.GenHideDeleteWarnings);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.GenHideDeleteWarnings, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.GenHideDeleteWarnings);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String PinoutAssignmentSettings
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.PinoutAssignmentSettings);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.PinoutAssignmentSettings, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.PinoutAssignmentSettings);
			}
		}
		
		/// <summary>
		/// Held as text, not as a number or TimeSpan, so callers must parse it themselves. An empty
		/// string written through str() is stored as null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.String AutoSaveDuration
		{
			get
			{
				return base.GetSystemString(PreferencesMetadata.ColumnNames.AutoSaveDuration);
			}
			
			set
			{
				if(base.SetSystemString(PreferencesMetadata.ColumnNames.AutoSaveDuration, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.AutoSaveDuration);
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Boolean> DisplayGettingStartedDialog
		{
			get
			{
				return base.GetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayGettingStartedDialog);
			}
			
			set
			{
				if(base.SetSystemBoolean(PreferencesMetadata.ColumnNames.DisplayGettingStartedDialog, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.DisplayGettingStartedDialog);
			}
		}
		
		/// <summary>
		/// Int32 column. Nothing in this class fills it in automatically; it changes only through
		/// this setter, SetProperty or str().
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32(PreferencesMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(PreferencesMetadata.ColumnNames.ModifiedBy, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ModifiedBy);
			}
		}
		
		/// <summary>
		/// DateTime column, never stamped automatically by this class. Through str() it reads in
		/// the current culture's general date and time format.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(PreferencesMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(PreferencesMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.ModifiedOn);
			}
		}
		
		/// <summary>
		/// DateTime column set only through this setter, SetProperty or str(). SetProperty stores
		/// it only when given a boxed DateTime.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(PreferencesMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(PreferencesMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged(PreferencesMetadata.PropertyNames.CreatedOn);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Sets the contents of this entity from an IDictionary object.
		/// The keys of the IDictionary object are the same as the property names,
		/// and the values are the property values.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Entries go to SetProperty in the dictionary's enumeration
			// order. An unknown name throws partway through and leaves the entries already applied
			// in place. An empty dictionary changes nothing.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	
		
		/// <summary>
		/// Resolves a name in three tiers: a column mapped in Meta, then a column the base class
		/// holds under that name, and otherwise an exception. For a mapped column, null and string
		/// values are parsed through str(), while any other value must already have the column's
		/// exact CLR type.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Searches by property name, not by database column name, using the metadata that Meta
			// returns.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			// A null result here means the name is not a mapped property. The code then falls
			// through to the base-column check rather than failing at once.
			if(col != null)
			{
				// Null also takes this branch, so setting any mapped column to null goes through
				// the wrapper, which stores null. For example, SetProperty("BlockColor", "12")
				// becomes str().BlockColor = "12", and Convert.ToInt16 parses that to 12.
				if(value == null || value is System.String)
				{
					// Use the string property
					switch(name)
					{
						// Parsing happens in the wrapper's setter, so a malformed Guid string
						// throws FormatException from there and the stored key is left as it was.
						case "PrefsGUID": this.str().PrefsGUID = (string)value; break;
						case "PrefsKey": this.str().PrefsKey = (string)value; break;
						case "UserID": this.str().UserID = (string)value; break;
						case "BlockDisplayPrefs": this.str().BlockDisplayPrefs = (string)value; break;
						case "BlockWidth": this.str().BlockWidth = (string)value; break;
						case "BlockPinSpacing": this.str().BlockPinSpacing = (string)value; break;
						case "BlockColor": this.str().BlockColor = (string)value; break;
						case "BlockBasePoint": this.str().BlockBasePoint = (string)value; break;
						case "BlockUseDefaultNames": this.str().BlockUseDefaultNames = (string)value; break;
						case "BlockTearSettings": this.str().BlockTearSettings = (string)value; break;
						case "BlockHeight": this.str().BlockHeight = (string)value; break;
						case "BlockColoredPins": this.str().BlockColoredPins = (string)value; break;
						case "BlockPinWidth": this.str().BlockPinWidth = (string)value; break;
						case "CablesAutoPoint": this.str().CablesAutoPoint = (string)value; break;
						case "CablesRepeat": this.str().CablesRepeat = (string)value; break;
						case "CablesAutoDraw": this.str().CablesAutoDraw = (string)value; break;
						case "CablesVerifySettings": this.str().CablesVerifySettings = (string)value; break;
						case "CablesAutoPlace": this.str().CablesAutoPlace = (string)value; break;
						case "CablesAutoPlaceDist": this.str().CablesAutoPlaceDist = (string)value; break;
						case "CablesAssignUseDestType": this.str().CablesAssignUseDestType = (string)value; break;
						case "CablesStartNO": this.str().CablesStartNO = (string)value; break;
						case "CableTypeDefManu": this.str().CableTypeDefManu = (string)value; break;
						case "CableTypeDefPN": this.str().CableTypeDefPN = (string)value; break;
						case "CableSaveEveryTime": this.str().CableSaveEveryTime = (string)value; break;
						case "CableColorLine": this.str().CableColorLine = (string)value; break;
						case "CableColorText": this.str().CableColorText = (string)value; break;
						case "CableSignalLayer": this.str().CableSignalLayer = (string)value; break;
						case "CableWarnSig": this.str().CableWarnSig = (string)value; break;
						case "CableAllwaysDisplayOptionAssignment": this.str().CableAllwaysDisplayOptionAssignment = (string)value; break;
						case "CableWarnConnectorMismatch": this.str().CableWarnConnectorMismatch = (string)value; break;
						case "PinoutMode": this.str().PinoutMode = (string)value; break;
						case "ScEquipLib": this.str().ScEquipLib = (string)value; break;
						case "ScCables": this.str().ScCables = (string)value; break;
						case "ScJFLib": this.str().ScJFLib = (string)value; break;
						case "ScRTRLib": this.str().ScRTRLib = (string)value; break;
						case "ScAssSys": this.str().ScAssSys = (string)value; break;
						case "ScEditSys": this.str().ScEditSys = (string)value; break;
						case "ScAssCable": this.str().ScAssCable = (string)value; break;
						case "ScDelCable": this.str().ScDelCable = (string)value; break;
						case "ScEditCable": this.str().ScEditCable = (string)value; break;
						case "ScAssJack": this.str().ScAssJack = (string)value; break;
						case "ScDelJack": this.str().ScDelJack = (string)value; break;
						case "ScLinkP": this.str().ScLinkP = (string)value; break;
						case "ScAddJack": this.str().ScAddJack = (string)value; break;
						case "ScAddJB": this.str().ScAddJB = (string)value; break;
						case "ScAddRTR": this.str().ScAddRTR = (string)value; break;
						case "ScAddP": this.str().ScAddP = (string)value; break;
						case "ScLinkPCont": this.str().ScLinkPCont = (string)value; break;
						case "SysNameFMT": this.str().SysNameFMT = (string)value; break;
						case "UseDefaultJack": this.str().UseDefaultJack = (string)value; break;
						case "UseDefaultJB": this.str().UseDefaultJB = (string)value; break;
						case "DefaultJack": this.str().DefaultJack = (string)value; break;
						case "DefaultJB": this.str().DefaultJB = (string)value; break;
						case "DisplayJackConn": this.str().DisplayJackConn = (string)value; break;
						case "JFSpacing": this.str().JFSpacing = (string)value; break;
						case "AutoAlias": this.str().AutoAlias = (string)value; break;
						case "GenPersistTBs": this.str().GenPersistTBs = (string)value; break;
						case "GenHideDeleteWarnings": this.str().GenHideDeleteWarnings = (string)value; break;
						case "PinoutAssignmentSettings": this.str().PinoutAssignmentSettings = (string)value; break;
						case "AutoSaveDuration": this.str().AutoSaveDuration = (string)value; break;
						case "DisplayGettingStartedDialog": this.str().DisplayGettingStartedDialog = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;

						// A name that has a metadata column but no case here falls through and
						// changes nothing.
						default:
							break;
					}
				}
				else
				{
					// Use the strong type property
					switch(name)
					{
						// The runtime type must match exactly. A boxed long for an Int32 column
						// fails the is test and is not stored, yet the change notification below
						// is still raised.
						case "PrefsGUID":			
							if(value == null || value is System.Guid)
								this.PrefsGUID = (System.Guid?)value;
							// Raised on every pass through this case, in addition to any
							// notification from the property setter. A value that does change
							// therefore notifies twice.
							OnPropertyChanged(PreferencesMetadata.PropertyNames.PrefsGUID);
							break;
						
						case "PrefsKey":			
							if(value == null || value is System.Int32)
								this.PrefsKey = (System.Int32?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.PrefsKey);
							break;
						
						case "UserID":			
							if(value == null || value is System.Int32)
								this.UserID = (System.Int32?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.UserID);
							break;
						
						case "BlockDisplayPrefs":			
							if(value == null || value is System.Boolean)
								this.BlockDisplayPrefs = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockDisplayPrefs);
							break;
						
						// Only a boxed short passes here. Passing the literal 5 boxes an int,
						// which fails the test, so callers need (short)5 for the value to be
						// stored.
						case "BlockPinSpacing":			
							if(value == null || value is System.Int16)
								this.BlockPinSpacing = (System.Int16?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockPinSpacing);
							break;
						
						case "BlockColor":			
							if(value == null || value is System.Int16)
								this.BlockColor = (System.Int16?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockColor);
							break;
						
						case "BlockUseDefaultNames":			
							if(value == null || value is System.Boolean)
								this.BlockUseDefaultNames = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockUseDefaultNames);
							break;
						
						case "BlockTearSettings":			
							if(value == null || value is System.Boolean)
								this.BlockTearSettings = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockTearSettings);
							break;
						
						case "BlockHeight":			
							if(value == null || value is System.Int32)
								this.BlockHeight = (System.Int32?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockHeight);
							break;
						
						case "BlockColoredPins":			
							if(value == null || value is System.Boolean)
								this.BlockColoredPins = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockColoredPins);
							break;
						
						// Only a boxed float matches this test. A double or a decimal is skipped,
						// though the notification still fires.
						case "BlockPinWidth":			
							if(value == null || value is System.Single)
								this.BlockPinWidth = (System.Single?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.BlockPinWidth);
							break;
						
						case "CablesAutoPoint":			
							if(value == null || value is System.Boolean)
								this.CablesAutoPoint = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPoint);
							break;
						
						case "CablesRepeat":			
							if(value == null || value is System.Boolean)
								this.CablesRepeat = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesRepeat);
							break;
						
						case "CablesAutoDraw":			
							if(value == null || value is System.Boolean)
								this.CablesAutoDraw = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoDraw);
							break;
						
						case "CablesVerifySettings":			
							if(value == null || value is System.Boolean)
								this.CablesVerifySettings = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesVerifySettings);
							break;
						
						case "CablesAutoPlace":			
							if(value == null || value is System.Boolean)
								this.CablesAutoPlace = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPlace);
							break;
						
						// Like the other Int16 cases, the value must be boxed as a short.
						// Otherwise the assignment is skipped.
						case "CablesAutoPlaceDist":			
							if(value == null || value is System.Int16)
								this.CablesAutoPlaceDist = (System.Int16?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAutoPlaceDist);
							break;
						
						case "CablesAssignUseDestType":			
							if(value == null || value is System.Boolean)
								this.CablesAssignUseDestType = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CablesAssignUseDestType);
							break;
						
						case "CableSaveEveryTime":			
							if(value == null || value is System.Boolean)
								this.CableSaveEveryTime = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableSaveEveryTime);
							break;
						
						case "CableColorLine":			
							if(value == null || value is System.Boolean)
								this.CableColorLine = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableColorLine);
							break;
						
						case "CableColorText":			
							if(value == null || value is System.Boolean)
								this.CableColorText = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableColorText);
							break;
						
						case "CableSignalLayer":			
							if(value == null || value is System.Boolean)
								this.CableSignalLayer = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableSignalLayer);
							break;
						
						case "CableWarnSig":			
							if(value == null || value is System.Boolean)
								this.CableWarnSig = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableWarnSig);
							break;
						
						case "CableAllwaysDisplayOptionAssignment":			
							if(value == null || value is System.Boolean)
								this.CableAllwaysDisplayOptionAssignment = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableAllwaysDisplayOptionAssignment);
							break;
						
						case "CableWarnConnectorMismatch":			
							if(value == null || value is System.Boolean)
								this.CableWarnConnectorMismatch = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CableWarnConnectorMismatch);
							break;
						
						case "UseDefaultJack":			
							if(value == null || value is System.Boolean)
								this.UseDefaultJack = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.UseDefaultJack);
							break;
						
						case "UseDefaultJB":			
							if(value == null || value is System.Boolean)
								this.UseDefaultJB = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.UseDefaultJB);
							break;
						
						case "DisplayJackConn":			
							if(value == null || value is System.Boolean)
								this.DisplayJackConn = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.DisplayJackConn);
							break;
						
						case "JFSpacing":			
							if(value == null || value is System.Int32)
								this.JFSpacing = (System.Int32?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.JFSpacing);
							break;
						
						case "AutoAlias":			
							if(value == null || value is System.Boolean)
								this.AutoAlias = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.AutoAlias);
							break;
						
						case "GenPersistTBs":			
							if(value == null || value is System.Boolean)
								this.GenPersistTBs = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.GenPersistTBs);
							break;
						
						case "GenHideDeleteWarnings":			
							if(value == null || value is System.Boolean)
								this.GenHideDeleteWarnings = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.GenHideDeleteWarnings);
							break;
						
						case "DisplayGettingStartedDialog":			
							if(value == null || value is System.Boolean)
								this.DisplayGettingStartedDialog = (System.Boolean?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.DisplayGettingStartedDialog);
							break;
						
						case "ModifiedBy":			
							if(value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.ModifiedBy);
							break;
						
						// Needs a boxed DateTime; a DateTimeOffset fails the test. Date text goes
						// through the string branch above and is parsed there.
						case "ModifiedOn":			
							if(value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.ModifiedOn);
							break;
						
						case "CreatedOn":			
							if(value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged(PreferencesMetadata.PropertyNames.CreatedOn);
							break;

						// String columns such as BlockWidth or ScCables have no case in this
						// switch. A non-string value for them ends here with no change and no
						// notification.
						default:
							break;
					}
				}
			}
			else if(base.ContainsColumn(name))
			{
				// Covers columns the base class holds that PreferencesMetadata does not map. Their
				// values are stored as given, with none of the type tests used above.
				base.SetColumn(name, value);
			}
			else
			{
				// Reached only when the name matches neither a mapped property nor a held column.
				// The message includes the name that was passed in.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#region String Properties
		
	    /// <summary>
		/// Provides easy access to the data through properties defined
		/// as strings rather than their native type. Supports Intellisense on assignment.
		/// </summary>
		public esStrings str()
		{
			// Created on first use and reused for the life of the entity. The field is
			// NonSerialized, so after binary deserialization it is null again and the next call
			// builds a new wrapper.
			if(esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}
		
		/// <summary>
		/// Holds only a back-reference to this entity, so it is left out of serialization and
		/// rebuilt by str() when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override IMetadata Meta
		{
			// SetProperty relies on this metadata to turn property names into columns, so every
			// column it can set must be listed there.
			get { return PreferencesMetadata.Meta(); }
		}													
		
		/// <summary>
		/// Text view over one entity. Each getter formats the typed value with Convert.ToString and
		/// returns an empty string for null, so empty and missing look the same to callers. Each
		/// setter maps null or empty text to null and otherwise parses with Convert in the current
		/// culture. Writes go through the entity's typed properties, so their notification rules
		/// apply here too.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esPreferences entity)
			{
				// Stores a reference rather than copying values, so every getter reads the
				// entity's current state at the moment of the call.
				this.entity = entity;
			}
			
			public System.String PrefsGUID
			{
				get
				{
					System.Guid? data = entity.PrefsGUID;
					// Convert.ToString formats a Guid in its standard hyphenated 36-character
					// form, which new Guid(string) in the setter can read back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// new Guid accepts the standard Guid text layouts. Any other non-empty text
					// throws FormatException, and the key is left unchanged.
					entity.PrefsGUID = (value == null || value.Length == 0) ? (System.Guid?)null : new System.Guid(value);
				}
			}
	
			public System.String PrefsKey
			{
				get
				{
					System.Int32? data = entity.PrefsKey;
					// For example, PrefsKey 42 reads as "42", and a null key reads as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "42" parses to 42. "4.2" or "abc" throw FormatException, and "3000000000"
					// throws OverflowException because it is larger than Int32.MaxValue.
					entity.PrefsKey = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
	
			public System.String UserID
			{
				get
				{
					System.Int32? data = entity.UserID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.UserID = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
	
			public System.String BlockDisplayPrefs
			{
				get
				{
					System.Boolean? data = entity.BlockDisplayPrefs;
					// A Boolean formats as "True" or "False", with a capital first letter.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean trims whitespace and ignores letter case, so " TRUE "
					// gives true. "1" or "yes" throw FormatException.
					entity.BlockDisplayPrefs = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String BlockWidth
			{
				get
				{
					System.String data = entity.BlockWidth;
					// For string columns both Convert calls return the text unchanged. The only
					// change on read is null becoming an empty string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// On write, an empty string becomes null, so a string column set through this
					// wrapper never holds an empty string.
					entity.BlockWidth = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String BlockPinSpacing
			{
				get
				{
					System.Int16? data = entity.BlockPinSpacing;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The range is -32768 to 32767. "40000" throws OverflowException before
					// anything is assigned.
					entity.BlockPinSpacing = (value == null || value.Length == 0) ? (System.Int16?)null : System.Convert.ToInt16(value);
				}
			}
	
			public System.String BlockColor
			{
				get
				{
					System.Int16? data = entity.BlockColor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Uses the same Int16 parse as BlockPinSpacing, so the range limit and the
					// exceptions are the same.
					entity.BlockColor = (value == null || value.Length == 0) ? (System.Int16?)null : System.Convert.ToInt16(value);
				}
			}
	
			public System.String BlockBasePoint
			{
				get
				{
					System.String data = entity.BlockBasePoint;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.BlockBasePoint = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String BlockUseDefaultNames
			{
				get
				{
					System.Boolean? data = entity.BlockUseDefaultNames;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.BlockUseDefaultNames = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String BlockTearSettings
			{
				get
				{
					System.Boolean? data = entity.BlockTearSettings;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.BlockTearSettings = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String BlockHeight
			{
				get
				{
					System.Int32? data = entity.BlockHeight;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse, so text such as "12.0" throws FormatException rather than being
					// rounded.
					entity.BlockHeight = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
	
			public System.String BlockColoredPins
			{
				get
				{
					System.Boolean? data = entity.BlockColoredPins;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.BlockColoredPins = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String BlockPinWidth
			{
				get
				{
					System.Single? data = entity.BlockPinWidth;
					// The value is formatted in the current culture, so 1.5 reads as "1,5" under a
					// culture that uses a comma as its decimal mark.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Also parses in the current culture. Text from the getter reads back
					// correctly under the same culture but may fail or misparse under another.
					entity.BlockPinWidth = (value == null || value.Length == 0) ? (System.Single?)null : System.Convert.ToSingle(value);
				}
			}
	
			public System.String CablesAutoPoint
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPoint;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesAutoPoint = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesRepeat
			{
				get
				{
					System.Boolean? data = entity.CablesRepeat;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesRepeat = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesAutoDraw
			{
				get
				{
					System.Boolean? data = entity.CablesAutoDraw;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesAutoDraw = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesVerifySettings
			{
				get
				{
					System.Boolean? data = entity.CablesVerifySettings;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesVerifySettings = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesAutoPlace
			{
				get
				{
					System.Boolean? data = entity.CablesAutoPlace;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesAutoPlace = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesAutoPlaceDist
			{
				get
				{
					System.Int16? data = entity.CablesAutoPlaceDist;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Int16 parse with the same range as the other short columns. "-5" is
					// accepted, because nothing here checks for negative values.
					entity.CablesAutoPlaceDist = (value == null || value.Length == 0) ? (System.Int16?)null : System.Convert.ToInt16(value);
				}
			}
	
			public System.String CablesAssignUseDestType
			{
				get
				{
					System.Boolean? data = entity.CablesAssignUseDestType;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CablesAssignUseDestType = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CablesStartNO
			{
				get
				{
					System.String data = entity.CablesStartNO;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// String columns pass text through as it is. Surrounding spaces are not
					// trimmed, and only the exact empty string becomes null.
					entity.CablesStartNO = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String CableTypeDefManu
			{
				get
				{
					System.String data = entity.CableTypeDefManu;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableTypeDefManu = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String CableTypeDefPN
			{
				get
				{
					System.String data = entity.CableTypeDefPN;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableTypeDefPN = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String CableSaveEveryTime
			{
				get
				{
					System.Boolean? data = entity.CableSaveEveryTime;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableSaveEveryTime = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableColorLine
			{
				get
				{
					System.Boolean? data = entity.CableColorLine;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableColorLine = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableColorText
			{
				get
				{
					System.Boolean? data = entity.CableColorText;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableColorText = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableSignalLayer
			{
				get
				{
					System.Boolean? data = entity.CableSignalLayer;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableSignalLayer = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableWarnSig
			{
				get
				{
					System.Boolean? data = entity.CableWarnSig;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableWarnSig = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableAllwaysDisplayOptionAssignment
			{
				get
				{
					System.Boolean? data = entity.CableAllwaysDisplayOptionAssignment;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableAllwaysDisplayOptionAssignment = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String CableWarnConnectorMismatch
			{
				get
				{
					System.Boolean? data = entity.CableWarnConnectorMismatch;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CableWarnConnectorMismatch = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String PinoutMode
			{
				get
				{
					System.String data = entity.PinoutMode;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PinoutMode = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScEquipLib
			{
				get
				{
					System.String data = entity.ScEquipLib;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScEquipLib = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScCables
			{
				get
				{
					System.String data = entity.ScCables;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScCables = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScJFLib
			{
				get
				{
					System.String data = entity.ScJFLib;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScJFLib = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScRTRLib
			{
				get
				{
					System.String data = entity.ScRTRLib;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScRTRLib = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAssSys
			{
				get
				{
					System.String data = entity.ScAssSys;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAssSys = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScEditSys
			{
				get
				{
					System.String data = entity.ScEditSys;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScEditSys = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAssCable
			{
				get
				{
					System.String data = entity.ScAssCable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAssCable = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScDelCable
			{
				get
				{
					System.String data = entity.ScDelCable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScDelCable = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScEditCable
			{
				get
				{
					System.String data = entity.ScEditCable;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScEditCable = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAssJack
			{
				get
				{
					System.String data = entity.ScAssJack;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAssJack = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScDelJack
			{
				get
				{
					System.String data = entity.ScDelJack;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScDelJack = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScLinkP
			{
				get
				{
					System.String data = entity.ScLinkP;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScLinkP = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAddJack
			{
				get
				{
					System.String data = entity.ScAddJack;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAddJack = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAddJB
			{
				get
				{
					System.String data = entity.ScAddJB;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAddJB = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAddRTR
			{
				get
				{
					System.String data = entity.ScAddRTR;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAddRTR = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScAddP
			{
				get
				{
					System.String data = entity.ScAddP;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScAddP = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ScLinkPCont
			{
				get
				{
					System.String data = entity.ScLinkPCont;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ScLinkPCont = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String SysNameFMT
			{
				get
				{
					System.String data = entity.SysNameFMT;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.SysNameFMT = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String UseDefaultJack
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJack;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse like the others. Null or empty text clears the flag to null
					// rather than setting it to false.
					entity.UseDefaultJack = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String UseDefaultJB
			{
				get
				{
					System.Boolean? data = entity.UseDefaultJB;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.UseDefaultJB = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String DefaultJack
			{
				get
				{
					System.String data = entity.DefaultJack;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DefaultJack = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String DefaultJB
			{
				get
				{
					System.String data = entity.DefaultJB;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DefaultJB = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String DisplayJackConn
			{
				get
				{
					System.Boolean? data = entity.DisplayJackConn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DisplayJackConn = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String JFSpacing
			{
				get
				{
					System.Int32? data = entity.JFSpacing;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse in the current culture. Group separators such as "1,000" throw
					// FormatException.
					entity.JFSpacing = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
	
			public System.String AutoAlias
			{
				get
				{
					System.Boolean? data = entity.AutoAlias;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.AutoAlias = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String GenPersistTBs
			{
				get
				{
					System.Boolean? data = entity.GenPersistTBs;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.GenPersistTBs = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String GenHideDeleteWarnings
			{
				get
				{
					System.Boolean? data = entity.GenHideDeleteWarnings;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.GenHideDeleteWarnings = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String PinoutAssignmentSettings
			{
				get
				{
					System.String data = entity.PinoutAssignmentSettings;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PinoutAssignmentSettings = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String AutoSaveDuration
			{
				get
				{
					System.String data = entity.AutoSaveDuration;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Stored as given, with no check that the text is numeric or a valid duration.
					entity.AutoSaveDuration = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String DisplayGettingStartedDialog
			{
				get
				{
					System.Boolean? data = entity.DisplayGettingStartedDialog;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DisplayGettingStartedDialog = (value == null || value.Length == 0) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
	
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ModifiedBy = (value == null || value.Length == 0) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
	
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// The current culture's general pattern includes seconds but not fractions of
					// a second, so reading the value as text and writing it back drops any
					// milliseconds.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parses in the current culture. Text written in another culture's day and
					// month order can read as a different day or throw FormatException.
					entity.ModifiedOn = (value == null || value.Length == 0) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
	
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CreatedOn = (value == null || value.Length == 0) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The only state the wrapper holds. Every property reads and writes through it.
			/// </summary>
			private esPreferences entity;
		}
		#endregion
		
	
		#region Query Logic

		/// <summary>
		/// Created on first access and wired by InitQuery, then returned from the cache. After
		/// Load(PreferencesQuery) it returns the query that was passed in, with that query's
		/// filters.
		/// </summary>
		public PreferencesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new PreferencesQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Replaces the cached query before wiring it, so the Query property then returns this same
		/// object and skips its lazy branch. Its filters stay in place for any later use of Query.
		/// </summary>
		public bool Load(PreferencesQuery query)
		{
			this.query = query;
			// Must run before the load so that the load callback and the connection are set when
			// the query executes.
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(PreferencesQuery query)
		{
			// Points the query's load callback at this entity's OnQueryLoaded, so rows loaded by
			// the query are handed back to this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			// A connection already set on the query is kept. Only a query without one takes the
			// entity's connection, read through the IEntity interface.
			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		#endregion

	
		/// <summary>
		/// Left out of data-contract output. When this field is null, the Query getter builds and
		/// wires a new query on first access.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		private PreferencesQuery query;
	}
}
