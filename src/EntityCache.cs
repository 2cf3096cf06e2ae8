/*
 * EntityCache wraps one cached value together with the cache metadata it inherits from EntityBase.
 */
using System;
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    public class EntityCache<T> : EntityBase
    {
        public T Entity { get; set; }

        public EntityCache(T entity)
        {
            Entity = entity;
        }
    }
}
