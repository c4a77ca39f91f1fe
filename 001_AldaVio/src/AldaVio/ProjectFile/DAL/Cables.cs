/*
 * Maps the Cables table, a wide row of 94 columns, for EntitySpaces. Cables holds one row and
 * exposes every column as a nullable typed property; each getter and setter goes through the base
 * class by column name. CablesCollection holds many rows, and CablesQuery offers one esQueryItem
 * per column for building filters and joins. CablesMetadata is a singleton that lists each column
 * with its ordinal and type, and all three classes return that one instance from Meta. A column's
 * name, type and ordinal must therefore agree in the entity, the query and the metadata.
 */
using System;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Cables : ProjectEntity
    {
        /// <summary>
        /// Every Cables instance returns the same CablesMetadata object, so the column list is
        /// built once for the type rather than once per row.
        /// </summary>
        protected override IMetadata Meta { get { return CablesMetadata.Meta(); } }

        /// <summary>
        /// Column 0, and the only one given the trailing true flag in the metadata. As a Guid? it
        /// can hold null.
        /// </summary>
        public virtual Guid? CableGUID
        {
            get { return base.GetSystemGuid("CableGUID"); }
            // Every property below uses this pattern. The base setter takes the value, and only a
            // true result calls OnPropertyChanged with the same column-name string. A typo in
            // either string would break reads or change callbacks for that column.
            set { if (base.SetSystemGuid("CableGUID", value)) OnPropertyChanged("CableGUID"); }
        }

        /// <summary>
        /// An Int32 column separate from CableGUID. This class neither generates nor checks either
        /// value, so nothing here keeps them unique or in step.
        /// </summary>
        public virtual int? CableID
        {
            get { return base.GetSystemInt32("CableID"); }
            set { if (base.SetSystemInt32("CableID", value)) OnPropertyChanged("CableID"); }
        }

        /// <summary>
        /// Stored as a plain string; this accessor does no format or length check.
        /// </summary>
        public virtual string CktNo
        {
            get { return base.GetSystemString("CktNo"); }
            set { if (base.SetSystemString("CktNo", value)) OnPropertyChanged("CktNo"); }
        }

        /// <summary>
        /// Any text, empty or null, passes to the base setter unchanged. The class does not limit
        /// it to a fixed set of values.
        /// </summary>
        public virtual string Status
        {
            get { return base.GetSystemString("Status"); }
            set { if (base.SetSystemString("Status", value)) OnPropertyChanged("Status"); }
        }

        /// <summary>
        /// CableTypeManu and CableType, ordinals 4 and 5, are independent strings; setting one does
        /// not touch the other.
        /// </summary>
        public virtual string CableTypeManu
        {
            get { return base.GetSystemString("CableTypeManu"); }
            set { if (base.SetSystemString("CableTypeManu", value)) OnPropertyChanged("CableTypeManu"); }
        }

        public virtual string CableType
        {
            get { return base.GetSystemString("CableType"); }
            set { if (base.SetSystemString("CableType", value)) OnPropertyChanged("CableType"); }
        }

        /// <summary>
        /// A Guid column at ordinal 6, held apart from the CableType text above. Nothing here keeps
        /// the two consistent.
        /// </summary>
        public virtual Guid? FKCableTypeNo
        {
            get { return base.GetSystemGuid("FKCableTypeNo"); }
            set { if (base.SetSystemGuid("FKCableTypeNo", value)) OnPropertyChanged("FKCableTypeNo"); }
        }

        /// <summary>
        /// CableNoPrefix, CableMask, CableNo and CableNoSuffix are four separate strings at
        /// ordinals 7 to 10. This class never joins them into one value.
        /// </summary>
        public virtual string CableNoPrefix
        {
            get { return base.GetSystemString("CableNoPrefix"); }
            set { if (base.SetSystemString("CableNoPrefix", value)) OnPropertyChanged("CableNoPrefix"); }
        }

        public virtual string CableMask
        {
            get { return base.GetSystemString("CableMask"); }
            set { if (base.SetSystemString("CableMask", value)) OnPropertyChanged("CableMask"); }
        }

        /// <summary>
        /// Changing this part leaves the prefix, mask and suffix columns untouched.
        /// </summary>
        public virtual string CableNo
        {
            get { return base.GetSystemString("CableNo"); }
            set { if (base.SetSystemString("CableNo", value)) OnPropertyChanged("CableNo"); }
        }

        /// <summary>
        /// Ordinal 10, the last of the four number-part strings. Null and empty are both accepted.
        /// </summary>
        public virtual string CableNoSuffix
        {
            get { return base.GetSystemString("CableNoSuffix"); }
            set { if (base.SetSystemString("CableNoSuffix", value)) OnPropertyChanged("CableNoSuffix"); }
        }

        /// <summary>
        /// Start of the SRC/Dest columns. SRCSys (11) and DestSys (12) sit side by side, as do
        /// SRCPin (13) and DestPin (14). SRCLoc, SRCEl, DestLoc and DestEl follow at 15 to 18.
        /// </summary>
        public virtual string SRCSys
        {
            get { return base.GetSystemString("SRCSys"); }
            set { if (base.SetSystemString("SRCSys", value)) OnPropertyChanged("SRCSys"); }
        }

        public virtual string DestSys
        {
            get { return base.GetSystemString("DestSys"); }
            set { if (base.SetSystemString("DestSys", value)) OnPropertyChanged("DestSys"); }
        }

        /// <summary>
        /// SRCPin and DestPin are strings, not numbers, so values keep any letters or leading zeros
        /// exactly as assigned.
        /// </summary>
        public virtual string SRCPin
        {
            get { return base.GetSystemString("SRCPin"); }
            set { if (base.SetSystemString("SRCPin", value)) OnPropertyChanged("SRCPin"); }
        }

        public virtual string DestPin
        {
            get { return base.GetSystemString("DestPin"); }
            set { if (base.SetSystemString("DestPin", value)) OnPropertyChanged("DestPin"); }
        }

        /// <summary>
        /// SRCLoc and SRCEl are the adjacent columns 15 and 16; DestLoc and DestEl mirror them at
        /// 17 and 18.
        /// </summary>
        public virtual string SRCLoc
        {
            get { return base.GetSystemString("SRCLoc"); }
            set { if (base.SetSystemString("SRCLoc", value)) OnPropertyChanged("SRCLoc"); }
        }

        public virtual string SRCEl
        {
            get { return base.GetSystemString("SRCEl"); }
            set { if (base.SetSystemString("SRCEl", value)) OnPropertyChanged("SRCEl"); }
        }

        /// <summary>
        /// Setting a Dest column never updates its SRC counterpart; each side changes only when
        /// assigned directly.
        /// </summary>
        public virtual string DestLoc
        {
            get { return base.GetSystemString("DestLoc"); }
            set { if (base.SetSystemString("DestLoc", value)) OnPropertyChanged("DestLoc"); }
        }

        public virtual string DestEl
        {
            get { return base.GetSystemString("DestEl"); }
            set { if (base.SetSystemString("DestEl", value)) OnPropertyChanged("DestEl"); }
        }

        /// <summary>
        /// SRCConn and DestConn close the paired block at ordinals 19 and 20.
        /// </summary>
        public virtual string SRCConn
        {
            get { return base.GetSystemString("SRCConn"); }
            set { if (base.SetSystemString("SRCConn", value)) OnPropertyChanged("SRCConn"); }
        }

        public virtual string DestConn
        {
            get { return base.GetSystemString("DestConn"); }
            set { if (base.SetSystemString("DestConn", value)) OnPropertyChanged("DestConn"); }
        }

        /// <summary>
        /// Ordinal 21, a free string like its neighbours, with no check in this class.
        /// </summary>
        public virtual string Integrator
        {
            get { return base.GetSystemString("Integrator"); }
            set { if (base.SetSystemString("Integrator", value)) OnPropertyChanged("Integrator"); }
        }

        /// <summary>
        /// A string column at ordinal 22. No numeric parsing happens here, so non-numeric text is
        /// accepted.
        /// </summary>
        public virtual string Sheet
        {
            get { return base.GetSystemString("Sheet"); }
            set { if (base.SetSystemString("Sheet", value)) OnPropertyChanged("Sheet"); }
        }

        /// <summary>
        /// SRCAlias and DSTAlias, ordinals 23 and 24. This column is spelled DST, not Dest as
        /// elsewhere, and that spelling must be kept exactly in every string that names it.
        /// </summary>
        public virtual string SRCAlias
        {
            get { return base.GetSystemString("SRCAlias"); }
            set { if (base.SetSystemString("SRCAlias", value)) OnPropertyChanged("SRCAlias"); }
        }

        public virtual string DSTAlias
        {
            get { return base.GetSystemString("DSTAlias"); }
            set { if (base.SetSystemString("DSTAlias", value)) OnPropertyChanged("DSTAlias"); }
        }

        /// <summary>
        /// First Boolean column, ordinal 25. As a bool? it has three states, and code testing it
        /// must treat null separately from false.
        /// </summary>
        public virtual bool? Available
        {
            get { return base.GetSystemBoolean("Available"); }
            set { if (base.SetSystemBoolean("Available", value)) OnPropertyChanged("Available"); }
        }

        /// <summary>
        /// A string at ordinal 26; no list of allowed values is enforced here.
        /// </summary>
        public virtual string SignalType
        {
            get { return base.GetSystemString("SignalType"); }
            set { if (base.SetSystemString("SignalType", value)) OnPropertyChanged("SignalType"); }
        }

        /// <summary>
        /// Int32 at ordinal 27. This class applies no unit or range check, so zero, negative or
        /// null values reach the base setter unchanged.
        /// </summary>
        public virtual int? Length
        {
            get { return base.GetSystemInt32("Length"); }
            set { if (base.SetSystemInt32("Length", value)) OnPropertyChanged("Length"); }
        }

        /// <summary>
        /// Held as a string at ordinal 28, not a Guid, so this class does not tie it to another
        /// row's key.
        /// </summary>
        public virtual string ReplacedBY
        {
            get { return base.GetSystemString("ReplacedBY"); }
            set { if (base.SetSystemString("ReplacedBY", value)) OnPropertyChanged("ReplacedBY"); }
        }

        /// <summary>
        /// bool? at ordinal 29. Nothing here links it to the core counts that follow.
        /// </summary>
        public virtual bool? MultiCore
        {
            get { return base.GetSystemBoolean("MultiCore"); }
            set { if (base.SetSystemBoolean("MultiCore", value)) OnPropertyChanged("MultiCore"); }
        }

        /// <summary>
        /// AvailableCores, CoreNumber and TubeNumber are independent Int32 columns at 30 to 32. No
        /// check here keeps CoreNumber within AvailableCores or rejects negatives.
        /// </summary>
        public virtual int? AvailableCores
        {
            get { return base.GetSystemInt32("AvailableCores"); }
            set { if (base.SetSystemInt32("AvailableCores", value)) OnPropertyChanged("AvailableCores"); }
        }

        public virtual int? CoreNumber
        {
            get { return base.GetSystemInt32("CoreNumber"); }
            set { if (base.SetSystemInt32("CoreNumber", value)) OnPropertyChanged("CoreNumber"); }
        }

        public virtual int? TubeNumber
        {
            get { return base.GetSystemInt32("TubeNumber"); }
            set { if (base.SetSystemInt32("TubeNumber", value)) OnPropertyChanged("TubeNumber"); }
        }

        /// <summary>
        /// DateOriginated and DateModified, at 33 and 34, form one date pair, and CreatedOn and
        /// ModifiedOn, at 64 and 65, form a second. This class never sets or refreshes any of them
        /// itself.
        /// </summary>
        public virtual DateTime? DateOriginated
        {
            get { return base.GetSystemDateTime("DateOriginated"); }
            set { if (base.SetSystemDateTime("DateOriginated", value)) OnPropertyChanged("DateOriginated"); }
        }

        /// <summary>
        /// Assigning another column does not touch this one; it changes only when set directly.
        /// </summary>
        public virtual DateTime? DateModified
        {
            get { return base.GetSystemDateTime("DateModified"); }
            set { if (base.SetSystemDateTime("DateModified", value)) OnPropertyChanged("DateModified"); }
        }

        /// <summary>
        /// ProjectRevision, Owner and CreatedBy are plain strings at 35 to 37, with no checks in
        /// this class.
        /// </summary>
        public virtual string ProjectRevision
        {
            get { return base.GetSystemString("ProjectRevision"); }
            set { if (base.SetSystemString("ProjectRevision", value)) OnPropertyChanged("ProjectRevision"); }
        }

        public virtual string Owner
        {
            get { return base.GetSystemString("Owner"); }
            set { if (base.SetSystemString("Owner", value)) OnPropertyChanged("Owner"); }
        }

        /// <summary>
        /// CreatedBy is not filled in automatically here; it holds whatever was last assigned.
        /// </summary>
        public virtual string CreatedBy
        {
            get { return base.GetSystemString("CreatedBy"); }
            set { if (base.SetSystemString("CreatedBy", value)) OnPropertyChanged("CreatedBy"); }
        }

        /// <summary>
        /// User1 to User12 are twelve generic string columns at ordinals 38 to 49. UserN sits at 37
        /// + N, so User5 is 42.
        /// </summary>
        public virtual string User1
        {
            get { return base.GetSystemString("User1"); }
            set { if (base.SetSystemString("User1", value)) OnPropertyChanged("User1"); }
        }

        public virtual string User2
        {
            get { return base.GetSystemString("User2"); }
            set { if (base.SetSystemString("User2", value)) OnPropertyChanged("User2"); }
        }

        public virtual string User3
        {
            get { return base.GetSystemString("User3"); }
            set { if (base.SetSystemString("User3", value)) OnPropertyChanged("User3"); }
        }

        public virtual string User4
        {
            get { return base.GetSystemString("User4"); }
            set { if (base.SetSystemString("User4", value)) OnPropertyChanged("User4"); }
        }

        /// <summary>
        /// Same pattern as User1: 37 + 5 gives ordinal 42 for User5.
        /// </summary>
        public virtual string User5
        {
            get { return base.GetSystemString("User5"); }
            set { if (base.SetSystemString("User5", value)) OnPropertyChanged("User5"); }
        }

        public virtual string User6
        {
            get { return base.GetSystemString("User6"); }
            set { if (base.SetSystemString("User6", value)) OnPropertyChanged("User6"); }
        }

        public virtual string User7
        {
            get { return base.GetSystemString("User7"); }
            set { if (base.SetSystemString("User7", value)) OnPropertyChanged("User7"); }
        }

        public virtual string User8
        {
            get { return base.GetSystemString("User8"); }
            set { if (base.SetSystemString("User8", value)) OnPropertyChanged("User8"); }
        }

        public virtual string User9
        {
            get { return base.GetSystemString("User9"); }
            set { if (base.SetSystemString("User9", value)) OnPropertyChanged("User9"); }
        }

        /// <summary>
        /// User10 through User12 keep the pattern: 37 + 10 gives 47 for User10, and User12 ends the
        /// group at 49.
        /// </summary>
        public virtual string User10
        {
            get { return base.GetSystemString("User10"); }
            set { if (base.SetSystemString("User10", value)) OnPropertyChanged("User10"); }
        }

        public virtual string User11
        {
            get { return base.GetSystemString("User11"); }
            set { if (base.SetSystemString("User11", value)) OnPropertyChanged("User11"); }
        }

        public virtual string User12
        {
            get { return base.GetSystemString("User12"); }
            set { if (base.SetSystemString("User12", value)) OnPropertyChanged("User12"); }
        }

        /// <summary>
        /// Seven bool? flags, IsSDReversed through IsLockDelete, take ordinals 50 to 56. Each is
        /// stored on its own, and none is derived from another.
        /// </summary>
        public virtual bool? IsSDReversed
        {
            get { return base.GetSystemBoolean("IsSDReversed"); }
            set { if (base.SetSystemBoolean("IsSDReversed", value)) OnPropertyChanged("IsSDReversed"); }
        }

        /// <summary>
        /// Like every flag here, null, false and true are three distinct stored states.
        /// </summary>
        public virtual bool? IsVirtual
        {
            get { return base.GetSystemBoolean("IsVirtual"); }
            set { if (base.SetSystemBoolean("IsVirtual", value)) OnPropertyChanged("IsVirtual"); }
        }

        public virtual bool? IsJumper
        {
            get { return base.GetSystemBoolean("IsJumper"); }
            set { if (base.SetSystemBoolean("IsJumper", value)) OnPropertyChanged("IsJumper"); }
        }

        /// <summary>
        /// IsHorizontal, IsRiser and IsBackbone are separate columns, so more than one can be true
        /// at once; nothing here makes them exclusive.
        /// </summary>
        public virtual bool? IsHorizontal
        {
            get { return base.GetSystemBoolean("IsHorizontal"); }
            set { if (base.SetSystemBoolean("IsHorizontal", value)) OnPropertyChanged("IsHorizontal"); }
        }

        public virtual bool? IsRiser
        {
            get { return base.GetSystemBoolean("IsRiser"); }
            set { if (base.SetSystemBoolean("IsRiser", value)) OnPropertyChanged("IsRiser"); }
        }

        public virtual bool? IsBackbone
        {
            get { return base.GetSystemBoolean("IsBackbone"); }
            set { if (base.SetSystemBoolean("IsBackbone", value)) OnPropertyChanged("IsBackbone"); }
        }

        /// <summary>
        /// Only a stored flag at ordinal 56. This class contains no removal code that reads it.
        /// </summary>
        public virtual bool? IsLockDelete
        {
            get { return base.GetSystemBoolean("IsLockDelete"); }
            set { if (base.SetSystemBoolean("IsLockDelete", value)) OnPropertyChanged("IsLockDelete"); }
        }

        /// <summary>
        /// FiberMode and NamedPath are strings at 57 and 58.
        /// </summary>
        public virtual string FiberMode
        {
            get { return base.GetSystemString("FiberMode"); }
            set { if (base.SetSystemString("FiberMode", value)) OnPropertyChanged("FiberMode"); }
        }

        public virtual string NamedPath
        {
            get { return base.GetSystemString("NamedPath"); }
            set { if (base.SetSystemString("NamedPath", value)) OnPropertyChanged("NamedPath"); }
        }

        /// <summary>
        /// CktStrandNumber and CktOrdinal are Int32 columns at 59 and 60. No ordering or uniqueness
        /// across rows is enforced here.
        /// </summary>
        public virtual int? CktStrandNumber
        {
            get { return base.GetSystemInt32("CktStrandNumber"); }
            set { if (base.SetSystemInt32("CktStrandNumber", value)) OnPropertyChanged("CktStrandNumber"); }
        }

        public virtual int? CktOrdinal
        {
            get { return base.GetSystemInt32("CktOrdinal"); }
            set { if (base.SetSystemInt32("CktOrdinal", value)) OnPropertyChanged("CktOrdinal"); }
        }

        /// <summary>
        /// CktSrc and CktDst, at 61 and 62, are strings separate from the SRC/Dest columns above;
        /// setting one group leaves the other unchanged.
        /// </summary>
        public virtual string CktSrc
        {
            get { return base.GetSystemString("CktSrc"); }
            set { if (base.SetSystemString("CktSrc", value)) OnPropertyChanged("CktSrc"); }
        }

        public virtual string CktDst
        {
            get { return base.GetSystemString("CktDst"); }
            set { if (base.SetSystemString("CktDst", value)) OnPropertyChanged("CktDst"); }
        }

        /// <summary>
        /// A Guid at ordinal 63, distinct from the CktNo string at ordinal 2. Nothing here keeps
        /// them in step.
        /// </summary>
        public virtual Guid? CktID
        {
            get { return base.GetSystemGuid("CktID"); }
            set { if (base.SetSystemGuid("CktID", value)) OnPropertyChanged("CktID"); }
        }

        /// <summary>
        /// CreatedOn at 64. Like every column here, it changes only when assigned.
        /// </summary>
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

        /// <summary>
        /// A Guid at ordinal 66, the last column before the numbered user columns.
        /// </summary>
        public virtual Guid? RepGUID
        {
            get { return base.GetSystemGuid("RepGUID"); }
            set { if (base.SetSystemGuid("RepGUID", value)) OnPropertyChanged("RepGUID"); }
        }

        /// <summary>
        /// UserInt1 to UserInt12 occupy 67 to 78. UserIntN sits at 66 + N, so UserInt1 is 67 and
        /// UserInt12 is 78.
        /// </summary>
        public virtual int? UserInt1
        {
            get { return base.GetSystemInt32("UserInt1"); }
            set { if (base.SetSystemInt32("UserInt1", value)) OnPropertyChanged("UserInt1"); }
        }

        public virtual int? UserInt2
        {
            get { return base.GetSystemInt32("UserInt2"); }
            set { if (base.SetSystemInt32("UserInt2", value)) OnPropertyChanged("UserInt2"); }
        }

        public virtual int? UserInt3
        {
            get { return base.GetSystemInt32("UserInt3"); }
            set { if (base.SetSystemInt32("UserInt3", value)) OnPropertyChanged("UserInt3"); }
        }

        public virtual int? UserInt4
        {
            get { return base.GetSystemInt32("UserInt4"); }
            set { if (base.SetSystemInt32("UserInt4", value)) OnPropertyChanged("UserInt4"); }
        }

        public virtual int? UserInt5
        {
            get { return base.GetSystemInt32("UserInt5"); }
            set { if (base.SetSystemInt32("UserInt5", value)) OnPropertyChanged("UserInt5"); }
        }

        /// <summary>
        /// UserInt6 is 66 + 6 = 72. There is no range check, so any Int32 or null is accepted.
        /// </summary>
        public virtual int? UserInt6
        {
            get { return base.GetSystemInt32("UserInt6"); }
            set { if (base.SetSystemInt32("UserInt6", value)) OnPropertyChanged("UserInt6"); }
        }

        public virtual int? UserInt7
        {
            get { return base.GetSystemInt32("UserInt7"); }
            set { if (base.SetSystemInt32("UserInt7", value)) OnPropertyChanged("UserInt7"); }
        }

        public virtual int? UserInt8
        {
            get { return base.GetSystemInt32("UserInt8"); }
            set { if (base.SetSystemInt32("UserInt8", value)) OnPropertyChanged("UserInt8"); }
        }

        public virtual int? UserInt9
        {
            get { return base.GetSystemInt32("UserInt9"); }
            set { if (base.SetSystemInt32("UserInt9", value)) OnPropertyChanged("UserInt9"); }
        }

        public virtual int? UserInt10
        {
            get { return base.GetSystemInt32("UserInt10"); }
            set { if (base.SetSystemInt32("UserInt10", value)) OnPropertyChanged("UserInt10"); }
        }

        public virtual int? UserInt11
        {
            get { return base.GetSystemInt32("UserInt11"); }
            set { if (base.SetSystemInt32("UserInt11", value)) OnPropertyChanged("UserInt11"); }
        }

        /// <summary>
        /// Last of the integer group; the Boolean group starts right after, at 79.
        /// </summary>
        public virtual int? UserInt12
        {
            get { return base.GetSystemInt32("UserInt12"); }
            set { if (base.SetSystemInt32("UserInt12", value)) OnPropertyChanged("UserInt12"); }
        }

        /// <summary>
        /// UserBool1 to UserBool12 take 79 to 90. UserBoolN sits at 78 + N, so UserBool7 is 85.
        /// </summary>
        public virtual bool? UserBool1
        {
            get { return base.GetSystemBoolean("UserBool1"); }
            set { if (base.SetSystemBoolean("UserBool1", value)) OnPropertyChanged("UserBool1"); }
        }

        public virtual bool? UserBool2
        {
            get { return base.GetSystemBoolean("UserBool2"); }
            set { if (base.SetSystemBoolean("UserBool2", value)) OnPropertyChanged("UserBool2"); }
        }

        public virtual bool? UserBool3
        {
            get { return base.GetSystemBoolean("UserBool3"); }
            set { if (base.SetSystemBoolean("UserBool3", value)) OnPropertyChanged("UserBool3"); }
        }

        public virtual bool? UserBool4
        {
            get { return base.GetSystemBoolean("UserBool4"); }
            set { if (base.SetSystemBoolean("UserBool4", value)) OnPropertyChanged("UserBool4"); }
        }

        public virtual bool? UserBool5
        {
            get { return base.GetSystemBoolean("UserBool5"); }
            set { if (base.SetSystemBoolean("UserBool5", value)) OnPropertyChanged("UserBool5"); }
        }

        public virtual bool? UserBool6
        {
            get { return base.GetSystemBoolean("UserBool6"); }
            set { if (base.SetSystemBoolean("UserBool6", value)) OnPropertyChanged("UserBool6"); }
        }

        public virtual bool? UserBool7
        {
            get { return base.GetSystemBoolean("UserBool7"); }
            set { if (base.SetSystemBoolean("UserBool7", value)) OnPropertyChanged("UserBool7"); }
        }

        public virtual bool? UserBool8
        {
            get { return base.GetSystemBoolean("UserBool8"); }
            set { if (base.SetSystemBoolean("UserBool8", value)) OnPropertyChanged("UserBool8"); }
        }

        public virtual bool? UserBool9
        {
            get { return base.GetSystemBoolean("UserBool9"); }
            set { if (base.SetSystemBoolean("UserBool9", value)) OnPropertyChanged("UserBool9"); }
        }

        public virtual bool? UserBool10
        {
            get { return base.GetSystemBoolean("UserBool10"); }
            set { if (base.SetSystemBoolean("UserBool10", value)) OnPropertyChanged("UserBool10"); }
        }

        public virtual bool? UserBool11
        {
            get { return base.GetSystemBoolean("UserBool11"); }
            set { if (base.SetSystemBoolean("UserBool11", value)) OnPropertyChanged("UserBool11"); }
        }

        /// <summary>
        /// Closes the Boolean group at ordinal 90.
        /// </summary>
        public virtual bool? UserBool12
        {
            get { return base.GetSystemBoolean("UserBool12"); }
            set { if (base.SetSystemBoolean("UserBool12", value)) OnPropertyChanged("UserBool12"); }
        }

        /// <summary>
        /// Handle, DBRef and CoreDataString are the last three columns, 91 to 93, all strings.
        /// </summary>
        public virtual string Handle
        {
            get { return base.GetSystemString("Handle"); }
            set { if (base.SetSystemString("Handle", value)) OnPropertyChanged("Handle"); }
        }

        public virtual string DBRef
        {
            get { return base.GetSystemString("DBRef"); }
            set { if (base.SetSystemString("DBRef", value)) OnPropertyChanged("DBRef"); }
        }

        /// <summary>
        /// Ordinal 93 is the highest, so the table has 94 columns in total. Nothing here parses
        /// this string into separate values.
        /// </summary>
        public virtual string CoreDataString
        {
            get { return base.GetSystemString("CoreDataString"); }
            set { if (base.SetSystemString("CoreDataString", value)) OnPropertyChanged("CoreDataString"); }
        }
    }

    public partial class CablesCollection : ProjectCollection<Cables, CablesQuery>
    {
        /// <summary>
        /// Takes no connection argument; the overload below passes one explicitly to the base
        /// class.
        /// </summary>
        public CablesCollection() { }
        public CablesCollection(esConnectionElement conn) : base(conn) { }

        /// <summary>
        /// Shares CablesMetadata with the entity and the query, so every row in the collection has
        /// the same column layout.
        /// </summary>
        protected override IMetadata Meta { get { return CablesMetadata.Meta(); } }
    }

    public partial class CablesQuery : ProjectQuery
    {
        public CablesQuery() { }
        /// <summary>
        /// Records joinAlias in es.JoinAlias so this table can appear under a different name in a
        /// join.
        /// </summary>
        public CablesQuery(string joinAlias) { es.JoinAlias = joinAlias; }

        /// <summary>
        /// The same singleton the entity and collection use.
        /// </summary>
        protected override IMetadata Meta { get { return CablesMetadata.Meta(); } }
        /// <summary>
        /// Each property below creates a new esQueryItem on every read, bound to this query by
        /// column name and type. The name and type must match the CablesMetadata entry.
        /// </summary>
        public esQueryItem CableGUID { get { return new esQueryItem(this, "CableGUID", esSystemType.Guid); } }
        public esQueryItem CableID { get { return new esQueryItem(this, "CableID", esSystemType.Int32); } }
        public esQueryItem CktNo { get { return new esQueryItem(this, "CktNo", esSystemType.String); } }
        public esQueryItem Status { get { return new esQueryItem(this, "Status", esSystemType.String); } }
        public esQueryItem CableTypeManu { get { return new esQueryItem(this, "CableTypeManu", esSystemType.String); } }
        public esQueryItem CableType { get { return new esQueryItem(this, "CableType", esSystemType.String); } }
        /// <summary>
        /// Guid item for FKCableTypeNo, matching its Guid metadata entry at ordinal 6.
        /// </summary>
        public esQueryItem FKCableTypeNo { get { return new esQueryItem(this, "FKCableTypeNo", esSystemType.Guid); } }
        public esQueryItem CableNoPrefix { get { return new esQueryItem(this, "CableNoPrefix", esSystemType.String); } }
        public esQueryItem CableMask { get { return new esQueryItem(this, "CableMask", esSystemType.String); } }
        /// <summary>
        /// CableNo is queried as a String item, so comparisons on it are textual rather than
        /// numeric.
        /// </summary>
        public esQueryItem CableNo { get { return new esQueryItem(this, "CableNo", esSystemType.String); } }
        public esQueryItem CableNoSuffix { get { return new esQueryItem(this, "CableNoSuffix", esSystemType.String); } }
        public esQueryItem SRCSys { get { return new esQueryItem(this, "SRCSys", esSystemType.String); } }
        public esQueryItem DestSys { get { return new esQueryItem(this, "DestSys", esSystemType.String); } }
        public esQueryItem SRCPin { get { return new esQueryItem(this, "SRCPin", esSystemType.String); } }
        public esQueryItem DestPin { get { return new esQueryItem(this, "DestPin", esSystemType.String); } }
        public esQueryItem SRCLoc { get { return new esQueryItem(this, "SRCLoc", esSystemType.String); } }
        public esQueryItem SRCEl { get { return new esQueryItem(this, "SRCEl", esSystemType.String); } }
        public esQueryItem DestLoc { get { return new esQueryItem(this, "DestLoc", esSystemType.String); } }
        public esQueryItem DestEl { get { return new esQueryItem(this, "DestEl", esSystemType.String); } }
        public esQueryItem SRCConn { get { return new esQueryItem(this, "SRCConn", esSystemType.String); } }
        public esQueryItem DestConn { get { return new esQueryItem(this, "DestConn", esSystemType.String); } }
        public esQueryItem Integrator { get { return new esQueryItem(this, "Integrator", esSystemType.String); } }
        public esQueryItem Sheet { get { return new esQueryItem(this, "Sheet", esSystemType.String); } }
        public esQueryItem SRCAlias { get { return new esQueryItem(this, "SRCAlias", esSystemType.String); } }
        public esQueryItem DSTAlias { get { return new esQueryItem(this, "DSTAlias", esSystemType.String); } }
        /// <summary>
        /// Boolean item for column 25, matching the entity's bool? accessor.
        /// </summary>
        public esQueryItem Available { get { return new esQueryItem(this, "Available", esSystemType.Boolean); } }
        public esQueryItem SignalType { get { return new esQueryItem(this, "SignalType", esSystemType.String); } }
        /// <summary>
        /// Int32 item, matching the Length entity property and its metadata entry at ordinal 27.
        /// </summary>
        public esQueryItem Length { get { return new esQueryItem(this, "Length", esSystemType.Int32); } }
        public esQueryItem ReplacedBY { get { return new esQueryItem(this, "ReplacedBY", esSystemType.String); } }
        public esQueryItem MultiCore { get { return new esQueryItem(this, "MultiCore", esSystemType.Boolean); } }
        public esQueryItem AvailableCores { get { return new esQueryItem(this, "AvailableCores", esSystemType.Int32); } }
        public esQueryItem CoreNumber { get { return new esQueryItem(this, "CoreNumber", esSystemType.Int32); } }
        public esQueryItem TubeNumber { get { return new esQueryItem(this, "TubeNumber", esSystemType.Int32); } }
        /// <summary>
        /// DateTime items for the first date pair; CreatedOn and ModifiedOn appear further down
        /// with the same type.
        /// </summary>
        public esQueryItem DateOriginated { get { return new esQueryItem(this, "DateOriginated", esSystemType.DateTime); } }
        public esQueryItem DateModified { get { return new esQueryItem(this, "DateModified", esSystemType.DateTime); } }
        public esQueryItem ProjectRevision { get { return new esQueryItem(this, "ProjectRevision", esSystemType.String); } }
        public esQueryItem Owner { get { return new esQueryItem(this, "Owner", esSystemType.String); } }
        public esQueryItem CreatedBy { get { return new esQueryItem(this, "CreatedBy", esSystemType.String); } }
        /// <summary>
        /// The twelve User items mirror the string columns; the UserInt and UserBool items below
        /// mirror the integer and Boolean ones.
        /// </summary>
        public esQueryItem User1 { get { return new esQueryItem(this, "User1", esSystemType.String); } }
        public esQueryItem User2 { get { return new esQueryItem(this, "User2", esSystemType.String); } }
        public esQueryItem User3 { get { return new esQueryItem(this, "User3", esSystemType.String); } }
        public esQueryItem User4 { get { return new esQueryItem(this, "User4", esSystemType.String); } }
        public esQueryItem User5 { get { return new esQueryItem(this, "User5", esSystemType.String); } }
        public esQueryItem User6 { get { return new esQueryItem(this, "User6", esSystemType.String); } }
        public esQueryItem User7 { get { return new esQueryItem(this, "User7", esSystemType.String); } }
        public esQueryItem User8 { get { return new esQueryItem(this, "User8", esSystemType.String); } }
        public esQueryItem User9 { get { return new esQueryItem(this, "User9", esSystemType.String); } }
        public esQueryItem User10 { get { return new esQueryItem(this, "User10", esSystemType.String); } }
        public esQueryItem User11 { get { return new esQueryItem(this, "User11", esSystemType.String); } }
        public esQueryItem User12 { get { return new esQueryItem(this, "User12", esSystemType.String); } }
        /// <summary>
        /// The flag items use esSystemType.Boolean, the same as the IsSDReversed through
        /// IsLockDelete metadata entries.
        /// </summary>
        public esQueryItem IsSDReversed { get { return new esQueryItem(this, "IsSDReversed", esSystemType.Boolean); } }
        public esQueryItem IsVirtual { get { return new esQueryItem(this, "IsVirtual", esSystemType.Boolean); } }
        public esQueryItem IsJumper { get { return new esQueryItem(this, "IsJumper", esSystemType.Boolean); } }
        public esQueryItem IsHorizontal { get { return new esQueryItem(this, "IsHorizontal", esSystemType.Boolean); } }
        public esQueryItem IsRiser { get { return new esQueryItem(this, "IsRiser", esSystemType.Boolean); } }
        public esQueryItem IsBackbone { get { return new esQueryItem(this, "IsBackbone", esSystemType.Boolean); } }
        public esQueryItem IsLockDelete { get { return new esQueryItem(this, "IsLockDelete", esSystemType.Boolean); } }
        public esQueryItem FiberMode { get { return new esQueryItem(this, "FiberMode", esSystemType.String); } }
        public esQueryItem NamedPath { get { return new esQueryItem(this, "NamedPath", esSystemType.String); } }
        public esQueryItem CktStrandNumber { get { return new esQueryItem(this, "CktStrandNumber", esSystemType.Int32); } }
        public esQueryItem CktOrdinal { get { return new esQueryItem(this, "CktOrdinal", esSystemType.Int32); } }
        public esQueryItem CktSrc { get { return new esQueryItem(this, "CktSrc", esSystemType.String); } }
        public esQueryItem CktDst { get { return new esQueryItem(this, "CktDst", esSystemType.String); } }
        /// <summary>
        /// Guid item for CktID, separate from the CktNo string item near the top.
        /// </summary>
        public esQueryItem CktID { get { return new esQueryItem(this, "CktID", esSystemType.Guid); } }
        public esQueryItem CreatedOn { get { return new esQueryItem(this, "CreatedOn", esSystemType.DateTime); } }
        public esQueryItem ModifiedOn { get { return new esQueryItem(this, "ModifiedOn", esSystemType.DateTime); } }
        public esQueryItem RepGUID { get { return new esQueryItem(this, "RepGUID", esSystemType.Guid); } }
        /// <summary>
        /// UserInt items are typed Int32 to match ordinals 67 to 78 in the metadata.
        /// </summary>
        public esQueryItem UserInt1 { get { return new esQueryItem(this, "UserInt1", esSystemType.Int32); } }
        public esQueryItem UserInt2 { get { return new esQueryItem(this, "UserInt2", esSystemType.Int32); } }
        public esQueryItem UserInt3 { get { return new esQueryItem(this, "UserInt3", esSystemType.Int32); } }
        public esQueryItem UserInt4 { get { return new esQueryItem(this, "UserInt4", esSystemType.Int32); } }
        public esQueryItem UserInt5 { get { return new esQueryItem(this, "UserInt5", esSystemType.Int32); } }
        public esQueryItem UserInt6 { get { return new esQueryItem(this, "UserInt6", esSystemType.Int32); } }
        public esQueryItem UserInt7 { get { return new esQueryItem(this, "UserInt7", esSystemType.Int32); } }
        public esQueryItem UserInt8 { get { return new esQueryItem(this, "UserInt8", esSystemType.Int32); } }
        public esQueryItem UserInt9 { get { return new esQueryItem(this, "UserInt9", esSystemType.Int32); } }
        public esQueryItem UserInt10 { get { return new esQueryItem(this, "UserInt10", esSystemType.Int32); } }
        public esQueryItem UserInt11 { get { return new esQueryItem(this, "UserInt11", esSystemType.Int32); } }
        public esQueryItem UserInt12 { get { return new esQueryItem(this, "UserInt12", esSystemType.Int32); } }
        /// <summary>
        /// UserBool items are typed Boolean to match ordinals 79 to 90.
        /// </summary>
        public esQueryItem UserBool1 { get { return new esQueryItem(this, "UserBool1", esSystemType.Boolean); } }
        public esQueryItem UserBool2 { get { return new esQueryItem(this, "UserBool2", esSystemType.Boolean); } }
        public esQueryItem UserBool3 { get { return new esQueryItem(this, "UserBool3", esSystemType.Boolean); } }
        public esQueryItem UserBool4 { get { return new esQueryItem(this, "UserBool4", esSystemType.Boolean); } }
        public esQueryItem UserBool5 { get { return new esQueryItem(this, "UserBool5", esSystemType.Boolean); } }
        public esQueryItem UserBool6 { get { return new esQueryItem(this, "UserBool6", esSystemType.Boolean); } }
        public esQueryItem UserBool7 { get { return new esQueryItem(this, "UserBool7", esSystemType.Boolean); } }
        public esQueryItem UserBool8 { get { return new esQueryItem(this, "UserBool8", esSystemType.Boolean); } }
        public esQueryItem UserBool9 { get { return new esQueryItem(this, "UserBool9", esSystemType.Boolean); } }
        public esQueryItem UserBool10 { get { return new esQueryItem(this, "UserBool10", esSystemType.Boolean); } }
        public esQueryItem UserBool11 { get { return new esQueryItem(this, "UserBool11", esSystemType.Boolean); } }
        public esQueryItem UserBool12 { get { return new esQueryItem(this, "UserBool12", esSystemType.Boolean); } }
        /// <summary>
        /// Handle, DBRef and CoreDataString close the query items in the same order as the
        /// metadata.
        /// </summary>
        public esQueryItem Handle { get { return new esQueryItem(this, "Handle", esSystemType.String); } }
        public esQueryItem DBRef { get { return new esQueryItem(this, "DBRef", esSystemType.String); } }
        public esQueryItem CoreDataString { get { return new esQueryItem(this, "CoreDataString", esSystemType.String); } }
    }

    public class CablesMetadata : esMetadata
    {
        /// <summary>
        /// Built once when the type is first used; Meta() below hands this instance back to every
        /// caller.
        /// </summary>
        private static readonly CablesMetadata meta = new CablesMetadata();

        /// <summary>
        /// Private, so no second column list can be built. The constructor adds all 94 columns in
        /// ordinal order.
        /// </summary>
        private CablesMetadata()
        {
            // Ordinal 0, and the only column with the trailing true argument.
            columns.Add(new esColumnMetadata(this, "CableGUID", 0, typeof(System.Guid), esSystemType.Guid, true));
            columns.Add(new esColumnMetadata(this, "CableID", 1, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "CktNo", 2, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Status", 3, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CableTypeManu", 4, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CableType", 5, typeof(System.String), esSystemType.String));
            // This Guid type must stay in step with the Guid? accessor and the Guid query item of
            // the same name.
            columns.Add(new esColumnMetadata(this, "FKCableTypeNo", 6, typeof(System.Guid), esSystemType.Guid));
            columns.Add(new esColumnMetadata(this, "CableNoPrefix", 7, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CableMask", 8, typeof(System.String), esSystemType.String));
            // Ordinal 9 sits between the prefix and mask columns before it and the suffix column
            // after it.
            columns.Add(new esColumnMetadata(this, "CableNo", 9, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CableNoSuffix", 10, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCSys", 11, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DestSys", 12, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCPin", 13, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DestPin", 14, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCLoc", 15, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCEl", 16, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DestLoc", 17, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DestEl", 18, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCConn", 19, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DestConn", 20, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Integrator", 21, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Sheet", 22, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "SRCAlias", 23, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DSTAlias", 24, typeof(System.String), esSystemType.String));
            // First Boolean entry. Each Boolean entry pairs typeof(System.Boolean) with
            // esSystemType.Boolean, and the two must agree.
            columns.Add(new esColumnMetadata(this, "Available", 25, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "SignalType", 26, typeof(System.String), esSystemType.String));
            // Int32 entry. Changing it to another type would also require changing the int?
            // accessor and the query item.
            columns.Add(new esColumnMetadata(this, "Length", 27, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "ReplacedBY", 28, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "MultiCore", 29, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "AvailableCores", 30, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "CoreNumber", 31, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "TubeNumber", 32, typeof(System.Int32), esSystemType.Int32));
            // Ordinals 33 and 34 hold the first DateTime pair; the second pair is added later at
            // 64 and 65.
            columns.Add(new esColumnMetadata(this, "DateOriginated", 33, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "DateModified", 34, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "ProjectRevision", 35, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "Owner", 36, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CreatedBy", 37, typeof(System.String), esSystemType.String));
            // User1 to User12 start at 38. Inserting a column before this point would shift every
            // later ordinal by one.
            columns.Add(new esColumnMetadata(this, "User1", 38, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User2", 39, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User3", 40, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User4", 41, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User5", 42, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User6", 43, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User7", 44, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User8", 45, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User9", 46, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User10", 47, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User11", 48, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "User12", 49, typeof(System.String), esSystemType.String));
            // Flag block, ordinals 50 to 56.
            columns.Add(new esColumnMetadata(this, "IsSDReversed", 50, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsVirtual", 51, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsJumper", 52, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsHorizontal", 53, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsRiser", 54, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsBackbone", 55, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "IsLockDelete", 56, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "FiberMode", 57, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "NamedPath", 58, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CktStrandNumber", 59, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "CktOrdinal", 60, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "CktSrc", 61, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "CktDst", 62, typeof(System.String), esSystemType.String));
            // Guid entry at 63, followed by the CreatedOn/ModifiedOn pair and RepGUID at 66.
            columns.Add(new esColumnMetadata(this, "CktID", 63, typeof(System.Guid), esSystemType.Guid));
            columns.Add(new esColumnMetadata(this, "CreatedOn", 64, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "ModifiedOn", 65, typeof(System.DateTime), esSystemType.DateTime));
            columns.Add(new esColumnMetadata(this, "RepGUID", 66, typeof(System.Guid), esSystemType.Guid));
            // UserInt block at 67 to 78; UserInt3 is 66 + 3 = 69.
            columns.Add(new esColumnMetadata(this, "UserInt1", 67, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt2", 68, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt3", 69, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt4", 70, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt5", 71, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt6", 72, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt7", 73, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt8", 74, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt9", 75, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt10", 76, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt11", 77, typeof(System.Int32), esSystemType.Int32));
            columns.Add(new esColumnMetadata(this, "UserInt12", 78, typeof(System.Int32), esSystemType.Int32));
            // UserBool block at 79 to 90.
            columns.Add(new esColumnMetadata(this, "UserBool1", 79, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool2", 80, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool3", 81, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool4", 82, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool5", 83, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool6", 84, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool7", 85, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool8", 86, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool9", 87, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool10", 88, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool11", 89, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "UserBool12", 90, typeof(System.Boolean), esSystemType.Boolean));
            columns.Add(new esColumnMetadata(this, "Handle", 91, typeof(System.String), esSystemType.String));
            columns.Add(new esColumnMetadata(this, "DBRef", 92, typeof(System.String), esSystemType.String));
            // Last entry at ordinal 93; a new column added after it would take ordinal 94.
            columns.Add(new esColumnMetadata(this, "CoreDataString", 93, typeof(System.String), esSystemType.String));
        }

        /// <summary>
        /// The table name used by every Cables entity, collection and query through Meta.
        /// </summary>
        public override string TableName { get { return "Cables"; } }

        /// <summary>
        /// Returns the static instance, never a new one.
        /// </summary>
        public static esMetadata Meta() { return meta; }
    }
}
