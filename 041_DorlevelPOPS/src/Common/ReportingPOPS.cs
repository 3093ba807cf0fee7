/*
 * Describes the columns of a report list bound to ReportRightsCommonDAL. The constructor hands
 * that DAL type to the NECOPOPS base, and DoInit registers one entry per column name, each with a
 * language resource. Plain data columns use NECOPOPForDAL entries, while row actions use
 * image-button entries or a single hyperlink entry.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using System.Data.SqlClient;

namespace Dorlevel.POPS.Common
{
    public class ReportingPOPS : NECOPOPS
    {
        public ReportingPOPS()
            : base(typeof(ReportRightsCommonDAL))
        {

        }
        protected override void DoInit()
        {
            this.Add("ReportId", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 382) });
            this.Add("UserID", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 40) });
            this.Add("ReportDescription", new NECOPOPForDAL() { LanguageResource = new LanguageResource(201) });
            this.Add("ReportTime", new NECOPOPForDAL() { LanguageResource = new LanguageResource(198) });
            this.Add("ReportStatus", new NECOPOPForDAL() { LanguageResource = new LanguageResource(1502) });
            this.Add("ReportContentType", new NECOPOPForDAL() { LanguageResource = new LanguageResource(1147) });
            this.Add("CanBeDelete", new NECOPOPForDAL { LanguageResource = new LanguageResource(3953) });
            this.Add("CanBeComment", new NECOPOPForDAL { LanguageResource = new LanguageResource(3954) });
            this.Add("IsOwner", new NECOPOPForDAL { LanguageResource = new LanguageResource(3721) });

            // Each action entry sets DataColumnName to the same string as its key, so a key and
            // its column name have to be renamed together.
            this.Add("VIEWCOMMENTS", new NECOPOPImgButtonAction { LanguageResource = new LanguageResource(3722), DataColumnName = "VIEWCOMMENTS" });
            // This entry shares resource 1502 with ReportStatus. OWNERCELLASSTRING and OwnerName
            // below share 3721 with IsOwner, so each of these groups resolves to the same language
            // entry.
            this.Add("VIEWSTATUSASSTRING", new NECOPOPForDAL { LanguageResource = new LanguageResource(1502) });
            this.Add("DELETEREPORT", new NECOPOPImgButtonAction { LanguageResource = new LanguageResource(35), DataColumnName = "DELETEREPORT" });


            this.Add("COMMENTREPORT", new NECOPOPImgButtonAction { LanguageResource = new LanguageResource(3720), DataColumnName = "COMMENTREPORT" });
            this.Add("SHAREREPORT", new NECOPOPImgButtonAction { LanguageResource = new LanguageResource(3719), DataColumnName = "SHAREREPORT" });
            this.Add("OWNERCELLASSTRING", new NECOPOPForDAL { LanguageResource = new LanguageResource(3721) });

            // Unlike the image buttons, this hyperlink entry also sets ToolTipDescription, using
            // the same resource 3881 as its LanguageResource.
            this.Add("ShowReport", new NECOPOPHyperlinkAction { LanguageResource = new LanguageResource(3881), ToolTipDescription = new LanguageResource(3881), DataColumnName = "ShowReport" });
            this.Add("OwnerName", new NECOPOPForDAL { LanguageResource = new LanguageResource(3721) });
        }
    }
}
