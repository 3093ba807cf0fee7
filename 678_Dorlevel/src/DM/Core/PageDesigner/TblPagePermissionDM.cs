/*
 * Page permission data module. It deletes one permission by its page, user group and branch key,
 * and lists a page's permissions from PERMISSIONLIST by page id or by page path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core.PageDesigner;
using Dorlevel.DM.PageDesigner;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.PageDesigner
{
    public class TblPagePermissionDM<gtDal> : TblPagePermissionBASEDM<gtDal> where gtDal : TblPagePermissionDAL
    {
        public void DeletePagePermission(int PageId, int UserGroupEoneId, int BranchId)
        {
            this.DeleteByPKValues(PageId, UserGroupEoneId, BranchId);
        }

        public DataTable GetPagePermissionList(string Path)
        {
            // Resolves the path to a page id with a short-lived personalized page data module,
            // then reuses the lookup by id.
            using (Dorlevel.DM.Core.PageDesigner.PersonalizedPageDM personalizedPageDM = new Dorlevel.DM.Core.PageDesigner.PersonalizedPageDM())
            {
                int PageId = personalizedPageDM.GetPageIdByPath(Path);
                return GetPagePermissionListByPageId(PageId);
            }
        }

        public DataTable GetPagePermissionListByPageId(int PageId)
        {
            StringBuilder s = new StringBuilder();
            // The page id is bound as an integer parameter; the result holds USERGROUPEONEID,
            // KULLANICI_ISIM, ISIM_SOYAD and KAYITTARIHI for that page.
            s.AppendLine("SELECT USERGROUPEONEID, KULLANICI_ISIM, ISIM_SOYAD, KAYITTARIHI FROM PERMISSIONLIST WHERE PAGEID=" + RCDBCoreLib.GetParam("PAGEID"));
            List<BasicDBParameter> l = new List<BasicDBParameter>();
            l.Add(new BasicDBParameter() { Name = "PAGEID", Value = PageId, NativeType = typeof(int) });
            DataTable table = this.Fill(s.ToString(), l.ToArray());

            return table;
        }

        protected override DALBaseValidation<gtDal> GetDALValidationInstance()
        {
            return new TblPagePermissionDALValidator<gtDal>();
        }
    }

    /// <summary>
    /// Concrete module over PagePermissionDAL; its validator adds no rules beyond the base class.
    /// </summary>
    public class PagePermissionDM : TblPagePermissionDM<PagePermissionDAL>
    {
    }

    public class TblPagePermissionDALValidator<gtDal> : DALBaseValidation<gtDal> where gtDal : TblPagePermissionDAL
    {
    }
}
