/*
 * A hand-written typed DataSet with three tables: Docs, Users and Rights. Each table is a
 * DataTable subclass that defines its columns in its constructor and produces its own DataRow
 * subclass, whose typed properties read and write those columns by name. The data set constructor
 * adds the tables, and the Docs, Users and Rights properties find them again by table name. Rows
 * are made with NewXxxRow and added with AddXxxRow. PrimaryDoc is a separate reference the caller
 * sets; setting it does not add the row to Docs.
 */
using System;
using System.Data;

namespace SelraNia.Common.ClientDataSets
{
    /// <summary>
    /// Typed data set of one document as the rich client exchanges it: the document row, its
    /// users and their rights. Only the tables and columns that the grid converters read.
    /// </summary>
    [Serializable]
    public class CDocDataSet : DataSet
    {
        public CDocDataSet()
        {
            DataSetName = "CDocDataSet";
            Tables.Add(new DocsDataTable());
            Tables.Add(new UsersDataTable());
            Tables.Add(new RightsDataTable());
        }

        public DocsDataTable Docs
        {
            // The cast holds only while a DocsDataTable sits under the name "Docs". If the table
            // is missing, the indexer returns null and so does this property.
            get { return (DocsDataTable)Tables["Docs"]; }
        }

        public UsersDataTable Users
        {
            get { return (UsersDataTable)Tables["Users"]; }
        }

        public RightsDataTable Rights
        {
            get { return (RightsDataTable)Tables["Rights"]; }
        }

        /// <summary>
        /// The document itself; null until a row is set.
        /// </summary>
        public DocsRow PrimaryDoc { get; set; }

        /// <summary>
        /// The name "Docs", passed to the base constructor, is the key that the Docs property looks
        /// up.
        /// </summary>
        public class DocsDataTable : DataTable
        {
            public DocsDataTable() : base("Docs")
            {
                Columns.Add("DocID", typeof(long));
                Columns.Add("Subject", typeof(string));
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("DueDate", typeof(DateTime));
                Columns.Add("Status", typeof(int));
            }

            public DocsRow NewDocsRow()
            {
                // DataTable.NewRow calls the NewRowFromBuilder override below, which is why this
                // cast to DocsRow succeeds. The new row is detached until AddDocsRow adds it.
                return (DocsRow)NewRow();
            }

            public void AddDocsRow(DocsRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which row class it holds, matching what NewRowFromBuilder
                // creates.
                return typeof(DocsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DocsRow(builder);
            }
        }

        public class DocsRow : DataRow
        {
            internal DocsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored object directly. Reading a column that is still DBNull,
            /// as every column of a fresh row is, throws InvalidCastException.
            /// </summary>
            public long DocID { get { return (long)this["DocID"]; } set { this["DocID"] = value; } }
            public string Subject { get { return (string)this["Subject"]; } set { this["Subject"] = value; } }
            public DateTime StartDate { get { return (DateTime)this["StartDate"]; } set { this["StartDate"] = value; } }
            public DateTime DueDate { get { return (DateTime)this["DueDate"]; } set { this["DueDate"] = value; } }
            public int Status { get { return (int)this["Status"]; } set { this["Status"] = value; } }
        }

        public class UsersDataTable : DataTable
        {
            public UsersDataTable() : base("Users")
            {
                // Users and Rights both carry PrincipalID, which links a right to its user. No
                // DataRelation or primary key is declared, so nothing enforces that link or
                // prevents duplicates.
                Columns.Add("PrincipalID", typeof(long));
                Columns.Add("PrincipalName", typeof(string));
            }

            public UsersRow NewUsersRow()
            {
                return (UsersRow)NewRow();
            }

            public void AddUsersRow(UsersRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(UsersRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UsersRow(builder);
            }
        }

        public class UsersRow : DataRow
        {
            internal UsersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long PrincipalID { get { return (long)this["PrincipalID"]; } set { this["PrincipalID"] = value; } }
            public string PrincipalName { get { return (string)this["PrincipalName"]; } set { this["PrincipalName"] = value; } }
        }

        public class RightsDataTable : DataTable
        {
            public RightsDataTable() : base("Rights")
            {
                // One row per principal and right. Right and UserStatus are stored as plain ints.
                Columns.Add("PrincipalID", typeof(long));
                Columns.Add("Right", typeof(int));
                Columns.Add("UserStatus", typeof(int));
            }

            public RightsRow NewRightsRow()
            {
                return (RightsRow)NewRow();
            }

            public void AddRightsRow(RightsRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(RightsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RightsRow(builder);
            }
        }

        public class RightsRow : DataRow
        {
            internal RightsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long PrincipalID { get { return (long)this["PrincipalID"]; } set { this["PrincipalID"] = value; } }
            public int Right { get { return (int)this["Right"]; } set { this["Right"] = value; } }
            public int UserStatus { get { return (int)this["UserStatus"]; } set { this["UserStatus"] = value; } }
        }
    }
}
