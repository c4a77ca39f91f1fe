/*
 * Base entity for a row of the inputs table, with one nullable typed property per column. Each
 * property reads and writes the underlying value through the base Get/Set helpers and raises a
 * change notification only when the value really changes. LoadByPrimaryKey fetches a row by
 * InputGUID, using either a dynamic query or a stored procedure. SetProperty and SetProperties
 * assign values by property name; text values pass through the esStrings view returned by str(),
 * which turns strings into typed values and back. The entity keeps one lazily created query, which
 * Load can replace.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	public abstract class esInputs : EntityBase
	{
		#region LoadByPrimaryKey

		/// <summary>
		/// Anything other than DynamicSQL on the entity's connection takes the stored procedure
		/// path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid inputGUID)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(inputGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(inputGUID);
		}

		/// <summary>
		/// Here the caller chooses the path, whatever the connection is set to.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid inputGUID)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(inputGUID);
			else
				return this.LoadByPrimaryKeyStoredProcedure(inputGUID);
		}

		/// <summary>
		/// A new query filtered on the key goes through Load(InputsQuery), so it becomes this
		/// entity's stored Query, gets wired to the entity, and its result decides the return
		/// value.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid inputGUID)
		{
			InputsQuery query = new InputsQuery();
			query.Where(query.InputGUID == inputGUID);
			return this.Load(query);
		}

		/// <summary>
		/// The key is passed as a parameter named "InputGUID" to the procedure named in
		/// es.spLoadByPrimaryKey, through the base Load rather than this class's overload.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid inputGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("InputGUID", inputGUID);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		
		#region Properties
		#region InputGUID
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Guid> InputGUID
		{
			get
			{
				return base.GetSystemGuid("InputGUID");
			}
			
			// The notification fires only when SetSystemGuid reports that the value changed, so
			// writing the same value again raises nothing.
			set
			{
				if(base.SetSystemGuid("InputGUID", value))
					OnPropertyChanged("InputGUID");
			}
		}
		#endregion
		#region FKEquip
		/// <summary>
		/// Holds the cached parent Equipment for FK_Equip. It is cleared whenever FKEquip changes,
		/// so it never refers to a parent with a different key.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFKEquip;
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Guid> FKEquip
		{
			get
			{
				// The property name FKEquip maps to the column FK_Equip.
				return base.GetSystemGuid("FK_Equip");
			}
			
			set
			{
				// On a real change the cached parent is dropped, so the next read can load the
				// parent that matches the new key. Both the relation and the key then raise change
				// notifications.
				if(base.SetSystemGuid("FK_Equip", value))
				{
					this._UpToEquipmentByFKEquip = null;
					this.OnPropertyChanged("UpToEquipmentByFKEquip");
					this.OnPropertyChanged("FKEquip");
				}
			}
		}
		#endregion
		#region EquipmentID
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int32> EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
					OnPropertyChanged("EquipmentID");
			}
		}
		#endregion
		#region Name
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}
			
			set
			{
				if(base.SetSystemString("Name", value))
					OnPropertyChanged("Name");
			}
		}
		#endregion
		#region Grouping
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Grouping
		{
			get
			{
				return base.GetSystemString("Grouping");
			}
			
			set
			{
				if(base.SetSystemString("Grouping", value))
					OnPropertyChanged("Grouping");
			}
		}
		#endregion
		#region Type
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Type
		{
			get
			{
				return base.GetSystemString("Type");
			}
			
			set
			{
				if(base.SetSystemString("Type", value))
					OnPropertyChanged("Type");
			}
		}
		#endregion
		#region Conn
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String Conn
		{
			get
			{
				return base.GetSystemString("Conn");
			}
			
			set
			{
				if(base.SetSystemString("Conn", value))
					OnPropertyChanged("Conn");
			}
		}
		#endregion
		#region InputID
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int32> InputID
		{
			get
			{
				return base.GetSystemInt32("InputID");
			}
			
			set
			{
				if(base.SetSystemInt32("InputID", value))
					OnPropertyChanged("InputID");
			}
		}
		#endregion
		#region DisplayOrder
		/// <summary>
		/// Short range, -32768 to 32767; text outside that range passed through str().DisplayOrder
		/// makes Convert.ToInt16 throw OverflowException.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int16> DisplayOrder
		{
			get
			{
				return base.GetSystemInt16("DisplayOrder");
			}
			
			set
			{
				if(base.SetSystemInt16("DisplayOrder", value))
					OnPropertyChanged("DisplayOrder");
			}
		}
		#endregion
		#region PinType
		[DataMember(EmitDefaultValue=false)]
		public virtual System.String PinType
		{
			get
			{
				return base.GetSystemString("PinType");
			}
			
			set
			{
				if(base.SetSystemString("PinType", value))
					OnPropertyChanged("PinType");
			}
		}
		#endregion
		#region ModifiedBy
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value))
					OnPropertyChanged("ModifiedBy");
			}
		}
		#endregion
		#region ModifiedOn
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value))
					OnPropertyChanged("ModifiedOn");
			}
		}
		#endregion
		#region CreatedOn
		[DataMember(EmitDefaultValue=false)]
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value))
					OnPropertyChanged("CreatedOn");
			}
		}
		#endregion
		#endregion
		
		#region String Properties

		/// <summary>
		/// Keys are applied one by one in the dictionary's order; an unknown name throws part way
		/// through, and keys applied before it keep their new values.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// The name is resolved in order: first as a property known to the metadata, then as a raw
		/// column of the entity's data, and if both fail an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the string converters; for example
				// SetProperty("DisplayOrder", "12") runs Convert.ToInt16("12") and stores 12,
				// while null or "" clears the value. A known name missing from this switch is
				// ignored.
				if (value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{
						case "InputGUID": this.str().InputGUID = (string)value; break;							
						case "FKEquip": this.str().FKEquip = (string)value; break;							
						case "EquipmentID": this.str().EquipmentID = (string)value; break;							
						case "Name": this.str().Name = (string)value; break;							
						case "Grouping": this.str().Grouping = (string)value; break;							
						case "Type": this.str().Type = (string)value; break;							
						case "Conn": this.str().Conn = (string)value; break;							
						case "InputID": this.str().InputID = (string)value; break;							
						case "DisplayOrder": this.str().DisplayOrder = (string)value; break;							
						case "PinType": this.str().PinType = (string)value; break;							
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;							
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;							
						case "CreatedOn": this.str().CreatedOn = (string)value; break;	
					}
				}
				else
				{
					// Typed values reach here. A value of the wrong type, such as a long for
					// EquipmentID, is not assigned. String columns such as Name or PinType have no
					// case here, so a non-string value for them falls to default and is ignored.
					switch (name)
					{
						case "InputGUID":
						
							if (value == null || value is System.Guid)
								this.InputGUID = (System.Guid?)value;
							
							// This notification fires even when the value was not assigned, and in
							// addition to the one the property setter raises on a change.
							this.OnPropertyChanged("InputGUID");
							break;
						case "FKEquip":
						
							if (value == null || value is System.Guid)
								this.FKEquip = (System.Guid?)value;
							
							this.OnPropertyChanged("FKEquip");
							break;
						case "EquipmentID":
						
							if (value == null || value is System.Int32)
								this.EquipmentID = (System.Int32?)value;
							
							this.OnPropertyChanged("EquipmentID");
							break;
						
						case "InputID":
						
							if (value == null || value is System.Int32)
								this.InputID = (System.Int32?)value;
							
							this.OnPropertyChanged("InputID");
							break;
						case "DisplayOrder":
						
							if (value == null || value is System.Int16)
								this.DisplayOrder = (System.Int16?)value;
							
							this.OnPropertyChanged("DisplayOrder");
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
						
						default:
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
				// A name found neither in the metadata nor among the columns throws a plain
				// Exception naming it.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// One esStrings is created per entity and reused. The field is not serialized, so after
		/// deserialization a new one is made on the first call.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null) {
				esstrings = new esStrings(this);
			}
			
			return esstrings;
		}

		/// <summary>
		/// String view over the entity's typed properties. Getters return an empty string for null,
		/// and setters store null for null or empty text, so a stored empty Name reads back as ""
		/// and is written back as null.
		/// </summary>
		sealed public class esStrings
		{
			public esStrings(esInputs entity)
			{
				this.entity = entity;
			}
			
			public System.String InputGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.InputGUID;
					// A Guid becomes text in its default hyphenated form, which the Guid
					// constructor in the setter accepts again.
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InputGUID = null;
					else
						entity.InputGUID = new System.Guid(value);						
				}
			}
			
			public System.String FKEquip
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FKEquip;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FKEquip = null;
					else
						entity.FKEquip = new System.Guid(value);						
				}
			}
			
			public System.String EquipmentID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EquipmentID;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EquipmentID = null;
					else
						entity.EquipmentID = System.Convert.ToInt32(value);						
				}
			}
			
			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Name = null;
					else
						entity.Name = System.Convert.ToString(value);						
				}
			}
			
			public System.String Grouping
			{
				get
				{
					System.String data = entity.Grouping;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Grouping = null;
					else
						entity.Grouping = System.Convert.ToString(value);						
				}
			}
			
			public System.String Type
			{
				get
				{
					System.String data = entity.Type;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Type = null;
					else
						entity.Type = System.Convert.ToString(value);						
				}
			}
			
			public System.String Conn
			{
				get
				{
					System.String data = entity.Conn;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Conn = null;
					else
						entity.Conn = System.Convert.ToString(value);						
				}
			}
			
			public System.String InputID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.InputID;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InputID = null;
					else
						entity.InputID = System.Convert.ToInt32(value);						
				}
			}
			
			public System.String DisplayOrder
			{
				get
				{
					System.Nullable<System.Int16> data = entity.DisplayOrder;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DisplayOrder = null;
					else
						entity.DisplayOrder = System.Convert.ToInt16(value);						
				}
			}
			
			public System.String PinType
			{
				get
				{
					System.String data = entity.PinType;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PinType = null;
					else
						entity.PinType = System.Convert.ToString(value);						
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
					// Convert.ToString and Convert.ToDateTime both use the current culture, so
					// text written under one culture may fail to parse or read differently under
					// another.
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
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
			

			/// <summary>
			/// The entity whose properties this view reads and writes; it is set once, in the
			/// constructor.
			/// </summary>
			private esInputs entity;
		}
		#endregion
		

		
		#region Query Logic
		/// <summary>
		/// This metadata supplies the column list that SetProperty searches with
		/// FindByPropertyName.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return InputsMetadata.Meta();
			}		
		}



		/// <summary>
		/// Created on first read and wired through InitQuery; later reads return the same query
		/// until Load replaces it.
		/// </summary>
		public InputsQuery Query
		{
			get
			{
				if(this.query == null) 
				{
					this.query = new InputsQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Any previous query is replaced, so later reads of Query return the one passed in; the
		/// result is that query's Load result.
		/// </summary>
		public bool Load(InputsQuery query)
		{			
			this.query = query;
			InitQuery(this.query);		
			return this.Query.Load();
		}
		
		/// <summary>
		/// Load results come back to this entity through OnQueryLoaded; the entity's connection is
		/// used only when the query has none of its own.
		/// </summary>
		protected void InitQuery(InputsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			
			if(!query.es2.HasConnection)
				query.es2.Connection = this.Connection;
		}		
		#endregion
		
		
		/// <summary>
		/// Neither the string view nor the stored query is serialized; both are rebuilt on demand
		/// after deserialization.
		/// </summary>
		[NonSerialized]
		private esInputs.esStrings esstrings;
		
		[IgnoreDataMember]		
		private InputsQuery query;

		public esInputs()
		{
		}
	}
}
