/*
 * Holds one KitsRelations row as a typed EntitySpaces entity and loads it by its Guid key. Loading
 * uses a dynamic query or a stored procedure, chosen by the connection's SQL access type. Typed
 * properties read and write the entity's columns through the base class. SetProperty and the
 * nested esStrings class convert string input into those typed values. A cached KitsRelationsQuery
 * is tied to the entity's connection and load callback, so loading a query fills this entity.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.GlobalDataAccess
{
	[Serializable]
	[DataContract]
	abstract public class esKitsRelations : EntityBase
	{
	
		[NonSerialized]
		private esStrings esstrings;

		public esKitsRelations()
		{
		}

		/// <summary>
		/// Any access type other than DynamicSQL, stored procedures included, takes the stored
		/// procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Guid kitRelationGUID)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
		}

		/// <summary>
		/// Same choice as the overload above, but the access type comes from the caller instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid kitRelationGUID)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(kitRelationGUID);
			else
				return LoadByPrimaryKeyStoredProcedure(kitRelationGUID);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Guid kitRelationGUID)
		{
			// Load(query) replaces the cached query, so after this call Query returns this key
			// lookup.
			AldaVio.GlobalDataAccess.KitsRelationsQuery query = new AldaVio.GlobalDataAccess.KitsRelationsQuery();
			query.Where(query.KitRelationGUID == kitRelationGUID);
			return Load(query);
		}


		private bool LoadByPrimaryKeyStoredProcedure(System.Guid kitRelationGUID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the stored procedure named in
			// es.spLoadByPrimaryKey expects.
			parms.Add("KitRelationGUID", kitRelationGUID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
	
		/// <summary>
		/// With EmitDefaultValue false, a null value is left out of data contract output.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> KitRelationGUID
		{
			get
			{
				return base.GetSystemGuid("KitRelationGUID");
			}
			
			set
			{
				// The change event fires only when SetSystemGuid returns true; the other property
				// setters below follow the same pattern.
				if(base.SetSystemGuid("KitRelationGUID", value)) OnPropertyChanged("KitRelationGUID");
			}
		}		
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> Fkkit
		{
			get
			{
				return base.GetSystemGuid("Fkkit");
			}
			
			set
			{
				if(base.SetSystemGuid("Fkkit", value)) OnPropertyChanged("Fkkit");
			}
		}		
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Guid> FkEquip
		{
			get
			{
				return base.GetSystemGuid("FkEquip");
			}
			
			set
			{
				if(base.SetSystemGuid("FkEquip", value)) OnPropertyChanged("FkEquip");
			}
		}		
		
		/// <summary>
		/// Qty is Int64; SetProperty's typed branch accepts only a boxed Int64 for it.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Int64> Qty
		{
			get
			{
				return base.GetSystemInt64("Qty");
			}
			
			set
			{
				if(base.SetSystemInt64("Qty", value)) OnPropertyChanged("Qty");
			}
		}		
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.Int32> ModifiedBy
		{
			get
			{
				return base.GetSystemInt32("ModifiedBy");
			}
			
			set
			{
				if(base.SetSystemInt32("ModifiedBy", value)) OnPropertyChanged("ModifiedBy");
			}
		}		
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> ModifiedOn
		{
			get
			{
				return base.GetSystemDateTime("ModifiedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("ModifiedOn", value)) OnPropertyChanged("ModifiedOn");
			}
		}		
		
		[DataMember(EmitDefaultValue=false)]
		virtual public System.Nullable<System.DateTime> CreatedOn
		{
			get
			{
				return base.GetSystemDateTime("CreatedOn");
			}
			
			set
			{
				if(base.SetSystemDateTime("CreatedOn", value)) OnPropertyChanged("CreatedOn");
			}
		}		
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// The foreach casts each key to string, so a key of another type throws
		/// InvalidCastException.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// The name is looked up as a property name in KitsRelationsMetadata, the same metadata
			// the Meta property returns.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value is sent through str(), which parses text; for example
				// "42" for Qty becomes 42 through Convert.ToInt64, and null or "" sets the column
				// to null.
				if (value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{
						case "KitRelationGUID":
							this.str().KitRelationGUID = (string)value; break;							
						case "Fkkit":
							this.str().Fkkit = (string)value; break;							
						case "FkEquip":
							this.str().FkEquip = (string)value; break;							
						case "Qty":
							this.str().Qty = (string)value; break;							
						case "ModifiedBy":
							this.str().ModifiedBy = (string)value; break;							
						case "ModifiedOn":
							this.str().ModifiedOn = (string)value; break;							
						case "CreatedOn":
							this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// A value of another CLR type is assigned only when it matches the property
					// type exactly. For example, an Int32 5 given for Qty is not assigned, yet
					// OnPropertyChanged("Qty") still fires after the if.
					switch (name)
					{
						case "KitRelationGUID":
							if (value == null || value is System.Guid)
								this.KitRelationGUID = (System.Nullable<System.Guid>)value;
							// This notification is raised whether or not the value above was
							// assigned.
							OnPropertyChanged("KitRelationGUID");
							break;						
						case "Fkkit":
							if (value == null || value is System.Guid)
								this.Fkkit = (System.Nullable<System.Guid>)value;
							OnPropertyChanged("Fkkit");
							break;						
						case "FkEquip":
							if (value == null || value is System.Guid)
								this.FkEquip = (System.Nullable<System.Guid>)value;
							OnPropertyChanged("FkEquip");
							break;						
						case "Qty":
							if (value == null || value is System.Int64)
								this.Qty = (System.Nullable<System.Int64>)value;
							OnPropertyChanged("Qty");
							break;						
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Nullable<System.Int32>)value;
							OnPropertyChanged("ModifiedBy");
							break;						
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							OnPropertyChanged("ModifiedOn");
							break;						
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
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
			   // Any other name throws, and the message carries the name.
			   throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

		/// <summary>
		/// Creates the string view on first use. The field is NonSerialized, so after
		/// deserialization it is null and is rebuilt on the next call.
		/// </summary>
		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}		

		#endregion
		
		#region Nested Class str

		/// <summary>
		/// Gives each column a string form. Getters return String.Empty for null, and setters turn
		/// null or "" into null.
		/// </summary>
		public sealed class esStrings
		{
			private esKitsRelations entity;
			public esStrings(esKitsRelations entity)
			{
				this.entity = entity;
			}
			
			
			public System.String KitRelationGUID
			{
				get
				{
					System.Nullable<System.Guid> data = entity.KitRelationGUID;
					// Convert.ToString formats the Guid in its default hyphenated form.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.KitRelationGUID = null;
					else
						entity.KitRelationGUID = Guid.Parse(value);
				}
			}			
			
			public System.String Fkkit
			{
				get
				{
					System.Nullable<System.Guid> data = entity.Fkkit;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Fkkit = null;
					else
						entity.Fkkit = Guid.Parse(value);
				}
			}			
			
			public System.String FkEquip
			{
				get
				{
					System.Nullable<System.Guid> data = entity.FkEquip;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.FkEquip = null;
					else
						entity.FkEquip = Guid.Parse(value);
				}
			}			
			
			public System.String Qty
			{
				get
				{
					System.Nullable<System.Int64> data = entity.Qty;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Qty = null;
					else
						entity.Qty = System.Convert.ToInt64(value);
				}
			}			
			
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ModifiedBy;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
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
					// Convert.ToString formats the DateTime with the current culture, so the text
					// depends on the thread culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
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
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CreatedOn = null;
					else
						entity.CreatedOn = System.Convert.ToDateTime(value);
				}
			}			
			
		}
		#endregion
		
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return AldaVio.GlobalDataAccess.KitsRelationsMetadata.Meta(); }
		}
		
		#region Query Logic
		/// <summary>
		/// OnLoadDelegate makes the rows the query loads fill this entity. The entity's connection
		/// is copied only when the query has none, so a connection set on the query by the caller
		/// is kept.
		/// </summary>
		protected void InitQuery(KitsRelationsQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}
		
		/// <summary>
		/// The cached query is left out of data contract serialization.
		/// </summary>
		[IgnoreDataMember]
		private KitsRelationsQuery query;

		/// <summary>
		/// Creates and wires a new query on first read, then returns the same instance until Load
		/// replaces it.
		/// </summary>
		public KitsRelationsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new KitsRelationsQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The given query becomes the cached one, so later reads of Query return it. The result is
		/// that query's Load result.
		/// </summary>
		public bool Load(KitsRelationsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}


		#endregion
	}
}
