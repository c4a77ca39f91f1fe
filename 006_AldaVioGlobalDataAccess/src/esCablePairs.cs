/*
 * Holds the column-level logic for a cable pair entity: primary-key loading, typed column
 * properties, setting values by name, a text view of every column, and the entity's query. Each
 * typed property reads and writes the base column store under a column name and raises change
 * notification only when the value actually changes. SetProperty routes text input through the
 * esStrings view, which parses or formats each value, and routes typed input to the typed
 * properties. Loading by key goes either through a dynamic query built on the Query property or
 * through a stored procedure with a PairGUID parameter. Query and Load share one cached query
 * object whose load callback and connection InitQuery wires to this entity.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DataContract]
    public abstract class esCablePairs : EntityBase
    {
        /// <summary>
        /// Cache of the related CableTypes object. The FKCableType setter clears it whenever the
        /// key changes. It is marked not CLS-compliant because a visible identifier beginning with
        /// an underscore breaks the CLS naming rules.
        /// </summary>
        [CLSCompliant(false)]
        protected internal CableTypes _UpToCableTypesByFKCableType;

        #region Load/LoadByPrimaryKey

        /// <summary>
        /// Any access type other than DynamicSQL, including the default, takes the stored-procedure
        /// path; the result is whatever Load reports.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Guid pairGUID)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(pairGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(pairGUID);
        }

        /// <summary>
        /// Uses the given access type instead of the connection's setting; note that the access
        /// type comes before the key here.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid pairGUID)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(pairGUID);
            else
                return LoadByPrimaryKeyStoredProcedure(pairGUID);
        }

        /// <summary>
        /// Load(query) also stores this query as the entity's Query, so later reads of Query return
        /// this key-filtered query.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Guid pairGUID)
        {
            CablePairsQuery query = new CablePairsQuery();
            query.Where(query.PairGUID == pairGUID);
            return Load(query);
        }

        /// <summary>
        /// The procedure name comes from es.spLoadByPrimaryKey, and the key is passed as a
        /// parameter named "PairGUID".
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Guid pairGUID)
        {
            esParameters parms = new esParameters();
            parms.Add("PairGUID", pairGUID);
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

        #endregion

        #region Properties


        /// <summary>
        /// Values live in the base column store under the column name. SetSystemGuid returns true
        /// only on a real change, so assigning the current value raises no PropertyChanged. The
        /// same pattern holds for every property below.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public virtual System.Guid? PairGUID
        {
            get
            {
                return base.GetSystemGuid("PairGUID");
            }

            set
            {
                if (base.SetSystemGuid("PairGUID", value))
                    OnPropertyChanged("PairGUID");
            }
        }

        /// <summary>
        /// The column name here is "FK_CableType", not the property name. On a change, the cached
        /// CableTypes is dropped so the next read reloads it. Change notification is raised for
        /// both the related-object property and the key.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public virtual System.Guid? FKCableType
        {
            get
            {
                return base.GetSystemGuid("FK_CableType");
            }

            set
            {
                if (base.SetSystemGuid("FK_CableType", value))
                {
                    _UpToCableTypesByFKCableType = null;
                    OnPropertyChanged("UpToCableTypesByFKCableType");
                    OnPropertyChanged("FKCableType");
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? PairID
        {
            get
            {
                return base.GetSystemInt32("PairID");
            }

            set
            {
                if (base.SetSystemInt32("PairID", value))
                    OnPropertyChanged("PairID");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? CableTypeID
        {
            get
            {
                return base.GetSystemInt32("CableTypeID");
            }

            set
            {
                if (base.SetSystemInt32("CableTypeID", value))
                    OnPropertyChanged("CableTypeID");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.Int32? PairNumber
        {
            get
            {
                return base.GetSystemInt32("PairNumber");
            }

            set
            {
                if (base.SetSystemInt32("PairNumber", value))
                    OnPropertyChanged("PairNumber");
            }
        }

        /// <summary>
        /// Strings are stored as given here; turning empty text into null happens only in the
        /// esStrings setters.
        /// </summary>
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
                    OnPropertyChanged("PairColorCode");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.String ConductorNumber
        {
            get
            {
                return base.GetSystemString("ConductorNumber");
            }

            set
            {
                if (base.SetSystemString("ConductorNumber", value))
                    OnPropertyChanged("ConductorNumber");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.String ConductorColor
        {
            get
            {
                return base.GetSystemString("ConductorColor");
            }

            set
            {
                if (base.SetSystemString("ConductorColor", value))
                    OnPropertyChanged("ConductorColor");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.String ConductorGauge
        {
            get
            {
                return base.GetSystemString("ConductorGauge");
            }

            set
            {
                if (base.SetSystemString("ConductorGauge", value))
                    OnPropertyChanged("ConductorGauge");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public virtual System.String Note
        {
            get
            {
                return base.GetSystemString("Note");
            }

            set
            {
                if (base.SetSystemString("Note", value))
                    OnPropertyChanged("Note");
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
        public virtual System.String FiberMode
        {
            get
            {
                return base.GetSystemString("FiberMode");
            }

            set
            {
                if (base.SetSystemString("FiberMode", value))
                    OnPropertyChanged("FiberMode");
            }
        }
        #endregion

        #region String Properties


        /// <summary>
        /// Keys must be strings, or the foreach cast throws InvalidCastException. Since each key
        /// goes through SetProperty, an unknown key throws partway through, and the keys before it
        /// stay applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Checks three cases in turn: a column known to the metadata by property name, then a
        /// column present on the entity's data but missing from the metadata (written raw with
        /// SetColumn), and otherwise an exception naming the property.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
                // Null and string values go through the esStrings setters, which parse the text.
                // For example, "42" for PairNumber becomes 42, and "" or null becomes null.
                // Unparsable text throws there.
                if (value == null || value is System.String)
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "PairGUID": this.str().PairGUID = (string)value; break;
                        case "FKCableType": this.str().FKCableType = (string)value; break;
                        case "PairID": this.str().PairID = (string)value; break;
                        case "CableTypeID": this.str().CableTypeID = (string)value; break;
                        case "PairNumber": this.str().PairNumber = (string)value; break;
                        case "PairColorCode": this.str().PairColorCode = (string)value; break;
                        case "ConductorNumber": this.str().ConductorNumber = (string)value; break;
                        case "ConductorColor": this.str().ConductorColor = (string)value; break;
                        case "ConductorGauge": this.str().ConductorGauge = (string)value; break;
                        case "Note": this.str().Note = (string)value; break;
                        case "CreatedOn": this.str().CreatedOn = (string)value; break;
                        case "ModifiedOn": this.str().ModifiedOn = (string)value; break;
                        case "FiberMode": this.str().FiberMode = (string)value; break;
                    }
                }
                else
                {
                    // Only Guid, Int32 and DateTime columns have cases here. A value of another
                    // type, such as a long for PairNumber, is not assigned, but the notification
                    // is still raised. String columns have no case here, so a non-string value for
                    // them changes nothing.
                    switch (name)
                    {
                        case "PairGUID":

                            if (value == null || value is System.Guid)
                                this.PairGUID = (System.Guid?)value;
                            // This notification comes on top of any raised by the property setter,
                            // so a changed value notifies twice.
                            OnPropertyChanged("PairGUID");
                            break;
                        case "FKCableType":

                            if (value == null || value is System.Guid)
                                this.FKCableType = (System.Guid?)value;
                            OnPropertyChanged("FKCableType");
                            break;
                        case "PairID":

                            if (value == null || value is System.Int32)
                                this.PairID = (System.Int32?)value;
                            OnPropertyChanged("PairID");
                            break;
                        case "CableTypeID":

                            if (value == null || value is System.Int32)
                                this.CableTypeID = (System.Int32?)value;
                            OnPropertyChanged("CableTypeID");
                            break;
                        case "PairNumber":

                            if (value == null || value is System.Int32)
                                this.PairNumber = (System.Int32?)value;
                            OnPropertyChanged("PairNumber");
                            break;
                        case "CreatedOn":

                            if (value == null || value is System.DateTime)
                                this.CreatedOn = (System.DateTime?)value;
                            OnPropertyChanged("CreatedOn");
                            break;
                        case "ModifiedOn":

                            if (value == null || value is System.DateTime)
                                this.ModifiedOn = (System.DateTime?)value;
                            OnPropertyChanged("ModifiedOn");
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
                // Throws a plain Exception whose message carries the unknown name.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }

        /// <summary>
        /// Creates the text view once per entity and reuses it. Because the backing field is not
        /// serialized, a deserialized entity builds a new view on its next call.
        /// </summary>
        public esStrings str()
        {
            if (esstrings == null)
            {
                esstrings = new esStrings(this);
            }
            return esstrings;
        }


        #region esStrings

        /// <summary>
        /// Text view over the typed properties. Getters turn null into an empty string. Setters
        /// turn null or empty text into null and parse everything else, so parse failures surface
        /// as exceptions from Guid.Parse or Convert.
        /// </summary>
        public sealed class esStrings
        {
            public esStrings(esCablePairs entity)
            {
                this.entity = entity;
            }

            public System.String PairGUID
            {
                get
                {
                    System.Guid? data = entity.PairGUID;
                    // Convert.ToString writes the Guid in its hyphenated form, such as
                    // "0f8fad5b-d9cb-469f-a165-70867728950e", which Guid.Parse in the setter
                    // accepts back.
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.PairGUID = string.IsNullOrEmpty(value) ? null :
                   (System.Guid?)Guid.Parse(value);
                }
            }

            public System.String FKCableType
            {
                get
                {
                    System.Guid? data = entity.FKCableType;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.FKCableType = string.IsNullOrEmpty(value) ? null :
                   (System.Guid?)Guid.Parse(value);
                }
            }

            public System.String PairID
            {
                get
                {
                    System.Int32? data = entity.PairID;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Convert.ToInt32("42") gives 42. "4.2" throws FormatException, and
                    // "3000000000" throws OverflowException.
                    entity.PairID = string.IsNullOrEmpty(value) ? null :
                        (System.Int32?)Convert.ToInt32(value);
                }
            }

            public System.String CableTypeID
            {
                get
                {
                    System.Int32? data = entity.CableTypeID;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.CableTypeID = string.IsNullOrEmpty(value) ? null :
                        (System.Int32?)Convert.ToInt32(value);
                }
            }

            public System.String PairNumber
            {
                get
                {
                    System.Int32? data = entity.PairNumber;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.PairNumber = string.IsNullOrEmpty(value) ? null :
                        (System.Int32?)Convert.ToInt32(value);
                }
            }

            public System.String PairColorCode
            {
                get
                {
                    System.String data = entity.PairColorCode;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Because empty text becomes null here, an empty string cannot be stored
                    // through this view; reading it back yields "" again either way.
                    entity.PairColorCode = string.IsNullOrEmpty(value) ? null :
                        (System.String)value;
                }
            }

            public System.String ConductorNumber
            {
                get
                {
                    System.String data = entity.ConductorNumber;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.ConductorNumber = string.IsNullOrEmpty(value) ? null : (System.String)value;
                }
            }

            public System.String ConductorColor
            {
                get
                {
                    System.String data = entity.ConductorColor;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.ConductorColor = string.IsNullOrEmpty(value) ? null : (System.String)value;
                }
            }

            public System.String ConductorGauge
            {
                get
                {
                    System.String data = entity.ConductorGauge;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.ConductorGauge = string.IsNullOrEmpty(value) ? null : (System.String)value;
                }
            }

            public System.String Note
            {
                get
                {
                    System.String data = entity.Note;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.Note = string.IsNullOrEmpty(value) ? null : (System.String)value;
                }
            }

            public System.String CreatedOn
            {
                get
                {
                    System.DateTime? data = entity.CreatedOn;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    // Convert.ToDateTime parses with the current culture, as Convert.ToString
                    // formats it in the getter, so text round-trips reliably only under the same
                    // culture.
                    entity.CreatedOn = string.IsNullOrEmpty(value) ? null :
                        (System.DateTime?)Convert.ToDateTime(value);
                }
            }

            public System.String ModifiedOn
            {
                get
                {
                    System.DateTime? data = entity.ModifiedOn;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.ModifiedOn = string.IsNullOrEmpty(value) ? null :
                        (System.DateTime?)Convert.ToDateTime(value);
                }
            }

            public System.String FiberMode
            {
                get
                {
                    System.String data = entity.FiberMode;
                    return data == null ? string.Empty : System.Convert.ToString(data);
                }

                set
                {
                    entity.FiberMode = string.IsNullOrEmpty(value) ? null : (System.String)value;
                }
            }

            /// <summary>
            /// Writes go through the entity's own properties, so change notification and clearing
            /// of the cable-type cache happen just as with a direct assignment.
            /// </summary>
            private esCablePairs entity;
        }
        #endregion

        [NonSerialized]
        private esStrings esstrings = null;
        #endregion

        #region Query Logic
        /// <summary>
        /// Column metadata comes from CablePairsMetadata.Meta(); SetProperty uses it to find
        /// columns by property name.
        /// </summary>
        protected override IMetadata Meta
        {
            get
            {
                return CablePairsMetadata.Meta();
            }
        }

        /// <summary>
        /// Created and wired on first read; after that the same instance is returned until
        /// Load(query) replaces it.
        /// </summary>
        public CablePairsQuery Query
        {
            get
            {
                if (query == null)
                {
                    query = new CablePairsQuery();
                    this.InitQuery(query);
                }

                return query;
            }
        }

        /// <summary>
        /// Stores the caller's query as this entity's query before wiring it, so this.Query returns
        /// that same object and is not replaced by a new one.
        /// </summary>
        public bool Load(CablePairsQuery query)
        {
            this.query = query;

            this.InitQuery(this.query);
            return this.Query.Load();
        }

        /// <summary>
        /// Points the query's load callback at this entity, so loaded data lands here. A connection
        /// is filled in only when the query has none, so a query given its own connection keeps it.
        /// </summary>
        protected void InitQuery(CablePairsQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;

            if (!query.es2.HasConnection)
            {
                query.es2.Connection = ((IEntity)this).Connection;
            }
        }

        [IgnoreDataMember]
        private CablePairsQuery query;
        #endregion
    }
}
