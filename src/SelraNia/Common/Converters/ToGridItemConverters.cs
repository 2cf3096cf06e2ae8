/*
 * Builds one grid Item from a document data set. Scalar fields come from the primary document row.
 * The From, TO and Rights lists each come from a separate GetUsers pass over the Rights rows,
 * filtered by a right value and named through the Users rows. GetUsers picks the list element
 * subtype by that value, so the casts in FromCDocDataSet line up with what it creates.
 */
using System.Collections.Generic;
using System.Linq;
using SelraNia.Common.ClientDataSets;
using SelraNia.Shared.Web.Common.Entities;

namespace SelraNia.Common.Converters
{
    public class ToGridItemConverters
    {
        public static Item FromCDocDataSet(CDocDataSet cDoc)
        {
            CDocDataSet.DocsRow primaryDoc = cDoc.PrimaryDoc;

            // From takes the first principal whose rights row has right 1, or null when none has.
            // The as casts for TO and Rights never yield null, because GetUsers with 2 only
            // creates IDNameItemWithStatus and GetUsers with 0 only creates
            // IDNameItemWithAccessRight.
            Item item = new Item
            {
                DocID = primaryDoc.DocID,
                Subject = primaryDoc.Subject,
                From = GetUsers(cDoc, 1).FirstOrDefault(),
                TO = GetUsers(cDoc, 2).Select(x => x as IDNameItemWithStatus).ToList(),
                CreatedOn = primaryDoc.StartDate,
                DueDate = primaryDoc.DueDate,
                Status = primaryDoc.Status,
                Rights = GetUsers(cDoc, 0).Select(x => x as IDNameItemWithAccessRight).ToList()
            };

            return item;
        }

        private static List<IDNameItem> GetUsers(CDocDataSet cDoc, int right)
        {
            List<IDNameItem> result = new List<IDNameItem>();
            // Keyed on PrincipalID, keeping the first Users row when a principal appears more than
            // once, so later duplicates cannot make Add throw.
            Dictionary<long, CDocDataSet.UsersRow> usersByPrincipal = new Dictionary<long, CDocDataSet.UsersRow>();

            foreach (CDocDataSet.UsersRow userRow in cDoc.Users.Rows)
            {
                if (!usersByPrincipal.ContainsKey(userRow.PrincipalID))
                    usersByPrincipal.Add(userRow.PrincipalID, userRow);
            }

            foreach (CDocDataSet.RightsRow rightRow in cDoc.Rights.Rows)
            {
                // A right of 0 matches every Rights row, so the Rights list has one entry per row
                // in row order; for example, rows with rights 1, 2, 2 give three entries with
                // AccessRight 1, 2, 2.
                if (rightRow.Right == right || right == 0)
                {
                    IDNameItem user = new IDNameItem();

                    // Other right values, such as 1, keep the plain IDNameItem created above.
                    if (right == 2)
                    {
                        IDNameItemWithStatus userWithStatus = new IDNameItemWithStatus();
                        userWithStatus.Status = rightRow.UserStatus;
                        user = userWithStatus;
                    }
                    else if (right == 0)
                    {
                        IDNameItemWithAccessRight userWithAccessRight = new IDNameItemWithAccessRight();
                        userWithAccessRight.AccessRight = rightRow.Right;
                        user = userWithAccessRight;
                    }

                    user.ID = rightRow.PrincipalID;

                    // A rights row with no matching Users row still yields an entry, with ID set
                    // and Name left unset.
                    if (usersByPrincipal.ContainsKey(rightRow.PrincipalID))
                        user.Name = usersByPrincipal[rightRow.PrincipalID].PrincipalName;

                    result.Add(user);
                }
            }

            return result;
        }
    }
}
