/*
 * EbList forwards every IList<T> member to its public List field. It also inherits EntityBase's
 * cache timestamp, lifetime and clone flag, which lets EntityBaseCache store a whole list as a
 * single dictionary entry. The list itself is not wrapped or copied on read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using SelraNia.Shared.Web.Common.Entities;

namespace SelraNia.Shared.Web.Common.Entities
{
    public class EbList<T> : EntityBase , IList<T>
    {
        /// <summary>
        /// This is a public field, and EntityBaseCache.GetItems hands out this very instance.
        /// Changes made through it reach the cached list.
        /// </summary>
        public List<T> List = new List<T>();

        public int IndexOf(T item)
        {
            return List.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            List.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            List.RemoveAt(index);
        }

        public T this[int index]
        {
            get
            {
                return List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public void Add(T item)
        {
            List.Add(item);
        }

        /// <summary>
        /// AddRange is not part of IList&lt;T&gt;. It takes a List&lt;T&gt; and appends its items,
        /// which is how SaveItems copies a caller's list into the cache.
        /// </summary>
        public void AddRange(List<T> items)
        {
            List.AddRange(items);
        }

        public void Clear()
        {
            List.Clear();
        }

        public bool Contains(T item)
        {
            return List.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            List.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>
        /// The list is always writable.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(T item)
        {
            return List.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return List.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}
