/*
 * Sets up a report UI on the customer filter base, whose generic arguments name the parameter and
 * data types, and supplies only the catalog type name and caption; the common order and filter
 * hooks are left to the base.
 */
using System;

namespace Dorlevel.UIService.Core.Customer.Reports
{
    public class DateIntervalSummaryUI : Dorlevel.UIService.Core.Customer.Common.CustomerFilterUI<Dorlevel.POPS.Core.Customer.Reports.IFDOfDateIntervalSummaryReportPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfDateIntervalSummaryReport>
    {
        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.IDM.Core.Customer.CUSTOMER_DCDATEINTERVALSUMMARYREPORT;
            }
        }

        /// <summary>
        /// Expression Builder' daki gözüken başlık
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                // Each read builds a new resource object.
                return new Dorlevel.Core.LanguageResource(5, 182);
            }
        }
    }
}
