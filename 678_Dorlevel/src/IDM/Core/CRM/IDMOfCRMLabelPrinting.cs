/*
 * Label-printing report manager for CRM. It fixes the report caption's language resource, leaves
 * the input filter's defaults untouched, and reports an empty report class name.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.IDM.Core.CRM
{
    public class IDMOfCRMLabelPrinting : IDM.Core.Common.RDMOfTSCommon<IFDOfCrmLabelPrint>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 623);
        }

        /// <summary>
        /// An empty override: the label-print filter gets no defaults here, beyond any the filter
        /// type sets itself.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfCrmLabelPrint inputData)
        {
        }

        /// <summary>
        /// No report definition is bound to the label printing filter.
        /// </summary>
        public override string ReportClassName
        {
            get { return string.Empty; }
        }

    }
}
