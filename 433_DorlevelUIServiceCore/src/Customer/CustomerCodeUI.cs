/*
 * Defines five reporting group services, one per customer code. Each binds its POPS and DAL pair
 * to a catalog type and a caption resource. Grid and input columns come unchanged from
 * ReportingGroupUI through TSReportingGroupUI. Only the first class also overrides the workflow
 * service name.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Customer;

namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Besides the caption and catalog type, this is the only class that also overrides
    /// BusinessWFServiceName.
    /// </summary>
    public class CustomerCode1UI : TSReportingGroupUI<CustomerCode1POPS, CustomerCode1DAL>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(5, 385); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_1;
            }
        }

        /// <summary>
        /// Returns a fixed type-and-assembly string. The other four classes keep the inherited
        /// value.
        /// </summary>
        public override string BusinessWFServiceName
        {
            get
            {
                return "Dorlevel.Workflow.WFManagerService,RCSystem";
            }
        }
    }
    
    public class CustomerCode2UI : TSReportingGroupUI<CustomerCode2POPS, CustomerCode2DAL>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(5, 386); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_2;
            }
        }
    }

    public class CustomerCode3UI : TSReportingGroupUI<CustomerCode3POPS, CustomerCode3DAL>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(5, 1904); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_3;
            }
        }
    }

    public class CustomerCode4UI : TSReportingGroupUI<CustomerCode4POPS, CustomerCode4DAL>
    {
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(5, 1907); }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_4;
            }
        }
    }

    /// <summary>
    /// Its members are declared in a different order from the other classes, which does not change
    /// behavior.
    /// </summary>
    public class CustomerCode5UI : TSReportingGroupUI<CustomerCode5POPS, CustomerCode5DAL>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CODE_5; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(5, 1910); }
        }
    }
   
}
