/*
 * Serves the page permission screen. It lists the permissions for a page path as a table and adds
 * a permission for a page, a user and a package segment value, both through the page permission
 * catalog.
 */
using System.Data;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.PageDesigner
{
    public class PagePermissionUI : NECOUI<PagePermissionPOPS>
    {
        #region Properties
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.PageDesigner.PAGEPERMISSION_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); } //sayfa Yetkileri
        }
        #endregion

        #region Methods

        /// <summary>
        /// The path is sent as it is; a result that is not a DataTable gives null.
        /// </summary>
        public DataTable GetPermissionList(string Path)
        {
            return InvokeBll(this.BusinessObjectTypeName, "GetPagePermissionList", Path) as DataTable;
        }
        /// <summary>
        /// The three ids go to InvokeBll in this order and any result is ignored, so a failure
        /// shows only as an exception.
        /// </summary>
        public void InsertPagePermission(int PageId, int User, int PackageSegmentValue)
        {
            InvokeBll(this.BusinessObjectTypeName, "InsertPagePermission", PageId, User,PackageSegmentValue);
        }

        #endregion
    }
}
