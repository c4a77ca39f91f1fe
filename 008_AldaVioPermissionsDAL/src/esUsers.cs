/*
 * Base entity for a Users row keyed by the integer Pk. LoadByPrimaryKey chooses a dynamic query
 * filtered on Pk or a stored procedure taking Pk, based on the connection's SqlAccessType or an
 * explicit argument. SetProperty sends strings and null through the esStrings view, which converts
 * text to each column's type, and falls back to raw columns for names without metadata. One
 * UsersQuery is kept per entity; it is created lazily or replaced by Load, and InitQuery ties it
 * to this entity's load callback and connection.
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
	abstract public class esUsers : EntityBase
	{
		#region Constructor
		public esUsers() 
		{
		}
		#endregion
		
		#region LoadByPrimaryKey Methods
		
		/// <summary>
		/// Loads an instance of <see cref="Users"/> from the current 
		/// datasource using the primary key values supplied.
		/// </summary>
		/// <returns>Returns true if Success otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(int pk)
		{
			// The access type comes from the entity's connection. Any value other than DynamicSQL
			// uses the stored procedure.
			esSqlAccessType sqlAccessType = this.es.Connection.SqlAccessType;
		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pk);
			else
				return LoadByPrimaryKeyStoredProcedure(pk);	
		}
		
		/// <summary>
		/// Loads an instance of <see cref="Users"/> from the current 
		/// datasource using the primary key values supplied.
		/// </summary>
		/// <param name="sqlAccessType">An enum (<c>DynamicSQL</c> or <c>StoredProcedure</c>) that can be used to
		/// change the default Sql Access Type for the query.</param>
		/// <returns>Returns true if Success otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pk)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pk);
			else
				return LoadByPrimaryKeyStoredProcedure(pk);
		}
		
		private bool LoadByPrimaryKeyDynamic(int pk)
		{

			UsersQuery query = new UsersQuery();
			// Example: LoadByPrimaryKey(5) under DynamicSQL filters on Pk == 5. Loading through
			// Load(query) also makes this the entity's stored query.
			query.Where(query.Pk == pk);
			
			return this.Load(query);
		}

		private bool LoadByPrimaryKeyStoredProcedure(int pk)
		{
			esParameters parms = new esParameters();
			// The stored procedure receives the key as a parameter named Pk.
			parms.Add("Pk", pk);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region properties

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Int32? Pk
		{
			get
			{
				return this.GetSystemInt32("Pk");
			}
			
			set
			{
				// PropertyChanged is raised only when SetSystemInt32 returns true.
				if(this.SetSystemInt32("Pk", value))
					this.OnPropertyChanged("Pk");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String UserName
		{
			get
			{
				return this.GetSystemString("UserName");
			}
			
			set
			{
				if(this.SetSystemString("UserName", value))
					this.OnPropertyChanged("UserName");
			}
		}
		
		[DataMember(EmitDefaultValue = false)]
		public virtual System.String Group
		{
			get
			{
				return this.GetSystemString("Group");
			}
			
			set
			{
				if(this.SetSystemString("Group", value))
					this.OnPropertyChanged("Group");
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
				// Example: SetProperty("Pk", "42") goes through esStrings, and Convert.ToInt32
				// sets Pk to 42. SetProperty("Pk", "") sets Pk to null.
				if (value == null || value is string)
				{
					switch (name)
					{
						case "Pk" : this.str().Pk = (string)value; break;
						case "UserName" : this.str().UserName = (string)value; break;
						case "Group" : this.str().Group = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Pk": 
	
							if (value == null || value is int)
								this.Pk = (System.Int32?)value;
							
							this.OnPropertyChanged("Pk");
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
		
		protected override IMetadata Meta { get { return UsersMetadata.Meta(); } }

		#endregion

		#region Query Logic

		/// <summary>
		/// Kept out of data contract serialization, so a deserialized entity starts without a query
		/// until Query creates one.
		/// </summary>
		[IgnoreDataMember]
		UsersQuery query;

		public UsersQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new UsersQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		/// <summary>
		/// The caller's query is stored, and InitQuery runs before loading so that results flow
		/// back into this entity.
		/// </summary>
		public bool Load(UsersQuery query)
		{
			this.query = query;

			InitQuery(this.query);
	    	return Query.Load();
		}
		
		protected void InitQuery(UsersQuery query)
		{
			// OnLoadDelegate returns loaded data to this entity. A connection already set on the
			// query is kept.
			query.OnLoadDelegate = this.OnQueryLoaded;

			if(!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntity)this).Connection;
			}
		}

		#endregion		

		/// <summary>
		/// String view of the columns. Null reads as an empty string, and null or empty input
		/// clears the column to null.
		/// </summary>
		public sealed class esStrings
		{
			public esStrings(esUsers entity)
			{
				this.entity = entity;
			}
			
			public string Pk
			{
				get
				{
					System.Int32? data = entity.Pk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text such as "4.5" throws FormatException in Convert.ToInt32, and numbers
					// outside the Int32 range throw OverflowException.
					if(value == null || value.Length == 0) 
						this.entity.Pk = null;
					else 
						this.entity.Pk = System.Convert.ToInt32(value);
				}
			}
			
			public string UserName
			{
				get
				{
					string data = entity.UserName;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.UserName = null;
					else 
						this.entity.UserName = System.Convert.ToString(value);
				}
			}
			
			public string Group
			{
				get
				{
					string data = entity.Group;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Group = null;
					else 
						this.entity.Group = System.Convert.ToString(value);
				}
			}
			

			private esUsers entity;
		}
	}
}
