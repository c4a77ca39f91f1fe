/*
 * Maps the Outputs table onto EntitySpaces entity and collection types, and supplies a dynamic
 * query type for the manufacturers' tombstone table. esOutputs holds the typed column accessors,
 * string conversion through its nested esStrings helper, and loading by either dynamic query or
 * stored procedure. Outputs adds the lazily loaded links to Equipment and IORelations, adds a
 * tombstone row when it is marked deleted inside a collection, and carries grid properties kept in
 * plain fields rather than row columns. The entity and the collection each cache one query object,
 * which InitQuery wires to the owner's load callback and connection. Before a save,
 * ApplyPreSaveKeys copies the parent Equipment key down; afterwards, ApplyPostSaveKeys pushes
 * OutputGUID into newly added child relations.
 */
#region Using directives

using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

#endregion

namespace AldaVio.GlobalDataAccess
{
	///<summary>
	/// Encapsulates the 'ManufacturersTombstone' table
	///</summary>
	
	[Serializable]
	public abstract class esManufacturersTombstonesQuery : QueryBase
	{
		///<Summary>
		/// Creates a database specific DataMeta subclass e.g. DataMeta_SqlConnection, providing access
		/// to collection of meta data for this query object.
		///</Summary>
		protected override IMetadata Meta
		{
			get
			{
				// Column names and types for this query come from
				// ManufacturersTombstonesMetadata.Meta() rather than from this class.
				return ManufacturersTombstonesMetadata.Meta();
			}
		}
	
		///<Summary>
		/// Returns esQueryItem object that provides access to a column in the query.
		/// Used internally by the framework.
		///</Summary>
		///<param name="name">
		/// Name of the column.
		///</param>
		protected override esQueryItem QueryItemFromName(string name)
		{
			// Resolves a property name, not a column name, to its query item, so "Id" yields an
			// item on column "ID". The switch is case-sensitive: "ID" and any other unknown name
			// return null, and callers must handle that.
			switch(name)
			{
				case "Id": return this.Id;
				case "DeletedPK": return this.DeletedPK;
				case "DeletedDate": return this.DeletedDate;
				default: return null;
			}
		}
		
		/// <summary>
		/// Each read builds a new esQueryItem bound to this query and typed as Guid, so a
		/// comparison such as Id == someGuid becomes a condition of this query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "ID", esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedPK
		{
			get
			{
				return new esQueryItem(this, "DeletedPK", esSystemType.Guid);
			}
		} 
		
		public esQueryItem DeletedDate
		{
			get
			{
				return new esQueryItem(this, "DeletedDate", esSystemType.DateTime);
			}
		} 
		
	}




	/// <summary>
	/// Concrete query over the tombstone table. The debugger display shows the result of Parse()
	/// instead of the object's fields.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Query = {Parse()}")]
	public class ManufacturersTombstonesQuery : esManufacturersTombstonesQuery
	{
		public ManufacturersTombstonesQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query when it is joined into another one, as the prefetch delegate
		/// below does with data.NextAlias() for Outputs queries.
		/// </summary>
		public ManufacturersTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
		
		/// <summary>
		/// Returns the fixed type name the framework uses for this query.
		/// </summary>
		protected override string GetQueryName()
		{
			return "ManufacturersTombstonesQuery";
		}
	
		/// <summary>
		/// Explicit casts turn a query into XML text through SerializeHelper and back again, so a
		/// query can travel as a string and be rebuilt on the other side.
		/// </summary>
		public static explicit operator string(ManufacturersTombstonesQuery query)
		{
			return esDynamicQuerySerializable.SerializeHelper.ToXml(query);
		}	
		
		public static explicit operator ManufacturersTombstonesQuery(string query)
		{
			// If FromXml yields an object of another type, this cast throws InvalidCastException.
			return (ManufacturersTombstonesQuery)esDynamicQuerySerializable.SerializeHelper.FromXml(query, typeof(ManufacturersTombstonesQuery));
		}		
		
	}



	/// <summary>
	/// Base for one Outputs row. Each column property reads and writes through the EntityBase
	/// column store and raises PropertyChanged only when the base setter returns true.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class esOutputs : EntityBase
	{
	
	#region Protected Internal Members
	
		/// <summary>
		/// Cached parent Equipment for FkEquipment. It is protected internal so that Outputs can
		/// lazy-load it, and the FkEquipment setter resets it to null whenever the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal Equipment _UpToEquipmentByFkEquipment;
		/// <summary>
		/// Not serialized, because str() recreates the helper on its first use after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esOutputs.esStrings esstrings;
		
	#endregion
	
		public esOutputs()
		{
		}
		
		#region LoadBy... Methods
	
				
		///<summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <inheritdoc cref="IEntity.LoadByPrimaryKeyDynamic(System.Object)" />
		public virtual bool LoadByPrimaryKey(System.Guid outputGUID)
		{
			// Any access type other than DynamicSQL that is configured on the entity's connection
			// loads through the stored procedure path.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(outputGUID);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(outputGUID);		
			}
		}
		
		///<summary>
		/// Loads an entity by primary key.
		///</summary>
		/// <inheritdoc cref="IEntity.LoadByPrimaryKeyDynamic(System.Object)" />
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid outputGUID)
		{
			// Same choice as above, except that the caller picks the access type instead of the
			// connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(outputGUID);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(outputGUID);
			}
		}
		
		///<summary>
		/// Loads an entity by primary key using Dynamic SQL.
		///</summary>
		/// <param name="outputGUID"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Guid outputGUID)
		{
			// Builds a fresh OutputsQuery filtered on OutputGUID. Load then makes it the entity's
			// cached query, replacing any earlier one.
			OutputsQuery query = new OutputsQuery();
			query.Where(query.OutputGUID == outputGUID);
			return Load(query);
		}
		
		///<summary>
		/// Loads an entity by primary key is they exist using 'query.spLoadByPrimaryKeyParameters'.
		///</summary>
		/// <param name="outputGUID"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid outputGUID)
		{
			// The key is passed by name as OutputGUID to the procedure named in
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("OutputGUID",outputGUID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region Properties
		
	
		/// <summary>
		/// Maps to Outputs.OutputGUID
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Guid> OutputGUID
		{
			get
			{
				return base.GetSystemGuid("OutputGUID");
			}
			
			set
			{
				// OnPropertyChanged fires only when SetSystemGuid returns true.
				if(base.SetSystemGuid("OutputGUID", value))
				{
					this.OnPropertyChanged("OutputGUID");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.FkEquipment
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Guid> FkEquipment
		{
			get
			{
				return base.GetSystemGuid("FkEquipment");
			}
			
			set
			{
				// When the key changes, the cached Equipment is dropped, so the next read of
				// UpToEquipmentByFkEquipment queries by the new key. Both the relation and the key
				// raise PropertyChanged, so bindings to either one refresh.
				if(base.SetSystemGuid("FkEquipment", value))
				{
					this._UpToEquipmentByFkEquipment = null;
					this.OnPropertyChanged("UpToEquipmentByFkEquipment");
					this.OnPropertyChanged("FkEquipment");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.EquipmentID
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Int32> EquipmentID
		{
			get
			{
				return base.GetSystemInt32("EquipmentID");
			}
			
			// This Int32 column is separate from the Guid key FkEquipment, so setting it leaves
			// the cached Equipment untouched.
			set
			{
				if(base.SetSystemInt32("EquipmentID", value))
				{
					this.OnPropertyChanged("EquipmentID");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.Name
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("Name");
			}
			
			set
			{
				if(base.SetSystemString("Name", value))
				{
					this.OnPropertyChanged("Name");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.Grouping
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.String Grouping
		{
			get
			{
				return base.GetSystemString("Grouping");
			}
			
			set
			{
				if(base.SetSystemString("Grouping", value))
				{
					this.OnPropertyChanged("Grouping");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.Type
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.String Type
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
		
	
		/// <summary>
		/// Maps to Outputs.Conn
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.String Conn
		{
			get
			{
				return base.GetSystemString("Conn");
			}
			
			set
			{
				if(base.SetSystemString("Conn", value))
				{
					this.OnPropertyChanged("Conn");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.OutputID
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Int32> OutputID
		{
			get
			{
				return base.GetSystemInt32("OutputID");
			}
			
			set
			{
				if(base.SetSystemInt32("OutputID", value))
				{
					this.OnPropertyChanged("OutputID");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.DisplayOrder
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Int16> DisplayOrder
		{
			get
			{
				return base.GetSystemInt16("DisplayOrder");
			}
			
			// Int16 column, so values run from -32768 to 32767. The string form in esStrings
			// rejects anything outside that range.
			set
			{
				if(base.SetSystemInt16("DisplayOrder", value))
				{
					this.OnPropertyChanged("DisplayOrder");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.PinType
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.String PinType
		{
			get
			{
				return base.GetSystemString("PinType");
			}
			
			set
			{
				if(base.SetSystemString("PinType", value))
				{
					this.OnPropertyChanged("PinType");
				}
			}
		}
		
	
		/// <summary>
		/// Maps to Outputs.ModifiedBy
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.Int32> ModifiedBy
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
		
	
		/// <summary>
		/// Maps to Outputs.ModifiedOn
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.DateTime> ModifiedOn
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
		
	
		/// <summary>
		/// Maps to Outputs.CreatedOn
		/// </summary>
		[DataMemberAttribute(EmitDefaultValue=false)] 
		public virtual System.Nullable<System.DateTime> CreatedOn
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
		/// Applies each dictionary entry through SetProperty in the dictionary's enumeration order.
		/// If a key is unknown, SetProperty throws, and the entries applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes a value by property name. Null or string values go through the esStrings
		/// converters, and typed values go through the strongly typed setters. A name with no
		/// property metadata but a matching column goes straight to the column store, and anything
		/// else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch. For example, SetProperty("DisplayOrder", null) reaches
				// str().DisplayOrder and stores null, while SetProperty("DisplayOrder", "12")
				// stores 12 after conversion.
				if (value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OutputGUID": this.str().OutputGUID = (string)value; break;							
						case "FkEquipment": this.str().FkEquipment = (string)value; break;							
						case "EquipmentID": this.str().EquipmentID = (string)value; break;							
						case "Name": this.str().Name = (string)value; break;							
						case "Grouping": this.str().Grouping = (string)value; break;							
						case "Type": this.str().Type = (string)value; break;							
						case "Conn": this.str().Conn = (string)value; break;							
						case "OutputID": this.str().OutputID = (string)value; break;							
						case "DisplayOrder": this.str().DisplayOrder = (string)value; break;							
						case "PinType": this.str().PinType = (string)value; break;							
						case "ModifiedBy": this.str().ModifiedBy = (string)value; break;							
						case "ModifiedOn": this.str().ModifiedOn = (string)value; break;							
						case "CreatedOn": this.str().CreatedOn = (string)value; break;
					}
				}
				else
				{
					// String columns have no case here, because their null and string values were
					// already handled by the branch above.
					switch (name)
					{
						case "OutputGUID":
							// A value of another type, such as a boxed Int64, is not assigned, but
							// the notification below is still raised.
							if (value == null || value is System.Guid)
								this.OutputGUID = (System.Nullable<System.Guid>)value;
							
							this.OnPropertyChanged("OutputGUID");
							break;
						case "FkEquipment":
							if (value == null || value is System.Guid)
								this.FkEquipment = (System.Nullable<System.Guid>)value;
							
							this.OnPropertyChanged("FkEquipment");
							break;
						case "EquipmentID":
							// A boxed Int16 or Int64, such as 5L, fails the Int32 test and leaves
							// EquipmentID unchanged.
							if (value == null || value is System.Int32)
								this.EquipmentID = (System.Nullable<System.Int32>)value;
							
							this.OnPropertyChanged("EquipmentID");
							break;
						case "OutputID":
							if (value == null || value is System.Int32)
								this.OutputID = (System.Nullable<System.Int32>)value;
							
							this.OnPropertyChanged("OutputID");
							break;
						case "DisplayOrder":
							// Only a boxed Int16 passes. A boxed Int32 such as 3 is not assigned,
							// even though it would fit the column.
							if (value == null || value is System.Int16)
								this.DisplayOrder = (System.Nullable<System.Int16>)value;
							
							this.OnPropertyChanged("DisplayOrder");
							break;
						case "ModifiedBy":
							if (value == null || value is System.Int32)
								this.ModifiedBy = (System.Nullable<System.Int32>)value;
							
							this.OnPropertyChanged("ModifiedBy");
							break;
						case "ModifiedOn":
							if (value == null || value is System.DateTime)
								this.ModifiedOn = (System.Nullable<System.DateTime>)value;
							
							this.OnPropertyChanged("ModifiedOn");
							break;
						case "CreatedOn":
							if (value == null || value is System.DateTime)
								this.CreatedOn = (System.Nullable<System.DateTime>)value;
							
							this.OnPropertyChanged("CreatedOn");
							break;
					}
				}
			}
			else if (this.ContainsColumn(name))
			{
				// Names that have no column metadata but exist among the entity's columns are
				// written directly, without going through the typed setters.
				base.SetColumn(name, value);
			}
			else
			{
				// Reached only for names unknown both to the metadata and to the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Creates the string helper on the first call and returns the same instance afterwards.
		/// The helper wraps this entity instead of copying its values, so reads through it reflect
		/// the current column values.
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
		
	
	#region Source Query
		protected override IMetadata Meta
		{
			get
			{
				return OutputsMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Kept out of data-contract serialization; the Query getter rebuilds it on demand.
		/// </summary>
		[IgnoreDataMember]
		private OutputsQuery query = null;
		
		///<summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		///</summary>
		public OutputsQuery Query 
		{  
			get
			{
				// Creates and wires a query on first access. Later calls return the same object,
				// so conditions added to it accumulate until Load replaces it.
				if(this.query == null)
				{
					this.query = new OutputsQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		///<summary>
		/// Loads an entity by query.
		/// </summary>
		/// <inheritdoc cref="IEntity.Query" />
		public bool Load(OutputsQuery query)
		{
			// Replaces the cached query with the caller's query and wires it before loading, so
			// later reads of Query return this query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Hookup query event handlers.
		///</summary>
		protected void InitQuery(OutputsQuery query)
		{
			// Routes loaded results back to this entity through OnQueryLoaded. The query gets this
			// entity's connection only when it has none, so a connection set on the query
			// beforehand is kept.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		
		#region esStrings Class
		
		///<summary>
		/// Holder for string values for the 'Outputs'.
		/// </summary>
		public sealed class esStrings
		{
			#region Private Members
			
			/// <summary>
			/// The wrapped entity. Every string property reads and writes through its typed
			/// properties, so change notifications and relation resets still happen.
			/// </summary>
			private esOutputs entity;
			
			#endregion
			
			///<summary>
			/// Initializes an instance of the 'esOutputs.esStrings'.
			/// </summary>
			/// <param name="entity">Nullable "esOutputs" entity; instance.</param>
			public esStrings(esOutputs entity)
			{
				this.entity = entity;
			}
			
			
			#region Properties
			
			/// <summary>
			/// Maps to Outputs.OutputGUID
			/// </summary>
			public System.String OutputGUID
			{
				get
				{
					System.Nullable<System.Guid> data = this.entity.OutputGUID;
					// Null becomes an empty string, and an empty string round-trips to null in the
					// setter. A value goes through Convert.ToString, which gives the hyphenated
					// 32-digit Guid form.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column. Any other text must parse as a Guid;
					// otherwise new Guid throws FormatException before anything is assigned.
					if(value == null || value.Length == 0) 
						this.entity.OutputGUID = null;
					else
					{
						this.entity.OutputGUID = new System.Guid(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.FkEquipment
			/// </summary>
			public System.String FkEquipment
			{
				get
				{
					System.Nullable<System.Guid> data = this.entity.FkEquipment;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.FkEquipment = null;
					else
					{
						// Goes through the entity's FkEquipment setter, so a changed key also
						// drops the cached Equipment.
						this.entity.FkEquipment = new System.Guid(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.EquipmentID
			/// </summary>
			public System.String EquipmentID
			{
				get
				{
					System.Nullable<System.Int32> data = this.entity.EquipmentID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EquipmentID = null;
					else
					{
						// Convert.ToInt32 throws FormatException for text such as "12a", and
						// OverflowException for values above 2147483647 or below -2147483648.
						this.entity.EquipmentID = System.Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.Name
			/// </summary>
			public System.String Name
			{
				get
				{
					System.String data = this.entity.Name;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, not as an empty value.
					if(value == null || value.Length == 0) 
						this.entity.Name = null;
					else
					{
						this.entity.Name = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.Grouping
			/// </summary>
			public System.String Grouping
			{
				get
				{
					System.String data = this.entity.Grouping;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Grouping = null;
					else
					{
						this.entity.Grouping = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.Type
			/// </summary>
			public System.String Type
			{
				get
				{
					System.String data = this.entity.Type;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Type = null;
					else
					{
						this.entity.Type = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.Conn
			/// </summary>
			public System.String Conn
			{
				get
				{
					System.String data = this.entity.Conn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Conn = null;
					else
					{
						this.entity.Conn = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.OutputID
			/// </summary>
			public System.String OutputID
			{
				get
				{
					System.Nullable<System.Int32> data = this.entity.OutputID;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.OutputID = null;
					else
					{
						this.entity.OutputID = System.Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.DisplayOrder
			/// </summary>
			public System.String DisplayOrder
			{
				get
				{
					System.Nullable<System.Int16> data = this.entity.DisplayOrder;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.DisplayOrder = null;
					else
					{
						// Convert.ToInt16 throws OverflowException outside -32768 to 32767, so
						// "40000" fails while "300" stores 300.
						this.entity.DisplayOrder = System.Convert.ToInt16(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.PinType
			/// </summary>
			public System.String PinType
			{
				get
				{
					System.String data = this.entity.PinType;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.PinType = null;
					else
					{
						this.entity.PinType = System.Convert.ToString(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.ModifiedBy
			/// </summary>
			public System.String ModifiedBy
			{
				get
				{
					System.Nullable<System.Int32> data = this.entity.ModifiedBy;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ModifiedBy = null;
					else
					{
						this.entity.ModifiedBy = System.Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.ModifiedOn
			/// </summary>
			public System.String ModifiedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = this.entity.ModifiedOn;
					// Formatting uses the current culture, so the text differs between cultures.
					// The setter parses with the same culture through Convert.ToDateTime.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ModifiedOn = null;
					else
					{
						// Text that the current culture does not recognise as a date throws
						// FormatException, and nothing is assigned.
						this.entity.ModifiedOn = System.Convert.ToDateTime(value);
					}
				}
			}
				
			/// <summary>
			/// Maps to Outputs.CreatedOn
			/// </summary>
			public System.String CreatedOn
			{
				get
				{
					System.Nullable<System.DateTime> data = this.entity.CreatedOn;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.CreatedOn = null;
					else
					{
						this.entity.CreatedOn = System.Convert.ToDateTime(value);
					}
				}
			}
			

			#endregion
			
		}
		#endregion
		
		
	}



	///<summary>
	/// Encapsulates the 'Outputs' table
	/// </summary>

	[Serializable]
	[DataContract]
	[KnownType(typeof(Outputs))]
	[DebuggerDisplay("Data = {Debug}")]
	[XmlType("Outputs")]
	public class Outputs : esOutputs
	{
		#region Constructors

		public Outputs()
		{
		}

		#endregion

        #region MarkAsDeleted

        /// <summary>
        /// Marks the Tombstone as deleted too.
        /// </summary>
        public override void MarkAsDeleted()
        {
            // A tombstone is added only when GetCollection returns a collection; a standalone
            // entity gets none. The cast throws if the owning collection is not an
            // OutputsCollection.
            var collection = (OutputsCollection)GetCollection();
            if (collection != null)
            {
                OutputsTombstonesCollection tombstonesCollection = collection.GetTombstonesCollection();
                // The tombstone records the deleted row's OutputGUID as DeletedPK, the local time
                // from DateTime.Now as DeletedDate, and a new random Id.
                OutputsTombstones tombstone = tombstonesCollection.AddNew();
                tombstone.DeletedDate = new DateTime?(DateTime.Now);
                tombstone.DeletedPK = this.OutputGUID;
                tombstone.Id = new Guid?(Guid.NewGuid());
            }

            // Runs last, so the base deletion happens whether or not a tombstone was added.
            base.MarkAsDeleted();
        }

        #endregion
		
		#region Debug

		/// <summary>
		/// Shows in the VS debugger
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		protected override esEntityDebuggerView[] Debug { get { return base.Debug; } }		
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Creates an instance of a entity, used by EntitySpaces.
		/// </summary>
		/// <returns>Returns an implementation of esEntity without linking to EntitySpaces.</returns>
		public override esEntity CreateInstance()
		{
			// Factory the framework uses to create rows of this concrete type.
			return new Outputs();
		}
		
		///<summary>
		/// Deletes by primary key.
		///</summary>
		/// <inheritdoc cref="EntitySpaces.Core.EntityBase.MarkAsDeleted()" />
		public static void Delete(System.Guid outputGUID)
		{
			// Builds an entity holding only the key. AcceptChanges makes it look like an unchanged
			// existing row, so MarkAsDeleted and Save treat it as a row to delete for that key.
			Outputs entity = new Outputs();
			entity.OutputGUID = outputGUID;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save();
		}
	
		///<summary>
		/// Deletes by primary key with the SqlAccessType specified.
		/// </summary>
		/// <inheritdoc cref="EntitySpaces.Core.EntityBase.MarkAsDeleted()" />
		public static void Delete(System.Guid outputGUID, EntitySpaces.Interfaces.esSqlAccessType sqlAccessType)
		{
			// Same steps as above, with the access type passed to Save.
			Outputs entity = new Outputs();
			entity.OutputGUID = outputGUID;
			entity.AcceptChanges();
			entity.MarkAsDeleted();
			entity.Save(sqlAccessType);
		}
		#endregion
		
		#region Fluent Init Interface
	
		///<summary>
		/// Converts this instance to a proxy stub for serialization uses.
		///</summary>
		///<param name="entity">The entity to which to convert to the proxy stub.</param>
		///<returns>Returns a proxy stub class 'OutputsProxyStub'.</returns>
		public static implicit operator OutputsProxyStub(Outputs entity)
		{
			// Wraps the entity in a new OutputsProxyStub whenever an Outputs is used where a stub
			// is expected.
			return new OutputsProxyStub(entity);
		}
		#endregion
		
		#region Static Prefetch Map Methods
		
		public static esPrefetchMap Prefetch_IORelationsCollectionByFkOuputs 
		{
			get
			{
				// Describes how to prefetch IORelations children: their FkOuputs column matches
				// this table's OutputGUID over a single-column key, and the delegate below builds
				// the join.
				esPrefetchMap map = new esPrefetchMap();
				map.PrefetchDelegate = new esPrefetchDelegate(Outputs.IORelationsCollectionByFkOuputs_Delegate);
				map.PropertyName = "IORelationsCollectionByFkOuputs";
				map.MyColumnName = "FkOuputs";
				map.ParentColumnName = "OutputGUID";
				map.IsMultiPartKey = false;
				return map;
			}
		}
		
		private static void IORelationsCollectionByFkOuputs_Delegate( esPrefetchParameters data)
		{
			// Adds one level to a prefetch join chain. The child query comes from data.You or is
			// created with a fresh alias, and the first call makes it the root.
			OutputsQuery parent = new OutputsQuery(data.NextAlias());
			IORelationsQuery me = data.You != null ? data.You as IORelationsQuery : new IORelationsQuery(data.NextAlias());
			
			if (data.Root == null)
			{
				data.Root = me;
			}
			
			// Inner-joins the root to a new Outputs query on OutputGUID = FkOuputs, then hands
			// that Outputs query on as data.You so that a further level joins from it.
			data.Root.InnerJoin(parent).On(parent.OutputGUID == me.FkOuputs);
			data.You = parent;
		}
		#endregion
		
		#region Related & Related Collection Lazy Loaded
		
		/// <summary>
		/// Null until the first read, and cleared only by assigning null to the property.
		/// </summary>
		private IORelationsCollection _IORelationsCollectionByFkOuputs;
		        
		[XmlIgnore]
		public IORelationsCollection IORelationsCollectionByFkOuputs
		{
			get
			{
			    if(this._IORelationsCollectionByFkOuputs == null)
				{
					this._IORelationsCollectionByFkOuputs = new IORelationsCollection();
					((esEntityCollectionBase)this._IORelationsCollectionByFkOuputs).es.Connection.Name = this.es.Connection.Name;
					// Registered under its property name for post-save; RemovePostSave in the
					// setter undoes this.
					this.SetPostSave("IORelationsCollectionByFkOuputs",  this._IORelationsCollectionByFkOuputs);
					
					// A row without OutputGUID gets an empty collection with no key recorded. With
					// lazy loading disabled, the collection is still created and keyed but is not
					// filled from the database.
					if(this.OutputGUID != null)
					{
						if(!this.es.IsLazyLoadDisabled)
						{
							this._IORelationsCollectionByFkOuputs.Query.Where(this._IORelationsCollectionByFkOuputs.Query.FkOuputs == this.OutputGUID);
							this._IORelationsCollectionByFkOuputs.Query.Load();
						}

						// Records the parent key under FkOuputs in the collection's fks, even when
						// no load ran.
						this._IORelationsCollectionByFkOuputs.fks.Add("FkOuputs", this.OutputGUID);
					}
				}

				return this._IORelationsCollectionByFkOuputs;
			}
			
			set
			{
				// Only null may be assigned; any other value throws. Null discards the cached
				// children and their post-save registration, so the next read creates and loads
				// them again.
				if(value != null) throw new Exception("'value' Must be null");

				if(this._IORelationsCollectionByFkOuputs != null)
				{
					this.RemovePostSave("IORelationsCollectionByFkOuputs");
					this._IORelationsCollectionByFkOuputs = null;
				}
			} 
		}
		
		
		/// <summary>
		/// Relationship based on the foreign key FkEquipment RefersTo Equipment
		/// </summary>
		[XmlIgnore]
		public Equipment UpToEquipmentByFkEquipment
		{
			get
			{
				// With lazy loading disabled, this returns null even if an Equipment was assigned
				// earlier.
				if(this.es.IsLazyLoadDisabled) return null;

				if(this._UpToEquipmentByFkEquipment == null)
				{
					// With no key there is no query, and the result is null. With a key, the
					// Equipment is created, registered for pre-save and loaded by EquipmentGUID;
					// the load result is ignored, so a non-null Equipment is returned even if no
					// row matched.
					if(this.FkEquipment != null)
					{
						this._UpToEquipmentByFkEquipment = new Equipment();
						this._UpToEquipmentByFkEquipment.es.Connection.Name = this.es.Connection.Name;
						this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
						this._UpToEquipmentByFkEquipment.Query.Where(this._UpToEquipmentByFkEquipment.Query.EquipmentGUID == this.FkEquipment);
						this._UpToEquipmentByFkEquipment.Query.Load();
					}
				}
				
				return this._UpToEquipmentByFkEquipment;
			}
			set
			{
				// The FkEquipment assignment must come before the field assignment, because the
				// FkEquipment setter clears the cached Equipment when the key changes. In the
				// reverse order, the new reference would be wiped.
				this.RemovePreSave("UpToEquipmentByFkEquipment");
				
				if(value == null)
				{
					this.FkEquipment = null;
					this._UpToEquipmentByFkEquipment = null;
				}
				else
				{
					this.FkEquipment = value.EquipmentGUID;
					this._UpToEquipmentByFkEquipment = value;
					this.SetPreSave("UpToEquipmentByFkEquipment", this._UpToEquipmentByFkEquipment);
				}
			}
		}

		#endregion
		
		#region Protected Internal Methods
		protected override esEntityCollectionBase CreateCollectionForPrefetch(string name)
		{
			// Returns the lazily created child collection for the one known prefetch name, and
			// null for any other name. Reading the property may trigger a database load.
			esEntityCollectionBase coll = null;
			switch (name)
			{
				case "IORelationsCollectionByFkOuputs":
					coll = this.IORelationsCollectionByFkOuputs;
					break;
			}
			return coll;
		}

		#endregion
		
		#region IHierarchical Members

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Lists the single hierarchical child property, IORelationsCollectionByFkOuputs, for
			// hierarchical data binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "IORelationsCollectionByFkOuputs", typeof(IORelationsCollection), new IORelations()));

			return props;
		}

		#endregion

		#region Protected Members
		
		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Copies the linked Equipment's EquipmentGUID into FkEquipment before the save,
			// skipping deleted rows. If SetSystemGuid reports a change, the FkEquipment setter
			// also clears the cached Equipment, so a later read reloads it by the new key.
			if(!this.es.IsDeleted && this._UpToEquipmentByFkEquipment != null)
			{
				this.FkEquipment = this._UpToEquipmentByFkEquipment.EquipmentGUID;
			}
		}
			
		private void Apply(esEntityCollectionBase coll, string key, object value)
		{
			// Sets the key only on rows in the Added state, so existing children keep their stored
			// foreign key. The key goes through SetProperty by name, so it must be a known
			// property or column of the child.
			foreach (esEntity entity in coll)
			{
				if (entity.es.IsAdded)
				{
					entity.SetProperty(key, value);
				}
			}
		}
		
		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs only if the child collection was ever read; each added child receives this
			// row's OutputGUID in FkOuputs.
			if(this._IORelationsCollectionByFkOuputs != null)
			{
				Apply(this._IORelationsCollectionByFkOuputs, "FkOuputs", this.OutputGUID);
			}
		}
		#endregion

		/// <summary>
		/// Grid-state fields kept outside the row's column store. Queries neither fill nor change
		/// them, and setting them raises no PropertyChanged.
		/// </summary>
		private string tagString;
		private bool isSelected = false;
		private int order = 0;
		private string cableNumber;
		private string destination;
		private bool isAssigned = false;
		
		#region Custom Properties
		public string TagString
		{
			get { return tagString; }
			set { tagString = value; }
		}

		/// <summary>
		/// This is for the datagrid to always show when a row is selected and to be able
		/// to clear the last selected device
		/// </summary>
		public bool IsSelected
		{
			get { return isSelected; }
			set { isSelected = value; }
		}

		public int Order
		{
			get { return order; }
			set { order = value; }
		}

		public string CableNumber
		{
			get { return this.cableNumber; }
			set { this.cableNumber = value; }
		}


		public string Destination
		{
			get { return this.destination; }
			set { this.destination = value; }
		}

		public bool IsAssigned
		{
			get { return this.isAssigned; }
			set { this.isAssigned = value; }
		}

		/// <summary>
		/// Auto-properties, also outside the column store, that start at 0.
		/// </summary>
		public int CktOrdinal { get; set; }
		public int CktStrand { get; set; }
		#endregion

		protected override List<esPropertyDescriptor> GetLocalBindingProperties()
		{
			// Exposes the non-column properties to data binding next to the column properties. The
			// names here are the property names declared above, paired with their types.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
			props.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
			props.Add(new esPropertyDescriptor(this, "TagString", typeof(String)));
			props.Add(new esPropertyDescriptor(this, "CableNumber", typeof(String)));
			props.Add(new esPropertyDescriptor(this, "Destination", typeof(String)));
			props.Add(new esPropertyDescriptor(this, "IsAssigned", typeof(System.Boolean)));
			props.Add(new esPropertyDescriptor(this, "CktOrdinal", typeof(System.Int32))); 
			props.Add(new esPropertyDescriptor(this, "CktStrand", typeof(System.Int32)));
			return props;
		}

		public override string ToString()
		{
			// Shows the Name column; string.Format turns a null Name into an empty string.
			return string.Format("{0}", Name);
		}

	}



	/// <summary>
	/// Collection counterpart that holds many Outputs rows and caches a single OutputsQuery the
	/// same way the entity does.
	/// </summary>
	[Serializable]
	public abstract class esOutputsCollection : CollectionBase<Outputs>
	{
		///<Summary>
		/// Creates a database specific DataMeta subclass e.g. DataMeta_SqlConnection, providing access
		/// to collection of meta data for this entity collection object.
		///</Summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return OutputsMetadata.Meta();
			}
		}

		///<Summary>
		/// Gets the name of the collection object used during the
		/// GetBindingList. Used internally by the framework.
		///</Summary>
		protected override string GetCollectionName()
		{
			// Returns the fixed name the framework uses for this collection when building binding
			// lists.
			return "OutputsCollection";
		}
		
		private OutputsQuery query = null;

		///<summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		///</summary>
		[Browsable(false)]
		public OutputsQuery Query 
		{  
			get
			{
				// Creates and wires the query on first access and returns the same object
				// afterwards.
				if(this.query == null)
				{
					this.query = new OutputsQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		///<summary>
		/// Loads an entity by query.
		/// </summary>
		/// <inheritdoc cref="IEntity.Query" />
		public bool Load(OutputsQuery query)
		{
			// Replaces the cached query with the caller's query and wires it before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		///<summary>
		/// Used internally by the framework.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Same lazy creation as Query, so the framework and callers work on one query object
			// per collection.
			if(this.query == null)
			{
				this.query = new OutputsQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Hookup query event handlers.
		///</summary>
		protected void InitQuery(OutputsQuery query)
		{
			// Wires the query to the collection's load callback, and supplies the collection's
			// connection only when the query has none.
			query.OnLoadDelegate = this.OnQueryLoaded;
			if (!query.es2.HasConnection)
				query.es2.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Permits base entity to setup query.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Casts to OutputsQuery, so a query of any other type throws InvalidCastException.
			this.InitQuery((OutputsQuery)query);
		}
	}

}
