/*
 * Base entity for a Projects row: nullable typed properties over three columns, loading through a
 * dynamic query or a stored procedure, and a string-based setter path. LoadByPrimaryKey picks the
 * path from the connection's SqlAccessType or an explicit argument. SetProperty sends strings and
 * null through the esStrings view and falls back to raw columns for names without metadata. One
 * ProjectsQuery is kept per entity; it is created lazily or replaced by Load, and InitQuery ties
 * it to this entity's load callback and connection.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using AldaVio.Permissions.DAL;

namespace AldaVio.Permissions.DAL
{
	[Serializable]
	[DataContract]
	abstract public class esProjects : EntityBase
	{
		#region Constructor
		public esProjects() 
		{
		}
		#endregion
		
		#region LoadByPrimaryKey Methods
		
		/// <summary>
		/// Loads an instance of <see cref="Projects"/> from the current 
		/// datasource.
		/// </summary>
		/// <returns>Returns true if Success otherwise false.</returns>
		public virtual bool LoadByPrimaryKey()
		{
			// Without an argument, the access type comes from the entity's connection. Any value
			// other than DynamicSQL takes the stored procedure path.
			esSqlAccessType sqlAccessType = this.es.Connection.SqlAccessType;
		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic();
			else
				return LoadByPrimaryKeyStoredProcedure();	
		}
		
		/// <summary>
		/// Loads an instance of <see cref="Projects"/> from the current 
		/// datasource.
		/// </summary>
		/// <param name="sqlAccessType">An enum (<c>DynamicSQL</c> or <c>StoredProcedure</c>) that can be used to
		/// change the default Sql Access Type for the query.</param>
		/// <returns>Returns true if Success otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic();
			else
				return LoadByPrimaryKeyStoredProcedure();
		}
		
		private bool LoadByPrimaryKeyDynamic()
		{

			ProjectsQuery query = new ProjectsQuery();

			query.Where();
			
			return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure()
		{
			esParameters parms = new esParameters();

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region properties

		[DataMember(EmitDefaultValue = false)]
		public virtual string ProjectName
		{
			get
			{
				return this.GetSystemString("ProjectName");
			}
			
			set
			{
				// PropertyChanged is raised only when SetSystemString returns true.
				if(this.SetSystemString("ProjectName", value))
					this.OnPropertyChanged("ProjectName");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual string ProjectPath
		{
			get
			{
				return this.GetSystemString("ProjectPath");
			}
			
			set
			{
				if(this.SetSystemString("ProjectPath", value))
					this.OnPropertyChanged("ProjectPath");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? ProjectGUID
		{
			get
			{
				return this.GetSystemGuid("ProjectGUID");
			}
			
			set
			{
				if(this.SetSystemGuid("ProjectGUID", value))
					this.OnPropertyChanged("ProjectGUID");
			}
		}
		
		#endregion

		#region Dynamic Query Interface

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Lookup is by property name. A name without column metadata still works if the row
			// holds a column of that name; otherwise an exception naming it is thrown.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through esStrings, which converts text to the column's type.
				// For example, "" sets ProjectGUID to null, and GUID text is parsed with new Guid.
				if (value == null || value is string)
				{
					switch (name)
					{
						case "ProjectName" : this.str().ProjectName = (string)value; break;
						case "ProjectPath" : this.str().ProjectPath = (string)value; break;
						case "ProjectGUID" : this.str().ProjectGUID = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "ProjectGUID": 
	
							if (value == null || value is System.Guid)
								this.ProjectGUID = (System.Guid?)value;
							
							this.OnPropertyChanged("ProjectGUID");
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Excluded from serialization. str() rebuilds it on first use, since it holds only a
		/// back-reference to this entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		public esStrings str()
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
	
			return esstrings;
		}

		#endregion
		
		#region Meta Data
		
		protected override IMetadata Meta { get { return ProjectsMetadata.Meta(); } }

		#endregion

		#region Query Logic

		/// <summary>
		/// Kept out of data contract serialization, so a deserialized entity has no query until
		/// Query creates one.
		/// </summary>
		[IgnoreDataMember]
		ProjectsQuery query;

		public ProjectsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ProjectsQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		/// <summary>
		/// The caller's query becomes the stored one, and InitQuery runs before the load so that
		/// the results reach this entity.
		/// </summary>
		public bool Load(ProjectsQuery query)
		{
			this.query = query;

			InitQuery(this.query);
	    	return Query.Load();
		}
		
		protected void InitQuery(ProjectsQuery query)
		{
			// OnLoadDelegate hands loaded data back to this entity. A connection already on the
			// query is kept; otherwise the entity's connection is used.
			query.OnLoadDelegate = this.OnQueryLoaded;

			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		#endregion		

		/// <summary>
		/// String view over the entity's columns. Getters turn null into an empty string, and
		/// setters turn null or empty text into null, converting any other text to the column's
		/// type.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esProjects entity)
			{
				this.entity = entity;
			}
			
			public string ProjectName
			{
				get
				{
					string data = entity.ProjectName;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ProjectName = null;
					else 
						this.entity.ProjectName = System.Convert.ToString(value);
				}
			}
			
			public string ProjectPath
			{
				get
				{
					string data = entity.ProjectPath;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.ProjectPath = null;
					else 
						this.entity.ProjectPath = System.Convert.ToString(value);
				}
			}
			
			public string ProjectGUID
			{
				get
				{
					System.Guid? data = entity.ProjectGUID;
					// A Guid is written in its standard hyphenated text form.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text must be a valid GUID format, or new Guid throws
					// FormatException.
					if(value == null || value.Length == 0) 
						this.entity.ProjectGUID = null;
					else 
						this.entity.ProjectGUID = new Guid(value);
				}
			}
			

			private esProjects entity;
		}
	}
}
