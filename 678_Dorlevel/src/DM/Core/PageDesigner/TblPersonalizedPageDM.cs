/*
 * Data module and validator for personalized pages. GetPagesWithPermission runs a parameterized
 * query that returns the title, path and page id of the pages a user may see in a branch. The
 * validator rejects records with a blank path, template name or title, or with no owner hash code.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.PageDesigner;
using Dorlevel.DAL.Core.PageDesigner;
using Dorlevel.Resource.Common;
using Dorlevel.DM.PageDesigner;
using Dorlevel.Database;
using Dorlevel.Database.DAL;


namespace Dorlevel.DM.Core.PageDesigner
{
    public class TblPersonalizedPageDM<gtDal> : TblPersonalizedPageBASEDM<gtDal> where gtDal : TblPersonalizedPageBASEDAL
    {
        #region Get Pages With Permission

        public override System.Data.DataTable GetPagesWithPermission(object branchId, int userId, int userGroupId)
        {
            // A permission row matches when its USERGROUPEONEID is -1, the user's group id or the
            // user's id. The join is not made distinct, so a page with several matching rows can
            // come back more than once. Results are sorted by title.
            string assembledSql = @" SELECT PERSONALIZEDPAGE.TITLE, PERSONALIZEDPAGE.PATH, PERSONALIZEDPAGE.PAGEID " +
                                  " FROM PERSONALIZEDPAGE JOIN PAGEPERMISSION ON PERSONALIZEDPAGE.PAGEID=PAGEPERMISSION.PAGEID " +
                                  " WHERE (PAGEPERMISSION.SUBE_KODU=" + Database.RCDBCoreLib.GetParam("SUBE_KODU") + ") " +
                                  " AND ((PAGEPERMISSION.USERGROUPEONEID=-1) OR (PAGEPERMISSION.USERGROUPEONEID=" + Database.RCDBCoreLib.GetParam("GROUPID") + ") OR (PAGEPERMISSION.USERGROUPEONEID=" + Database.RCDBCoreLib.GetParam("USERID") + ")) " +
                                  " ORDER BY PERSONALIZEDPAGE.TITLE ";

            // Parameter names must match those passed to GetParam in the SQL text. The branch
            // parameter's type is taken from branchId itself, so branchId must not be null.
            List<BasicDBParameter> parameters = new List<BasicDBParameter>();
            parameters.Add(new BasicDBParameter() { Name = "SUBE_KODU", Value = branchId, NativeType = branchId.GetType() });
            parameters.Add(new BasicDBParameter() { Name = "GROUPID", Value = userGroupId, NativeType = typeof(int) });
            parameters.Add(new BasicDBParameter() { Name = "USERID", Value = userId, NativeType = typeof(int) });

            return this.Fill(assembledSql, parameters.ToArray());
        }

        #endregion

        protected override Dorlevel.Database.DAL.DALBaseValidation<gtDal> GetDALValidationInstance()
        {
            return new TblPersonalizedPageDALValidator<gtDal>();
        }
    }

    public class PersonalizedPageDM : TblPersonalizedPageDM<PersonalizedPageDAL>
    { }

    public class TblPersonalizedPageDALValidator<gtDal> : Dorlevel.Database.DAL.DALBaseValidation<gtDal> where gtDal : TblPersonalizedPageBASEDAL
    {
        protected override void DoCheckRecord(gtDal dalObject)
        {
            base.DoCheckRecord(dalObject);

            // Text fields are trimmed before the empty test, so a value made only of spaces counts
            // as empty.
            this.Assert(string.IsNullOrEmpty(dalObject.Path.Trim()), TextResource.CantBeEmpty("PagePath"));
            this.Assert(Dorlevel.Core.RCCoreLib.NotAssigned(dalObject.OwnerHashCode), TextResource.CantBeNull("OwnerHashCode"));//OwnerHashCode null olamaz şeklinde validation, belge özelleştirmede ownerın referans tipi gönderilmez.
            this.Assert(string.IsNullOrEmpty(dalObject.TemplateName.Trim()), TextResource.CantBeEmpty("TemplateName"));
            this.Assert(string.IsNullOrEmpty(dalObject.Title.Trim()), TextResource.CantBeEmpty("Title"));
        }
    }
}
