/*
 * Defines the Kits row's typed columns over the EntityBase column store, plus loading by primary
 * key and by query. Each typed property reads and writes through GetSystemX/SetSystemX using the
 * database column name and raises a change notification only when the setter reports true.
 * esStrings gives a string view of every column. SetProperty uses that view for string or null
 * input and the typed properties otherwise. A single KitsQuery is cached per entity, and InitQuery
 * wires it to OnQueryLoaded and this entity's connection before any load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using AldaVio.GlobalDataAccess;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
[System.Runtime.Serialization.DataContractAttribute]
	abstract public class esKits : EntityBase
	{
		/// <summary>
		/// Cached Manufacturers parent, read and written by the Kits relationship code; the
		/// FKManuID setter clears it.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal Manufacturers _UpToManufacturersByFKManuID;

		/// <summary>
		/// Created on demand by str(). It is not serialized, so it is rebuilt after
		/// deserialization.
		/// </summary>
		[System.NonSerialized]
        private esStrings esstrings;

		public esKits()
		{
		}

        #region Static Quick Access Methods

		public virtual bool LoadByPrimaryKey(System.Guid kitsGUID)
		{
			// Any access type other than DynamicSQL uses the stored procedure named by
			// es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID); 
		}

		/// <summary>
		/// Same choice, but made by the caller's sqlAccessType instead of the connection's.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid kitsGUID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitsGUID); 
			else
				return LoadByPrimaryKeyStoredProcedure(kitsGUID); 
		}

		private bool LoadByPrimaryKeyDynamic(System.Guid kitsGUID)
		{
			KitsQuery query = new KitsQuery();
			// Goes through Load(KitsQuery), which replaces the cached Query with this one.
			query.Where(query.KitsGUID == kitsGUID);
			return Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Guid kitsGUID)
		{
			esParameters parms = new esParameters();
			parms.Add("KitsGUID",kitsGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties


        /// <summary>
        /// Column names are passed as strings. Each setter raises OnPropertyChanged only when
        /// SetSystemGuid returns true, and the properties below repeat this pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Guid> KitsGUID
		{
			get
			{
				return base.GetSystemGuid("KitsGUID");
			}
			
			set
			{
				if(base.SetSystemGuid("KitsGUID", value))
					OnPropertyChanged("KitsGUID");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Guid> FKManuID
		{
			get
			{
				return base.GetSystemGuid("FKManuID");
			}
			
			set
			{
				// When the key changes, the cached parent is dropped and both
				// UpToManufacturersByFKManuID and FKManuID are announced. The next read of the
				// parent then reloads it.
				if(base.SetSystemGuid("FKManuID", value))
				{
					this._UpToManufacturersByFKManuID = null;
					this.OnPropertyChanged("UpToManufacturersByFKManuID");
					OnPropertyChanged("FKManuID");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String KitName
		{
			get
			{
				return base.GetSystemString("KitName");
			}
			
			set
			{
				if(base.SetSystemString("KitName", value))
					OnPropertyChanged("KitName");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Description
		{
			get
			{
				return base.GetSystemString("Description");
			}
			
			set
			{
				if(base.SetSystemString("Description", value))
					OnPropertyChanged("Description");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String PartNumber
		{
			get
			{
				return base.GetSystemString("PartNumber");
			}
			
			set
			{
				if(base.SetSystemString("PartNumber", value))
					OnPropertyChanged("PartNumber");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.String Sku
		{
			get
			{
				// The column is named SKU, while the property and its change notification use Sku.
				return base.GetSystemString("SKU");
			}
			
			set
			{
				if(base.SetSystemString("SKU", value))
					OnPropertyChanged("Sku");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
		public virtual System.Nullable<System.Boolean> Approved
		{
			get
			{
				return base.GetSystemBoolean("Approved");
			}
			
			set
			{
				if(base.SetSystemBoolean("Approved", value))
					OnPropertyChanged("Approved");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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

        #region String Properties
        public override void SetProperties(IDictionary values)
        {
            // Keys are applied one at a time, so an unknown key throws after earlier keys have
            // already been set.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Names without property metadata that are still columns of the entity fall through to
            // SetColumn; anything else throws.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and strings go through esStrings, which parses them.
                // SetProperty("Approved", "true") sets Approved to true, "" sets null, and a
                // malformed GUID string makes the Guid constructor throw FormatException.
                if (value == null || value is System.String)
                {
                    // Use the strongly typed property
                    switch (name)
                    {							
						case "KitsGUID": this.str().KitsGUID = (string)value;	break;							
						case "FKManuID": this.str().FKManuID = (string)value;	break;							
						case "KitName": this.str().KitName = (string)value;	break;							
						case "Description": this.str().Description = (string)value;	break;							
						case "PartNumber": this.str().PartNumber = (string)value;	break;							
						case "Sku": this.str().Sku = (string)value;	break;							
						case "Approved": this.str().Approved = (string)value;	break;							
						case "ModifiedBy": this.str().ModifiedBy = (string)value;	break;							
						case "ModifiedOn": this.str().ModifiedOn = (string)value;	break;							
						case "CreatedOn": this.str().CreatedOn = (string)value;	break;
                        default: break;
								                        
                    }
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly, yet
					// the event is raised anyway. SetProperty("ModifiedBy", 5L) leaves ModifiedBy
					// unchanged but still raises ModifiedBy. Non-string values for the string
					// columns match no case and are ignored.
					switch (name)
					{
					
						case "KitsGUID":
												
							if (value == null || value is System.Guid)
								this.KitsGUID = (System.Guid?)value;
							OnPropertyChanged("KitsGUID");
							break;
						
						case "FKManuID":
												
							if (value == null || value is System.Guid)
								this.FKManuID = (System.Guid?)value;
							OnPropertyChanged("FKManuID");
							break;
						
						case "Approved":
												
							if (value == null || value is System.Boolean)
								this.Approved = (System.Boolean?)value;
							OnPropertyChanged("Approved");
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
				// Thrown when the name is neither a mapped property nor a column of the entity.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
        }

        public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}

		/// <summary>
		/// String facade over the entity's typed properties. Getters turn null into String.Empty
		/// and setters turn null or "" into null, so an empty string and a missing value cannot be
		/// told apart. Other values convert with System.Convert or the Guid constructor, so bad
		/// text throws.
		/// </summary>
		public sealed class esStrings 
		{
			public esStrings(esKits entity)
			{
				this.entity = entity;
			}
			
			public System.String KitsGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.KitsGUID;
					// Convert.ToString of a boxed Guid gives its standard hyphenated form, which
					// the setter's Guid constructor parses back.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.KitsGUID = null;
					else
						entity.KitsGUID = new System.Guid(value);
				}
			}
			
			public System.String FKManuID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FKManuID;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FKManuID = null;
					else
						entity.FKManuID = new System.Guid(value);
				}
			}
			
			public System.String KitName
			{
				get
				{
					System.String data = entity.KitName;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.KitName = null;
					else
						entity.KitName = System.Convert.ToString(value);
				}
			}
			
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Description = null;
					else
						entity.Description = System.Convert.ToString(value);
				}
			}
			
			public System.String PartNumber
			{
				get
				{
					System.String data = entity.PartNumber;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PartNumber = null;
					else
						entity.PartNumber = System.Convert.ToString(value);
				}
			}
			
			public System.String Sku
			{
				get
				{
					System.String data = entity.Sku;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Sku = null;
					else
						entity.Sku = System.Convert.ToString(value);
				}
			}
			
			public System.String Approved
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Approved;
					// Booleans come out as "True" or "False", and Convert.ToBoolean accepts those
					// in any casing.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Approved = null;
					else
						entity.Approved = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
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
					// DateTime text is formatted and parsed with the current culture, so text
					// written under one culture may not parse under another.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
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
					return (data == null) ? String.Empty : System.Convert.ToString(data);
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
			/// The entity this view reads from and writes to, set once by the constructor.
			/// </summary>
			private esKits entity;
		}
		#endregion	

		#region Query Logic
		protected void InitQuery(KitsQuery query)
		{
			// Results of any load on this query are delivered to this entity through
			// OnQueryLoaded. A connection already on the query is kept; otherwise the entity's own
			// is used.
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;			
		}

		#region esDynamicQuery
		
		protected override IMetadata Meta
		{
			get
			{
				// Column metadata comes from KitsMetadata, shared with the collection class.
				return KitsMetadata.Meta();
			}
		}	
		
		[System.Runtime.Serialization.IgnoreDataMember]		
		private KitsQuery query;		
		
		/// <summary>
		/// Used to explicitly Query on this Entity Class (Kits)
		/// </summary>
		public KitsQuery Query
		{
			get
			{
				// Created and wired on first use. Later reads return the same query with any
				// conditions already added.
				if(query == null)
				{
					query = new KitsQuery();
					this.InitQuery(query);
				}
				
				return query;
			}		
		}

		/// <summary>
		/// Loads this Entity from the database using an Query object
		/// </summary>
		/// <param name="query">Query Object</param>		
		public bool Load(KitsQuery query)
		{
			// The passed query replaces the cached one, so Query afterwards returns it with its
			// conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		

		#endregion		
		
		#endregion
		
	}
}
