/*
 * Supplies the project's own base classes for generated entity code. CollectionBase<T> wraps the
 * EntitySpaces typed collection and also implements ICollectionBaseCommon. Every member of that
 * interface forwards straight to the base collection's ListChanged event and its AllowDelete,
 * AllowEdit and AllowNew flags. EntityBase adds nothing to esEntity, but gives entities such as
 * esCablePairs a common base type.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

//// AldaVio.es.Common 
using AldaVio.ES.Common;

namespace AldaVio.GlobalDataAccess
{
    [Serializable]
    public abstract class CollectionBase<T> : esEntityCollection<T>, ICollectionBaseCommon where T : esEntity, new()
    {
        protected CollectionBase()
        {
        }

        #region ListChanged event

        /// <summary>
        /// Being an explicit interface implementation, this event and the flags below are reachable
        /// only through an ICollectionBaseCommon reference; subscribing here subscribes directly to
        /// the base collection's event.
        /// </summary>
        event ListChangedEventHandler ICollectionBaseCommon.ListChanged
        {
            add
            {
                base.ListChanged += value;
            }

            remove
            {
                base.ListChanged -= value;
            }
        }
        #endregion

        #region AllowEdit & AllowNew

        /// <summary>
        /// Each flag has no storage of its own, so values set through the interface and through the
        /// base class are the same value.
        /// </summary>
        bool ICollectionBaseCommon.AllowDelete
        {
            get
            {
                return base.AllowDelete;
            }
            set
            {
                base.AllowDelete = value;
            }
        }

        bool ICollectionBaseCommon.AllowEdit
        {
            get
            {
                return base.AllowEdit;
            }
            set
            {
                base.AllowEdit = value;
            }
        }

        bool ICollectionBaseCommon.AllowNew
        {
            get
            {
                return base.AllowNew;
            }
            set
            {
                base.AllowNew = value;
            }
        }
        #endregion
    }

    [Serializable]
    public abstract class EntityBase : esEntity
    {
        public EntityBase()
            : base()
        {
        }
    }


}
