/*
 * Abstract bases for the permissions data layer's entities, collections and dynamic queries. Each
 * one only passes construction on to its EntitySpaces base and adds no members.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.Permissions.DAL
{
    /// <summary>
    /// Serializable is not inherited, so each class derived from these bases must carry the
    /// attribute itself.
    /// </summary>
    [Serializable]
    public abstract class EntityBase : esEntity
    {
        public EntityBase()
            : base()
        {
        }
    }

    /// <summary>
    /// Base for generated collections.
    /// </summary>
    [Serializable]
    public abstract class CollectionBase<T> : esEntityCollection<T> where T : esEntity, new()
    {
        protected CollectionBase()
        {
        }
    }

    [Serializable]
    public abstract class QueryBase : esDynamicQuery
    {
        protected QueryBase() : base()
        {
        }
    }
}
