/*
 * A tree node: each item holds its child items in UsersTreeItems, which the constructor starts
 * empty, so a leaf has an empty list rather than null.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using SelraNia.Common.Entities;
using TypeLite;


namespace SelraNia.Shared.Web.Common.Entities.Trees
{
    public class UsersTreeItem : IDNameItem
    {
        public string Title { get; set; }
        public List<UsersTreeItem> UsersTreeItems;


        public UsersTreeItem()
        {
            UsersTreeItems = new List<UsersTreeItem>();
        }
    }
}
