/*
 * Concrete SignalTypes entity that adds helpers to delete a row by key. Whenever an entity whose
 * GetCollection returns a collection is marked deleted, it records a tombstone row. It also
 * carries three values that are never stored in the database (TagString, IsSelected, Order) but
 * are still exposed to data binding. Both display text and equality come from the Type column
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    [DataContract]
    [DebuggerDisplay("Data = {Debug}")]
    [XmlType("SignalTypes")]
    [KnownType(typeof(SignalTypes))]
    public class SignalTypes : esSignalTypes
    {
        public SignalTypes()
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        protected override esEntityDebuggerView[] Debug
        {
            get
            {
                return base.Debug;
            }
        }

        public override esEntity CreateInstance()
        {
            return new SignalTypes();
        }

        /// <summary>
        /// Deletes by key without loading the row first. A new entity gets only SigGUID, and
        /// AcceptChanges makes it count as an existing unchanged row. MarkAsDeleted then flags it,
        /// adding a tombstone when a collection is found, and Save sends the delete. The overload
        /// below does the same but saves with the caller's access type.
        /// </summary>
        public static void Delete(System.Guid sigGUID)
        {
            SignalTypes obj = new SignalTypes();
            obj.SigGUID = sigGUID;
            obj.AcceptChanges();
            obj.MarkAsDeleted();
            obj.Save();
        }

        public static void Delete(System.Guid sigGUID, esSqlAccessType sqlAccessType)
        {
            SignalTypes obj = new SignalTypes();
            obj.SigGUID = sigGUID;
            obj.AcceptChanges();
            obj.MarkAsDeleted();
            obj.Save(sqlAccessType);
        }

        public static implicit operator SignalTypesProxyStub(SignalTypes entity)
        {
            return new SignalTypesProxyStub(entity);
        }

        #region Field Not Mapped To Database

        private string tagString;
        private bool isSelected;
        private int order;

        /// <summary>
        /// A tombstone is added only when GetCollection returns a collection. It records the
        /// deleted key, the local time and a fresh Id, and it is added before base.MarkAsDeleted
        /// changes the entity's state.
        /// </summary>
        public override void MarkAsDeleted()
        {
            //Add a tombstone
            SignalTypesCollection col = (SignalTypesCollection)GetCollection();
            if (col != null)
            {
                SignalTypesTombstonesCollection tCol = col.GetTombstonesCollection();
                SignalTypesTombstones tombstone = tCol.AddNew();
                tombstone.DeletedDate = DateTime.Now;
                tombstone.DeletedPK = this.SigGUID;
                tombstone.Id = Guid.NewGuid();
            }
            base.MarkAsDeleted();
        }

        /// <summary>
        /// Exposes the three unmapped properties to binding; each name and type here must match the
        /// public property declared below.
        /// </summary>
        protected override List<esPropertyDescriptor> GetLocalBindingProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "IsSelected", typeof(System.Boolean)));
            props.Add(new esPropertyDescriptor(this, "Order", typeof(System.Int32)));
            props.Add(new esPropertyDescriptor(this, "TagString", typeof(System.String)));
            return props;
        }

        public string TagString
        {
            get { return tagString; }
            set { tagString = value; }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        public int Order
        {
            get { return order; }
            set { order = value; }
        }


        public override string ToString()
        {
            // Null or empty Type shows a prompt text instead of the value.
            if (string.IsNullOrEmpty(this.Type))
                return "Error please enter a SignalType";
            else
                return this.Type;
        }

        /// <summary>
        /// Two entities are equal when both are SignalTypes with the same Type, whatever their
        /// keys; two entities whose Type is null also count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            SignalTypes item = obj as SignalTypes;
            return item != null && item.Type == this.Type;
        }

        #endregion
    }
}
