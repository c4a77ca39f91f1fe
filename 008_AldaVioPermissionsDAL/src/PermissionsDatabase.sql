-- Permissions database: the tables AldaVio.Permissions.DAL reads and writes (SQLite).

CREATE TABLE [Users] (
	[Pk] int,
	[UserName] nvarchar,
	[Group] nvarchar,
	PRIMARY KEY ([Pk])
);

CREATE TABLE [Projects] (
	[ProjectName] nvarchar,
	[ProjectPath] nvarchar,
	[ProjectGUID] uniqueidentifier
);

CREATE TABLE [Permissions] (
	[Name] nvarchar,
	[AllowEdit] bit,
	[AllowDelete] bit,
	[AllowAddNew] bit,
	[GroupName] nvarchar,
	[PermGUID] uniqueidentifier,
	[FK_Groups] int,
	PRIMARY KEY ([PermGUID])
);
