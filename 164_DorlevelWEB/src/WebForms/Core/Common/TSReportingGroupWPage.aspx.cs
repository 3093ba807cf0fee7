/*
 * Reporting group page for the TS types. It narrows the type parameters of ReportingGroupWPage to
 * TS UI, POPS and DAL classes and reports TEMELSET as its package type.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

namespace Dorlevel.WEB.WebForms.Core.Common
{
	public class TSReportingGroupWPage<N,P,D> : ReportingGroupWPage<N,P,D> 

		where N : TSReportingGroupUI<P,D>
		where P : TSReportingGroupPOPS<D>
        where D : TSReportingGroupDAL
	{
        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }
	}
}
