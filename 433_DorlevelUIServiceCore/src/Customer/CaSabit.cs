using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
//Catalog
using Catalogs = Dorlevel.Catalog.Catalogs;
//POPS
using Dorlevel.POPS.Core.Customer;
//UI class names
using NEC = Dorlevel.Catalog.Catalogs.DM.Core.Customer;

namespace Dorlevel.UIService.Core.Customer
{
    public class CaSabitUI : InputGridNECOUI<CaSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_CASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Each string is a property key in the POPS class, so renaming a property there
                // means renaming it here too.
                yield return POPS["CustomerCode"];
                yield return POPS["CustomerName"];
                yield return POPS["CurrentAddress"];
                yield return POPS["CustomerPhone"];
                yield return POPS["Fax"];
                yield return POPS["CustomerProvince"];
                yield return POPS["CountryCode"];
                yield return POPS["CustomerType"];
                yield return POPS["GroupCode"];
                yield return POPS["ReportCode1"];
                yield return POPS["ReportCode2"];
                yield return POPS["ReportCode3"];
                yield return POPS["ReportCode4"];
                yield return POPS["ReportCode5"];

                yield return POPS["CurrentDistrict"];
                yield return POPS["TaxDept"];
                yield return POPS["TaxNumber"];

                yield return POPS["ZipCode"];

                yield return POPS["DetailCode"];
            }

        }
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Lists sort by customer code alone, so rows with equal codes have no defined
                // order.
                yield return POPS["CustomerCode"];
            }

        }

    }

    public class CaSabitGridUI : InputGridNECOUI<UICaSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_CASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // SelectCustomer is the only selection column in this grid.
                yield return POPS["SelectCustomer"];
                yield return POPS["CustomerCode"];
                yield return POPS["CustomerName"];
                yield return POPS["CustomerPhone"];
                yield return POPS["Fax"];
                yield return POPS["CurrentAddress"];
                yield return POPS["CurrentDistrict"];
                yield return POPS["CustomerProvince"];
                yield return POPS["CountryCode"];
                yield return POPS["ZipCode"];
                yield return POPS["TaxDept"];
                yield return POPS["TaxNumber"];
            }

        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return POPS["CustomerCode"];
            }

        }
        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            // The empty string is passed as the extra argument of GetNextIncrementalField, and the
            // customer code counter is the field being advanced.
            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.CRM_KISILER_CUSTOMER_CODE, string.Empty);
            // An unassigned result from the business layer becomes an empty string, so callers
            // must treat "" as "no code available".
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }

    }
    public class TumCaSabitUI : NECOUI<TumCasabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_TUMCASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }

        public double GetCustomerRisk(string customercode)
        {
            // The cast unboxes, so the business call must return a boxed double. A null result or
            // any other numeric type, such as a decimal, throws here.
            return (double)InvokeBll(NEC.CUSTOMER_TUMCASABIT, "GetCustomerRisk", customercode);
        }

    }
    public class TumCaSabitGridUI : InputGridNECOUI<UICaSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // This grid is bound to the UICASABIT type, while the other customer screens here use
            // CASABIT or TUMCASABIT.
            get { return NEC.CUSTOMER_UICASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The three selection columns come first, ahead of the data columns.
                yield return POPS["SelectCustomer"];
                yield return POPS["SelectCandOppList"];
                yield return POPS["SelectActivityList"];
                yield return POPS["CustomerCode"];
                yield return POPS["CustomerName"];
                yield return POPS["CustomerProvince"];
                yield return POPS["CurrentDistrict"];
                yield return POPS["CurrentAddress"];
                yield return POPS["CustomerPhone"];
                yield return POPS["Fax"];
                yield return POPS["CountryCode"];
                yield return POPS["ZipCode"];
                yield return POPS["TaxDept"];
                yield return POPS["TaxNumber"];
            }
        }
        /// <summary>
        /// This string is both the dictionary key and the action name, so handlers must match on
        /// this constant.
        /// </summary>
        public const string NEW_CUSTOMER = "NewCustomer";
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> list)
        {
            // Base actions are prepared first. The indexer assignment below then replaces any
            // entry with the same key instead of throwing as Add would.
            base.DoPrepareActionsData(cc, list);

            list[NEW_CUSTOMER] = new Dorlevel.Core.UI.Actions.UIActionData(NEW_CUSTOMER)
            {
                Group = new LanguageResource(42, 1566),
                Description = new LanguageResource(42, 1566)
            };
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return POPS["CustomerCode"];
            }

        }
        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.CRM_KISILER_CUSTOMER_CODE, string.Empty);
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }

    }
    public class CRMCustomerSelectionUI : NECOUI<CRMCustomerSelectionPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_CASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(1); }
        }

        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.CRM_KISILER_CUSTOMER_CODE, string.Empty);
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }


        public string GetCustomerName(string CustomerCode)
        {
            // The result is not checked, so a null from the business call throws on ToString.
            return InvokeBll(NEC.CUSTOMER_CASABIT, "GetCustomerName", CustomerCode).ToString();
        }
    }
    public class CaSabitForHtmlRenderUI : NECOUI<CaSabitForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_CASABIT; }
        }
        public override LanguageResource Caption
        {
            // Unlike the other screens, the caption uses the two-part resource form.
            get { return new LanguageResource(42, 85); }
        }
    }
}
