using Dorlevel.Core;
using Dorlevel.Core.CRM.PagerLib;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Migration;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.IDM.Core.CRM
{
    /// <summary>
    /// Label printing report over the CRM label print filter. Its caption comes from program
    /// resource 623.
    /// </summary>
    public class IDMOfCRMLabelPrinting : IDM.Core.Common.RDMOfTSCommon<IFDOfCrmLabelPrint>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(ProgramPack.DorleVel42, ModProgram.DorleVel42_623);
        }

        /// <summary>
        /// Leaves the filter exactly as supplied, because no defaults are set.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmLabelPrint inputData)
        {
        }

    }
}
