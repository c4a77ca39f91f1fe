-- The project database (one per project folder): the tables and columns the program uses.

CREATE TABLE [Systems] (
    [SysNameGUID] GUID PRIMARY KEY,
    [Sysname] TEXT,
    [Location] TEXT,
    [QualifiedLocation] TEXT,
    [Elevation] TEXT,
    [Alias] TEXT,
    [SysNameMask] TEXT,
    [Manufacturer] TEXT,
    [EquipmentName] TEXT,
    [Description] TEXT,
    [Ag] TEXT,
    [Available] BOOLEAN,
    [Conflict] BOOLEAN,
    [HasTrouble] BOOLEAN,
    [IsSequencial] BOOLEAN,
    [CurrentProjectRevision] TEXT,
    [EquipID] TEXT,
    [Flags] TEXT,
    [IPAddress] TEXT,
    [SubnetMask] TEXT,
    [OldLocation] TEXT,
    [OldSysName] TEXT,
    [PowerConsumption] REAL,
    [PowerConsumptionUnit] TEXT,
    [Weight] REAL,
    [WeightUnit] TEXT,
    [SysNameLocationPair] TEXT,
    [RepGUID] GUID,
    [DateAdded] DATETIME,
    [DateModified] DATETIME,
    [CreatedOn] DATETIME,
    [ModifiedOn] DATETIME
);

CREATE TABLE [Cables] (
    [CableGUID] GUID PRIMARY KEY,
    [CableID] INTEGER,
    [CktNo] TEXT,
    [Status] TEXT,
    [CableTypeManu] TEXT,
    [CableType] TEXT,
    [FKCableTypeNo] GUID,
    [CableNoPrefix] TEXT,
    [CableMask] TEXT,
    [CableNo] TEXT,
    [CableNoSuffix] TEXT,
    [SRCSys] TEXT,
    [DestSys] TEXT,
    [SRCPin] TEXT,
    [DestPin] TEXT,
    [SRCLoc] TEXT,
    [SRCEl] TEXT,
    [DestLoc] TEXT,
    [DestEl] TEXT,
    [SRCConn] TEXT,
    [DestConn] TEXT,
    [Integrator] TEXT,
    [Sheet] TEXT,
    [SRCAlias] TEXT,
    [DSTAlias] TEXT,
    [Available] BOOLEAN,
    [SignalType] TEXT,
    [Length] INTEGER,
    [ReplacedBY] TEXT,
    [MultiCore] BOOLEAN,
    [AvailableCores] INTEGER,
    [CoreNumber] INTEGER,
    [TubeNumber] INTEGER,
    [DateOriginated] DATETIME,
    [DateModified] DATETIME,
    [ProjectRevision] TEXT,
    [Owner] TEXT,
    [CreatedBy] TEXT,
    [User1] TEXT,
    [User2] TEXT,
    [User3] TEXT,
    [User4] TEXT,
    [User5] TEXT,
    [User6] TEXT,
    [User7] TEXT,
    [User8] TEXT,
    [User9] TEXT,
    [User10] TEXT,
    [User11] TEXT,
    [User12] TEXT,
    [IsSDReversed] BOOLEAN,
    [IsVirtual] BOOLEAN,
    [IsJumper] BOOLEAN,
    [IsHorizontal] BOOLEAN,
    [IsRiser] BOOLEAN,
    [IsBackbone] BOOLEAN,
    [IsLockDelete] BOOLEAN,
    [FiberMode] TEXT,
    [NamedPath] TEXT,
    [CktStrandNumber] INTEGER,
    [CktOrdinal] INTEGER,
    [CktSrc] TEXT,
    [CktDst] TEXT,
    [CktID] GUID,
    [CreatedOn] DATETIME,
    [ModifiedOn] DATETIME,
    [RepGUID] GUID,
    [UserInt1] INTEGER,
    [UserInt2] INTEGER,
    [UserInt3] INTEGER,
    [UserInt4] INTEGER,
    [UserInt5] INTEGER,
    [UserInt6] INTEGER,
    [UserInt7] INTEGER,
    [UserInt8] INTEGER,
    [UserInt9] INTEGER,
    [UserInt10] INTEGER,
    [UserInt11] INTEGER,
    [UserInt12] INTEGER,
    [UserBool1] BOOLEAN,
    [UserBool2] BOOLEAN,
    [UserBool3] BOOLEAN,
    [UserBool4] BOOLEAN,
    [UserBool5] BOOLEAN,
    [UserBool6] BOOLEAN,
    [UserBool7] BOOLEAN,
    [UserBool8] BOOLEAN,
    [UserBool9] BOOLEAN,
    [UserBool10] BOOLEAN,
    [UserBool11] BOOLEAN,
    [UserBool12] BOOLEAN,
    [Handle] TEXT,
    [DBRef] TEXT,
    [CoreDataString] TEXT
);

CREATE TABLE [Drawings] (
    [DrawingGUID] GUID PRIMARY KEY,
    [DrawingName] TEXT,
    [DrawingPath] TEXT
);

CREATE TABLE [NamedPaths] (
    [NamedPathGUID] GUID PRIMARY KEY,
    [NamedPath] TEXT
);

CREATE TABLE [Circuits] (
    [CircuitGUID] GUID PRIMARY KEY,
    [CircuitName] TEXT
);

CREATE TABLE [CableNoFormatMaster] (
    [FormatGUID] GUID PRIMARY KEY,
    [FormatName] TEXT,
    [SelectedFormat] BOOLEAN,
    [FormatMaskSimple] TEXT,
    [FormatMaskComplex] TEXT
);

CREATE TABLE [CableNoFormatDetail] (
    [DetailGUID] GUID PRIMARY KEY,
    [FKCableFormatMaster] GUID,
    [Order] INTEGER,
    [SegmentType] TEXT,
    [SegmentValue] TEXT
);

CREATE TABLE [SysNameFormatMaster] (
    [FormatGUID] GUID PRIMARY KEY,
    [FormatName] TEXT,
    [SelectedFormat] BOOLEAN,
    [FormatMaskSimple] TEXT,
    [FormatMaskComplex] TEXT
);

CREATE TABLE [SysNameFormatDetail] (
    [DetailGUID] GUID PRIMARY KEY,
    [FKSysNameFormatDetail] GUID,
    [Order] INTEGER,
    [SegmentType] TEXT,
    [SegmentValue] TEXT
);

CREATE TABLE [Customers] (
    [CustomerID] GUID PRIMARY KEY,
    [CustomerName] TEXT,
    [CustomerNumber] TEXT
);

-- The selected number and name formats a new project starts with. Each detail row is one part
-- of a number or name, in Order: Text (its value as written), Letters (one or more letters; in a
-- cable number the signal type's CableNoPrefix) or Number (its value is the count of digits).
-- GUIDs are the 16-byte blobs the program writes.
INSERT INTO [CableNoFormatMaster] VALUES (X'102A0C5F000000408000000000000001', 'Default', 1, NULL, NULL);
INSERT INTO [CableNoFormatDetail] VALUES (X'102A0C5F000000408000000000000011', X'102A0C5F000000408000000000000001', 1, 'Letters', NULL);
INSERT INTO [CableNoFormatDetail] VALUES (X'102A0C5F000000408000000000000012', X'102A0C5F000000408000000000000001', 2, 'Text', '-');
INSERT INTO [CableNoFormatDetail] VALUES (X'102A0C5F000000408000000000000013', X'102A0C5F000000408000000000000001', 3, 'Number', '3');
INSERT INTO [SysNameFormatMaster] VALUES (X'102A0C5F000000408000000000000002', 'Default', 1, NULL, NULL);
INSERT INTO [SysNameFormatDetail] VALUES (X'102A0C5F000000408000000000000021', X'102A0C5F000000408000000000000002', 1, 'Letters', NULL);
INSERT INTO [SysNameFormatDetail] VALUES (X'102A0C5F000000408000000000000022', X'102A0C5F000000408000000000000002', 2, 'Number', '2');
