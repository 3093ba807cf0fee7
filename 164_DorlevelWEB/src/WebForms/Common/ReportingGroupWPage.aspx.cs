using static Dorlevel.Catalog.Catalogs.DAL.Common;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

namespace Dorlevel.WEB.WebForms.Common
{
    /// <summary>
    /// <para>N - IPageBLL, P - PageDAL</para>
    /// <para> Basit bir desgin gerektiren Web Formlar bu sınıf kullnarak üretilirler. Ayrı
    /// bir form üretmeye gerek kalmaz.</para>
    /// </summary>
    public class ReportingGroupWPage<N, P, D> : SimpleWPage<N, P> 

        where N : ReportingGroupUI<P, D>
        where P : ReportingGroupPOPS<D>
        where D : ReportingGroupDAL
    {

        /// <summary>
        /// Adds no behaviour. The constraints bind one reporting group's UI, POPS and DAL types
        /// together, with D as the DAL type.
        /// </summary>
        public ReportingGroupWPage() { }

    }
}
