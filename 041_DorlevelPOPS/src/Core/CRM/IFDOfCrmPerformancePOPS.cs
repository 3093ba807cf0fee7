/*
 * Filter field set for IFDOfCrmPerformance, built on the generic TSFilterPOPS. The constructor
 * passes no DAL type; the filter type is given only as the type argument. DoInit runs the base
 * first and then adds date and month range bounds, PrintTL, ExchRate and UserIDs as NECOPOPForDAL
 * entries, each with a language resource.
 */
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
namespace Dorlevel.POPS.Core.CRM
{
    public class IFDOfCrmPerformancePOPS : TSFilterPOPS<IFDOfCrmPerformance>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForDAL filter;

            //2
            filter = new NECOPOPForDAL();
            // DateBegin, DateEnd, MonthBegin and MonthEnd all share the resource (42, 240).
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 240);
            Add("DateBegin", filter);

            //3
            filter = new NECOPOPForDAL();
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 240);
            Add("DateEnd", filter);

            //4
            filter = new NECOPOPForDAL();
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 240);
            Add("MonthBegin", filter);

            //5
            filter = new NECOPOPForDAL();
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 240);
            Add("MonthEnd", filter);

            //6
            filter = new NECOPOPForDAL();
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 1322);
            Add("PrintTL", filter);

            //7
            filter = new NECOPOPForDAL();
            // ExchRate is the only filter here with a one-argument resource, 199.
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(199);
            Add("ExchRate", filter);

            //8
            filter = new NECOPOPForDAL();
            filter.LanguageResource = new Dorlevel.Core.LanguageResource(42, 391);
            Add("UserIDs", filter);
        }
        public IFDOfCrmPerformancePOPS()
        {
        }
    }
}
