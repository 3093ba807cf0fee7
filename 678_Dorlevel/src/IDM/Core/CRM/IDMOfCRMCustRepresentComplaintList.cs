/*
 * Defines the complaint list report for customer representatives. It supplies the caption
 * resource, presets the complaint date filter and takes the report class name from the CRM
 * catalog.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.Report.Core;
using Dorlevel.IDM.Core.Common;
using RCDALIFDOf = Dorlevel.DAL.Core.CRM;
using RCCatalogCRM = Dorlevel.Catalog.Catalogs.Report.Core.CRM;

namespace Dorlevel.IDM.Core.CRM
{
    /// <summary>
    /// Sikayet Mail Alim- Listeleme raporu gelistirilecek.
    /// </summary>
    public class IDMOfCRMCustRepresentComplaintList : RDMOfTSCommon<RCDALIFDOf.IFDOfCRMCustRepresentComplaintList>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(42, 1115);
        }

        protected override void DoSetDefaultValues(RCDALIFDOf.IFDOfCRMCustRepresentComplaintList inputData)
        {
            // Each new input starts with the complaint date range set from DateCoreLib's
            // BeginOfYear to EndOfYear, so both bounds are filled instead of left at their
            // defaults.
            inputData.ComplaintDateLowerBound = DateCoreLib.BeginOfYear;
            inputData.ComplaintDateUpperBound = DateCoreLib.EndOfYear;
        }

        public override String ReportClassName
        {
            get { return RCCatalogCRM.CUST_REPRESENT_COMPLAINT_LIST; }
        }
    }
}
