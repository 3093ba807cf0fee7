/*
 * Handles personalized pages: path lookups, creation, ownership and permission checks, all sent to
 * the type named by BusinessObjectTypeName. Results are unboxed or cast directly, so a null or
 * differently typed result throws instead of giving a default.
 */
using System;
using System.Data;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.PageDesigner;
using Dorlevel.POPS.Core.PageDesigner;

namespace Dorlevel.UIService.Core.PageDesigner
{
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class PersonalizedPageUI : NECOUI<PersonalizedPagePOPS>
    {
        #region Protected Properties

        public override string BusinessObjectTypeName
        {
            get { return DM.Core.PageDesigner.PERSONALIZEDPAGE_DM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(1);
            }
        }
        #endregion

        /// <summary>
        /// A null result throws NullReferenceException when unboxed to int.
        /// </summary>
        public int GetPageIdByPath(string Path)
        {
            return (int)InvokeBll(BusinessObjectTypeName, "GetPageIdByPath", Path);
        }

        public bool IsPageOwner(int HashCode, int PageId)
        {
            return (bool)InvokeBll(BusinessObjectTypeName, "IsPageOwner", HashCode, PageId);
        }

        /// <summary>
        /// Fetches the pages allowed for the segment, user and group, then scans the rows in order
        /// and returns on the first PAGEID equal to PageId. For example, with rows 3, 7 and 9,
        /// PageId 7 returns true on the second row, while PageId 5 reads all three and returns
        /// false. An empty table also returns false.
        /// </summary>
        public bool HasPermission(int SegmentValue, int UserId, int UserGroupId, int PageId)
        {
            DataTable dtResult = (DataTable)InvokeBll(BusinessObjectTypeName, "GetPagesWithPermission", SegmentValue, UserId, UserGroupId);
            DataTableReader dtrResult = new DataTableReader(dtResult);

            while (dtrResult.Read())
            {
                // Convert.ToInt32 throws InvalidCastException if a row holds DBNull in PAGEID.
                if (Convert.ToInt32(dtrResult["PAGEID"]) == PageId)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The owner is stored as a hash code, the same kind of value that IsPageOwner and
        /// GetPagesCreatedBy take.
        /// </summary>
        public void InsertPersonalizedPage(string path, string title, string templateName, int ownerHashCode)
        {
            InvokeBll(BusinessObjectTypeName, "InsertPersonalizedPage", path, title, templateName, ownerHashCode);
        }

        public bool PathExists(string Path)
        {
            return (bool)InvokeBll(BusinessObjectTypeName, "PathExists", Path);
        }

        public PersonalizedPageDAL GetPagesCreatedBy(int OwnerHashCode)
        {
            return (PersonalizedPageDAL)InvokeBll(BusinessObjectTypeName, "GetPagesCreatedBy", OwnerHashCode);
        }

        /// <summary>
        /// Unlike HasPermission, this takes the segment as object and returns the whole table for
        /// the caller to read.
        /// </summary>
        public DataTable GetPagesWithPermission(object segmentValue, int userId, int userGroupId)
        {
            return (DataTable)InvokeBll(BusinessObjectTypeName, "GetPagesWithPermission", segmentValue, userId, userGroupId);
        }
    }
}
