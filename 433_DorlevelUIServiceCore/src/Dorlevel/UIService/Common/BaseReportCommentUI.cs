/*
 * Generic UI for comments attached to reports. It inserts comments, deletes them and loads them by
 * report ID through InvokeBll on the report comment business object, with the DAL type set by the
 * type parameter.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// Rapora Yorum Ekleme Operasyon
    /// </summary>
    public class BaseReportCommentUI<gtPOP, gtDAL>
        : NECOUI<gtPOP>
        where gtPOP : BaseReportCommentPOPS<gtDAL>
        where gtDAL : BaseReportCommentDAL
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Common.BASEREPORTCOMMENT_DM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(1464); }
        }

        public virtual void DeleteComment(int commentId)
        {
            // The catalog constant is passed directly, so overriding BusinessObjectTypeName in a
            // subclass doesn't change where comment calls go; only overriding this virtual method
            // does.
            InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.BASEREPORTCOMMENT_DM, "DeleteComment", commentId);
        }

        public void InsertComment(gtDAL commentsDAL)
        {
            InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.BASEREPORTCOMMENT_DM, "InsertComment", commentsDAL);
        }

        public virtual gtDAL GetReportCommentsByReportId(int ReportId)
        {
            // The hard cast throws if the call returns an object that isn't a gtDAL.
            return (gtDAL)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.BASEREPORTCOMMENT_DM, "GetReportCommentsByReportId", ReportId);
        }
    }
}
