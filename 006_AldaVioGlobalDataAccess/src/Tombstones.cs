using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace AldaVio.GlobalDataAccess
{
	/// <summary>
	/// Describes the 'CablePairsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class CablePairsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CablePairsTombstonesMetadata();

			return _meta;
		}

		public CablePairsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "CablePairsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the CablePairs table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class CablePairsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return CablePairsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class CablePairsTombstonesCollection : CollectionBase<CablePairsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return CablePairsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new CablePairsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'CableTypesTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class CableTypesTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CableTypesTombstonesMetadata();

			return _meta;
		}

		public CableTypesTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "CableTypesTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the CableTypes table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class CableTypesTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return CableTypesTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class CableTypesTombstonesCollection : CollectionBase<CableTypesTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return CableTypesTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new CableTypesTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'ColorCodesTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ColorCodesTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ColorCodesTombstonesMetadata();

			return _meta;
		}

		public ColorCodesTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "ColorCodesTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the ColorCodes table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ColorCodesTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return ColorCodesTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class ColorCodesTombstonesCollection : CollectionBase<ColorCodesTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return ColorCodesTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ColorCodesTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'ConnectorsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ConnectorsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ConnectorsTombstonesMetadata();

			return _meta;
		}

		public ConnectorsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "ConnectorsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Connectors table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ConnectorsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return ConnectorsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class ConnectorsTombstonesCollection : CollectionBase<ConnectorsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return ConnectorsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ConnectorsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'DocumentsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class DocumentsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new DocumentsTombstonesMetadata();

			return _meta;
		}

		public DocumentsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "DocumentsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Documents table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class DocumentsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return DocumentsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class DocumentsTombstonesCollection : CollectionBase<DocumentsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return DocumentsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new DocumentsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'EquipmentTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class EquipmentTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new EquipmentTombstonesMetadata();

			return _meta;
		}

		public EquipmentTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "EquipmentTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Equipment table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EquipmentTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return EquipmentTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class EquipmentTombstonesCollection : CollectionBase<EquipmentTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return EquipmentTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new EquipmentTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'InputsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class InputsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new InputsTombstonesMetadata();

			return _meta;
		}

		public InputsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "InputsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Inputs table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class InputsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return InputsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class InputsTombstonesCollection : CollectionBase<InputsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return InputsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new InputsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'OutputsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class OutputsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new OutputsTombstonesMetadata();

			return _meta;
		}

		public OutputsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "OutputsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Outputs table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class OutputsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return OutputsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class OutputsTombstonesCollection : CollectionBase<OutputsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return OutputsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new OutputsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'IORelationsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class IORelationsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new IORelationsTombstonesMetadata();

			return _meta;
		}

		public IORelationsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "IORelationsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the IORelations table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class IORelationsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return IORelationsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class IORelationsTombstonesCollection : CollectionBase<IORelationsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return IORelationsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new IORelationsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'KitsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsTombstonesMetadata();

			return _meta;
		}

		public KitsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "KitsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Kits table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class KitsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return KitsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class KitsTombstonesCollection : CollectionBase<KitsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'KitsItemsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsItemsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsItemsTombstonesMetadata();

			return _meta;
		}

		public KitsItemsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "KitsItemsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the KitsItems table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class KitsItemsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class KitsItemsTombstonesCollection : CollectionBase<KitsItemsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsItemsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsItemsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'KitsRelationsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class KitsRelationsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsRelationsTombstonesMetadata();

			return _meta;
		}

		public KitsRelationsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "KitsRelationsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the KitsRelations table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class KitsRelationsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return KitsRelationsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class KitsRelationsTombstonesCollection : CollectionBase<KitsRelationsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return KitsRelationsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsRelationsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'ManufacturersTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class ManufacturersTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ManufacturersTombstonesMetadata();

			return _meta;
		}

		public ManufacturersTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "ManufacturersTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Manufacturers table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class ManufacturersTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return ManufacturersTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class ManufacturersTombstonesCollection : CollectionBase<ManufacturersTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return ManufacturersTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ManufacturersTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'PinOutProfilesTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PinOutProfilesTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinOutProfilesTombstonesMetadata();

			return _meta;
		}

		public PinOutProfilesTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "PinOutProfilesTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the PinOutProfiles table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PinOutProfilesTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return PinOutProfilesTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class PinOutProfilesTombstonesCollection : CollectionBase<PinOutProfilesTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return PinOutProfilesTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PinOutProfilesTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'PinsTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PinsTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinsTombstonesMetadata();

			return _meta;
		}

		public PinsTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "PinsTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Pins table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PinsTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return PinsTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class PinsTombstonesCollection : CollectionBase<PinsTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return PinsTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PinsTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'PreferencesTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class PreferencesTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PreferencesTombstonesMetadata();

			return _meta;
		}

		public PreferencesTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "PreferencesTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the Preferences table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class PreferencesTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return PreferencesTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class PreferencesTombstonesCollection : CollectionBase<PreferencesTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return PreferencesTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PreferencesTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'RevisionNoTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class RevisionNoTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new RevisionNoTombstonesMetadata();

			return _meta;
		}

		public RevisionNoTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "RevisionNoTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the RevisionNo table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class RevisionNoTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return RevisionNoTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class RevisionNoTombstonesCollection : CollectionBase<RevisionNoTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return RevisionNoTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new RevisionNoTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	/// <summary>
	/// Describes the 'SignalTypesTombstones' table: columns in stored order, with the property name of each.
	/// </summary>
	public class SignalTypesTombstonesMetadata : esMetadata, IMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new SignalTypesTombstonesMetadata();

			return _meta;
		}

		public SignalTypesTombstonesMetadata() : base()
		{
			this.columns.Add(new esColumnMetadata(this, ColumnNames.Id, 0, typeof(System.Guid), esSystemType.Guid, true));
			this.columns[0].PropertyName = PropertyNames.Id;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedPK, 1, typeof(System.Guid), esSystemType.Guid));
			this.columns[1].PropertyName = PropertyNames.DeletedPK;
			this.columns.Add(new esColumnMetadata(this, ColumnNames.DeletedDate, 2, typeof(System.DateTime), esSystemType.DateTime));
			this.columns[2].PropertyName = PropertyNames.DeletedDate;
		}

		public override string TableName { get { return "SignalTypesTombstones"; } }

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}

		public class ColumnNames
		{
			public const string Id = "ID";
			public const string DeletedPK = "DeletedPK";
			public const string DeletedDate = "DeletedDate";
		}
	}
	/// <summary>
	/// One deletion record of the SignalTypes table: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public class SignalTypesTombstones : EntityBase
	{
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("ID");
			}

			set
			{
				if (base.SetSystemGuid("ID", value))
					OnPropertyChanged("Id");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? DeletedPK
		{
			get
			{
				return base.GetSystemGuid("DeletedPK");
			}

			set
			{
				if (base.SetSystemGuid("DeletedPK", value))
					OnPropertyChanged("DeletedPK");
			}
		}

		[DataMember(EmitDefaultValue = false)]
		public virtual System.DateTime? DeletedDate
		{
			get
			{
				return base.GetSystemDateTime("DeletedDate");
			}

			set
			{
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}

		protected override IMetadata Meta
		{
			get
			{
				return SignalTypesTombstonesMetadata.Meta();
			}
		}
	}

	[Serializable]
	public class SignalTypesTombstonesCollection : CollectionBase<SignalTypesTombstones>
	{
		protected override IMetadata Meta
		{
			get
			{
				return SignalTypesTombstonesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new SignalTypesTombstonesQuery();
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;

			if (!query.es2.HasConnection)
			{
				query.es2.Connection = ((IEntityCollection)this).Connection;
			}
		}
	}

	[Serializable]
	public abstract class esCableTypesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return CableTypesTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class CableTypesTombstonesQuery : esCableTypesTombstonesQuery
	{
		public CableTypesTombstonesQuery()
		{
		}

		public CableTypesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "CableTypesTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esConnectorsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return ConnectorsTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class ConnectorsTombstonesQuery : esConnectorsTombstonesQuery
	{
		public ConnectorsTombstonesQuery()
		{
		}

		public ConnectorsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "ConnectorsTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esDocumentsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return DocumentsTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class DocumentsTombstonesQuery : esDocumentsTombstonesQuery
	{
		public DocumentsTombstonesQuery()
		{
		}

		public DocumentsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "DocumentsTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esInputsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return InputsTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class InputsTombstonesQuery : esInputsTombstonesQuery
	{
		public InputsTombstonesQuery()
		{
		}

		public InputsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "InputsTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esOutputsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return OutputsTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class OutputsTombstonesQuery : esOutputsTombstonesQuery
	{
		public OutputsTombstonesQuery()
		{
		}

		public OutputsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "OutputsTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esPinOutProfilesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return PinOutProfilesTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PinOutProfilesTombstonesQuery : esPinOutProfilesTombstonesQuery
	{
		public PinOutProfilesTombstonesQuery()
		{
		}

		public PinOutProfilesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "PinOutProfilesTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esPinsTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return PinsTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PinsTombstonesQuery : esPinsTombstonesQuery
	{
		public PinsTombstonesQuery()
		{
		}

		public PinsTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "PinsTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esPreferencesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return PreferencesTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class PreferencesTombstonesQuery : esPreferencesTombstonesQuery
	{
		public PreferencesTombstonesQuery()
		{
		}

		public PreferencesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "PreferencesTombstonesQuery";
		}
	}

	[Serializable]
	public abstract class esSignalTypesTombstonesQuery : QueryBase
	{
		override protected IMetadata Meta
		{
			get { return SignalTypesTombstonesMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, "ID", esSystemType.Guid); }
		}

		public esQueryItem DeletedPK
		{
			get { return new esQueryItem(this, "DeletedPK", esSystemType.Guid); }
		}

		public esQueryItem DeletedDate
		{
			get { return new esQueryItem(this, "DeletedDate", esSystemType.DateTime); }
		}

	}

	[Serializable]
	[System.Diagnostics.DebuggerDisplay("Query = {Parse()}")]
	public class SignalTypesTombstonesQuery : esSignalTypesTombstonesQuery
	{
		public SignalTypesTombstonesQuery()
		{
		}

		public SignalTypesTombstonesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

		protected override string GetQueryName()
		{
			return "SignalTypesTombstonesQuery";
		}
	}
}
