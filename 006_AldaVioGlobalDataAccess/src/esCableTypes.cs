/*
 * Maps one row of the CableTypes table onto a serializable entity with nullable typed properties,
 * a string-based view of the same columns, and loading by the GUID key. Loading goes through
 * either dynamic SQL or a stored procedure. The dynamic path builds a CableTypesQuery, which Load
 * stores in the entity's query field and wires to the entity's callback and connection before
 * running it. Each typed property reads and writes its column through the base class by the name
 * held in CableTypesMetadata. The esStrings view and SetProperty turn text into calls on those
 * typed setters.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Encapsulates the 'dbo.CableTypes' table
	/// </summary>

	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public abstract class esCableTypes : AldaVio.ES.Common.Entities.EntityBase
	{
		public esCableTypes()
		{
		}
		
		
		/// <summary>
		/// Takes the access type from the entity's connection. Any value other than DynamicSQL goes
		/// to the stored-procedure path. The result is whatever the chosen Load call reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid cableTypeGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(cableTypeGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
		}

		/// <summary>
		/// Works like the overload above, but the caller's access type decides the path for this
		/// one call instead of the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid cableTypeGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cableTypeGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(cableTypeGUID);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid cableTypeGUID)
		{
			// Builds a fresh query filtered on the GUID column. Because Load(CableTypesQuery)
			// stores the query it is given, this call replaces any query the entity held before,
			// and later reads of Query return this one.
			CableTypesQuery query = new CableTypesQuery();
			query.Where(query.CableTypeGUID == cableTypeGUID);
			return Load(query);
		}		
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid cableTypeGUID)
		{
            esParameters parms = new esParameters();
			// The key is sent as a named parameter "CableTypeGUID" to the procedure that
			// es.spLoadByPrimaryKey names. Unlike the dynamic path, this path leaves the entity's
			// query field untouched.
			parms.Add("CableTypeGUID", cableTypeGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		

		#region esProperties
		
		#region CableTypeGUID

		/// <summary>
		/// Maps to CableTypes.CableTypeGUID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Guid> CableTypeGUID
		{
			get
			{
				// Reads through the base class using the column name from CableTypesMetadata, so
				// the metadata name, not the property name, decides which column is read.
				return base.GetSystemGuid(CableTypesMetadata.ColumnNames.CableTypeGUID);
			}
			
			set
			{
				// OnPropertyChanged is raised only when SetSystemGuid returns true. When it
				// returns false, listeners hear nothing. Every setter in this class follows the
				// same pattern with its own Set method.
				if(base.SetSystemGuid(CableTypesMetadata.ColumnNames.CableTypeGUID, value))
					OnPropertyChanged("CableTypeGUID");
			}
		}
		#endregion
		
		#region CableTypeID

		/// <summary>
		/// Maps to CableTypes.CableTypeID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int32> CableTypeID
		{
			get
			{
				return base.GetSystemInt32(CableTypesMetadata.ColumnNames.CableTypeID);
			}
			
			set
			{
				// CableTypeID is a separate Int32 column from the GUID key. Neither load method in
				// this class filters on it.
				if(base.SetSystemInt32(CableTypesMetadata.ColumnNames.CableTypeID, value))
					OnPropertyChanged("CableTypeID");
			}
		}
		#endregion
		
		#region ManufacturerID

		/// <summary>
		/// Maps to CableTypes.ManufacturerID
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String ManufacturerID
		{
			get
			{
				// ManufacturerID is a string column despite its suffix. The esStrings view
				// therefore passes text straight through, with no numeric parsing.
				return base.GetSystemString(CableTypesMetadata.ColumnNames.ManufacturerID);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.ManufacturerID, value))
					OnPropertyChanged("ManufacturerID");
			}
		}
		#endregion
		
		#region CableType

		/// <summary>
		/// Maps to CableTypes.CableType
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableType
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableType);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableType, value))
					OnPropertyChanged("CableType");
			}
		}
		#endregion
		
		#region CableDescription

		/// <summary>
		/// Maps to CableTypes.CableDescription
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableDescription
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableDescription);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableDescription, value))
					OnPropertyChanged("CableDescription");
			}
		}
		#endregion
		
		#region CableMultiCore

		/// <summary>
		/// Maps to CableTypes.CableMultiCore
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Boolean> CableMultiCore
		{
			get
			{
				// Being nullable, this column has three states. Null is kept distinct from false,
				// and the esStrings getter shows null as an empty string.
				return base.GetSystemBoolean(CableTypesMetadata.ColumnNames.CableMultiCore);
			}
			
			set
			{
				if(base.SetSystemBoolean(CableTypesMetadata.ColumnNames.CableMultiCore, value))
					OnPropertyChanged("CableMultiCore");
			}
		}
		#endregion
		
		#region CableCoreNumber

		/// <summary>
		/// Maps to CableTypes.CableCoreNumber
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableCoreNumber
		{
			get
			{
				// CableCoreNumber is stored as text, so neither this setter nor the esStrings view
				// checks that the value is numeric.
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableCoreNumber);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableCoreNumber, value))
					OnPropertyChanged("CableCoreNumber");
			}
		}
		#endregion
		
		#region CableCoreScheme

		/// <summary>
		/// Maps to CableTypes.CableCoreScheme
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableCoreScheme
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableCoreScheme);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableCoreScheme, value))
					OnPropertyChanged("CableCoreScheme");
			}
		}
		#endregion
		
		#region CableRating

		/// <summary>
		/// Maps to CableTypes.CableRating
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableRating
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableRating);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableRating, value))
					OnPropertyChanged("CableRating");
			}
		}
		#endregion
		
		#region CableConductors

		/// <summary>
		/// Maps to CableTypes.CableConductors
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableConductors
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableConductors);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableConductors, value))
					OnPropertyChanged("CableConductors");
			}
		}
		#endregion
		
		#region CableStandardLen

		/// <summary>
		/// Maps to CableTypes.CableStandardLen
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableStandardLen
		{
			get
			{
				// Length, weight and outer-diameter columns are plain strings. No unit or number
				// handling happens in this class.
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableStandardLen);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableStandardLen, value))
					OnPropertyChanged("CableStandardLen");
			}
		}
		#endregion
		
		#region CableWeight

		/// <summary>
		/// Maps to CableTypes.CableWeight
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableWeight
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableWeight);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableWeight, value))
					OnPropertyChanged("CableWeight");
			}
		}
		#endregion
		
		#region CableOD

		/// <summary>
		/// Maps to CableTypes.CableOD
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableOD
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableOD);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableOD, value))
					OnPropertyChanged("CableOD");
			}
		}
		#endregion
		
		#region CableCharZ

		/// <summary>
		/// Maps to CableTypes.CableCharZ
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableCharZ
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableCharZ);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableCharZ, value))
					OnPropertyChanged("CableCharZ");
			}
		}
		#endregion
		
		#region CableGuage

		/// <summary>
		/// Maps to CableTypes.CableGuage
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableGuage
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableGuage);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableGuage, value))
					OnPropertyChanged("CableGuage");
			}
		}
		#endregion
		
		#region CableVendor1

		/// <summary>
		/// Maps to CableTypes.CableVendor1
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableVendor1
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableVendor1);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableVendor1, value))
					OnPropertyChanged("CableVendor1");
			}
		}
		#endregion
		
		#region CableVendor2

		/// <summary>
		/// Maps to CableTypes.CableVendor2
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableVendor2
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableVendor2);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableVendor2, value))
					OnPropertyChanged("CableVendor2");
			}
		}
		#endregion
		
		#region CableCost1

		/// <summary>
		/// Maps to CableTypes.CableCost1
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Decimal> CableCost1
		{
			get
			{
				// The two cost columns are the only decimal properties. SetProperty accepts them
				// either as boxed decimals or as text parsed through the esStrings view.
				return base.GetSystemDecimal(CableTypesMetadata.ColumnNames.CableCost1);
			}
			
			set
			{
				if(base.SetSystemDecimal(CableTypesMetadata.ColumnNames.CableCost1, value))
					OnPropertyChanged("CableCost1");
			}
		}
		#endregion
		
		#region CableCost2

		/// <summary>
		/// Maps to CableTypes.CableCost2
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Decimal> CableCost2
		{
			get
			{
				return base.GetSystemDecimal(CableTypesMetadata.ColumnNames.CableCost2);
			}
			
			set
			{
				if(base.SetSystemDecimal(CableTypesMetadata.ColumnNames.CableCost2, value))
					OnPropertyChanged("CableCost2");
			}
		}
		#endregion
		
		#region CableShielding

		/// <summary>
		/// Maps to CableTypes.CableShielding
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String CableShielding
		{
			get
			{
				return base.GetSystemString(CableTypesMetadata.ColumnNames.CableShielding);
			}
			
			set
			{
				if(base.SetSystemString(CableTypesMetadata.ColumnNames.CableShielding, value))
					OnPropertyChanged("CableShielding");
			}
		}
		#endregion
		
		#region ModifiedBy

		/// <summary>
		/// Maps to CableTypes.ModifiedBy
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				// ModifiedBy holds an Int32 value. Nothing in this class fills it, ModifiedOn or
				// CreatedOn automatically; they change only through their setters, SetProperty or
				// a load.
				return base.GetSystemInt32(CableTypesMetadata.ColumnNames.ModifiedBy);
			}
			
			set
			{
				if(base.SetSystemInt32(CableTypesMetadata.ColumnNames.ModifiedBy, value))
					OnPropertyChanged("ModifiedBy");
			}
		}
		#endregion
		
		#region ModifiedOn

		/// <summary>
		/// Maps to CableTypes.ModifiedOn
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime(CableTypesMetadata.ColumnNames.ModifiedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(CableTypesMetadata.ColumnNames.ModifiedOn, value))
					OnPropertyChanged("ModifiedOn");
			}
		}
		#endregion
		
		#region CreatedOn

		/// <summary>
		/// Maps to CableTypes.CreatedOn
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime(CableTypesMetadata.ColumnNames.CreatedOn);
			}
			
			set
			{
				if(base.SetSystemDateTime(CableTypesMetadata.ColumnNames.CreatedOn, value))
					OnPropertyChanged("CreatedOn");
			}
		}
		#endregion	
		#endregion

		#region String Properties

		#region esStrings
		/// <summary>
		/// Creates the string view on first call and returns the same instance afterwards, so all
		/// string access for this entity shares one esStrings object.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);			
			}			
			return esstrings;
		}

		/// <summary>
		/// Marked NonSerialized, so after binary deserialization the field is null and str() simply
		/// builds a new view on its next call.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Encapsulates all the columns and provide a string based accessor.
		/// </summary>
		public sealed class esStrings
		{
			/// <summary>
			/// The view keeps no values of its own. Every getter and setter goes straight to the
			/// entity's typed property, so changes show through both ways at once.
			/// </summary>
			private esCableTypes entity;
			public esStrings(esCableTypes entity)
			{
				this.entity = entity;
			}
			
			public System.String CableTypeGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.CableTypeGUID;
					// Null becomes an empty string. A set GUID is formatted by Convert.ToString,
					// which uses the Guid's default hyphenated form.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null or empty text clears the column. Other text goes through the Guid
					// constructor, which throws FormatException on malformed input, so the
					// property keeps its old value when parsing fails.
					if(value == null || value.Length == 0) 
						entity.CableTypeGUID = null;
					else
						entity.CableTypeGUID = new System.Guid(value);
				}
			}
				
			public System.String CableTypeID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CableTypeID;
					// Null is shown as an empty string. A value such as 42 comes back as "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Parsed with Convert.ToInt32: "42" stores 42, while "4.2" or "abc" throw
					// FormatException and "3000000000" throws OverflowException. In each failing
					// case nothing is assigned.
					if(value == null || value.Length == 0) 
						entity.CableTypeID = null;
					else
						entity.CableTypeID = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ManufacturerID
			{
				get
				{
					System.String data = entity.ManufacturerID;
					// For string columns, a stored null reads back as "". The setter also turns ""
					// into null, so this view never stores an empty string and cannot show the
					// difference between null and empty.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ManufacturerID = null;
					else
						entity.ManufacturerID = System.Convert.ToString(value);
				}
			}
				
			public System.String CableType
			{
				get
				{
					System.String data = entity.CableType;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableType = null;
					else
						entity.CableType = System.Convert.ToString(value);
				}
			}
				
			public System.String CableDescription
			{
				get
				{
					System.String data = entity.CableDescription;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableDescription = null;
					else
						entity.CableDescription = System.Convert.ToString(value);
				}
			}
				
			public System.String CableMultiCore
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.CableMultiCore;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, with
					// surrounding whitespace allowed. Text such as "1" or "yes" throws
					// FormatException.
					if(value == null || value.Length == 0) 
						entity.CableMultiCore = null;
					else
						entity.CableMultiCore = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String CableCoreNumber
			{
				get
				{
					System.String data = entity.CableCoreNumber;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCoreNumber = null;
					else
						entity.CableCoreNumber = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCoreScheme
			{
				get
				{
					System.String data = entity.CableCoreScheme;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCoreScheme = null;
					else
						entity.CableCoreScheme = System.Convert.ToString(value);
				}
			}
				
			public System.String CableRating
			{
				get
				{
					System.String data = entity.CableRating;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableRating = null;
					else
						entity.CableRating = System.Convert.ToString(value);
				}
			}
				
			public System.String CableConductors
			{
				get
				{
					System.String data = entity.CableConductors;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableConductors = null;
					else
						entity.CableConductors = System.Convert.ToString(value);
				}
			}
				
			public System.String CableStandardLen
			{
				get
				{
					System.String data = entity.CableStandardLen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableStandardLen = null;
					else
						entity.CableStandardLen = System.Convert.ToString(value);
				}
			}
				
			public System.String CableWeight
			{
				get
				{
					System.String data = entity.CableWeight;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableWeight = null;
					else
						entity.CableWeight = System.Convert.ToString(value);
				}
			}
				
			public System.String CableOD
			{
				get
				{
					System.String data = entity.CableOD;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableOD = null;
					else
						entity.CableOD = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCharZ
			{
				get
				{
					System.String data = entity.CableCharZ;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCharZ = null;
					else
						entity.CableCharZ = System.Convert.ToString(value);
				}
			}
				
			public System.String CableGuage
			{
				get
				{
					System.String data = entity.CableGuage;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableGuage = null;
					else
						entity.CableGuage = System.Convert.ToString(value);
				}
			}
				
			public System.String CableVendor1
			{
				get
				{
					System.String data = entity.CableVendor1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableVendor1 = null;
					else
						entity.CableVendor1 = System.Convert.ToString(value);
				}
			}
				
			public System.String CableVendor2
			{
				get
				{
					System.String data = entity.CableVendor2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableVendor2 = null;
					else
						entity.CableVendor2 = System.Convert.ToString(value);
				}
			}
				
			public System.String CableCost1
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CableCost1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal parses with the current thread culture, so which decimal
					// separator is expected depends on that culture. Text that does not parse
					// throws FormatException, and text too large for a decimal throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.CableCost1 = null;
					else
						entity.CableCost1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CableCost2
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CableCost2;
					// Formatting also uses the current culture, so text read here parses back
					// through the setter under the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableCost2 = null;
					else
						entity.CableCost2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CableShielding
			{
				get
				{
					System.String data = entity.CableShielding;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CableShielding = null;
					else
						entity.CableShielding = System.Convert.ToString(value);
				}
			}
				
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = System.Convert.ToInt32(value);
				}
			}
				
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ModifiedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDateTime reads the text with the current culture, so the order of
					// day and month in the input depends on that culture. Unparsable text throws
					// FormatException.
					if(value == null || value.Length == 0) 
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CreatedOn;
					// The date is formatted with the current culture's general pattern. Under the
					// same culture, the result parses back through the setter above.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}
		}
		#endregion

		
		// override properties to handle esStrings ects...
		override public void SetProperties(System.Collections.IDictionary values)
		{
			// Each key is cast to string by the foreach. Values are applied in the dictionary's
			// enumeration order. If one name throws, the assignments made before it stay applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	
		
		override public void SetProperty(string name, object value)
		{
			// The lookup is by property name in this entity's metadata, not by column name. Only
			// names found here reach the typed switches below.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)    
			{
				// Null and text both go through the esStrings view. Null therefore clears the
				// column, and text is parsed into the column's type or throws if it cannot be.
				if (value == null || value is System.String)           
				{                
					// Use the strongly typed property                                        
					switch (name)                 
					{                                         
						// Each case names a property listed in the metadata. A name found by
						// FindByPropertyName but missing from this switch does nothing.
						case "CableTypeGUID": this.str().CableTypeGUID = (System.String)value; break;							
						case "CableTypeID": this.str().CableTypeID = (System.String)value; break;							
						case "ManufacturerID": this.str().ManufacturerID = (System.String)value; break;							
						case "CableType": this.str().CableType = (System.String)value; break;							
						case "CableDescription": this.str().CableDescription = (System.String)value; break;							
						case "CableMultiCore": this.str().CableMultiCore = (System.String)value; break;							
						case "CableCoreNumber": this.str().CableCoreNumber = (System.String)value; break;							
						case "CableCoreScheme": this.str().CableCoreScheme = (System.String)value; break;							
						case "CableRating": this.str().CableRating = (System.String)value; break;							
						case "CableConductors": this.str().CableConductors = (System.String)value; break;							
						case "CableStandardLen": this.str().CableStandardLen = (System.String)value; break;							
						case "CableWeight": this.str().CableWeight = (System.String)value; break;							
						case "CableOD": this.str().CableOD = (System.String)value; break;							
						case "CableCharZ": this.str().CableCharZ = (System.String)value; break;							
						case "CableGuage": this.str().CableGuage = (System.String)value; break;							
						case "CableVendor1": this.str().CableVendor1 = (System.String)value; break;							
						case "CableVendor2": this.str().CableVendor2 = (System.String)value; break;							
						case "CableCost1": this.str().CableCost1 = (System.String)value; break;							
						case "CableCost2": this.str().CableCost2 = (System.String)value; break;							
						case "CableShielding": this.str().CableShielding = (System.String)value; break;							
						case "ModifiedBy": this.str().ModifiedBy = (System.String)value; break;							
						case "ModifiedOn": this.str().ModifiedOn = (System.String)value; break;							
						case "CreatedOn": this.str().CreatedOn = (System.String)value; break;							
					}                
				}                            
				else 
				{                
					// Only the eight non-string columns have cases here. A non-string value for a
					// text column such as CableType falls to default and is ignored.
					switch (name)                 
					{					        									
						case "CableTypeGUID": if (value == null || value is System.Guid) this.CableTypeGUID = (System.Nullable<System.Guid>)value; OnPropertyChanged("CableTypeGUID"); break;                    
						// The value must already be exactly the column's type. For example,
						// SetProperty("CableTypeID", 5) assigns 5, but passing 5L, a long, skips
						// the assignment because the type test fails.
						case "CableTypeID": if (value == null || value is System.Int32) this.CableTypeID = (System.Nullable<System.Int32>)value; OnPropertyChanged("CableTypeID"); break;                    
						case "CableMultiCore": if (value == null || value is System.Boolean) this.CableMultiCore = (System.Nullable<System.Boolean>)value; OnPropertyChanged("CableMultiCore"); break;                    
						case "CableCost1": if (value == null || value is System.Decimal) this.CableCost1 = (System.Nullable<System.Decimal>)value; OnPropertyChanged("CableCost1"); break;                    
						case "CableCost2": if (value == null || value is System.Decimal) this.CableCost2 = (System.Nullable<System.Decimal>)value; OnPropertyChanged("CableCost2"); break;                    
						case "ModifiedBy": if (value == null || value is System.Int32) this.ModifiedBy = (System.Nullable<System.Int32>)value; OnPropertyChanged("ModifiedBy"); break;                    
						case "ModifiedOn": if (value == null || value is System.DateTime) this.ModifiedOn = (System.Nullable<System.DateTime>)value; OnPropertyChanged("ModifiedOn"); break;                    
						case "CreatedOn": if (value == null || value is System.DateTime) this.CreatedOn = (System.Nullable<System.DateTime>)value; OnPropertyChanged("CreatedOn"); break;						   					
						default: break;
					}                
				}            
			}            
			else if (base.ContainsColumn(name)) 
			{                
				// Covers names the base class knows as columns but the metadata does not list as
				// properties. SetColumn gets the value unconverted, and no OnPropertyChanged call
				// is made from this class.
				base.SetColumn(name, value);            
			}            
			else 
			{                 				
				// Any other name stops the call with a plain Exception that carries the name.
				// During SetProperties, this leaves the remaining keys unapplied.
				throw new Exception("SetProperty Error: '" + name + "' not found");            
			}       
		} 
		#endregion		

		#region Source Query Support for Dynamic Query API	
		/// <summary>
		/// SetProperty and the typed properties' column names both rely on this metadata. A column
		/// missing from it can only be reached through the ContainsColumn path.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta { get { return CableTypesMetadata.Meta(); } }
		#endregion	
		

		#region Query Logic
		public CableTypesQuery Query
		{
			get
			{
				// Builds the query on first use. InitQuery runs once for each new query object, so
				// the callback and connection are set before a caller adds conditions.
				if (this.query == null)
				{
					this.query = new CableTypesQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		public bool Load(CableTypesQuery query)
		{
			// Replaces any earlier query. After InitQuery, the Query getter returns this same
			// object because the field is no longer null. The result is whatever that query's Load
			// returns.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		protected void InitQuery(CableTypesQuery query)
		{
            // The load callback is reassigned on every call so results go back to this entity. The
            // connection is copied only when the query has none, so a query that brings its own
            // connection keeps it.
            query.OnLoadDelegate = this.OnQueryLoaded;
            if (!query.es2.HasConnection)
                query.es2.Connection = ((IEntity)this).Connection;
		}	
		#endregion
		
		/// <summary>
		/// IgnoreDataMember keeps the query out of DataContract serialization. After such a round
		/// trip the field is null, and the Query getter builds and initializes a fresh query.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		private CableTypesQuery query;		
	}
}
