/*
 * Abstract base for the SchemaVersion entity. It maps the single Version column and loads the row
 * either by dynamic query or by stored procedure. Values can be set by property name through a
 * string-typed wrapper. The entity keeps one SchemaVersionQuery, which is created lazily or
 * supplied to Load. InitQuery wires that query to this entity's load callback and, if the query
 * has no connection, to this entity's connection.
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
	abstract public class esSchemaVersion : EntityBase
	{	
		public esSchemaVersion()
		{
			
		}  

		/// <summary>
		/// Chooses the load path from the connection's configured access type: DynamicSQL goes
		/// through a query, and any other value goes through the stored procedure. The overload
		/// below takes the access type from the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey()
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic();
			else
				return this.LoadByPrimaryKeyStoredProcedure();
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic();
			else
				return this.LoadByPrimaryKeyStoredProcedure();
		}

		private bool LoadByPrimaryKeyDynamic()
		{
            SchemaVersionQuery query = new SchemaVersionQuery();
			query.Where();
			return this.Load(query);
        }

        private bool LoadByPrimaryKeyStoredProcedure()
        {
            esParameters parms = new esParameters();
            // Runs the procedure named by es.spLoadByPrimaryKey with an empty parameter list.
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

		#region Properties	
	
        		
		///<summary>
		/// Maps to SchemaVersion.Version
		///</summary>
		[System.Runtime.Serialization.DataMember(EmitDefaultValue=false)]
		virtual public System.String Version
		{
			get
			{
				return base.GetSystemString("Version");
			}
			
			set
			{
				// The change event is raised only when SetSystemString reports that the stored
				// value changed.
				if(base.SetSystemString("Version", value))
				{
					this.OnPropertyChanged("Version");
				}
			}
		}
		
		#endregion

		#region String Properties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// A mapped property given a string or null is set through str(), so an empty string is
		/// stored as null; a mapped property given a value of any other type is left as it was. A
		/// name that is no mapped property is set as a raw column if the entity has one; otherwise
		/// an exception naming it is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "Version" : this.str().Version = (System.String)value; break;						
						default: break;
					}
				}				
			}
			else
			{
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
		/// Creates the wrapper on first use. Because the field is not serialized, it is null again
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
				return SchemaVersionMetadata.Meta();
			}
		}
		
		#endregion		
		
		#region Query Logic
		public SchemaVersionQuery Query 
		{
			get
			{
				if (this.query == null)
				{
					this.query = new SchemaVersionQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Replaces any stored query with the given one and hooks it up. Query then returns that
		/// same query and loads it.
		/// </summary>
		public bool Load(SchemaVersionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// A connection already set on the query is kept; only a query without one gets this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(SchemaVersionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			
			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}		
		
		/// <summary>
		/// Excluded from data contract serialization, so a deserialized entity starts without a
		/// stored query and Query builds a new one.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		private SchemaVersionQuery query;		
		#endregion

		#region esStrings
		
		public sealed class esStrings
		{
			#region Constructors
			public esStrings(esSchemaVersion entity)
			{
				this.entity = entity;
			}			
			#endregion

			#region Properties


			/// <summary>
			/// Reads null as an empty string and writes an empty string as null; for example,
			/// setting "" leaves Version null, and reading it back gives "".
			/// </summary>
			public System.String Version
			{
				get
				{
					System.String data = entity.Version;
					return (data == null) ? System.String.Empty : data;
				}

				set
				{
					entity.Version = (value == null || value == System.String.Empty) ? null : value;
				}
			}
			
			#endregion
			
			#region Private Fields
			
			private esSchemaVersion entity;
			
			#endregion
		}
		#endregion
		
		
	}
}
