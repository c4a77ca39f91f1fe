/*
 * Describes, reads and queries per-table tombstone tables through EntitySpaces, each with the
 * three columns ID, DeletedPK and DeletedDate. Abstract bases hold everything shared: the metadata
 * base builds the column list, the entity base exposes the columns as nullable typed properties,
 * the collection base wires queries back to itself, and the query base offers the columns as query
 * items. Each table then gets a metadata class holding one lazily created shared instance, plus an
 * entity, a collection and, for some tables, a query class. These differ only in which metadata
 * they return and, for queries, their name.
 */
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
	/// Columns shared by every tombstone table: ID (the record's own key), DeletedPK (key of the
	/// deleted row) and DeletedDate.
	/// </summary>
	public abstract class TombstonesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Fixed at construction by each subclass. It is the only per-table value in the metadata,
		/// since every subclass gets the same three columns.
		/// </summary>
		private readonly string tableName;

		/// <summary>
		/// Columns are added in ordinal order 0, 1, 2, so list index equals ordinal. The
		/// PropertyName line below relies on ID sitting at index 0, so ID must stay first if
		/// columns are added or reordered. Only ID passes the trailing true argument.
		/// </summary>
		protected TombstonesMetadata(string tableName) : base()
		{
			this.tableName = tableName;
			this.columns.Add(new esColumnMetadata(this, "ID", 0, typeof(System.Guid), esSystemType.Guid, true));
			// The database column is named ID, but the entity property is Id, so this maps the
			// column to the property name that TombstonesEntity exposes. The other two columns
			// keep their column names as property names.
			this.columns[0].PropertyName = "Id";
			this.columns.Add(new esColumnMetadata(this, "DeletedPK", 1, typeof(System.Guid), esSystemType.Guid));
			this.columns.Add(new esColumnMetadata(this, "DeletedDate", 2, typeof(System.DateTime), esSystemType.DateTime));
		}

		/// <summary>
		/// Returns the name given by the subclass constructor, for example "PinsTombstones" for
		/// PinsTombstonesMetadata.
		/// </summary>
		public override string TableName { get { return tableName; } }
	}

	/// <summary>
	/// One deletion record: the deleted key and when it was deleted.
	/// </summary>
	[Serializable]
	[DataContract]
	public abstract class TombstonesEntity : EntityBase
	{
		/// <summary>
		/// EmitDefaultValue false makes DataContractSerializer leave this member out when it is
		/// null, so an unset key is absent from the serialized output instead of being written as
		/// nil.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public virtual System.Guid? Id
		{
			get
			{
				// Looks the value up by the column name ID, not by the property name Id, so this
				// string must match the column name built in TombstonesMetadata.
				return base.GetSystemGuid("ID");
			}

			set
			{
				// OnPropertyChanged fires only when SetSystemGuid returns true. When it returns
				// false, no notification is raised.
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
				// Here the notified property name and the column name are both DeletedPK, unlike
				// Id, where the two differ.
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
				// Uses the DateTime accessors, matching the DateTime type given to this column in
				// TombstonesMetadata.
				if (base.SetSystemDateTime("DeletedDate", value))
					OnPropertyChanged("DeletedDate");
			}
		}
	}

	/// <summary>
	/// T is constrained to TombstonesEntity with a public parameterless constructor, so the
	/// collection holds only tombstone rows and can create new ones itself.
	/// </summary>
	[Serializable]
	public abstract class TombstonesCollection<T> : CollectionBase<T> where T : TombstonesEntity, new()
	{
		/// <summary>
		/// Attaches a query to this collection before it runs. The load delegate routes rows read
		/// by the query back into this collection through OnQueryLoaded. A connection is copied
		/// from the collection only when the query has none, so a connection already set on the
		/// query is kept.
		/// </summary>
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
	public abstract class TombstonesQuery : QueryBase
	{
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query, naming the database column ID
		/// with its Guid type rather than the property name Id.
		/// </summary>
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

	public class CablePairsTombstonesMetadata : TombstonesMetadata
	{
		/// <summary>
		/// Holds the one metadata instance for this table, shared by every entity, collection and
		/// query that asks for it. Volatile makes each read see the most recently written
		/// reference.
		/// </summary>
		private static volatile IMetadata _meta = null;

		/// <summary>
		/// Creates the instance on the first call and returns that same instance on every later
		/// call.
		/// </summary>
		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CablePairsTombstonesMetadata();

			return _meta;
		}

		/// <summary>
		/// The string passed here becomes TableName, so it must match the database table's name.
		/// </summary>
		public CablePairsTombstonesMetadata() : base("CablePairsTombstones")
		{
		}
	}

	[Serializable]
	public class CablePairsTombstones : TombstonesEntity
	{
		/// <summary>
		/// All column access comes from TombstonesEntity. This class only supplies which table's
		/// metadata describes its columns.
		/// </summary>
		protected override IMetadata Meta { get { return CablePairsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class CablePairsTombstonesCollection : TombstonesCollection<CablePairsTombstones>
	{
		protected override IMetadata Meta { get { return CablePairsTombstonesMetadata.Meta(); } }

		/// <summary>
		/// Returns a new query object on each call, so queries started from this collection share
		/// no state with one another.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			return new CablePairsTombstonesQuery();
		}
	}

	public class CableTypesTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new CableTypesTombstonesMetadata();

			return _meta;
		}

		public CableTypesTombstonesMetadata() : base("CableTypesTombstones")
		{
		}
	}

	[Serializable]
	public class CableTypesTombstones : TombstonesEntity
	{
		/// <summary>
		/// Returns the shared instance from the static Meta() rather than building new metadata, so
		/// every CableTypesTombstones object uses one column description.
		/// </summary>
		protected override IMetadata Meta { get { return CableTypesTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class CableTypesTombstonesCollection : TombstonesCollection<CableTypesTombstones>
	{
		protected override IMetadata Meta { get { return CableTypesTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new CableTypesTombstonesQuery();
		}
	}

	public class ColorCodesTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ColorCodesTombstonesMetadata();

			return _meta;
		}

		public ColorCodesTombstonesMetadata() : base("ColorCodesTombstones")
		{
		}
	}

	[Serializable]
	public class ColorCodesTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return ColorCodesTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class ColorCodesTombstonesCollection : TombstonesCollection<ColorCodesTombstones>
	{
		protected override IMetadata Meta { get { return ColorCodesTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ColorCodesTombstonesQuery();
		}
	}

	public class ConnectorsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ConnectorsTombstonesMetadata();

			return _meta;
		}

		public ConnectorsTombstonesMetadata() : base("ConnectorsTombstones")
		{
		}
	}

	[Serializable]
	public class ConnectorsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return ConnectorsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class ConnectorsTombstonesCollection : TombstonesCollection<ConnectorsTombstones>
	{
		protected override IMetadata Meta { get { return ConnectorsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ConnectorsTombstonesQuery();
		}
	}

	public class DocumentsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new DocumentsTombstonesMetadata();

			return _meta;
		}

		public DocumentsTombstonesMetadata() : base("DocumentsTombstones")
		{
		}
	}

	[Serializable]
	public class DocumentsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return DocumentsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class DocumentsTombstonesCollection : TombstonesCollection<DocumentsTombstones>
	{
		protected override IMetadata Meta { get { return DocumentsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new DocumentsTombstonesQuery();
		}
	}

	public class EquipmentTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new EquipmentTombstonesMetadata();

			return _meta;
		}

		public EquipmentTombstonesMetadata() : base("EquipmentTombstones")
		{
		}
	}

	[Serializable]
	public class EquipmentTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return EquipmentTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class EquipmentTombstonesCollection : TombstonesCollection<EquipmentTombstones>
	{
		protected override IMetadata Meta { get { return EquipmentTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new EquipmentTombstonesQuery();
		}
	}

	public class InputsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new InputsTombstonesMetadata();

			return _meta;
		}

		public InputsTombstonesMetadata() : base("InputsTombstones")
		{
		}
	}

	[Serializable]
	public class InputsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return InputsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class InputsTombstonesCollection : TombstonesCollection<InputsTombstones>
	{
		protected override IMetadata Meta { get { return InputsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new InputsTombstonesQuery();
		}
	}

	public class OutputsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new OutputsTombstonesMetadata();

			return _meta;
		}

		public OutputsTombstonesMetadata() : base("OutputsTombstones")
		{
		}
	}

	[Serializable]
	public class OutputsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return OutputsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class OutputsTombstonesCollection : TombstonesCollection<OutputsTombstones>
	{
		protected override IMetadata Meta { get { return OutputsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new OutputsTombstonesQuery();
		}
	}

	public class IORelationsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new IORelationsTombstonesMetadata();

			return _meta;
		}

		public IORelationsTombstonesMetadata() : base("IORelationsTombstones")
		{
		}
	}

	[Serializable]
	public class IORelationsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return IORelationsTombstonesMetadata.Meta(); } }
	}

	/// <summary>
	/// The element type and this Meta must name the same table, IORelationsTombstones here.
	/// Otherwise the collection's metadata and its entities' metadata would describe different
	/// tables.
	/// </summary>
	[Serializable]
	public class IORelationsTombstonesCollection : TombstonesCollection<IORelationsTombstones>
	{
		protected override IMetadata Meta { get { return IORelationsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new IORelationsTombstonesQuery();
		}
	}

	public class KitsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsTombstonesMetadata();

			return _meta;
		}

		public KitsTombstonesMetadata() : base("KitsTombstones")
		{
		}
	}

	[Serializable]
	public class KitsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return KitsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class KitsTombstonesCollection : TombstonesCollection<KitsTombstones>
	{
		protected override IMetadata Meta { get { return KitsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsTombstonesQuery();
		}
	}

	public class KitsItemsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsItemsTombstonesMetadata();

			return _meta;
		}

		public KitsItemsTombstonesMetadata() : base("KitsItemsTombstones")
		{
		}
	}

	[Serializable]
	public class KitsItemsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return KitsItemsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class KitsItemsTombstonesCollection : TombstonesCollection<KitsItemsTombstones>
	{
		protected override IMetadata Meta { get { return KitsItemsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsItemsTombstonesQuery();
		}
	}

	public class KitsRelationsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new KitsRelationsTombstonesMetadata();

			return _meta;
		}

		public KitsRelationsTombstonesMetadata() : base("KitsRelationsTombstones")
		{
		}
	}

	[Serializable]
	public class KitsRelationsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return KitsRelationsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class KitsRelationsTombstonesCollection : TombstonesCollection<KitsRelationsTombstones>
	{
		protected override IMetadata Meta { get { return KitsRelationsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new KitsRelationsTombstonesQuery();
		}
	}

	public class ManufacturersTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new ManufacturersTombstonesMetadata();

			return _meta;
		}

		public ManufacturersTombstonesMetadata() : base("ManufacturersTombstones")
		{
		}
	}

	[Serializable]
	public class ManufacturersTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return ManufacturersTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class ManufacturersTombstonesCollection : TombstonesCollection<ManufacturersTombstones>
	{
		protected override IMetadata Meta { get { return ManufacturersTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new ManufacturersTombstonesQuery();
		}
	}

	public class PinOutProfilesTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinOutProfilesTombstonesMetadata();

			return _meta;
		}

		public PinOutProfilesTombstonesMetadata() : base("PinOutProfilesTombstones")
		{
		}
	}

	[Serializable]
	public class PinOutProfilesTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return PinOutProfilesTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class PinOutProfilesTombstonesCollection : TombstonesCollection<PinOutProfilesTombstones>
	{
		protected override IMetadata Meta { get { return PinOutProfilesTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PinOutProfilesTombstonesQuery();
		}
	}

	public class PinsTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PinsTombstonesMetadata();

			return _meta;
		}

		public PinsTombstonesMetadata() : base("PinsTombstones")
		{
		}
	}

	[Serializable]
	public class PinsTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return PinsTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class PinsTombstonesCollection : TombstonesCollection<PinsTombstones>
	{
		protected override IMetadata Meta { get { return PinsTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PinsTombstonesQuery();
		}
	}

	public class PreferencesTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new PreferencesTombstonesMetadata();

			return _meta;
		}

		public PreferencesTombstonesMetadata() : base("PreferencesTombstones")
		{
		}
	}

	[Serializable]
	public class PreferencesTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return PreferencesTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class PreferencesTombstonesCollection : TombstonesCollection<PreferencesTombstones>
	{
		protected override IMetadata Meta { get { return PreferencesTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new PreferencesTombstonesQuery();
		}
	}

	public class RevisionNoTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new RevisionNoTombstonesMetadata();

			return _meta;
		}

		public RevisionNoTombstonesMetadata() : base("RevisionNoTombstones")
		{
		}
	}

	[Serializable]
	public class RevisionNoTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return RevisionNoTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class RevisionNoTombstonesCollection : TombstonesCollection<RevisionNoTombstones>
	{
		protected override IMetadata Meta { get { return RevisionNoTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new RevisionNoTombstonesQuery();
		}
	}

	/// <summary>
	/// SignalTypesTombstonesMetadata.Meta() is what the SignalTypes entity, collection and query
	/// all return, which ties those three classes to the one table.
	/// </summary>
	public class SignalTypesTombstonesMetadata : TombstonesMetadata
	{
		private static volatile IMetadata _meta = null;

		public static IMetadata Meta()
		{
			if (_meta == null)
				_meta = new SignalTypesTombstonesMetadata();

			return _meta;
		}

		public SignalTypesTombstonesMetadata() : base("SignalTypesTombstones")
		{
		}
	}

	[Serializable]
	public class SignalTypesTombstones : TombstonesEntity
	{
		protected override IMetadata Meta { get { return SignalTypesTombstonesMetadata.Meta(); } }
	}

	[Serializable]
	public class SignalTypesTombstonesCollection : TombstonesCollection<SignalTypesTombstones>
	{
		protected override IMetadata Meta { get { return SignalTypesTombstonesMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			return new SignalTypesTombstonesQuery();
		}
	}

	/// <summary>
	/// Query classes add no columns of their own. Each one only binds TombstonesQuery's three
	/// column items to one table's metadata and supplies a query name.
	/// </summary>
	[Serializable]
	public class CableTypesTombstonesQuery : TombstonesQuery
	{
		/// <summary>
		/// Must return the same metadata as CableTypesTombstonesCollection, which creates this
		/// query, so the query's items name columns of the table that collection loads.
		/// </summary>
		override protected IMetadata Meta { get { return CableTypesTombstonesMetadata.Meta(); } }

		/// <summary>
		/// The returned string equals the class name, so renaming the class means changing this
		/// literal as well.
		/// </summary>
		protected override string GetQueryName()
		{
			return "CableTypesTombstonesQuery";
		}
	}

	[Serializable]
	public class ConnectorsTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return ConnectorsTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "ConnectorsTombstonesQuery";
		}
	}

	[Serializable]
	public class DocumentsTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return DocumentsTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "DocumentsTombstonesQuery";
		}
	}

	[Serializable]
	public class InputsTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return InputsTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "InputsTombstonesQuery";
		}
	}

	[Serializable]
	public class OutputsTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return OutputsTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "OutputsTombstonesQuery";
		}
	}

	[Serializable]
	public class PinOutProfilesTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return PinOutProfilesTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "PinOutProfilesTombstonesQuery";
		}
	}

	[Serializable]
	public class PinsTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return PinsTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "PinsTombstonesQuery";
		}
	}

	[Serializable]
	public class PreferencesTombstonesQuery : TombstonesQuery
	{
		override protected IMetadata Meta { get { return PreferencesTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "PreferencesTombstonesQuery";
		}
	}

	[Serializable]
	public class SignalTypesTombstonesQuery : TombstonesQuery
	{
		/// <summary>
		/// Id, DeletedPK and DeletedDate come from TombstonesQuery, and this Meta points them at
		/// the SignalTypesTombstones table.
		/// </summary>
		override protected IMetadata Meta { get { return SignalTypesTombstonesMetadata.Meta(); } }

		protected override string GetQueryName()
		{
			return "SignalTypesTombstonesQuery";
		}
	}
}
