-- Global equipment library: the tables AldaVio.GlobalDataAccess reads and writes (SQLite).

CREATE TABLE [CablePairs] (
	[PairGUID] uniqueidentifier,
	[FK_CableType] uniqueidentifier,
	[PairID] int,
	[CableTypeID] int,
	[PairNumber] int,
	[PairColorCode] nvarchar,
	[ConductorNumber] nvarchar,
	[ConductorColor] nvarchar,
	[ConductorGauge] nvarchar,
	[Note] nvarchar,
	[CreatedOn] datetime,
	[ModifiedOn] datetime,
	[FiberMode] nvarchar,
	PRIMARY KEY ([PairGUID])
);

CREATE TABLE [CableTypes] (
	[CableTypeGUID] uniqueidentifier,
	[CableTypeID] int,
	[ManufacturerID] nvarchar,
	[CableType] nvarchar,
	[CableDescription] nvarchar,
	[CableMultiCore] bit,
	[CableCoreNumber] nvarchar,
	[CableCoreScheme] nvarchar,
	[CableRating] nvarchar,
	[CableConductors] nvarchar,
	[CableStandardLen] nvarchar,
	[CableWeight] nvarchar,
	[CableOD] nvarchar,
	[CableCharZ] nvarchar,
	[CableGuage] nvarchar,
	[CableVendor1] nvarchar,
	[CableVendor2] nvarchar,
	[CableCost1] decimal,
	[CableCost2] decimal,
	[CableShielding] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([CableTypeGUID])
);

CREATE TABLE [Connectors] (
	[ConnectorGUID] uniqueidentifier,
	[Primary key] int,
	[Connector] nvarchar,
	[Description] nvarchar,
	[DefaultPinOut] nvarchar,
	[Manufacturer] nvarchar,
	[PartNumber] nvarchar,
	[TerminationMethod] nvarchar,
	[ConnVendor1] nvarchar,
	[ConnVendor2] nvarchar,
	[ConnCost1] decimal,
	[ConnCost2] decimal,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([ConnectorGUID])
);

CREATE TABLE [Inputs] (
	[InputGUID] uniqueidentifier,
	[FK_Equip] uniqueidentifier,
	[EquipmentID] int,
	[Name] nvarchar,
	[Grouping] nvarchar,
	[Type] nvarchar,
	[Conn] nvarchar,
	[InputID] int,
	[DisplayOrder] smallint,
	[PinType] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([InputGUID])
);

CREATE TABLE [Kits] (
	[KitsGUID] uniqueidentifier,
	[FKManuID] uniqueidentifier,
	[KitName] nvarchar,
	[Description] nvarchar,
	[PartNumber] nvarchar,
	[SKU] nvarchar,
	[Approved] bit,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([KitsGUID])
);

CREATE TABLE [KitsRelations] (
	[KitRelationGUID] uniqueidentifier,
	[Fkkit] uniqueidentifier,
	[FkEquip] uniqueidentifier,
	[Qty] bigint,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([KitRelationGUID])
);

CREATE TABLE [Manufacturers] (
	[ManuGUID] uniqueidentifier,
	[ManufacturerID] nvarchar,
	[ManufacturerName] nvarchar,
	[DisplayInEquipment] bit,
	[DisplayInCableTypes] bit,
	[ManfacturerWebSite] nvarchar,
	[ManufacturerImage] image,
	[UserAdded] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([ManuGUID])
);

CREATE TABLE [Outputs] (
	[OutputGUID] uniqueidentifier,
	[FkEquipment] uniqueidentifier,
	[EquipmentID] int,
	[Name] nvarchar,
	[Grouping] nvarchar,
	[Type] nvarchar,
	[Conn] nvarchar,
	[OutputID] int,
	[DisplayOrder] smallint,
	[PinType] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([OutputGUID])
);

CREATE TABLE [PinOutProfiles] (
	[PinoutGUID] uniqueidentifier,
	[PtoPKey] int,
	[PinoutProfileName] nvarchar,
	[Conn1] nvarchar,
	[Pin1] nvarchar,
	[Function1] nvarchar,
	[Conn2] nvarchar,
	[Pin2] nvarchar,
	[Function2] nvarchar,
	[CableManu] nvarchar,
	[CablePN] nvarchar,
	[Conductor] nvarchar,
	[ColorCode] nvarchar,
	[PairNumber] nvarchar,
	[PairColorCode] nvarchar,
	[Notes] nvarchar,
	[Gauge] nvarchar,
	[Conn1JumperedTo] nvarchar,
	[Conn2JumperedTo] nvarchar,
	[TerminationMethod1] nvarchar,
	[TerminationMethod2] nvarchar,
	[DetailSheet] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([PinoutGUID])
);

CREATE TABLE [Preferences] (
	[PrefsGUID] uniqueidentifier,
	[PrefsKey] int,
	[UserID] int,
	[BlockDisplayPrefs] bit,
	[BlockWidth] nvarchar,
	[BlockPinSpacing] smallint,
	[BlockColor] smallint,
	[BlockBasePoint] nvarchar,
	[BlockUseDefaultNames] bit,
	[BlockTearSettings] bit,
	[BlockHeight] int,
	[BlockColoredPins] bit,
	[BlockPinWidth] real,
	[CablesAutoPoint] bit,
	[CablesRepeat] bit,
	[CablesAutoDraw] bit,
	[CablesVerifySettings] bit,
	[CablesAutoPlace] bit,
	[CablesAutoPlaceDist] smallint,
	[CablesAssignUseDestType] bit,
	[CablesStartNO] nvarchar,
	[CableTypeDefManu] nvarchar,
	[CableTypeDefPN] nvarchar,
	[CableSaveEveryTime] bit,
	[CableColorLine] bit,
	[CableColorText] bit,
	[CableSignalLayer] bit,
	[CableWarnSig] bit,
	[CableAllwaysDisplayOptionAssignment] bit,
	[CableWarnConnectorMismatch] bit,
	[PinoutMode] nvarchar,
	[ScEquipLib] nvarchar,
	[ScCables] nvarchar,
	[ScJFLib] nvarchar,
	[ScRTRLib] nvarchar,
	[ScAssSys] nvarchar,
	[ScEditSys] nvarchar,
	[ScAssCable] nvarchar,
	[ScDelCable] nvarchar,
	[ScEditCable] nvarchar,
	[ScAssJack] nvarchar,
	[ScDelJack] nvarchar,
	[ScLinkP] nvarchar,
	[ScAddJack] nvarchar,
	[ScAddJB] nvarchar,
	[ScAddRTR] nvarchar,
	[ScAddP] nvarchar,
	[ScLinkPCont] nvarchar,
	[SysNameFMT] nvarchar,
	[UseDefaultJack] bit,
	[UseDefaultJB] bit,
	[DefaultJack] nvarchar,
	[DefaultJB] nvarchar,
	[DisplayJackConn] bit,
	[JFSpacing] int,
	[AutoAlias] bit,
	[GenPersistTBs] bit,
	[GenHideDeleteWarnings] bit,
	[PinoutAssignmentSettings] nvarchar,
	[AutoSaveDuration] nvarchar,
	[DisplayGettingStartedDialog] bit,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([PrefsGUID])
);

CREATE TABLE [RevisionNo] (
	[DbRevGUID] uniqueidentifier,
	[PK] int,
	[MajorRev] int,
	[MinorRev] int,
	[Comments] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([DbRevGUID])
);

CREATE TABLE [SchemaVersion] (
	[Version] nvarchar
);

CREATE TABLE [SignalTypes] (
	[SigGUID] uniqueidentifier,
	[PK] int,
	[Type] nvarchar,
	[Color] nvarchar,
	[LineType] nvarchar,
	[SignalType] nvarchar,
	[OnLayer] nvarchar,
	[CableManu] nvarchar,
	[CableType] nvarchar,
	[CableNoPrefix] nvarchar,
	[CableNoRange] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([SigGUID])
);

CREATE TABLE [ColorCodes] (
	[ColorCodeGUID] uniqueidentifier,
	[CCID] int,
	[CCName] nvarchar,
	[CCDescription] nvarchar,
	[ConductorNumber] nvarchar,
	[ColorCode] nvarchar,
	[Notes] nvarchar,
	[ModifiedBy] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([ColorCodeGUID])
);

CREATE TABLE [Documents] (
	[PK_Doc] uniqueidentifier,
	[FK_Others] uniqueidentifier,
	[Name] nvarchar,
	[Description] nvarchar,
	[Origin] nvarchar,
	[CreatedBy] nvarchar,
	[CreatedOn] datetime,
	[ModifiedOn] datetime,
	[DocumentBlob] image,
	[FK_CableTypes] uniqueidentifier,
	[FK_Connectors] uniqueidentifier,
	[FK_Equipment] uniqueidentifier,
	[FK_Manufacturers] uniqueidentifier,
	[FK_PinoutProfiles] uniqueidentifier,
	PRIMARY KEY ([PK_Doc])
);

CREATE TABLE [EquipmentRatings] (
	[PK_Rating] uniqueidentifier,
	[FK_Equipment] uniqueidentifier,
	[Rating] int,
	[RatedBy] nvarchar,
	[Comment] nvarchar,
	[CreateOn] datetime,
	PRIMARY KEY ([PK_Rating])
);

CREATE TABLE [IORelations] (
	[IorelationsGUID] uniqueidentifier,
	[FkInputs] uniqueidentifier,
	[FkOuputs] uniqueidentifier,
	[ModifiedBy] nvarchar,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([IorelationsGUID])
);

CREATE TABLE [KitsItems] (
	[PkKitGUID] uniqueidentifier,
	[PkEquipGUID] uniqueidentifier,
	[CreatedOn] datetime,
	[ModifiedOn] datetime,
	[Quantity] int,
	PRIMARY KEY ([PkKitGUID], [PkEquipGUID])
);

CREATE TABLE [Equipment] (
	[EquipmentGUID] uniqueidentifier,
	[FK_Manufacturer] uniqueidentifier,
	[ManufacturerID] nvarchar,
	[EquipmentName] nvarchar,
	[EquipmentDescription] nvarchar,
	[EquipmentType] nvarchar,
	[SKU] nvarchar,
	[BTU] int,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([EquipmentGUID])
);

CREATE TABLE [Pins] (
	[PinoutGUID] uniqueidentifier,
	[FkConnector] uniqueidentifier,
	[ModifiedOn] datetime,
	[CreatedOn] datetime,
	PRIMARY KEY ([PinoutGUID])
);

CREATE TABLE [CablePairsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [CableTypesTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [ColorCodesTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [ConnectorsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [DocumentsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [EquipmentTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [InputsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [OutputsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [IORelationsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [KitsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [KitsItemsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [KitsRelationsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [ManufacturersTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [PinOutProfilesTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [PinsTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [PreferencesTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [RevisionNoTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);

CREATE TABLE [SignalTypesTombstones] (
	[ID] uniqueidentifier,
	[DeletedPK] uniqueidentifier,
	[DeletedDate] datetime,
	PRIMARY KEY ([ID])
);
