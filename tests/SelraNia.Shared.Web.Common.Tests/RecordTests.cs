/*
 * Tests ABList and ABTemplateExistingSubType records against a new database for each test. Before
 * the first SelraNiaDB opens, the DataDirectory app-domain setting is pointed at a fresh temp
 * folder, and the tables are then created with AUTOINCREMENT keys. Insert writes the generated key
 * back into the record. Update writes only the columns changed through setters on a loaded record,
 * but every column on a record built by hand. Delete and Exists work by primary key, and Dispose
 * clears the static SelraNiaDB.Factory so one test's factory does not reach the others.
 */
using System;
using System.IO;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using Xunit;

namespace SelraNia.Shared.Web.Common.Tests
{
    public class RecordTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and an empty
        /// ABLists table.
        /// </summary>
        public RecordTests()
        {
            string folder = Path.Combine(Path.GetTempPath(), "selrania-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var db = new SelraNiaDB())
            {
                db.Execute("CREATE TABLE ABLists (ListID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Enabled INTEGER, CreatedBy INTEGER, CreatedOn DATETIME, ParentID INTEGER, Format TEXT, Extra TEXT, TooltipFormat TEXT, GridFormat TEXT)");
            }
        }

        public void Dispose()
        {
            SelraNiaDB.Factory = null;
        }

        [Fact]
        public void LoadedRecordsUpdateOnlyTheColumnsTheirSettersChanged()
        {
            var first = new ABList { Name = "Colours", Enabled = true, CreatedBy = 3, Extra = "a" };
            first.Insert();
            var second = new ABList { Name = "Sizes", Enabled = false, CreatedBy = 4 };
            second.Insert();
            Assert.True(first.ListID > 0);
            // Keys come from AUTOINCREMENT, so two inserts in a row get consecutive ids.
            Assert.Equal(first.ListID + 1, second.ListID);

            var loaded = ABList.SingleOrDefault("WHERE ListID = @0", first.ListID);
            Assert.Equal("Colours", loaded.Name);
            Assert.Equal(new[] { "Colours", "Sizes" }, ABList.Fetch("ORDER BY ListID").ConvertAll(l => l.Name));

            // Extra is changed outside the loaded record. Only Name was set on loaded, so Update
            // must write Name alone and leave that change in place.
            using (var db = new SelraNiaDB())
                db.Execute("UPDATE ABLists SET Extra = 'changed elsewhere' WHERE ListID = @0", first.ListID);
            loaded.Name = "Colors";
            loaded.Update();

            var reread = ABList.SingleOrDefault("WHERE ListID = @0", first.ListID);
            Assert.Equal("Colors", reread.Name);
            Assert.Equal("changed elsewhere", reread.Extra);

            reread.Delete();
            Assert.False(ABList.Exists(first.ListID));
            Assert.True(ABList.Exists(second.ListID));
        }

        [Fact]
        public void ARecordThatWasNeverLoadedUpdatesAllItsColumns()
        {
            var list = new ABList { Name = "Colours", Extra = "a" };
            list.Insert();

            // This record never came from the database, so Update writes every column and its
            // unset Extra overwrites "a" with null.
            new ABList { ListID = list.ListID, Name = "Renamed" }.Update();

            var reread = ABList.SingleOrDefault("WHERE ListID = @0", list.ListID);
            Assert.Equal("Renamed", reread.Name);
            Assert.Null(reread.Extra);
        }

        [Fact]
        public void RecordsAreLookedUpByTheirPrimaryKeyGivenAsAString()
        {
            var list = new ABList { Name = "Colours" };
            list.Insert();

            // The key can also be given as a string; for a missing key, SingleOrDefault returns
            // null.
            Assert.Equal("Colours", ABList.Single(list.ListID.ToString()).Name);
            Assert.Equal("Colours", ABList.SingleOrDefault(list.ListID.ToString()).Name);
            Assert.Null(ABList.SingleOrDefault((list.ListID + 1).ToString()));
        }

        [Fact]
        public void ATemplatesExistingSubTypeUpdatesAndDeletesByItsTableID()
        {
            // Only this test needs this table, so it creates it here, after the constructor has
            // set up the folder.
            using (var db = new SelraNiaDB())
                db.Execute("CREATE TABLE ABTemplateExistingSubTypes (TableID INTEGER PRIMARY KEY AUTOINCREMENT, TemplateID INTEGER, ExistingTemplateID INTEGER, ViewID INTEGER, Duplicate INTEGER)");
            var subType = new ABTemplateExistingSubType { TemplateID = 4, ExistingTemplateID = 9 };
            subType.Insert();
            var other = new ABTemplateExistingSubType { TemplateID = 5, ExistingTemplateID = 9 };
            other.Insert();

            var loaded = ABTemplateExistingSubType.SingleOrDefault("WHERE TableID = @0", subType.TableID);
            loaded.Duplicate = true;
            // Update and Delete return the number of rows affected and find the row by TableID, so
            // the other row with the same ExistingTemplateID stays untouched.
            Assert.Equal(1, loaded.Update());
            Assert.True(ABTemplateExistingSubType.SingleOrDefault("WHERE TableID = @0", subType.TableID).Duplicate);

            Assert.Equal(1, loaded.Delete());
            // An empty condition fetches every row, and only the other record is left.
            Assert.Equal(new[] { 5L }, ABTemplateExistingSubType.Fetch("").ConvertAll(t => t.TemplateID));
        }

        /// <summary>
        /// Hands back the same SelraNiaDB on every call, so the test can check object identity.
        /// </summary>
        private class FixedFactory : SelraNiaDB.IFactory
        {
            public SelraNiaDB Instance = new SelraNiaDB();

            public SelraNiaDB GetInstance()
            {
                return Instance;
            }
        }

        [Fact]
        public void GetInstanceUsesTheFactoryWhenOneIsSet()
        {
            var factory = new FixedFactory();
            SelraNiaDB.Factory = factory;
            Assert.Same(factory.Instance, SelraNiaDB.GetInstance());
            // ABList.repo is also expected to return the factory's instance once Factory is set.
            Assert.Same(factory.Instance, ABList.repo);
        }
    }
}
