/*
 * Each class wraps one object in a single [DataMember] property, so DataContractSerializer writes
 * the stub as a contract that holds only that object. The first group of classes carries one
 * entity each, and the second group carries one collection each. Apart from the wrapped type,
 * every class has the same shape: a constructor that stores its argument and an auto-property that
 * reads it back. Nothing here loads, checks or saves data. The stubs only pass whatever the caller
 * gave them to the serializer and back.
 */
using System;
using System.Runtime.Serialization;
using EntitySpaces.Core;

namespace AldaVio.GlobalDataAccess
{
	// Data-contract carriers of an entity or a collection, made by the implicit casts of the
	// generated classes for transfer over WCF.

	[DataContract]
	public class CablePairsProxyStub
	{
		/// <summary>
		/// Stores the argument as given, with no null check, so a null argument gives a stub whose
		/// Entity is null. DataContractSerializer does not run constructors when it reads a stub
		/// back, so this runs only when code builds a stub.
		/// </summary>
		public CablePairsProxyStub(CablePairs entity)
		{
			this.Entity = entity;
		}

		/// <summary>
		/// Under [DataContract], only members marked [DataMember] are serialized, so this property
		/// is the stub's whole content on the wire. Its public setter lets the serializer and
		/// callers replace the wrapped entity after construction.
		/// </summary>
		[DataMember]
		public CablePairs Entity { get; set; }
	}

	[DataContract]
	public class ConnectorsProxyStub
	{
		public ConnectorsProxyStub(Connectors entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Connectors Entity { get; set; }
	}

	[DataContract]
	public class DocumentsProxyStub
	{
		public DocumentsProxyStub(Documents entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Documents Entity { get; set; }
	}

	[DataContract]
	public class EquipmentProxyStub
	{
		public EquipmentProxyStub(Equipment entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Equipment Entity { get; set; }
	}

	[DataContract]
	public class EquipmentRatingsProxyStub
	{
		public EquipmentRatingsProxyStub(EquipmentRatings entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public EquipmentRatings Entity { get; set; }
	}

	[DataContract]
	public class InputsProxyStub
	{
		public InputsProxyStub(Inputs entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Inputs Entity { get; set; }
	}

	[DataContract]
	public class KitsProxyStub
	{
		public KitsProxyStub(Kits entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Kits Entity { get; set; }
	}

	[DataContract]
	public class KitsRelationsProxyStub
	{
		public KitsRelationsProxyStub(KitsRelations entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public KitsRelations Entity { get; set; }
	}

	[DataContract]
	public class ManufacturersProxyStub
	{
		public ManufacturersProxyStub(Manufacturers entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Manufacturers Entity { get; set; }
	}

	[DataContract]
	public class OutputsProxyStub
	{
		public OutputsProxyStub(Outputs entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Outputs Entity { get; set; }
	}

	[DataContract]
	public class PinOutProfilesProxyStub
	{
		public PinOutProfilesProxyStub(PinOutProfiles entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public PinOutProfiles Entity { get; set; }
	}

	[DataContract]
	public class PinsProxyStub
	{
		public PinsProxyStub(Pins entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Pins Entity { get; set; }
	}

	[DataContract]
	public class PreferencesProxyStub
	{
		public PreferencesProxyStub(Preferences entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public Preferences Entity { get; set; }
	}

	[DataContract]
	public class RevisionNoProxyStub
	{
		public RevisionNoProxyStub(RevisionNo entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public RevisionNo Entity { get; set; }
	}

	[DataContract]
	public class SchemaVersionProxyStub
	{
		public SchemaVersionProxyStub(SchemaVersion entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public SchemaVersion Entity { get; set; }
	}

	[DataContract]
	public class SignalTypesProxyStub
	{
		public SignalTypesProxyStub(SignalTypes entity)
		{
			this.Entity = entity;
		}

		[DataMember]
		public SignalTypes Entity { get; set; }
	}

	/// <summary>
	/// Unlike the other collection stubs, this one types its member as the generic
	/// esEntityCollection&lt;CablePairs&gt; rather than a named collection class, so any collection
	/// of CablePairs fits here.
	/// </summary>
	[DataContract]
	public class CablePairsCollectionProxyStub
	{
		public CablePairsCollectionProxyStub(esEntityCollection<CablePairs> collection)
		{
			this.Collection = collection;
		}

		/// <summary>
		/// The data contract describes the declared generic type, whatever subclass instance is
		/// actually stored in the property.
		/// </summary>
		[DataMember]
		public esEntityCollection<CablePairs> Collection { get; set; }
	}

	/// <summary>
	/// From here on, each collection stub names its own collection class as the member type, so the
	/// stub's contract follows that class's contract.
	/// </summary>
	[DataContract]
	public class CableTypesCollectionProxyStub
	{
		public CableTypesCollectionProxyStub(CableTypesCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public CableTypesCollection Collection { get; set; }
	}

	[DataContract]
	public class ColorCodesCollectionProxyStub
	{
		public ColorCodesCollectionProxyStub(ColorCodesCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public ColorCodesCollection Collection { get; set; }
	}

	[DataContract]
	public class ConnectorsCollectionProxyStub
	{
		public ConnectorsCollectionProxyStub(ConnectorsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public ConnectorsCollection Collection { get; set; }
	}

	[DataContract]
	public class DocumentsCollectionProxyStub
	{
		public DocumentsCollectionProxyStub(DocumentsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public DocumentsCollection Collection { get; set; }
	}

	[DataContract]
	public class EquipmentCollectionProxyStub
	{
		public EquipmentCollectionProxyStub(EquipmentCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public EquipmentCollection Collection { get; set; }
	}

	[DataContract]
	public class EquipmentRatingsCollectionProxyStub
	{
		public EquipmentRatingsCollectionProxyStub(EquipmentRatingsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public EquipmentRatingsCollection Collection { get; set; }
	}

	[DataContract]
	public class IORelationsCollectionProxyStub
	{
		public IORelationsCollectionProxyStub(IORelationsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public IORelationsCollection Collection { get; set; }
	}

	[DataContract]
	public class InputsCollectionProxyStub
	{
		public InputsCollectionProxyStub(InputsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public InputsCollection Collection { get; set; }
	}

	[DataContract]
	public class KitsCollectionProxyStub
	{
		public KitsCollectionProxyStub(KitsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public KitsCollection Collection { get; set; }
	}

	[DataContract]
	public class KitsItemsCollectionProxyStub
	{
		public KitsItemsCollectionProxyStub(KitsItemsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public KitsItemsCollection Collection { get; set; }
	}

	[DataContract]
	public class KitsRelationsCollectionProxyStub
	{
		public KitsRelationsCollectionProxyStub(KitsRelationsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public KitsRelationsCollection Collection { get; set; }
	}

	[DataContract]
	public class ManufacturersCollectionProxyStub
	{
		public ManufacturersCollectionProxyStub(ManufacturersCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public ManufacturersCollection Collection { get; set; }
	}

	[DataContract]
	public class OutputsCollectionProxyStub
	{
		public OutputsCollectionProxyStub(OutputsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public OutputsCollection Collection { get; set; }
	}

	[DataContract]
	public class PinOutProfilesCollectionProxyStub
	{
		public PinOutProfilesCollectionProxyStub(PinOutProfilesCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public PinOutProfilesCollection Collection { get; set; }
	}

	[DataContract]
	public class PinsCollectionProxyStub
	{
		public PinsCollectionProxyStub(PinsCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public PinsCollection Collection { get; set; }
	}

	[DataContract]
	public class PreferencesCollectionProxyStub
	{
		public PreferencesCollectionProxyStub(PreferencesCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public PreferencesCollection Collection { get; set; }
	}

	[DataContract]
	public class RevisionNoCollectionProxyStub
	{
		public RevisionNoCollectionProxyStub(RevisionNoCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public RevisionNoCollection Collection { get; set; }
	}

	[DataContract]
	public class SchemaVersionCollectionProxyStub
	{
		public SchemaVersionCollectionProxyStub(SchemaVersionCollection collection)
		{
			this.Collection = collection;
		}

		[DataMember]
		public SchemaVersionCollection Collection { get; set; }
	}

	/// <summary>
	/// Like every stub here, this one adds no state beyond the wrapped object, so any change to
	/// SignalTypesCollection's contract changes this stub's serialized form too.
	/// </summary>
	[DataContract]
	public class SignalTypesCollectionProxyStub
	{
		public SignalTypesCollectionProxyStub(SignalTypesCollection collection)
		{
			this.Collection = collection;
		}

		/// <summary>
		/// Set through the constructor or the setter, and the getter returns the reference that was
		/// last stored.
		/// </summary>
		[DataMember]
		public SignalTypesCollection Collection { get; set; }
	}
}
