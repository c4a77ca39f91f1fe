/*
 * Defines an abstract persisted entity over a table with a string key column, KeyString, and many
 * further string columns, built on the EntitySpaces esEntity base. Each typed property reads and
 * writes its column through the base GetSystemString and SetSystemString helpers, and a change
 * notification follows only when a write reports true. Loading by key picks either a dynamic query
 * or a stored procedure from an esSqlAccessType. The dynamic path goes through
 * Load(StringTableQuery), which caches the query and wires its load callback back into the entity
 * before running it. The nested esStrings wrapper, reached through str(), shows the same columns
 * as strings that are never null and stores empty input as null; SetProperty uses it to apply
 * name/value pairs.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.Languages
{
	#region esStringTable
	
	/// <summary>
	/// Encapsulates the 'StringTable' table
	/// </summary>
	
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	abstract public class esStringTable : esEntity
	{		
		/// <summary>
		/// Sets nothing up, so the cached query and esStrings fields start null and are built on
		/// first use by Query and str().
		/// </summary>
		public esStringTable()
		{
		}
	
		/// <summary>
		/// Uses the access type configured on the entity's current connection at call time.
		/// DynamicSQL takes the query path, and every other esSqlAccessType value takes the stored
		/// procedure path. The bool from whichever loader runs is returned unchanged.
		/// </summary>
		public virtual bool LoadByPrimaryKey(string keyString)
		{
            if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(keyString);
            else
			    return this.LoadByPrimaryKeyStoredProcedure(keyString);
		}
	
		/// <summary>
		/// Same dispatch as the one-argument overload, but the caller supplies the access type, so
		/// the connection's own SqlAccessType setting is not consulted for this call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, string keyString)
		{
            if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(keyString);
            else
                return this.LoadByPrimaryKeyStoredProcedure(keyString);
		}

		/// <summary>
		/// Builds a fresh query filtered on KeyString and hands it to Load(StringTableQuery). That
		/// call replaces the entity's cached query with this one, so a later read of Query returns
		/// this filtered query rather than a new empty one.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(string keyString)
		{
			StringTableQuery query = new StringTableQuery();
			// The == on the query column builds a comparison for the WHERE clause; it does not
			// compare strings here.
			query.Where(query.KeyString == keyString);
			
			// The result is whatever Query.Load() returns for this same query object, after
			// InitQuery has wired it to this entity.
			return this.Load(query);
		}
		
		/// <summary>
		/// Passes the key as a single parameter named KeyString and calls the procedure whose name
		/// the base exposes as es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(string keyString)
		{
            esParameters parms = new esParameters();
			// The call binds the argument by this name, so the name has to stay in step with the
			// stored procedure's parameter name.
			parms.Add("KeyString",keyString);
			
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		
		#region Properties	
	
		/// <summary>
		/// EmitDefaultValue=false leaves this member out of data-contract output while it holds
		/// null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String KeyString
		{
			// Reads the key column by its metadata column name; LoadByPrimaryKey filters on this
			// same column.
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.KeyString);
			}
			
			// The value is passed to SetSystemString as given, so an empty string is stored as
			// empty here; only str().KeyString turns it into null.
			set
			{
				// The event carries the metadata property name, not the column name, and is raised
				// only when SetSystemString returns true.
				if(base.SetSystemString(StringTableMetadata.ColumnNames.KeyString, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.KeyString);
			}
		}
		
		/// <summary>
		/// Typed accessor for ColumnNames.En; it may return null, unlike str().En, which
		/// substitutes string.Empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String En
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.En);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.En, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.En);
			}
		}
		
		/// <summary>
		/// Stored under ColumnNames.CalledBy; LoadByPrimaryKey never filters on it, so changing it
		/// does not affect key lookups.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String CalledBy
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.CalledBy);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.CalledBy, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.CalledBy);
			}
		}
		
		/// <summary>
		/// Virtual, so a subclass override is also what SetProperty("Fr", ...) reaches, since that
		/// path assigns entity.Fr through str().Fr.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Fr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Fr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Fr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Fr);
			}
		}
		
		/// <summary>
		/// Storage is keyed by ColumnNames.Sp while the change event names PropertyNames.Sp; the
		/// two constants come from separate metadata tables.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sp
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sp);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sp, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sp);
			}
		}
		
		/// <summary>
		/// With EmitDefaultValue=false, a null De is left out of data-contract output instead of
		/// being written out as null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String De
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.De);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.De, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.De);
			}
		}
		
		/// <summary>
		/// A write for which SetSystemString returns false raises no OnPropertyChanged for Cs.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Cs
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Cs);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Cs, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Cs);
			}
		}
		
		/// <summary>
		/// SetProperty("Ar", value) reaches this setter only for a null or string value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ar
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ar);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ar, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ar);
			}
		}
		
		/// <summary>
		/// Getter and setter share ColumnNames.Bg, so the getter reads back the column the setter
		/// writes.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Bg
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Bg);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Bg, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Bg);
			}
		}
		
		/// <summary>
		/// Reached from str().Ca, which hands this setter null for empty input, so the column
		/// receives null rather than an empty string.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ca
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ca);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ca, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ca);
			}
		}
		
		/// <summary>
		/// Same get/set pattern as every column property here; only the ColumnNames and
		/// PropertyNames entries differ.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Zh
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Zh);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Zh, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Zh);
			}
		}
		
		/// <summary>
		/// Serialized as a data member named after the property, since the attribute gives no
		/// explicit Name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Da
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Da);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Da, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Da);
			}
		}
		
		/// <summary>
		/// Written by SetProperty only through the "El" switch case, which casts the value to
		/// string before calling str().El.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String El
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.El);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.El, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.El);
			}
		}
		
		/// <summary>
		/// Es and Sp are separate members with separate column constants; each setter notifies only
		/// its own property name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Es
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Es);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Es, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Es);
			}
		}
		
		/// <summary>
		/// Assigning Fi directly skips the empty-to-null mapping of str().Fi, so an empty string
		/// reaches SetSystemString as is.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Fi
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Fi);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Fi, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Fi);
			}
		}
		
		/// <summary>
		/// OnPropertyChanged receives PropertyNames.He, not ColumnNames.He.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String He
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.He);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.He, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.He);
			}
		}
		
		/// <summary>
		/// Null is a valid value for Hu in both directions; the getter does not replace it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Hu
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Hu);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Hu, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Hu);
			}
		}
		
		/// <summary>
		/// Like the other short names here, Is has a same-named case in SetProperty and a
		/// same-named member in esStrings.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Is
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Is);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Is, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Is);
			}
		}
		
		/// <summary>
		/// Omitted from serialized output when null, per EmitDefaultValue=false on the data member
		/// attribute.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String It
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.It);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.It, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.It);
			}
		}
		
		/// <summary>
		/// Virtual, so derived entities can change how Ja is read or written; str().Ja and
		/// SetProperty both go through this member.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ja
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ja);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ja, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ja);
			}
		}
		
		/// <summary>
		/// A change event follows a write only when SetSystemString returns true for
		/// ColumnNames.Ko.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ko
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ko);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ko, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ko);
			}
		}
		
		/// <summary>
		/// Setting Nl through this property keeps empty strings; only the esStrings wrapper turns
		/// them into null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Nl
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Nl);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Nl, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Nl);
			}
		}
		
		/// <summary>
		/// Column key ColumnNames.No; SetProperty resolves the name "No" to this member through its
		/// switch.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String No
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.No);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.No, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.No);
			}
		}
		
		/// <summary>
		/// Part of the data contract with EmitDefaultValue=false, so a null Pl is skipped when the
		/// entity is serialized.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Pl
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Pl);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Pl, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Pl);
			}
		}
		
		/// <summary>
		/// Returns the raw column value, null included; str().Pt is the read path that never
		/// returns null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Pt
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Pt);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Pt, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Pt);
			}
		}
		
		/// <summary>
		/// The setter passes value unchanged to SetSystemString; no trimming or conversion happens
		/// here.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ro
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ro);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ro, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ro);
			}
		}
		
		/// <summary>
		/// Like every column property here, Ru is a plain pass-through to the base string helpers
		/// keyed by ColumnNames.Ru.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ru
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ru);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ru, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ru);
			}
		}
		
		/// <summary>
		/// OnPropertyChanged is called only after SetSystemString has returned true for
		/// ColumnNames.Hr.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Hr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Hr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Hr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Hr);
			}
		}
		
		/// <summary>
		/// Typed as System.String; SetProperty only forwards null or string values here, casting
		/// with (string)value.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sk
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sk);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sk, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sk);
			}
		}
		
		/// <summary>
		/// Serialized under the member name Sq, with nulls omitted because EmitDefaultValue is
		/// false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sq
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sq);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sq, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sq);
			}
		}
		
		/// <summary>
		/// Reads and writes go to the column named by ColumnNames.Sv; changing that constant moves
		/// where Sv is stored.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sv
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sv);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sv, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sv);
			}
		}
		
		/// <summary>
		/// Direct assignment keeps an empty string as given; str().Th stores empty input as null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Th
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Th);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Th, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Th);
			}
		}
		
		/// <summary>
		/// The getter may yield null; code that concatenates or measures Tr can read str().Tr
		/// instead.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Tr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Tr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Tr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Tr);
			}
		}
		
		/// <summary>
		/// The event name for this setter is PropertyNames.Ur, raised only on a true result from
		/// SetSystemString.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ur
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ur);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ur, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ur);
			}
		}
		
		/// <summary>
		/// Id is an ordinary string column like its neighbours; LoadByPrimaryKey filters on
		/// KeyString, not on Id.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Id
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Id);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Id, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Id);
			}
		}
		
		/// <summary>
		/// Virtual accessor; overriding it changes what both SetProperty and the esStrings wrapper
		/// reach.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Uk
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Uk);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Uk, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Uk);
			}
		}
		
		/// <summary>
		/// Nulls are left out of data-contract output for Be, since EmitDefaultValue is false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Be
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Be);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Be, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Be);
			}
		}
		
		/// <summary>
		/// Stores whatever string it is given, including empty; null passes through too.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sl
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sl);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sl, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sl);
			}
		}
		
		/// <summary>
		/// One of many same-shaped column accessors; only ColumnNames.Et and PropertyNames.Et tie
		/// it to its column and event.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Et
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Et);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Et, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Et);
			}
		}
		
		/// <summary>
		/// Assigning the current value again can still notify if SetSystemString returns true; this
		/// class does no comparison of its own.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Lv
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Lv);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Lv, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Lv);
			}
		}
		
		/// <summary>
		/// The value read here is what str().Lt turns into string.Empty when it is null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Lt
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Lt);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Lt, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Lt);
			}
		}
		
		/// <summary>
		/// Written by SetProperty("Fa", ...) through str().Fa, which stores null for empty input.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Fa
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Fa);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Fa, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Fa);
			}
		}
		
		/// <summary>
		/// Serialized as data member Vi and skipped there while null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Vi
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Vi);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Vi, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Vi);
			}
		}
		
		/// <summary>
		/// The setter's guard means OnPropertyChanged for Hy fires at most once per assignment, and
		/// only when SetSystemString returns true.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Hy
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Hy);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Hy, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Hy);
			}
		}
		
		/// <summary>
		/// Raw access to ColumnNames.Az; neither accessor changes the value on the way through.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Az
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Az);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Az, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Az);
			}
		}
		
		/// <summary>
		/// Virtual, so its behaviour for SetProperty callers follows any override in a derived
		/// class.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Eu
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Eu);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Eu, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Eu);
			}
		}
		
		/// <summary>
		/// Null reads back as null here; the esStrings view is what replaces it with string.Empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Mk
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Mk);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Mk, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Mk);
			}
		}
		
		/// <summary>
		/// The change notification uses PropertyNames.Af, looked up separately from the storage key
		/// ColumnNames.Af.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Af
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Af);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Af, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Af);
			}
		}
		
		/// <summary>
		/// An empty string set here stays empty in the column, unlike a write through str().Ka.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ka
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ka);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ka, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ka);
			}
		}
		
		/// <summary>
		/// Data member with EmitDefaultValue=false, so a null Fo is not emitted when the entity is
		/// serialized.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Fo
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Fo);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Fo, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Fo);
			}
		}
		
		/// <summary>
		/// Passes reads and writes straight to the base helpers for ColumnNames.Hi.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Hi
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Hi);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Hi, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Hi);
			}
		}
		
		/// <summary>
		/// OnPropertyChanged(PropertyNames.Ms) runs only when the store helper reports true.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ms
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ms);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ms, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ms);
			}
		}
		
		/// <summary>
		/// SetProperty reaches this setter through the "Kk" case, by way of str().Kk.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Kk
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Kk);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Kk, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Kk);
			}
		}
		
		/// <summary>
		/// May return null; str().Ky gives a value that is never null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ky
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ky);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ky, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ky);
			}
		}
		
		/// <summary>
		/// Virtual column accessor that both the esStrings wrapper and SetProperty depend on.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sw
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sw);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sw, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sw);
			}
		}
		
		/// <summary>
		/// Left out of serialized output while null because of EmitDefaultValue=false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Uz
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Uz);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Uz, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Uz);
			}
		}
		
		/// <summary>
		/// Stores the given string unchanged, empty strings included.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Tt
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Tt);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Tt, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Tt);
			}
		}
		
		/// <summary>
		/// Notification name PropertyNames.Pa; storage key ColumnNames.Pa.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Pa
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Pa);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Pa, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Pa);
			}
		}
		
		/// <summary>
		/// A false result from SetSystemString suppresses the change event for Gu.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Gu
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Gu);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Gu, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Gu);
			}
		}
		
		/// <summary>
		/// Returns the column value as stored, with no substitution for null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Ta
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Ta);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Ta, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Ta);
			}
		}
		
		/// <summary>
		/// SetProperty only routes null or string values here, so the cast in the "Te" case cannot
		/// fail.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Te
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Te);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Te, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Te);
			}
		}
		
		/// <summary>
		/// Skipped by the data contract serializer when null, per EmitDefaultValue=false.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Kn
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Kn);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Kn, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Kn);
			}
		}
		
		/// <summary>
		/// Writing empty input through str().Mr instead of here stores null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Mr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Mr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Mr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Mr);
			}
		}
		
		/// <summary>
		/// Plain column accessor over ColumnNames.Sa, virtual so derived entities may override it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sa
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sa);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sa, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sa);
			}
		}
		
		/// <summary>
		/// Event raised under PropertyNames.Mn, and only after a true result from SetSystemString.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Mn
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Mn);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Mn, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Mn);
			}
		}
		
		/// <summary>
		/// Reads may return null; only the esStrings view turns that into string.Empty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Gl
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Gl);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Gl, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Gl);
			}
		}
		
		/// <summary>
		/// A three-letter name like Syr; it follows the same pattern, with its own "Kok" case in
		/// SetProperty.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Kok
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Kok);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Kok, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Kok);
			}
		}
		
		/// <summary>
		/// Column ColumnNames.Syr; data-contract serialization leaves it out while null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Syr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Syr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Syr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Syr);
			}
		}
		
		/// <summary>
		/// Direct writes keep empty strings, while SetProperty and str().Dv store null for them.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Dv
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Dv);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Dv, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Dv);
			}
		}
		
		/// <summary>
		/// The change event for Iv depends on SetSystemString returning true.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Iv
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Iv);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Iv, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Iv);
			}
		}
		
		/// <summary>
		/// Raw getter over ColumnNames.Sr; may return null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Sr
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Sr);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Sr, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Sr);
			}
		}
		
		/// <summary>
		/// Last column accessor; it has matching entries at the end of the SetProperty switch and
		/// of esStrings.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		virtual public System.String Nb
		{
			get
			{
				return base.GetSystemString(StringTableMetadata.ColumnNames.Nb);
			}
			
			set
			{
				if(base.SetSystemString(StringTableMetadata.ColumnNames.Nb, value))
					OnPropertyChanged(StringTableMetadata.PropertyNames.Nb);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's enumeration order. Keys are
		/// cast to string by the foreach, so a non-string key throws InvalidCastException. An
		/// unknown name throws from SetProperty, and pairs applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Looks the name up among the metadata's property names. A known property given a null or
		/// string value is written through the str() wrapper, so empty input is stored as null. A
		/// name the metadata lacks but ContainsColumn accepts is written raw through SetColumn, and
		/// any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// The switch below matches on the same name string that is searched for here.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Only null and string values are dispatched, so (string)value is a valid cast in
				// every case.
				if (value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("KeyString", "") reaches this case, and
						// str().KeyString stores null in the key column.
						case "KeyString": this.str().KeyString = (string)value; break; 
						case "En": this.str().En = (string)value; break; 
						case "CalledBy": this.str().CalledBy = (string)value; break; 
						case "Fr": this.str().Fr = (string)value; break; 
						case "Sp": this.str().Sp = (string)value; break; 
						case "De": this.str().De = (string)value; break; 
						case "Cs": this.str().Cs = (string)value; break; 
						case "Ar": this.str().Ar = (string)value; break; 
						case "Bg": this.str().Bg = (string)value; break; 
						case "Ca": this.str().Ca = (string)value; break; 
						case "Zh": this.str().Zh = (string)value; break; 
						case "Da": this.str().Da = (string)value; break; 
						case "El": this.str().El = (string)value; break; 
						case "Es": this.str().Es = (string)value; break; 
						case "Fi": this.str().Fi = (string)value; break; 
						case "He": this.str().He = (string)value; break; 
						case "Hu": this.str().Hu = (string)value; break; 
						case "Is": this.str().Is = (string)value; break; 
						case "It": this.str().It = (string)value; break; 
						case "Ja": this.str().Ja = (string)value; break; 
						case "Ko": this.str().Ko = (string)value; break; 
						case "Nl": this.str().Nl = (string)value; break; 
						case "No": this.str().No = (string)value; break; 
						case "Pl": this.str().Pl = (string)value; break; 
						case "Pt": this.str().Pt = (string)value; break; 
						case "Ro": this.str().Ro = (string)value; break; 
						case "Ru": this.str().Ru = (string)value; break; 
						case "Hr": this.str().Hr = (string)value; break; 
						case "Sk": this.str().Sk = (string)value; break; 
						case "Sq": this.str().Sq = (string)value; break; 
						case "Sv": this.str().Sv = (string)value; break; 
						case "Th": this.str().Th = (string)value; break; 
						case "Tr": this.str().Tr = (string)value; break; 
						case "Ur": this.str().Ur = (string)value; break; 
						case "Id": this.str().Id = (string)value; break; 
						case "Uk": this.str().Uk = (string)value; break; 
						case "Be": this.str().Be = (string)value; break; 
						case "Sl": this.str().Sl = (string)value; break; 
						case "Et": this.str().Et = (string)value; break; 
						case "Lv": this.str().Lv = (string)value; break; 
						case "Lt": this.str().Lt = (string)value; break; 
						case "Fa": this.str().Fa = (string)value; break; 
						case "Vi": this.str().Vi = (string)value; break; 
						case "Hy": this.str().Hy = (string)value; break; 
						case "Az": this.str().Az = (string)value; break; 
						case "Eu": this.str().Eu = (string)value; break; 
						case "Mk": this.str().Mk = (string)value; break; 
						case "Af": this.str().Af = (string)value; break; 
						case "Ka": this.str().Ka = (string)value; break; 
						case "Fo": this.str().Fo = (string)value; break; 
						case "Hi": this.str().Hi = (string)value; break; 
						case "Ms": this.str().Ms = (string)value; break; 
						case "Kk": this.str().Kk = (string)value; break; 
						case "Ky": this.str().Ky = (string)value; break; 
						case "Sw": this.str().Sw = (string)value; break; 
						case "Uz": this.str().Uz = (string)value; break; 
						case "Tt": this.str().Tt = (string)value; break; 
						case "Pa": this.str().Pa = (string)value; break; 
						case "Gu": this.str().Gu = (string)value; break; 
						case "Ta": this.str().Ta = (string)value; break; 
						case "Te": this.str().Te = (string)value; break; 
						case "Kn": this.str().Kn = (string)value; break; 
						case "Mr": this.str().Mr = (string)value; break; 
						case "Sa": this.str().Sa = (string)value; break; 
						case "Mn": this.str().Mn = (string)value; break; 
						case "Gl": this.str().Gl = (string)value; break; 
						case "Kok": this.str().Kok = (string)value; break; 
						case "Syr": this.str().Syr = (string)value; break; 
						case "Dv": this.str().Dv = (string)value; break; 
						case "Iv": this.str().Iv = (string)value; break; 
						case "Sr": this.str().Sr = (string)value; break; 
						case "Nb": this.str().Nb = (string)value; break; 
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				// Reached only when the metadata has no property by this name but ContainsColumn
				// does; the value goes to the column untouched, with no empty-to-null mapping and
				// no OnPropertyChanged call from this class.
				base.SetColumn(name, value);
			}
			else
			{
				// A name that is neither a metadata property nor a column ends the call with a
				// plain Exception that includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Creates the wrapper on the first call and returns that same instance afterwards, so
		/// every str() call on one entity shares it.
		/// </summary>
		public esStrings str()
		{
			// The field is marked NonSerialized, so after deserialization it is null again and
			// this check rebuilds the wrapper on demand.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		// Used by str() 
		[NonSerialized]
		private esStrings esstrings = null;
	
		/// <summary>
		/// Wrapper bound to one entity that shows every column as a string that is never null on
		/// read. It holds no column data itself, so all reads and writes go straight to the
		/// entity's typed properties and trigger their change notifications.
		/// </summary>
		public sealed class esStrings
		{
			/// <summary>
			/// Stores the owning entity; str() passes this, so each wrapper serves the entity that
			/// created it.
			/// </summary>
			public esStrings(esStringTable entity)
			{
				this.entity = entity;
			}
			
		
			/// <summary>
			/// Non-null view of entity.KeyString: null reads back as string.Empty, and setting null
			/// or "" stores null. So str().KeyString = "" followed by a read gives "" while
			/// entity.KeyString holds null.
			/// </summary>
			public System.String KeyString
			{
				get
				{
					System.String data = entity.KeyString;
					// Convert.ToString on a string returns the same text, so a non-null key comes
					// back as stored.
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null is tested before Length, so null never reaches value.Length;
					// whitespace-only text such as " " has Length 1 and is stored as given.
					if(value == null || value.Length == 0)
						entity.KeyString = null;
					else 
						entity.KeyString = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// str().En never returns null; after str().En = "" the read gives an empty string
			/// while En itself is null.
			/// </summary>
			public System.String En
			{
				get
				{
					System.String data = entity.En;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.En = null;
					else 
						entity.En = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Setting null or "" clears CalledBy to null through the entity setter, which may
			/// raise its change event.
			/// </summary>
			public System.String CalledBy
			{
				get
				{
					System.String data = entity.CalledBy;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CalledBy = null;
					else 
						entity.CalledBy = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads Fr through the virtual entity property, so an override in a derived class
			/// affects this view too.
			/// </summary>
			public System.String Fr
			{
				get
				{
					System.String data = entity.Fr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fr = null;
					else 
						entity.Fr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A value of Length 0 is written as null; any other value, whitespace included, is
			/// written unchanged.
			/// </summary>
			public System.String Sp
			{
				get
				{
					System.String data = entity.Sp;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sp = null;
					else 
						entity.Sp = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The getter turns a null De into string.Empty, so callers can use the result without
			/// a null check.
			/// </summary>
			public System.String De
			{
				get
				{
					System.String data = entity.De;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.De = null;
					else 
						entity.De = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Round trip: str().Cs = "x" stores "x", while str().Cs = "" stores null and reads
			/// back as an empty string.
			/// </summary>
			public System.String Cs
			{
				get
				{
					System.String data = entity.Cs;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cs = null;
					else 
						entity.Cs = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Used by SetProperty for the "Ar" case, which is how dictionary input gets the
			/// empty-to-null rule.
			/// </summary>
			public System.String Ar
			{
				get
				{
					System.String data = entity.Ar;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ar = null;
					else 
						entity.Ar = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// No storage of its own; every access goes to entity.Bg.
			/// </summary>
			public System.String Bg
			{
				get
				{
					System.String data = entity.Bg;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Bg = null;
					else 
						entity.Bg = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Null and empty input are treated alike on write, and both read back as string.Empty.
			/// </summary>
			public System.String Ca
			{
				get
				{
					System.String data = entity.Ca;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ca = null;
					else 
						entity.Ca = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes go through entity.Zh, so its change notification logic still applies.
			/// </summary>
			public System.String Zh
			{
				get
				{
					System.String data = entity.Zh;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Zh = null;
					else 
						entity.Zh = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reading Da here cannot produce null, since the null case returns string.Empty.
			/// </summary>
			public System.String Da
			{
				get
				{
					System.String data = entity.Da;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Da = null;
					else 
						entity.Da = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Setting " " keeps the single space, because only null and Length 0 map to null.
			/// </summary>
			public System.String El
			{
				get
				{
					System.String data = entity.El;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.El = null;
					else 
						entity.El = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Non-null string view of Es; the setter clears the column for null or empty input.
			/// </summary>
			public System.String Es
			{
				get
				{
					System.String data = entity.Es;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Es = null;
					else 
						entity.Es = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reached from SetProperty("Fi", ...), so a dictionary entry holding an empty string
			/// clears Fi.
			/// </summary>
			public System.String Fi
			{
				get
				{
					System.String data = entity.Fi;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fi = null;
					else 
						entity.Fi = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// After str().He = null, entity.He holds null and this getter returns string.Empty.
			/// </summary>
			public System.String He
			{
				get
				{
					System.String data = entity.He;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.He = null;
					else 
						entity.He = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Delegates to entity.Hu in both directions, adding only the null and empty mapping.
			/// </summary>
			public System.String Hu
			{
				get
				{
					System.String data = entity.Hu;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Hu = null;
					else 
						entity.Hu = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Wraps entity.Is; the setter's null test comes before the Length test, so null input
			/// never reaches value.Length.
			/// </summary>
			public System.String Is
			{
				get
				{
					System.String data = entity.Is;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Is = null;
					else 
						entity.Is = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Empty-string input for It is stored as null rather than as an empty string.
			/// </summary>
			public System.String It
			{
				get
				{
					System.String data = entity.It;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.It = null;
					else 
						entity.It = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The getter's result is never null, which callers can rely on when formatting Ja.
			/// </summary>
			public System.String Ja
			{
				get
				{
					System.String data = entity.Ja;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ja = null;
					else 
						entity.Ja = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Same null and empty mapping as every other member of esStrings, applied to
			/// entity.Ko.
			/// </summary>
			public System.String Ko
			{
				get
				{
					System.String data = entity.Ko;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ko = null;
					else 
						entity.Ko = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A non-empty value is handed to entity.Nl unchanged apart from Convert.ToString,
			/// which returns the same text for a string.
			/// </summary>
			public System.String Nl
			{
				get
				{
					System.String data = entity.Nl;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nl = null;
					else 
						entity.Nl = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Clears entity.No to null for null or empty input; otherwise stores the input.
			/// </summary>
			public System.String No
			{
				get
				{
					System.String data = entity.No;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.No = null;
					else 
						entity.No = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The getter returns string.Empty in place of null, so a null Pl reads as an empty
			/// string.
			/// </summary>
			public System.String Pl
			{
				get
				{
					System.String data = entity.Pl;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Pl = null;
					else 
						entity.Pl = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes reach entity.Pt, so overrides and change notifications of the entity property
			/// still take effect.
			/// </summary>
			public System.String Pt
			{
				get
				{
					System.String data = entity.Pt;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Pt = null;
					else 
						entity.Pt = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Example: a null entity.Ro reads here as an empty string, and assigning "" back
			/// leaves it null.
			/// </summary>
			public System.String Ro
			{
				get
				{
					System.String data = entity.Ro;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ro = null;
					else 
						entity.Ro = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Empty input clears Ru instead of storing a zero-length string.
			/// </summary>
			public System.String Ru
			{
				get
				{
					System.String data = entity.Ru;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ru = null;
					else 
						entity.Ru = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// View over entity.Hr that hides null from readers.
			/// </summary>
			public System.String Hr
			{
				get
				{
					System.String data = entity.Hr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Hr = null;
					else 
						entity.Hr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// SetProperty writes Sk through this setter, so dictionary-driven updates follow the
			/// empty-to-null rule.
			/// </summary>
			public System.String Sk
			{
				get
				{
					System.String data = entity.Sk;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sk = null;
					else 
						entity.Sk = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Whitespace is not trimmed: "  " has Length 2 and is stored as two spaces.
			/// </summary>
			public System.String Sq
			{
				get
				{
					System.String data = entity.Sq;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sq = null;
					else 
						entity.Sq = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Never yields null on read; writes of null or "" store null.
			/// </summary>
			public System.String Sv
			{
				get
				{
					System.String data = entity.Sv;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sv = null;
					else 
						entity.Sv = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads entity.Th and substitutes string.Empty for null.
			/// </summary>
			public System.String Th
			{
				get
				{
					System.String data = entity.Th;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Th = null;
					else 
						entity.Th = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Assigning "" here differs from assigning "" to entity.Tr, because this one stores
			/// null.
			/// </summary>
			public System.String Tr
			{
				get
				{
					System.String data = entity.Tr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tr = null;
					else 
						entity.Tr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Both accessors go through the entity's virtual Ur property.
			/// </summary>
			public System.String Ur
			{
				get
				{
					System.String data = entity.Ur;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ur = null;
					else 
						entity.Ur = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// String view of the Id column; it is separate from the KeyString key used for
			/// loading.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.String data = entity.Id;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else 
						entity.Id = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Null or empty input becomes null in entity.Uk, and reads map null back to
			/// string.Empty.
			/// </summary>
			public System.String Uk
			{
				get
				{
					System.String data = entity.Uk;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Uk = null;
					else 
						entity.Uk = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Setting a non-empty string stores it as given through entity.Be.
			/// </summary>
			public System.String Be
			{
				get
				{
					System.String data = entity.Be;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Be = null;
					else 
						entity.Be = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Used by the "Sl" case of SetProperty.
			/// </summary>
			public System.String Sl
			{
				get
				{
					System.String data = entity.Sl;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sl = null;
					else 
						entity.Sl = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A null Et reads as string.Empty here, so string methods can be called on the result
			/// directly.
			/// </summary>
			public System.String Et
			{
				get
				{
					System.String data = entity.Et;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Et = null;
					else 
						entity.Et = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Empty and null writes cannot be told apart afterwards, because both leave entity.Lv
			/// null.
			/// </summary>
			public System.String Lv
			{
				get
				{
					System.String data = entity.Lv;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Lv = null;
					else 
						entity.Lv = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Delegates to entity.Lt, so change events come from that setter, not from this
			/// wrapper.
			/// </summary>
			public System.String Lt
			{
				get
				{
					System.String data = entity.Lt;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Lt = null;
					else 
						entity.Lt = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads never return null, so an empty Fa and a null Fa look the same from here.
			/// </summary>
			public System.String Fa
			{
				get
				{
					System.String data = entity.Fa;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fa = null;
					else 
						entity.Fa = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Stores null for zero-length input and the given text otherwise.
			/// </summary>
			public System.String Vi
			{
				get
				{
					System.String data = entity.Vi;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Vi = null;
					else 
						entity.Vi = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Example: after str().Hy = "", entity.Hy gives null and str().Hy gives an empty
			/// string.
			/// </summary>
			public System.String Hy
			{
				get
				{
					System.String data = entity.Hy;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Hy = null;
					else 
						entity.Hy = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Wraps entity.Az with the shared null and empty conversion.
			/// </summary>
			public System.String Az
			{
				get
				{
					System.String data = entity.Az;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Az = null;
					else 
						entity.Az = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The setter tests null before Length, so a null never reaches value.Length.
			/// </summary>
			public System.String Eu
			{
				get
				{
					System.String data = entity.Eu;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Eu = null;
					else 
						entity.Eu = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reached from SetProperty("Mk", ...), which gives dictionary input the empty-to-null
			/// rule.
			/// </summary>
			public System.String Mk
			{
				get
				{
					System.String data = entity.Mk;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Mk = null;
					else 
						entity.Mk = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reading Af here gives string.Empty where the entity property gives null.
			/// </summary>
			public System.String Af
			{
				get
				{
					System.String data = entity.Af;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Af = null;
					else 
						entity.Af = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes go through the entity's Ka setter and its conditional change event.
			/// </summary>
			public System.String Ka
			{
				get
				{
					System.String data = entity.Ka;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ka = null;
					else 
						entity.Ka = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A single space or other whitespace-only text is stored as is, since its Length is
			/// not zero.
			/// </summary>
			public System.String Fo
			{
				get
				{
					System.String data = entity.Fo;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fo = null;
					else 
						entity.Fo = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Null-free view of entity.Hi.
			/// </summary>
			public System.String Hi
			{
				get
				{
					System.String data = entity.Hi;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Hi = null;
					else 
						entity.Hi = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Clears Ms to null for empty input and keeps any other text.
			/// </summary>
			public System.String Ms
			{
				get
				{
					System.String data = entity.Ms;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ms = null;
					else 
						entity.Ms = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// After an empty write, entity.Kk is null and this getter reports string.Empty.
			/// </summary>
			public System.String Kk
			{
				get
				{
					System.String data = entity.Kk;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Kk = null;
					else 
						entity.Kk = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Both directions pass through the virtual entity property Ky.
			/// </summary>
			public System.String Ky
			{
				get
				{
					System.String data = entity.Ky;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ky = null;
					else 
						entity.Ky = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Used by the "Sw" case of SetProperty, with the value already cast to string.
			/// </summary>
			public System.String Sw
			{
				get
				{
					System.String data = entity.Sw;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sw = null;
					else 
						entity.Sw = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The getter substitutes string.Empty for null, and the setter substitutes null for
			/// empty.
			/// </summary>
			public System.String Uz
			{
				get
				{
					System.String data = entity.Uz;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Uz = null;
					else 
						entity.Uz = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Non-empty text goes to entity.Tt unchanged.
			/// </summary>
			public System.String Tt
			{
				get
				{
					System.String data = entity.Tt;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tt = null;
					else 
						entity.Tt = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Null on the entity side shows up here as an empty string.
			/// </summary>
			public System.String Pa
			{
				get
				{
					System.String data = entity.Pa;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Pa = null;
					else 
						entity.Pa = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Zero-length input stores null in Gu.
			/// </summary>
			public System.String Gu
			{
				get
				{
					System.String data = entity.Gu;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Gu = null;
					else 
						entity.Gu = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Change notifications for Ta come from the entity setter this calls.
			/// </summary>
			public System.String Ta
			{
				get
				{
					System.String data = entity.Ta;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ta = null;
					else 
						entity.Ta = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reached through the "Te" case in SetProperty.
			/// </summary>
			public System.String Te
			{
				get
				{
					System.String data = entity.Te;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Te = null;
					else 
						entity.Te = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads never produce null for Kn.
			/// </summary>
			public System.String Kn
			{
				get
				{
					System.String data = entity.Kn;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Kn = null;
					else 
						entity.Kn = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Empty and null writes both clear entity.Mr.
			/// </summary>
			public System.String Mr
			{
				get
				{
					System.String data = entity.Mr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Mr = null;
					else 
						entity.Mr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// String view of entity.Sa with the shared conversion rules.
			/// </summary>
			public System.String Sa
			{
				get
				{
					System.String data = entity.Sa;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sa = null;
					else 
						entity.Sa = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// A read after writing "" returns an empty string, while entity.Mn holds null.
			/// </summary>
			public System.String Mn
			{
				get
				{
					System.String data = entity.Mn;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Mn = null;
					else 
						entity.Mn = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Writes pass through entity.Gl and whatever override it has.
			/// </summary>
			public System.String Gl
			{
				get
				{
					System.String data = entity.Gl;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Gl = null;
					else 
						entity.Gl = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Wraps the three-letter Kok column in the same way as the two-letter ones.
			/// </summary>
			public System.String Kok
			{
				get
				{
					System.String data = entity.Kok;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Kok = null;
					else 
						entity.Kok = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Empty input clears Syr, and a null column reads as string.Empty.
			/// </summary>
			public System.String Syr
			{
				get
				{
					System.String data = entity.Syr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Syr = null;
					else 
						entity.Syr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// The setter checks null first, then Length, before writing entity.Dv.
			/// </summary>
			public System.String Dv
			{
				get
				{
					System.String data = entity.Dv;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Dv = null;
					else 
						entity.Dv = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Never returns null, and stores null for empty input.
			/// </summary>
			public System.String Iv
			{
				get
				{
					System.String data = entity.Iv;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Iv = null;
					else 
						entity.Iv = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Delegates to entity.Sr in both directions.
			/// </summary>
			public System.String Sr
			{
				get
				{
					System.String data = entity.Sr;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sr = null;
					else 
						entity.Sr = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Last wrapped column, reached from the final case of the SetProperty switch.
			/// </summary>
			public System.String Nb
			{
				get
				{
					System.String data = entity.Nb;
					return (data == null) ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nb = null;
					else 
						entity.Nb = System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity that every property of this wrapper reads and writes; it is set once, in
			/// the constructor.
			/// </summary>
			private esStringTable entity;
		}
		
		#endregion
	
		#region IMetadata Members

		/// <summary>
		/// Supplies the metadata that SetProperty searches through this.Meta.Columns; each read
		/// calls StringTableMetadata.Meta() rather than using a field of this class.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return StringTableMetadata.Meta();
			}
		}
		
		#endregion
		
		/// <summary>
		/// Lazily creates a query bound to this entity. Once it has been created, or once
		/// Load(StringTableQuery) has stored one, the same object is returned, so conditions added
		/// through Query stay on that object until Load replaces it.
		/// </summary>
		public StringTableQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new StringTableQuery();
					// InitQuery runs before the query is handed out, so its load callback feeds
					// results back into this entity and it has a connection.
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// Replaces the cached query with the one given, wires it with InitQuery, then runs it.
		/// Because the field is set first, this.Query finds it non-null and returns it without
		/// creating or re-initializing another, so the query passed in is the one loaded.
		/// </summary>
		public bool Load(StringTableQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			
			// Returns the query's own Load result; LoadByPrimaryKeyDynamic passes this value
			// straight back to its caller.
			return this.Query.Load();
		}
		
		#region Protected Methods
	
		/// <summary>
		/// Sets OnLoadDelegate to the base OnQueryLoaded handler, which is how loaded data reaches
		/// this entity. A connection already set on the query is kept, and only a query without one
		/// gets the entity's connection through the IEntity interface.
		/// </summary>
		protected void InitQuery(StringTableQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(base.OnQueryLoaded);
			if (!query.es2.HasConnection)
			{
                query.es2.Connection = ((IEntity)this).Connection;
			}
		}
	
		#endregion
		
    	/// <summary>
    	/// IgnoreDataMember leaves the cached query out of data-contract serialization; after
    	/// deserialization it is null, and Query builds a fresh one.
    	/// </summary>
    	[System.Runtime.Serialization.IgnoreDataMember]
        private StringTableQuery query = null;

	}
	#endregion
}
