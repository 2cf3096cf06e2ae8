/*
 * Checks EntityBaseCache<CachedNode>. Saved items come back as deep copies that keep shared
 * references and cycles. An item saved with a true fourth argument comes back as the same object.
 * A list saved under a key is read only through GetItems. Items leave the cache by RemoveItem or,
 * once expired, by RemoveAllExpired.
 */
using System.Collections.Generic;
using SelraNia.Shared.Web.Common.Entities;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class EntityBaseCacheTests
    {
        public class CachedNode
        {
            public string Name;
            public List<CachedNode> Children = new List<CachedNode>();
            public CachedNode Parent;
            public int[] Numbers;
        }

        [Fact]
        public void CachedItemsComeBackAsDeepCopiesUntilTheyExpire()
        {
            // The cache is static per type, so it is reset first to start empty whatever other
            // tests stored.
            EntityBaseCache<CachedNode>.Reset();
            var root = new CachedNode { Name = "root", Numbers = new[] { 1, 2 } };
            var child = new CachedNode { Name = "child", Parent = root };
            root.Children.Add(child);
            // The same child is added twice and points back to the root, so the copy must keep one
            // shared child and the cycle.
            root.Children.Add(child);

            EntityBaseCache<CachedNode>.SaveItem(7, root);
            var copy = EntityBaseCache<CachedNode>.GetItem(7);
            Assert.NotSame(root, copy);
            Assert.Equal("child", copy.Children[0].Name);
            Assert.Same(copy.Children[0], copy.Children[1]);
            Assert.Same(copy, copy.Children[0].Parent);
            copy.Name = "changed";
            copy.Children[0].Name = "changed";
            copy.Numbers[0] = 9;
            var again = EntityBaseCache<CachedNode>.GetItem(7);
            Assert.Equal("root", again.Name);
            Assert.Equal("child", again.Children[0].Name);
            Assert.Equal(1, again.Numbers[0]);

            // The true fourth argument makes GetItem return the saved object itself rather than a
            // copy.
            EntityBaseCache<CachedNode>.SaveItem("shared", root, null, true);
            Assert.Same(root, EntityBaseCache<CachedNode>.GetItem("shared"));

            EntityBaseCache<CachedNode>.SaveItems(8, new List<CachedNode> { root, child });
            Assert.Equal(new[] { "root", "child" }, EntityBaseCache<CachedNode>.GetItems(8).ConvertAll(n => n.Name));
            // A list under key 8 is not returned by GetItem for that key.
            Assert.Null(EntityBaseCache<CachedNode>.GetItem(8));

            EntityBaseCache<CachedNode>.RemoveItem(7);
            Assert.Null(EntityBaseCache<CachedNode>.GetItem(7));

            // A third argument of -1 saves the item already expired, so RemoveAllExpired drops it
            // while the unexpired "shared" item stays.
            EntityBaseCache<CachedNode>.SaveItem("old", root, -1);
            EntityBaseCache<CachedNode>.RemoveAllExpired();
            Assert.Null(EntityBaseCache<CachedNode>.GetItem("old"));
            Assert.Same(root, EntityBaseCache<CachedNode>.GetItem("shared"));
        }
    }
}
