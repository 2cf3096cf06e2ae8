/*
 * EntityBaseCache is an in-memory cache shared by the whole process. Because static fields in a
 * generic class exist once per closed type, each T gets its own dictionary. Single items are
 * wrapped in EntityCache<T> and lists in EbList<T>, and both carry the store time and lifetime.
 * Entries expire by age and are removed lazily when read, or in bulk by RemoveAllExpired. Every
 * dictionary access happens inside a lock on that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelraNia.Shared.Web.Common.Entities;
using Nuclex.Support.Cloning;

namespace SelraNia.Shared.Web.Common.Entities
{
    public class EntityBaseCache<T> where T : class
    {
        /// <summary>
        /// The default lifetime is 12 * 60 = 720 minutes. It is used when a save passes no
        /// minutesToCache.
        /// </summary>
        private static int MinutesToCache = 12 * 60;

        private static Dictionary<string, EntityBase> EntityBaseDic = new Dictionary<string, EntityBase>();

        #region Public

        public static T GetItem(Int64 id)
        {
            var tType = typeof(T);
            // A T named Order with id 42 gives the key "Order-42".
            var key = GetIDKey(tType, id);
            return GetItem(key);
        }

        /// <summary>
        /// Returns default(T) when the key is missing or the entry has expired. An entry under the
        /// key that is a list also fails the EntityCache&lt;T&gt; cast, counts as invalid and is
        /// removed. A valid entry is returned as a deep copy unless it was saved with IsNoClone, so
        /// callers can change the result without touching the cache.
        /// </summary>
        public static T GetItem(string key)
        {
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                {
                    var EntityCache = EntityBaseDic[key] as EntityCache<T>;
                    if (IsCacheValid(EntityCache))
                    {
                        if (EntityCache.IsNoClone)
                        {
                            return EntityCache.Entity;
                        }
                        return Clone(EntityCache);
                    }
                    else
                    {
                        // Re-entering the lock inside RemoveItem is allowed because Monitor locks
                        // are reentrant.
                        RemoveItem(key);
                    }
                }
            }
            return default(T);
        }

        public static void SaveItem(Int64 id, T value, int? minutesToCache = null, bool IsNoClone = false)
        {
            var tType = typeof(T);
            var key = GetIDKey(tType, id);
            SaveItem(key, value, minutesToCache, IsNoClone);
        }

        /// <summary>
        /// Overwrites any entry already under the key and restarts its lifetime. The metadata is
        /// set before the lock is taken, since the new wrapper is not yet shared.
        /// </summary>
        public static void SaveItem(string key, T value, int? minutesToCache = null, bool IsNoClone = false)
        {
            var EntityCache = new EntityCache<T>(value);
            SetCacheDateTime(EntityCache, minutesToCache, IsNoClone);

            lock (EntityBaseDic)
            {
                EntityBaseDic[key] = EntityCache;
            }

        }

        public static void RemoveItem(string key)
        {
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                    EntityBaseDic.Remove(key);
            }
        }

        public static void RemoveItem(Int64 id)
        {
            var tType = typeof(T);
            var key = GetIDKey(tType, id);
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                    EntityBaseDic.Remove(key);
            }
        }

        #endregion

        #region List Public

        public static List<T> GetItems(Int64 id)
        {
            var tType = typeof(T);
            var key = GetIDKey(tType, id);
            return GetItems(key);
        }

        /// <summary>
        /// Returns the cached List itself, never a copy, whatever IsNoClone says. Returns null when
        /// the key is missing, expired, or holds a single item. An expired entry is removed; a
        /// valid single item is left in place.
        /// </summary>
        public static List<T> GetItems(string key)
        {
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                {
                    var EntityBase = EntityBaseDic[key];
                    if (IsCacheValid(EntityBase))
                    {
                        if (EntityBase is EbList<T>)
                            return (EntityBase as EbList<T>).List;
                    }
                    else
                    {
                        RemoveItems(key);
                    }
                }
            }
            return null;
        }

        public static void SaveItems(Int64 id, List<T> value, int? minutesToCache = null, bool IsNoClone = false)
        {
            var tType = typeof(T);
            var key = GetIDKey(tType, id);
            SaveItems(key, value, minutesToCache, IsNoClone);
        }

        /// <summary>
        /// The items are copied into a new EbList, so later changes to the caller's list do not
        /// reach the cache. The element objects themselves are shared. AddRange throws
        /// ArgumentNullException for a null list.
        /// </summary>
        public static void SaveItems(string key, List<T> value, int? minutesToCache = null, bool IsNoClone = false)
        {
            var EbList = new EbList<T>();
            EbList.AddRange(value);
            SetCacheDateTime(EbList, minutesToCache, IsNoClone);

            lock (EntityBaseDic)
            {
                EntityBaseDic[key] = EbList;
            }
        }

        public static void RemoveItems(string key)
        {
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                    EntityBaseDic.Remove(key);
            }
        }

        public static void RemoveItems(Int64 id)
        {
            var tType = typeof(T);
            var key = GetIDKey(tType, id);
            lock (EntityBaseDic)
            {
                if (EntityBaseDic.ContainsKey(key))
                    EntityBaseDic.Remove(key);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// An entry expires only when its age is strictly greater than its lifetime. With 720
        /// minutes, a read at 720.5 minutes fails. With a lifetime of 0, any elapsed time expires
        /// it.
        /// </summary>
        private static bool IsCacheValid(EntityBase entityBase)
        {
            if (entityBase == null)
            {
                return false;
            }

            var span = DateTime.Now - entityBase.CacheDateTime;
            if (span.TotalMinutes > entityBase.MinutesToCache)
            {
                return false;
            }
                
            return true;
        }

        private static void SetCacheDateTime(EntityBase entityBase, int? minutesToCache = null, bool IsNoClone = false)
        {
            entityBase.CacheDateTime = DateTime.Now;
            entityBase.MinutesToCache = minutesToCache.HasValue ? minutesToCache.Value : MinutesToCache;
            entityBase.IsNoClone = IsNoClone;
        }

        /// <summary>
        /// Uses the type's short Name, not its full name, followed by "-" and the id.
        /// </summary>
        private static string GetIDKey(Type tType, Int64 key)
        {
            var sKey = GetIDKey(tType.Name, key);
            return sKey;
        }

        private static string GetIDKey(string sType, Int64 key)
        {
            var sKey = sType + "-" + key.ToString();
            return sKey;
        }
        #endregion

        /// <summary>
        /// Empties the dictionary for this T only; caches for other types are untouched.
        /// </summary>
        public static void Reset()
        {
            lock (EntityBaseDic)
            {
                EntityBaseDic.Clear();
            }
        }

        public static void RemoveAllExpired()
        {
            lock (EntityBaseDic)
            {
                // Copies the keys with ToList first, so entries can be removed while looping
                // without breaking enumeration.
                EntityBaseDic.Keys.ToList().ForEach(i =>
                {
                    if (EntityBaseDic.ContainsKey(i))
                    {
                        var EntityCache = EntityBaseDic[i];
                        if (!IsCacheValid(EntityCache))
                        {
                            EntityBaseDic.Remove(i);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// DeepFieldClone from Nuclex copies the entity's fields recursively, so the returned
        /// object shares no reference-type fields with the cached one.
        /// </summary>
        public static T2 Clone<T2>(EntityCache<T2> item)
        {
            ExpressionTreeCloner _cloner = new ExpressionTreeCloner();
            var newItem = ExpressionTreeCloner.DeepFieldClone(item.Entity);
            return newItem;
        }
    }
}
