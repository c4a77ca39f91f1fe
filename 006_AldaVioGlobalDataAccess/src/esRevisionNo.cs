/*
 * Maps one RevisionNo row to typed nullable properties and loads it by its Guid key, either
 * through a query built in code or through a stored procedure. Each property reads and writes a
 * named column in the EntityBase storage and raises a change notification only when the base
 * setter returns true. SetProperty and the nested esStrings class let callers set columns from
 * strings or loosely typed objects, parsing text into Guid, Int32 or DateTime. Each entity caches
 * one RevisionNoQuery, which is built lazily or replaced by Load, and InitQuery attaches its load
 * callback and connection before it runs.
 */
namespace AldaVio.GlobalDataAccess
{
    /// <summary>
    /// Encapsulates the 'RevisionNo' table
    /// </summary>
    ///
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using EntitySpaces.Core;

    [Serializable, DataContract]
    public abstract class esRevisionNo : EntityBase
    {
        /// <summary>
        /// Loads the record with the given primary key from the RevisionNo table.
        /// </summary>
        /// <param name="dbRevGUID">Primary key to load.</param>
        public virtual bool LoadByPrimaryKey(System.Guid dbRevGUID)
        {
            // The path follows the connection's configured access type. DynamicSQL builds a query
            // in code, and every other value falls through to the stored procedure.
            if (es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(dbRevGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(dbRevGUID);
        }

        /// <summary>
        /// Loads the record with the given primary key from the RevisionNo table.
        /// </summary>
        /// <param name="sqlAccessType">How to access the database.</param>
        /// <param name="dbRevGUID">Primary key to load.</param>
        public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Guid dbRevGUID)
        {
            // This makes the same choice as the overload above, but the caller's sqlAccessType
            // overrides the connection setting for this one load.
            if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(dbRevGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(dbRevGUID);
        }

        private bool LoadByPrimaryKeyDynamic(System.Guid dbRevGUID)
        {
            AldaVio.GlobalDataAccess.RevisionNoQuery query = new AldaVio.GlobalDataAccess.RevisionNoQuery();
            // The filter is on the key column only. Load then replaces this entity's cached query
            // with this one, so a later read of Query returns it.
            query.Where(query.DbRevGUID == dbRevGUID);
            return Load(query);
        }

        private bool LoadByPrimaryKeyStoredProcedure(System.Guid dbRevGUID)
        {
            EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
            // The parameter name must match the one declared by the stored procedure that
            // es.spLoadByPrimaryKey names.
            parms.Add("DbRevGUID", dbRevGUID);

            // base.Load is called directly with the procedure name and parameters rather than
            // through a RevisionNoQuery, so the cached query field is left as it was.
            return base.Load(EntitySpaces.DynamicQuery.esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
        }

        /// <summary>
        /// With EmitDefaultValue set to false, a null value is left out of data contract output, as
        /// it is for every property below.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public virtual System.Guid? DbRevGUID
        {
            get
            {
                return base.GetSystemGuid("DbRevGUID");
            }

            set
            {
                // The change event fires only when SetSystemGuid returns true. Every property
                // below follows this pattern with its own typed setter.
                if (base.SetSystemGuid("DbRevGUID", value))
                    OnPropertyChanged("DbRevGUID");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? Pk
        {
            get
            {
                // The stored column is named PK in upper case, while the property and its
                // notification use Pk. SetProperty and esStrings go by the property name.
                return base.GetSystemInt32("PK");
            }

            set
            {
                if (base.SetSystemInt32("PK", value))
                    OnPropertyChanged("Pk");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? MajorRev
        {
            get
            {
                return base.GetSystemInt32("MajorRev");
            }

            set
            {
                if (base.SetSystemInt32("MajorRev", value))
                    OnPropertyChanged("MajorRev");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? MinorRev
        {
            get
            {
                return base.GetSystemInt32("MinorRev");
            }

            set
            {
                if (base.SetSystemInt32("MinorRev", value))
                    OnPropertyChanged("MinorRev");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.String Comments
        {
            get
            {
                return base.GetSystemString("Comments");
            }

            set
            {
                if (base.SetSystemString("Comments", value))
                    OnPropertyChanged("Comments");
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
                    OnPropertyChanged("ModifiedBy");
            }
        }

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
                    OnPropertyChanged("ModifiedOn");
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
                    OnPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// Sets the specified System.Collections.IDictionary data into the esRevisionNo object.
        /// </summary>
        /// <param name="values">
        /// The extracted data.
        /// </param>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            // The foreach casts each key to string. An unknown name throws from SetProperty after
            // earlier keys have already been applied, so a partial update stays on the entity.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

                /// <summary>
        /// Sets the specified <paramref name="value"/> to the esRevisionNo object using the <paramref name="name"/>.
        /// </summary>
        /// <param name="name">
        /// The property or column name.
        /// </param>
        /// <param name="value">
        /// The value to set.
        /// </param>
        public override void SetProperty(string name, object value)
        {
            // The lookup is by property name, so callers pass Pk rather than the column name PK.
            EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                                // Null and string values go through esStrings, which parses the
                                // text into the column's type. For example, value "7" with name
                                // MajorRev ends as MajorRev = 7, and null clears the property.
                                if (value == null || value is System.String)
                {
                    switch (name)
                    {
                        case "DbRevGUID": this.str().DbRevGUID = (string)value; break;
                        case "Pk": this.str().Pk = (string)value; break;
                        case "MajorRev": this.str().MajorRev = (string)value; break;
                        case "MinorRev": this.str().MinorRev = (string)value; break;
                        case "Comments": this.str().Comments = (string)value; break;
                        case "ModifiedBy": this.str().ModifiedBy = (string)value; break;
                        case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
                        case "CreatedOn": this.str().CreatedOn = (string)value; break;                        
                        default: break;
                    }
                }
                else
                {
                    // A typed value is assigned only when its runtime type matches exactly. A
                    // boxed long for Pk is not an Int32, so Pk stays as it was, yet
                    // OnPropertyChanged("Pk") still fires. Comments has no case here, so a
                    // non-string value for Comments matches nothing and is ignored.
                    switch (name)
                    {
                        case "DbRevGUID":
                            if (value == null || value is System.Guid)
                                this.DbRevGUID = (System.Guid?)value;
                            // This is raised whether or not the assignment ran. When the setter
                            // above has already reported a change, listeners receive the
                            // notification twice.
                            OnPropertyChanged("DbRevGUID");
                            break;
                        case "Pk":
                            if (value == null || value is System.Int32)
                                this.Pk = (System.Int32?)value;
                            OnPropertyChanged("Pk");
                            break;
                        case "MajorRev":
                            if (value == null || value is System.Int32)
                                this.MajorRev = (System.Int32?)value;
                            OnPropertyChanged("MajorRev");
                            break;
                        case "MinorRev":
                            if (value == null || value is System.Int32)
                                this.MinorRev = (System.Int32?)value;
                            OnPropertyChanged("MinorRev");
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
                // A name absent from the metadata but present as a column on this entity is stored
                // as given, with no type conversion.
                this.SetColumn(name, value);
            }
            else
            {
                // Any other name is treated as an error rather than being ignored.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

        /// <summary>
        /// Gets a esStrings object that has converted the objects data into strings easily parsable
        /// by the caller.
        /// </summary>
        /// <returns>
        /// An esStrings object.
        /// </returns>
        /// <remarks>
        /// <code>
        /// string dbRevGUID = this.str().DbRevGUID;
        /// </code>
        /// </remarks>
        public esRevisionNo.esStrings str()
        {
            // One esStrings wrapper is created on first use and then reused. The field is
            // NonSerialized, so after deserialization it is null and gets rebuilt here.
            if (esstrings == null)
            {
                esstrings = new esRevisionNo.esStrings(this);
            }

            return esstrings;
        }

        /// <summary>
        /// Gets the <see cref="RevisionNoMetadata"/> object instance mapped to the 'RevisionNo' table.
        /// </summary>
        protected override EntitySpaces.Interfaces.IMetadata Meta
        {
            get
            {
                // The metadata is fetched from RevisionNoMetadata.Meta() on each read instead of
                // being stored on the entity.
                return AldaVio.GlobalDataAccess.RevisionNoMetadata.Meta();
            }
        }

        /// <summary>
        /// Gets the query object mapped to the 'RevisionNo' table.
        /// </summary>
        public RevisionNoQuery Query
        {
            get
            {
                // The query is created on first access and initialised once. Afterwards the same
                // instance is returned until Load replaces it.
                if (query == null)
                {
                    query = new RevisionNoQuery();
                    this.InitQuery(query);
                }

                return query;
            }
        }

        /// <summary>
        /// Loads the entity using the given RevisionNoQuery.
        /// </summary>
        /// <param name="query">
        /// A dynamically generated RevisionNoQuery.
        /// </param>
        /// <returns>
        /// A bool indicating whether or not the load succeeded.
        /// </returns>
        public bool Load(RevisionNoQuery query)
        {
            // This replaces any previously cached query. Because the field is then no longer null,
            // the Query getter returns this instance without building a new one.
            this.query = query;

            // The callback and connection must be wired before Load runs, so that the loaded data
            // and the database connection are in place.
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        protected void InitQuery(RevisionNoQuery query)
        {
            // The query's load result is routed back to this entity's OnQueryLoaded.
            query.OnLoadDelegate = this.OnQueryLoaded;

            // A connection already set on the query is kept. Only a query without one takes the
            // entity's connection.
            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntity)this).Connection;
            }
        }

        /// <summary>
        /// This field is excluded from data contract serialization, so a deserialized entity builds
        /// a fresh query on demand through Query.
        /// </summary>
        [IgnoreDataMember]
        private RevisionNoQuery query;

        [NonSerialized]
        private esRevisionNo.esStrings esstrings;

        /// <summary>
        /// Used internally by the entity's hierarchical properties.
        /// </summary>
        public sealed class esStrings
        {
            /// <summary>
            /// The wrapper holds a reference to the entity, not a snapshot. Each get reads the live
            /// property value, and each set writes straight through to it.
            /// </summary>
            public esStrings(esRevisionNo entity)
            {
                this.entity = entity;
            }

            private esRevisionNo entity;

            /// <summary>
            /// Gets or sets the entity's DbRevGUID as a string.
            /// </summary>
            public System.String DbRevGUID
            {
                get
                {
                    System.Guid? data = entity.DbRevGUID;
                    // Null becomes an empty string. A value is formatted by Convert.ToString,
                    // which for a Guid gives the 36-character hyphenated form.
                    return data == null ? System.String.Empty : System.Convert.ToString(data);
                }


                set
                {
                    // Null and empty text both clear the value. A round trip therefore turns an
                    // empty string into null and back into an empty string.
                    if (value == null || value.Length == 0)
                    {
                        this.entity.DbRevGUID = null;
                    }
                    else
                    {
                        // The Guid constructor throws FormatException on text it cannot parse, and
                        // the entity then keeps its previous value.
                        this.entity.DbRevGUID = new System.Guid(value);
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's Pk as a string.
            /// </summary>
            public System.String Pk
            {
                get
                {
                    System.Int32? data = entity.Pk;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.Pk = null;
                    }
                    else
                    {
                        // Convert.ToInt32 throws FormatException on text such as "abc" and
                        // OverflowException on "3000000000", which exceeds Int32.MaxValue.
                        // MajorRev, MinorRev and ModifiedBy below parse the same way.
                        this.entity.Pk = new System.Int32?(System.Convert.ToInt32(value));
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's MajorRev as a string.
            /// </summary>
            public System.String MajorRev
            {
                get
                {
                    System.Int32? data = entity.MajorRev;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.MajorRev = null;
                    }
                    else
                    {
                        this.entity.MajorRev = new System.Int32?(System.Convert.ToInt32(value));
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's MinorRev as a string.
            /// </summary>
            public System.String MinorRev
            {
                get
                {
                    System.Int32? data = entity.MinorRev;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.MinorRev = null;
                    }
                    else
                    {
                        this.entity.MinorRev = new System.Int32?(System.Convert.ToInt32(value));
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's Comments as a string.
            /// </summary>
            public System.String Comments
            {
                get
                {
                    System.String data = entity.Comments;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.Comments = null;
                    }
                    else
                    {
                        // Comments is already a string, so a non-empty value is passed through
                        // unchanged.
                        this.entity.Comments = System.Convert.ToString(value);
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's ModifiedBy as a string.
            /// </summary>
            public System.String ModifiedBy
            {
                get
                {
                    System.Int32? data = entity.ModifiedBy;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.ModifiedBy = null;
                    }
                    else
                    {
                        this.entity.ModifiedBy = new System.Int32?(System.Convert.ToInt32(value));
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's ModifiedOn as a string.
            /// </summary>
            public System.String ModifiedOn
            {
                get
                {
                    System.DateTime? data = entity.ModifiedOn;
                    // Formatting uses the current culture, so the text for the same date differs
                    // between cultures.
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.ModifiedOn = null;
                    }
                    else
                    {
                        // Parsing also uses the current culture, so text written under one culture
                        // may fail, or be read as another date, under a different one. For
                        // example, 03/04 may mean March 4 or April 3.
                        this.entity.ModifiedOn = new System.DateTime?(System.Convert.ToDateTime(value));
                    }
                }
            }


            /// <summary>
            /// Gets or sets the entity's CreatedOn as a string.
            /// </summary>
            public System.String CreatedOn
            {
                get
                {
                    System.DateTime? data = entity.CreatedOn;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }


                set
                {
                    if (value == null || value.Length == 0)
                    {
                        this.entity.CreatedOn = null;
                    }
                    else
                    {
                        this.entity.CreatedOn = new System.DateTime?(System.Convert.ToDateTime(value));
                    }
                }
            }
        }
    }
}
