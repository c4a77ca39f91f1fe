/*
 * Abstract base for the SignalTypes entity. Typed properties map each column, and SigGUID is the
 * key used for loading. A row is loaded either by a dynamic query filtered on SigGUID or by a
 * stored procedure given SigGUID, as chosen by the connection or by the caller. SetProperty sets
 * columns by property name from text or from typed values. The nested esStrings class converts
 * every column to and from text and turns empty text into null. The entity keeps one
 * SignalTypesQuery, created on first use or supplied to Load, and InitQuery wires it to this
 * entity.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;


namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute]
	abstract public class esSignalTypes : EntityBase
	{	
		public esSignalTypes()
		{
			
		}  

		/// <summary>
		/// Uses the connection's configured access type: DynamicSQL goes through a filtered query,
		/// and any other value goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid sigGUID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(sigGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(sigGUID);
		}

		/// <summary>
		/// Same dispatch as above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid sigGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(sigGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(sigGUID);
		}

		/// <summary>
		/// Builds a query filtered on SigGUID equal to the key and loads it through Load, which
		/// makes that query this entity's stored query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid sigGUID)
		{
            SignalTypesQuery query = new SignalTypesQuery();
			query.Where(query.SigGUID == sigGUID);
			return this.Load(query);
        }

        private bool LoadByPrimaryKeyStoredProcedure(System.Guid sigGUID)
        {
            esParameters parms = new esParameters();
			// The key is passed under the name "SigGUID"; es.spLoadByPrimaryKey supplies the
			// procedure name.
			parms.Add("SigGUID",sigGUID);
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

		#region Properties	
	
        		
		///<summary>
		/// Maps to SignalTypes.SigGUID
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> SigGUID
		{
			get
			{
				return base.GetSystemGuid("SigGUID");
			}
			
			set
			{
				// As in every setter of this class, the change event is raised only when the base
				// setter reports that the stored value actually changed, so assigning the same
				// value is silent.
				if(base.SetSystemGuid("SigGUID", value))
				{
					this.OnPropertyChanged("SigGUID");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.PK
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Int32> Pk
		{
			get
			{
				// The property is named Pk but the column is "PK": the column name goes to the
				// base getter and setter, and the property name goes to OnPropertyChanged.
				return base.GetSystemInt32("PK");
			}
			
			set
			{
				if(base.SetSystemInt32("PK", value))
				{
					this.OnPropertyChanged("Pk");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.Type
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Type
		{
			get
			{
				return base.GetSystemString("Type");
			}
			
			set
			{
				if(base.SetSystemString("Type", value))
				{
					this.OnPropertyChanged("Type");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.Color
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Color
		{
			get
			{
				return base.GetSystemString("Color");
			}
			
			set
			{
				if(base.SetSystemString("Color", value))
				{
					this.OnPropertyChanged("Color");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.LineType
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String LineType
		{
			get
			{
				return base.GetSystemString("LineType");
			}
			
			set
			{
				if(base.SetSystemString("LineType", value))
				{
					this.OnPropertyChanged("LineType");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.SignalType
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String SignalType
		{
			get
			{
				return base.GetSystemString("SignalType");
			}
			
			set
			{
				if(base.SetSystemString("SignalType", value))
				{
					this.OnPropertyChanged("SignalType");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.OnLayer
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String OnLayer
		{
			get
			{
				return base.GetSystemString("OnLayer");
			}
			
			set
			{
				if(base.SetSystemString("OnLayer", value))
				{
					this.OnPropertyChanged("OnLayer");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.CableManu
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableManu
		{
			get
			{
				return base.GetSystemString("CableManu");
			}
			
			set
			{
				if(base.SetSystemString("CableManu", value))
				{
					this.OnPropertyChanged("CableManu");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.CableType
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableType
		{
			get
			{
				return base.GetSystemString("CableType");
			}
			
			set
			{
				if(base.SetSystemString("CableType", value))
				{
					this.OnPropertyChanged("CableType");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.CableNoPrefix
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableNoPrefix
		{
			get
			{
				return base.GetSystemString("CableNoPrefix");
			}
			
			set
			{
				if(base.SetSystemString("CableNoPrefix", value))
				{
					this.OnPropertyChanged("CableNoPrefix");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.CableNoRange
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String CableNoRange
		{
			get
			{
				return base.GetSystemString("CableNoRange");
			}
			
			set
			{
				if(base.SetSystemString("CableNoRange", value))
				{
					this.OnPropertyChanged("CableNoRange");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.ModifiedBy
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
				{
					this.OnPropertyChanged("ModifiedBy");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.ModifiedOn
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
				{
					this.OnPropertyChanged("ModifiedOn");
				}
			}
		}
		
        		
		///<summary>
		/// Maps to SignalTypes.CreatedOn
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
				{
					this.OnPropertyChanged("CreatedOn");
				}
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Applies entries one by one in the dictionary's key order. A key that is not a string
		/// throws in the foreach cast, and an entry that throws stops the loop with the earlier
		/// entries already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Finds the column by property name first; only names that are no mapped property fall
		/// through to the raw column check at the end.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through esStrings, which parses text for the Guid, Int32 and
				// DateTime columns; for example, "Pk" with "7" sets Pk to 7, and "Pk" with "" sets
				// it to null.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "SigGUID" : this.str().SigGUID = (string)value; break;							
						case "Pk" : this.str().Pk = (string)value; break;							
						case "Type" : this.str().Type = (string)value; break;							
						case "Color" : this.str().Color = (string)value; break;							
						case "LineType" : this.str().LineType = (string)value; break;							
						case "SignalType" : this.str().SignalType = (string)value; break;							
						case "OnLayer" : this.str().OnLayer = (string)value; break;							
						case "CableManu" : this.str().CableManu = (string)value; break;							
						case "CableType" : this.str().CableType = (string)value; break;							
						case "CableNoPrefix" : this.str().CableNoPrefix = (string)value; break;							
						case "CableNoRange" : this.str().CableNoRange = (string)value; break;							
						case "ModifiedBy" : this.str().ModifiedBy = (string)value; break;							
						case "ModifiedOn" : this.str().ModifiedOn = (string)value; break;							
						case "CreatedOn" : this.str().CreatedOn = (string)value; break;						
						default: break;
					}
				}				
				else
				{
					// A typed value is assigned only when it is null or of the column's own type;
					// for example, "Pk" given the long 7L is not assigned, yet OnPropertyChanged
					// still fires. The text columns have no case here, so a non-string value for a
					// name such as "Type" is dropped without an event.
					switch (name)
					{
						case "SigGUID":
						
							// When the assignment happens and changes the value, the property
							// setter raises its own change event before the explicit one below.
							if (value == null || value is System.Guid)
								this.SigGUID = (System.Guid?)value;
							
							this.OnPropertyChanged("SigGUID");
							break;
							
						case "Pk":
						
							if (value == null || value is System.Int32)
								this.Pk = (System.Int32?)value;
							
							this.OnPropertyChanged("Pk");
							break;
							
						case "ModifiedBy":
						
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Int32?)value;
							
							this.OnPropertyChanged("ModifiedBy");
							break;
							
						case "ModifiedOn":
						
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.DateTime?)value;
							
							this.OnPropertyChanged("ModifiedOn");
							break;
							
						case "CreatedOn":
						
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.DateTime?)value;
							
							this.OnPropertyChanged("CreatedOn");
							break;
					}
				}
			}
			else
			{
				// The name is matched against raw columns; if the entity has no such column, the
				// exception message names the property.
				if (base.ContainsColumn(name))
				{
					base.SetColumn(name, value);
				}
				else
				{
					throw new Exception("SetProperty Error: '" + name + "' not found");
				}
			}
		}		
		
		/// <summary>
		/// Creates the wrapper on first use. Because the field below is not serialized, it is null
		/// after deserialization and is rebuilt here.
		/// </summary>
		public esStrings str()
		{
			if (this.esstrings == null)
			{
				this.esstrings = new esStrings(this);
			}
			
			return this.esstrings;
		}

		
		[System.NonSerialized]		
        private esStrings esstrings = null;

		#endregion
		
		#region Protected Properties

		override protected IMetadata Meta
		{
			get
			{
				return SignalTypesMetadata.Meta();
			}
		}
		
		#endregion		
		
		#region Query Logic
		/// <summary>
		/// The first access creates a query and hooks it up; later accesses return that same query
		/// until Load replaces it.
		/// </summary>
		public SignalTypesQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SignalTypesQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces any stored query with the given one, hooks it to this entity, then loads
		/// through Query, which now returns that query.
		/// </summary>
		public bool Load(SignalTypesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		/// Sets OnLoadDelegate so results reach this entity, and keeps any connection already set
		/// on the query, supplying this entity's connection only when the query has none.
		/// </summary>
		protected void InitQuery(SignalTypesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}		
		
		/// <summary>
		/// Excluded from data contract serialization, so a deserialized entity starts without a
		/// stored query.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		private SignalTypesQuery query;		
		#endregion

		#region esStrings
		
		/// <summary>
		/// Text view of one entity: every getter turns null into "", and every setter turns null or
		/// "" into null before converting and assigning through the entity's typed properties.
		/// </summary>
		public sealed class esStrings
		{
			#region Constructors
			public esStrings(esSignalTypes entity)
			{
				this.entity = entity;
			}			
			#endregion

			#region Properties

		
			public System.String SigGUID
			{
				get
				{
					System.Guid? data = entity.SigGUID;
					// Convert.ToString gives the Guid in its hyphenated 32-hex-digit form, which
					// new Guid in the setter accepts back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text that is not a valid Guid makes new Guid throw FormatException, and
					// SigGUID keeps its old value.
					entity.SigGUID = (value == null || value == System.String.Empty) ? (System.Guid?)null : new System.Guid(value);
				}
			}
			
		
			public System.String Pk
			{
				get
				{
					System.Int32? data = entity.Pk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example, "42" sets Pk to 42; "4.2" or a number beyond the Int32 range
					// makes Convert.ToInt32 throw before anything is assigned.
					entity.Pk = (value == null || value == System.String.Empty) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					// Only exactly empty text becomes null; whitespace such as " " is stored as it
					// is. The text columns below follow the same rule.
					entity.Type = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String Color
			{
				get
				{
					System.String data = entity.Color;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.Color = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String LineType
			{
				get
				{
					System.String data = entity.LineType;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.LineType = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String SignalType
			{
				get
				{
					System.String data = entity.SignalType;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.SignalType = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String OnLayer
			{
				get
				{
					System.String data = entity.OnLayer;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.OnLayer = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String CableManu
			{
				get
				{
					System.String data = entity.CableManu;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.CableManu = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String CableType
			{
				get
				{
					System.String data = entity.CableType;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.CableType = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String CableNoPrefix
			{
				get
				{
					System.String data = entity.CableNoPrefix;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.CableNoPrefix = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			public System.String CableNoRange
			{
				get
				{
					System.String data = entity.CableNoRange;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.CableNoRange = (value == null || value == System.String.Empty) ? null : value;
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
					// Same conversion as Pk: "" or null clears the value, and text that is not an
					// Int32 makes Convert.ToInt32 throw.
					entity.ModifiedBy = (value == null || value == System.String.Empty) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
		
			public System.String ModifiedOn
			{
				get
				{
					System.DateTime? data = entity.ModifiedOn;
					// The date text follows the current culture, so the setter below reads it back
					// only under a culture that parses that format.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example, "" clears ModifiedOn, and text that cannot be parsed as a date
					// makes Convert.ToDateTime throw FormatException.
					entity.ModifiedOn = (value == null || value == System.String.Empty) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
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
					// Same culture-dependent conversion as ModifiedOn.
					entity.CreatedOn = (value == null || value == System.String.Empty) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			

			#endregion
			
			#region Private Fields
			
			private esSignalTypes entity;
			
			#endregion
		}
		#endregion
		
		
	}
}
