/*
 * Generated base class mapping one pinout profile row to nullable typed properties over the
 * EntitySpaces column store, with change notification. Rows load by primary key either through a
 * dynamic query or a stored procedure, and both paths end in the base Load. SetProperty and the
 * nested esStrings class assign columns by name or from text. Text is parsed into the column's
 * type, typed values are assigned directly, and names matching no column throw. The query object
 * is kept per instance and wired to OnQueryLoaded and this entity's connection before it runs.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

#endregion

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	public abstract class esPinOutProfiles : EntityBase
	{
		/// <summary>
		/// Query last passed to Load or made by Query; excluded from data contract serialization.
		/// </summary>
		[IgnoreDataMember]
		private PinOutProfilesQuery query;

		public esPinOutProfiles()
		{

		}
	
		/// <summary>
		/// <para>Loads an entity by primary key<br/><br/></para>
		/// <para>Loads a single entity which can then be serialized or updated.</para>
		/// </summary>
		/// <param name="pinoutGUID"></param>
		/// <returns>bool - true if success; false if failed</returns>
		public virtual bool LoadByPrimaryKey(System.Guid pinoutGUID)
		{
			// The access type comes from the entity's connection: DynamicSQL builds a query, and
			// every other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);

			return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}


		/// <summary>
		/// <para>Loads an entity by primary key<br/><br/></para>
		/// <para>Loads a single entity which can then be serialized or updated.</para>
		/// </summary>
		/// <remarks>
		/// It only takes the SqlAccessType override to determine if the load will be done
		/// by DynamicSQL (esSqlAccessType.DynamicSQL) or if it will be done by 
		/// Stored Procedures (esSqlAccessType.StoredProcedure).
		/// </remarks>
		/// <param name="sqlAccessType"></param>
		/// <param name="pinoutGUID"></param>
		/// <returns>bool - true if success; false if failed</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pinoutGUID)
		{
			// Same choice, taken from the argument instead of the connection setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pinoutGUID);

			return LoadByPrimaryKeyStoredProcedure(pinoutGUID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid pinoutGUID)
		{
            // Load stores this query in the field, so Query afterwards returns the key filter.
            PinOutProfilesQuery query = new PinOutProfilesQuery();
            query.Where(query.PinoutGUID == pinoutGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid pinoutGUID)
		{
			// The procedure name comes from es.spLoadByPrimaryKey, and the parameter name
			// PinoutGUID has to match the procedure's parameter.
			esParameters parms = new esParameters();
			parms.Add("PinoutGUID", pinoutGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Nullable key; an unset key reads null, which PinOutProfiles checks before loading
		/// children. As in every property below, OnPropertyChanged fires only when the base setter
		/// returns true, and EmitDefaultValue false leaves nulls out of the serialized contract.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? PinoutGUID
		{
			get
			{
				return base.GetSystemGuid("PinoutGUID");
			}
			
			set
			{
                if (base.SetSystemGuid("PinoutGUID", value))
					this.OnPropertyChanged("PinoutGUID");
			}
		}
		/// <summary>
		/// Through str(), the text "42" becomes 42 and an empty string becomes null.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? PtoPKey
		{
			get
			{
				return base.GetSystemInt32("PtoPKey");
			}
			
			set
			{
                if (base.SetSystemInt32("PtoPKey", value))
					this.OnPropertyChanged("PtoPKey");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String PinoutProfileName
		{
			get
			{
				return base.GetSystemString("PinoutProfileName");
			}
			
			set
			{
                if (base.SetSystemString("PinoutProfileName", value))
					this.OnPropertyChanged("PinoutProfileName");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Conn1
		{
			get
			{
				return base.GetSystemString("Conn1");
			}
			
			set
			{
                if (base.SetSystemString("Conn1", value))
					this.OnPropertyChanged("Conn1");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Pin1
		{
			get
			{
				return base.GetSystemString("Pin1");
			}
			
			set
			{
                if (base.SetSystemString("Pin1", value))
					this.OnPropertyChanged("Pin1");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Function1
		{
			get
			{
				return base.GetSystemString("Function1");
			}
			
			set
			{
                if (base.SetSystemString("Function1", value))
					this.OnPropertyChanged("Function1");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Conn2
		{
			get
			{
				return base.GetSystemString("Conn2");
			}
			
			set
			{
                if (base.SetSystemString("Conn2", value))
					this.OnPropertyChanged("Conn2");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Pin2
		{
			get
			{
				return base.GetSystemString("Pin2");
			}
			
			set
			{
                if (base.SetSystemString("Pin2", value))
					this.OnPropertyChanged("Pin2");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Function2
		{
			get
			{
				return base.GetSystemString("Function2");
			}
			
			set
			{
                if (base.SetSystemString("Function2", value))
					this.OnPropertyChanged("Function2");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String CableManu
		{
			get
			{
				return base.GetSystemString("CableManu");
			}
			
			set
			{
                if (base.SetSystemString("CableManu", value))
					this.OnPropertyChanged("CableManu");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String CablePN
		{
			get
			{
				return base.GetSystemString("CablePN");
			}
			
			set
			{
                if (base.SetSystemString("CablePN", value))
					this.OnPropertyChanged("CablePN");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Conductor
		{
			get
			{
				return base.GetSystemString("Conductor");
			}
			
			set
			{
                if (base.SetSystemString("Conductor", value))
					this.OnPropertyChanged("Conductor");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String ColorCode
		{
			get
			{
				return base.GetSystemString("ColorCode");
			}
			
			set
			{
                if (base.SetSystemString("ColorCode", value))
					this.OnPropertyChanged("ColorCode");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String PairNumber
		{
			get
			{
				return base.GetSystemString("PairNumber");
			}
			
			set
			{
                if (base.SetSystemString("PairNumber", value))
					this.OnPropertyChanged("PairNumber");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String PairColorCode
		{
			get
			{
				return base.GetSystemString("PairColorCode");
			}
			
			set
			{
                if (base.SetSystemString("PairColorCode", value))
					this.OnPropertyChanged("PairColorCode");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Notes
		{
			get
			{
				return base.GetSystemString("Notes");
			}
			
			set
			{
                if (base.SetSystemString("Notes", value))
					this.OnPropertyChanged("Notes");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Gauge
		{
			get
			{
				return base.GetSystemString("Gauge");
			}
			
			set
			{
                if (base.SetSystemString("Gauge", value))
					this.OnPropertyChanged("Gauge");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Conn1JumperedTo
		{
			get
			{
				return base.GetSystemString("Conn1JumperedTo");
			}
			
			set
			{
                if (base.SetSystemString("Conn1JumperedTo", value))
					this.OnPropertyChanged("Conn1JumperedTo");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Conn2JumperedTo
		{
			get
			{
				return base.GetSystemString("Conn2JumperedTo");
			}
			
			set
			{
                if (base.SetSystemString("Conn2JumperedTo", value))
					this.OnPropertyChanged("Conn2JumperedTo");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String TerminationMethod1
		{
			get
			{
				return base.GetSystemString("TerminationMethod1");
			}
			
			set
			{
                if (base.SetSystemString("TerminationMethod1", value))
					this.OnPropertyChanged("TerminationMethod1");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String TerminationMethod2
		{
			get
			{
				return base.GetSystemString("TerminationMethod2");
			}
			
			set
			{
                if (base.SetSystemString("TerminationMethod2", value))
					this.OnPropertyChanged("TerminationMethod2");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String DetailSheet
		{
			get
			{
				return base.GetSystemString("DetailSheet");
			}
			
			set
			{
                if (base.SetSystemString("DetailSheet", value))
					this.OnPropertyChanged("DetailSheet");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
                if (base.SetSystemInt32("ModifiedBy", value))
					this.OnPropertyChanged("ModifiedBy");
			}
		}
		/// <summary>
		/// Through str() this value is read and written as culture-formatted text.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
                if (base.SetSystemDateTime("ModifiedOn", value))
					this.OnPropertyChanged("ModifiedOn");
			}
		}
		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
                if (base.SetSystemDateTime("CreatedOn", value))
					this.OnPropertyChanged("CreatedOn");
			}
		}

		#region .str() Setters

		/// <summary>
		/// Entries are applied one by one, so an unknown name throws partway through and leaves the
		/// entries before it already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Lookup is by property name in the metadata, not by database column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and text both go through str(), which parses into the column's type. For
				// example, SetProperty("PtoPKey", "7") stores 7, while null or "" stores null.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "PinoutGUID": this.str().PinoutGUID = (string)value; break;
						case "PtoPKey": this.str().PtoPKey = (string)value; break;
						case "PinoutProfileName": this.str().PinoutProfileName = (string)value; break;
						case "Conn1": this.str().Conn1 = (string)value; break;
						case "Pin1": this.str().Pin1 = (string)value; break;
						case "Function1": this.str().Function1 = (string)value; break;
						case "Conn2": this.str().Conn2 = (string)value; break;
						case "Pin2": this.str().Pin2 = (string)value; break;
						case "Function2": this.str().Function2 = (string)value; break;
						case "CableManu": this.str().CableManu = (string)value; break;
						case "CablePN": this.str().CablePN = (string)value; break;
						case "Conductor": this.str().Conductor = (string)value; break;
						case "ColorCode": this.str().ColorCode = (string)value; break;
						case "PairNumber": this.str().PairNumber = (string)value; break;
						case "PairColorCode": this.str().PairColorCode = (string)value; break;
						case "Notes": this.str().Notes = (string)value; break;
						case "Gauge": this.str().Gauge = (string)value; break;
						case "Conn1JumperedTo": this.str().Conn1JumperedTo = (string)value; break;
						case "Conn2JumperedTo": this.str().Conn2JumperedTo = (string)value; break;
						case "TerminationMethod1": this.str().TerminationMethod1 = (string)value; break;
						case "TerminationMethod2": this.str().TerminationMethod2 = (string)value; break;
						case "DetailSheet": this.str().DetailSheet = (string)value; break;
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// Only the five non-string columns have cases here; a non-string value for a
					// string column such as Notes matches no case and is ignored.
					switch (name)
					{
						case "PinoutGUID":
							// A value of another type, such as a boxed long for PtoPKey, skips the
							// assignment, but OnPropertyChanged below is still raised. When the
							// assignment does change the value, the property setter has already
							// raised it once.
							if (value == null || value is System.Guid)
								this.PinoutGUID = (System.Guid?)value;
							OnPropertyChanged("PinoutGUID");
							break;

						case "PtoPKey":
							if (value == null || value is System.Int32)
								this.PtoPKey = (System.Int32?)value;
							OnPropertyChanged("PtoPKey");
							break;

						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							OnPropertyChanged("ModifiedBy");
							break;

						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							OnPropertyChanged("ModifiedOn");
							break;

						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							OnPropertyChanged("CreatedOn");
							break;
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				this.SetColumn(name, value);
			}
			else
			{
				// Any other name is rejected with an exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region String Property Members

        /// <summary>
        /// Not serialized; after deserialization the first str() call builds a new wrapper.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;        
        
        /// <summary>
		/// Used to set/get <i>String</i> values for convenience.
		/// </summary>
		public esStrings str()
		{
			// One wrapper per entity, created on first use and reused afterwards.
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}

			return esstrings;
		}


		/// <summary>
		/// Used to set/get <i>String</i> values for convenience.
		/// </summary>
		public sealed class esStrings
		{
			/// <summary>
			/// The wrapper holds no values of its own; every get and set goes straight to the
			/// entity's typed properties.
			/// </summary>
			private esPinOutProfiles entity;
			public esStrings(esPinOutProfiles entity)
			{
				this.entity = entity;
			}

			#region PinoutGUID

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String PinoutGUID
			{
				get
				{
					System.Guid? data = entity.PinoutGUID;
					// An unset key reads as String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Non-empty text must be in a format the Guid(string) constructor accepts;
					// otherwise it throws FormatException and the key stays unchanged.
					if (String.IsNullOrEmpty(value))
						entity.PinoutGUID = null;
					else
						entity.PinoutGUID = new System.Guid(value);
				}
			}	
			#endregion
			
			#region PtoPKey

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String PtoPKey
			{
				get
				{
					System.Int32? data = entity.PtoPKey;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 throws FormatException for "abc" and OverflowException for
					// "2147483648", which is one past Int32.MaxValue.
					if (String.IsNullOrEmpty(value))
						entity.PtoPKey = null;
					else
						entity.PtoPKey = Convert.ToInt32(value);
				}
			}	
			#endregion
			
			#region PinoutProfileName

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String PinoutProfileName
			{
				get
				{
					System.String data = entity.PinoutProfileName;
					// Null reads back as String.Empty, so callers cannot tell an unset column from
					// one holding "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// An empty string is stored as null, so str() never writes "" into a string
					// column; every string property below follows the same rule.
					if (String.IsNullOrEmpty(value))
						entity.PinoutProfileName = null;
					else
						entity.PinoutProfileName = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Conn1

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Conn1
			{
				get
				{
					System.String data = entity.Conn1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Conn1 = null;
					else
						entity.Conn1 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Pin1

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Pin1
			{
				get
				{
					System.String data = entity.Pin1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Pin1 = null;
					else
						entity.Pin1 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Function1

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Function1
			{
				get
				{
					System.String data = entity.Function1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Function1 = null;
					else
						entity.Function1 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Conn2

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Conn2
			{
				get
				{
					System.String data = entity.Conn2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Conn2 = null;
					else
						entity.Conn2 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Pin2

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Pin2
			{
				get
				{
					System.String data = entity.Pin2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Pin2 = null;
					else
						entity.Pin2 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Function2

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Function2
			{
				get
				{
					System.String data = entity.Function2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Function2 = null;
					else
						entity.Function2 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region CableManu

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String CableManu
			{
				get
				{
					System.String data = entity.CableManu;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.CableManu = null;
					else
						entity.CableManu = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region CablePN

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String CablePN
			{
				get
				{
					System.String data = entity.CablePN;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.CablePN = null;
					else
						entity.CablePN = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Conductor

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Conductor
			{
				get
				{
					System.String data = entity.Conductor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Conductor = null;
					else
						entity.Conductor = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region ColorCode

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String ColorCode
			{
				get
				{
					System.String data = entity.ColorCode;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ColorCode = null;
					else
						entity.ColorCode = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region PairNumber

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String PairNumber
			{
				get
				{
					System.String data = entity.PairNumber;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.PairNumber = null;
					else
						entity.PairNumber = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region PairColorCode

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String PairColorCode
			{
				get
				{
					System.String data = entity.PairColorCode;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.PairColorCode = null;
					else
						entity.PairColorCode = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Notes

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Notes
			{
				get
				{
					System.String data = entity.Notes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Notes = null;
					else
						entity.Notes = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Gauge

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Gauge
			{
				get
				{
					System.String data = entity.Gauge;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Gauge = null;
					else
						entity.Gauge = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Conn1JumperedTo

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Conn1JumperedTo
			{
				get
				{
					System.String data = entity.Conn1JumperedTo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Conn1JumperedTo = null;
					else
						entity.Conn1JumperedTo = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region Conn2JumperedTo

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String Conn2JumperedTo
			{
				get
				{
					System.String data = entity.Conn2JumperedTo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.Conn2JumperedTo = null;
					else
						entity.Conn2JumperedTo = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region TerminationMethod1

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String TerminationMethod1
			{
				get
				{
					System.String data = entity.TerminationMethod1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.TerminationMethod1 = null;
					else
						entity.TerminationMethod1 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region TerminationMethod2

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String TerminationMethod2
			{
				get
				{
					System.String data = entity.TerminationMethod2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.TerminationMethod2 = null;
					else
						entity.TerminationMethod2 = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region DetailSheet

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String DetailSheet
			{
				get
				{
					System.String data = entity.DetailSheet;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.DetailSheet = null;
					else
						entity.DetailSheet = Convert.ToString(value);
				}
			}	
			#endregion
			
			#region ModifiedBy

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String ModifiedBy
			{
				get
				{
					System.Int32? data = entity.ModifiedBy;
					// Formatted with Convert.ToString, so 0 reads back as "0" while null reads as
					// "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ModifiedBy = null;
					else
						entity.ModifiedBy = Convert.ToInt32(value);
				}
			}	
			#endregion
			
			#region ModifiedOn

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// Formatted with the current culture, so the same value yields different text
					// under different cultures.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Parsed with the current culture; text written under another culture may
					// parse to a different date or throw FormatException.
					if (String.IsNullOrEmpty(value))
						entity.ModifiedOn = null;
					else
						entity.ModifiedOn = Convert.ToDateTime(value);
				}
			}	
			#endregion
			
			#region CreatedOn

			/// <summary>
			/// Gets or sets the value using a <i>string</i> value.
			/// </summary>
			public System.String CreatedOn
			{
				get
				{
					System.DateTime? data = entity.CreatedOn;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.CreatedOn = null;
					else
						entity.CreatedOn = Convert.ToDateTime(value);
				}
			}	
			#endregion
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Has to run before a query executes: loaded data is handed to OnQueryLoaded, and a query
		/// without its own connection takes this entity's. A query that already has a connection
		/// keeps it.
		/// </summary>
		protected void InitQuery(PinOutProfilesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		/// <summary>
		/// Replaces any earlier query, so Query afterwards returns this one with its filters.
		/// </summary>
		public bool Load(PinOutProfilesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public PinOutProfilesQuery Query
		{
			get
			{
				// Made on first access and reused, so Where clauses added through Query build up
				// until Load replaces the query.
				if (this.query == null)
				{
					this.query = new PinOutProfilesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		#endregion

		/// <summary>
		/// SetProperty resolves property names against the columns in this metadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return PinOutProfilesMetadata.Meta();
			}
		}
	}
}
