/*
 * Maps the Systems table for EntitySpaces with 32 columns. The Systems entity reads and writes one
 * row's values by column name through the base class, and SystemsQuery exposes the same columns as
 * query items for filters and joins. SystemsCollection holds many rows. All three take their
 * column list from the single SystemsMetadata instance. Every column name appears as the same
 * string literal in the property, the query item and the metadata, so a column must be renamed or
 * added in all three places together.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Systems : ProjectEntity
    {
        /// <summary>
        /// Returns the shared SystemsMetadata singleton, so every Systems row resolves its 32
        /// columns against one list rather than building its own.
        /// </summary>
        protected override IMetadata Meta { get { return SystemsMetadata.Meta(); } }

        public virtual Guid? SysNameGUID
        {
            get { return base.GetSystemGuid("SysNameGUID"); }
            // The setter calls OnPropertyChanged only when SetSystemGuid returns true, so a false
            // return raises no notification. The same pattern holds for every setter below.
            set { if (base.SetSystemGuid("SysNameGUID", value)) OnPropertyChanged("SysNameGUID"); }
        }

        /// <summary>
        /// The literal is "Sysname" with a lowercase n, unlike SysNameGUID, SysNameMask and
        /// OldSysName. Lookups by name use this exact spelling, so it must not be changed to match
        /// the others in only one place.
        /// </summary>
        public virtual string Sysname
        {
            get { return base.GetSystemString("Sysname"); }
            set { if (base.SetSystemString("Sysname", value)) OnPropertyChanged("Sysname"); }
        }

        public virtual string Location
        {
            get { return base.GetSystemString("Location"); }
            set { if (base.SetSystemString("Location", value)) OnPropertyChanged("Location"); }
        }

        /// <summary>
        /// QualifiedLocation is its own column and is not built from Location here. Setting
        /// Location leaves it unchanged, so code that edits one must set the other itself.
        /// </summary>
        public virtual string QualifiedLocation
        {
            get { return base.GetSystemString("QualifiedLocation"); }
            set { if (base.SetSystemString("QualifiedLocation", value)) OnPropertyChanged("QualifiedLocation"); }
        }

        /// <summary>
        /// Elevation is held as text rather than a number, so comparison and sorting go by
        /// characters: "10" orders before "9" in a string sort. Turning it into a number needs a
        /// parse that can fail on non-numeric text.
        /// </summary>
        public virtual string Elevation
        {
            get { return base.GetSystemString("Elevation"); }
            set { if (base.SetSystemString("Elevation", value)) OnPropertyChanged("Elevation"); }
        }

        public virtual string Alias
        {
            get { return base.GetSystemString("Alias"); }
            set { if (base.SetSystemString("Alias", value)) OnPropertyChanged("Alias"); }
        }

        /// <summary>
        /// SysNameMask is a plain string column stored for each system; nothing in this class
        /// applies it to Sysname.
        /// </summary>
        public virtual string SysNameMask
        {
            get { return base.GetSystemString("SysNameMask"); }
            set { if (base.SetSystemString("SysNameMask", value)) OnPropertyChanged("SysNameMask"); }
        }

        public virtual string Manufacturer
        {
            get { return base.GetSystemString("Manufacturer"); }
            set { if (base.SetSystemString("Manufacturer", value)) OnPropertyChanged("Manufacturer"); }
        }

        public virtual string EquipmentName
        {
            get { return base.GetSystemString("EquipmentName"); }
            set { if (base.SetSystemString("EquipmentName", value)) OnPropertyChanged("EquipmentName"); }
        }

        public virtual string Description
        {
            get { return base.GetSystemString("Description"); }
            set { if (base.SetSystemString("Description", value)) OnPropertyChanged("Description"); }
        }

        /// <summary>
        /// Stored and queried as a string, like the columns around it.
        /// </summary>
        public virtual string Ag
        {
            get { return base.GetSystemString("Ag"); }
            set { if (base.SetSystemString("Ag", value)) OnPropertyChanged("Ag"); }
        }

        /// <summary>
        /// The four flags Available, Conflict, HasTrouble and IsSequencial are bool?, so each row
        /// may hold null as a third state. A test such as Available == true treats null and false
        /// alike.
        /// </summary>
        public virtual bool? Available
        {
            get { return base.GetSystemBoolean("Available"); }
            set { if (base.SetSystemBoolean("Available", value)) OnPropertyChanged("Available"); }
        }

        public virtual bool? Conflict
        {
            get { return base.GetSystemBoolean("Conflict"); }
            set { if (base.SetSystemBoolean("Conflict", value)) OnPropertyChanged("Conflict"); }
        }

        public virtual bool? HasTrouble
        {
            get { return base.GetSystemBoolean("HasTrouble"); }
            set { if (base.SetSystemBoolean("HasTrouble", value)) OnPropertyChanged("HasTrouble"); }
        }

        /// <summary>
        /// IsSequencial keeps this spelling in the property, the query item and the metadata;
        /// correcting it in only one place would break the lookup by name.
        /// </summary>
        public virtual bool? IsSequencial
        {
            get { return base.GetSystemBoolean("IsSequencial"); }
            set { if (base.SetSystemBoolean("IsSequencial", value)) OnPropertyChanged("IsSequencial"); }
        }

        public virtual string CurrentProjectRevision
        {
            get { return base.GetSystemString("CurrentProjectRevision"); }
            set { if (base.SetSystemString("CurrentProjectRevision", value)) OnPropertyChanged("CurrentProjectRevision"); }
        }

        public virtual string EquipID
        {
            get { return base.GetSystemString("EquipID"); }
            set { if (base.SetSystemString("EquipID", value)) OnPropertyChanged("EquipID"); }
        }

        public virtual string Flags
        {
            get { return base.GetSystemString("Flags"); }
            set { if (base.SetSystemString("Flags", value)) OnPropertyChanged("Flags"); }
        }

        /// <summary>
        /// IPAddress and SubnetMask are stored as text. The setter hands any string, including
        /// null, straight to SetSystemString, so their format is not checked in this class.
        /// </summary>
        public virtual string IPAddress
        {
            get { return base.GetSystemString("IPAddress"); }
            set { if (base.SetSystemString("IPAddress", value)) OnPropertyChanged("IPAddress"); }
        }

        public virtual string SubnetMask
        {
            get { return base.GetSystemString("SubnetMask"); }
            set { if (base.SetSystemString("SubnetMask", value)) OnPropertyChanged("SubnetMask"); }
        }

        /// <summary>
        /// OldLocation and OldSysName are separate columns; this class never copies Location or
        /// Sysname into them when those change.
        /// </summary>
        public virtual string OldLocation
        {
            get { return base.GetSystemString("OldLocation"); }
            set { if (base.SetSystemString("OldLocation", value)) OnPropertyChanged("OldLocation"); }
        }

        public virtual string OldSysName
        {
            get { return base.GetSystemString("OldSysName"); }
            set { if (base.SetSystemString("OldSysName", value)) OnPropertyChanged("OldSysName"); }
        }

        /// <summary>
        /// PowerConsumption holds only the number, and its unit lives in PowerConsumptionUnit. A
        /// value such as 150 with unit "W" therefore needs both columns read together, and changing
        /// one does not touch the other.
        /// </summary>
        public virtual double? PowerConsumption
        {
            get { return base.GetSystemDouble("PowerConsumption"); }
            set { if (base.SetSystemDouble("PowerConsumption", value)) OnPropertyChanged("PowerConsumption"); }
        }

        public virtual string PowerConsumptionUnit
        {
            get { return base.GetSystemString("PowerConsumptionUnit"); }
            set { if (base.SetSystemString("PowerConsumptionUnit", value)) OnPropertyChanged("PowerConsumptionUnit"); }
        }

        /// <summary>
        /// Weight pairs with WeightUnit the same way PowerConsumption pairs with its unit. Both
        /// numbers are double?, so null stays distinct from 0.
        /// </summary>
        public virtual double? Weight
        {
            get { return base.GetSystemDouble("Weight"); }
            set { if (base.SetSystemDouble("Weight", value)) OnPropertyChanged("Weight"); }
        }

        public virtual string WeightUnit
        {
            get { return base.GetSystemString("WeightUnit"); }
            set { if (base.SetSystemString("WeightUnit", value)) OnPropertyChanged("WeightUnit"); }
        }

        /// <summary>
        /// SysNameLocationPair is stored, not computed: setting Sysname or Location does not
        /// refresh it.
        /// </summary>
        public virtual string SysNameLocationPair
        {
            get { return base.GetSystemString("SysNameLocationPair"); }
            set { if (base.SetSystemString("SysNameLocationPair", value)) OnPropertyChanged("SysNameLocationPair"); }
        }

        /// <summary>
        /// RepGUID is a second Guid column, at ordinal 27. Unlike SysNameGUID, it gets no trailing
        /// true argument in the metadata.
        /// </summary>
        public virtual Guid? RepGUID
        {
            get { return base.GetSystemGuid("RepGUID"); }
            set { if (base.SetSystemGuid("RepGUID", value)) OnPropertyChanged("RepGUID"); }
        }

        /// <summary>
        /// DateAdded, DateModified, CreatedOn and ModifiedOn are four independent DateTime?
        /// columns. Nothing in this class stamps them, so they hold whatever code sets, or null.
        /// </summary>
        public virtual DateTime? DateAdded
        {
            get { return base.GetSystemDateTime("DateAdded"); }
            set { if (base.SetSystemDateTime("DateAdded", value)) OnPropertyChanged("DateAdded"); }
        }

        public virtual DateTime? DateModified
        {
            get { return base.GetSystemDateTime("DateModified"); }
            set { if (base.SetSystemDateTime("DateModified", value)) OnPropertyChanged("DateModified"); }
        }

        public virtual DateTime? CreatedOn
        {
            get { return base.GetSystemDateTime("CreatedOn"); }
            set { if (base.SetSystemDateTime("CreatedOn", value)) OnPropertyChanged("CreatedOn"); }
        }

        public virtual DateTime? ModifiedOn
        {
            get { return base.GetSystemDateTime("ModifiedOn"); }
            set { if (base.SetSystemDateTime("ModifiedOn", value)) OnPropertyChanged("ModifiedOn"); }
        }
    }

    public partial class SystemsCollection : ProjectCollection<Systems, SystemsQuery>
    {
        /// <summary>
        /// The parameterless constructor leaves the connection to the base class; the other
        /// overload passes the given esConnectionElement to it.
        /// </summary>
        public SystemsCollection() { }
        public SystemsCollection(esConnectionElement conn) : base(conn) { }

        protected override IMetadata Meta { get { return SystemsMetadata.Meta(); } }
    }

    public partial class SystemsQuery : ProjectQuery
    {
        public SystemsQuery() { }
        /// <summary>
        /// The alias goes into es.JoinAlias so the query can join under that name; for example, two
        /// SystemsQuery objects can be joined as "f" and "t" against the same table.
        /// </summary>
        public SystemsQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        protected override IMetadata Meta { get { return SystemsMetadata.Meta(); } }
        /// <summary>
        /// Each read of a query property builds a new esQueryItem bound to this query. It carries
        /// the column name and an esSystemType that must agree with the metadata entry for that
        /// column.
        /// </summary>
        public esQueryItem SysNameGUID { get { return new esQueryItem(this, "SysNameGUID", esSystemType.Guid); } }
        public esQueryItem Sysname { get { return new esQueryItem(this, "Sysname", esSystemType.String); } }
        public esQueryItem Location { get { return new esQueryItem(this, "Location", esSystemType.String); } }
        public esQueryItem QualifiedLocation { get { return new esQueryItem(this, "QualifiedLocation", esSystemType.String); } }
        public esQueryItem Elevation { get { return new esQueryItem(this, "Elevation", esSystemType.String); } }
        public esQueryItem Alias { get { return new esQueryItem(this, "Alias", esSystemType.String); } }
        public esQueryItem SysNameMask { get { return new esQueryItem(this, "SysNameMask", esSystemType.String); } }
        public esQueryItem Manufacturer { get { return new esQueryItem(this, "Manufacturer", esSystemType.String); } }
        public esQueryItem EquipmentName { get { return new esQueryItem(this, "EquipmentName", esSystemType.String); } }
        public esQueryItem Description { get { return new esQueryItem(this, "Description", esSystemType.String); } }
        public esQueryItem Ag { get { return new esQueryItem(this, "Ag", esSystemType.String); } }
        public esQueryItem Available { get { return new esQueryItem(this, "Available", esSystemType.Boolean); } }
        public esQueryItem Conflict { get { return new esQueryItem(this, "Conflict", esSystemType.Boolean); } }
        public esQueryItem HasTrouble { get { return new esQueryItem(this, "HasTrouble", esSystemType.Boolean); } }
        public esQueryItem IsSequencial { get { return new esQueryItem(this, "IsSequencial", esSystemType.Boolean); } }
        public esQueryItem CurrentProjectRevision { get { return new esQueryItem(this, "CurrentProjectRevision", esSystemType.String); } }
        public esQueryItem EquipID { get { return new esQueryItem(this, "EquipID", esSystemType.String); } }
        public esQueryItem Flags { get { return new esQueryItem(this, "Flags", esSystemType.String); } }
        public esQueryItem IPAddress { get { return new esQueryItem(this, "IPAddress", esSystemType.String); } }
        public esQueryItem SubnetMask { get { return new esQueryItem(this, "SubnetMask", esSystemType.String); } }
        public esQueryItem OldLocation { get { return new esQueryItem(this, "OldLocation", esSystemType.String); } }
        public esQueryItem OldSysName { get { return new esQueryItem(this, "OldSysName", esSystemType.String); } }
        /// <summary>
        /// PowerConsumption and Weight are the only Double query items; the rest are String,
        /// Boolean, Guid or DateTime, matching the entity's property types.
        /// </summary>
        public esQueryItem PowerConsumption { get { return new esQueryItem(this, "PowerConsumption", esSystemType.Double); } }
        public esQueryItem PowerConsumptionUnit { get { return new esQueryItem(this, "PowerConsumptionUnit", esSystemType.String); } }
        public esQueryItem Weight { get { return new esQueryItem(this, "Weight", esSystemType.Double); } }
        public esQueryItem WeightUnit { get { return new esQueryItem(this, "WeightUnit", esSystemType.String); } }
        public esQueryItem SysNameLocationPair { get { return new esQueryItem(this, "SysNameLocationPair", esSystemType.String); } }
        public esQueryItem RepGUID { get { return new esQueryItem(this, "RepGUID", esSystemType.Guid); } }
        public esQueryItem DateAdded { get { return new esQueryItem(this, "DateAdded", esSystemType.DateTime); } }
        public esQueryItem DateModified { get { return new esQueryItem(this, "DateModified", esSystemType.DateTime); } }
        public esQueryItem CreatedOn { get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); } }
        /// <summary>
        /// This is the last of 32 query items. A new column needs a matching item here, besides the
        /// entity property and the metadata row.
        /// </summary>
        public esQueryItem ModifiedOn { get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); } }
    }

    public class SystemsMetadata : esMetadata
    {
        /// <summary>
        /// Built once at type initialization. Because the constructor is private, Meta() is the
        /// only way to reach it, and every Systems, SystemsCollection and SystemsQuery shares it.
        /// </summary>
        private static readonly SystemsMetadata meta = new SystemsMetadata();

        private SystemsMetadata()
        {
            // Ordinals run from 0 to 31 in the order columns are added, so a new column goes at
            // the end with ordinal 32 to keep position and ordinal equal.
            columns.Add(new esColumnMetadata(this, "SysNameGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "Sysname", 1, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Location", 2, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "QualifiedLocation", 3, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Elevation", 4, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Alias", 5, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SysNameMask", 6, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Manufacturer", 7, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "EquipmentName", 8, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Description", 9, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Ag", 10, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Available", 11, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "Conflict", 12, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "HasTrouble", 13, typeof(System.Boolean), esSystemType.Boolean));
            // The Boolean columns sit at ordinals 11 to 14, each declared with
            // typeof(System.Boolean) and esSystemType.Boolean to match the bool? properties.
            columns.Add(new esColumnMetadata(this, "IsSequencial", 14, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "CurrentProjectRevision", 15, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "EquipID", 16, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Flags", 17, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "IPAddress", 18, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SubnetMask", 19, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "OldLocation", 20, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "OldSysName", 21, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "PowerConsumption", 22, typeof(System.Double), esSystemType.Double));
            columns.Add(new esColumnMetadata(this, "PowerConsumptionUnit", 23, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Weight", 24, typeof(System.Double), esSystemType.Double));
            columns.Add(new esColumnMetadata(this, "WeightUnit", 25, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SysNameLocationPair", 26, typeof(System.String), esSystemType.String));
            // There is no trailing true argument here, so RepGUID is declared like the ordinary
            // columns.
            columns.Add(new esColumnMetadata(this, "RepGUID", 27, typeof(System.Guid), esSystemType.Guid));
            columns.Add(new esColumnMetadata(this, "DateAdded", 28, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "DateModified", 29, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "CreatedOn", 30, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "ModifiedOn", 31, typeof(System.DateTime), esSystemType.DateTime));
        }

        /// <summary>
        /// TableName is the fixed text "Systems", reported for every entity, collection and query
        /// that uses this metadata.
        /// </summary>
        public override string TableName { get { return "Systems"; } }

        /// <summary>
        /// Returns the shared instance typed as esMetadata; the three Meta overrides above call
        /// this rather than constructing metadata of their own.
        /// </summary>
        public static esMetadata Meta() { return meta; }
    }
}
