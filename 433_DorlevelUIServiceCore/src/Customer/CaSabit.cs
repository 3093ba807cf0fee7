/*
 * Describes several customer screens, each of which pairs a property-set type (the generic
 * argument) with a business object type name from NEC and a caption. The grid variants also list
 * which properties appear as columns and which property orders the rows. Some classes add helpers
 * that call business-layer methods by name through InvokeBll, and those helpers return a customer
 * code, risk value or name. CaSabitUI, CRMCustomerSelectionUI and CaSabitForHtmlRenderUI share
 * NEC.CUSTOMER_CASABIT and differ only in property set and members.
 */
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
    /// <summary>
    /// Grid screen over CaSabitPOPS, with columns chosen from that property set by name.
    /// </summary>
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
        /// <summary>
        /// Each yield looks a property up by its key in NECOPOPS, and the yield order is the column
        /// order. The iterator runs again on every enumeration, so each pass does the lookups
        /// afresh.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["CurrentAddress"];
                yield return NECOPOPS["CustomerPhone"];
                yield return NECOPOPS["Fax"];
                yield return NECOPOPS["CustomerProvince"];
                yield return NECOPOPS["CountryCode"];
                yield return NECOPOPS["CustomerType"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["ReportCode1"];
                yield return NECOPOPS["ReportCode2"];
                yield return NECOPOPS["ReportCode3"];
                yield return NECOPOPS["ReportCode4"];
                yield return NECOPOPS["ReportCode5"];

                yield return NECOPOPS["CurrentDistrict"];
                yield return NECOPOPS["TaxDept"];
                yield return NECOPOPS["TaxNumber"];

                yield return NECOPOPS["ZipCode"];

                yield return NECOPOPS["DetailCode"];
            }

        }
        /// <summary>
        /// The grid is ordered by CustomerCode alone.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CustomerCode"];
            }

        }

    }

    /// <summary>
    /// Grid over UICaSabitPOPS with a leading SelectCustomer column and a shorter column set than
    /// CaSabitUI.
    /// </summary>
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
                yield return NECOPOPS["SelectCustomer"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["CustomerPhone"];
                yield return NECOPOPS["Fax"];
                yield return NECOPOPS["CurrentAddress"];
                yield return NECOPOPS["CurrentDistrict"];
                yield return NECOPOPS["CustomerProvince"];
                yield return NECOPOPS["CountryCode"];
                yield return NECOPOPS["ZipCode"];
                yield return NECOPOPS["TaxDept"];
                yield return NECOPOPS["TaxNumber"];
            }

        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CustomerCode"];
            }

        }
        /// <summary>
        /// Asks the CRM common business object for the next customer value via
        /// GetNextIncrementalField. It returns an empty string instead of null when
        /// RCCoreLib.Assigned rejects the result, and otherwise returns the result's ToString().
        /// </summary>
        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            // Passes the Customer incremental-field selector and an empty string as the two
            // arguments to the business method.
            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.Customer, string.Empty);
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }

    }
    /// <summary>
    /// Non-grid screen over TumCasabitPOPS under NEC.CUSTOMER_TUMCASABIT.
    /// </summary>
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
            // Unboxes the InvokeBll result straight to double, so the business method must return
            // a boxed double. Any other type, or null, throws at this cast.
            return (double)InvokeBll(NEC.CUSTOMER_TUMCASABIT, "GetCustomerRisk", customercode);
        }

    }
    /// <summary>
    /// Grid under NEC.CUSTOMER_UICASABIT with three selection columns ahead of the customer fields.
    /// It also registers an extra NewCustomer action.
    /// </summary>
    public class TumCaSabitGridUI : InputGridNECOUI<UICaSabitPOPS>
    {
        public override string BusinessObjectTypeName
        {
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
                yield return NECOPOPS["SelectCustomer"];
                yield return NECOPOPS["SelectCandOppList"];
                yield return NECOPOPS["SelectActivityList"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["CustomerProvince"];
                yield return NECOPOPS["CurrentDistrict"];
                yield return NECOPOPS["CurrentAddress"];
                yield return NECOPOPS["CustomerPhone"];
                yield return NECOPOPS["Fax"];
                yield return NECOPOPS["CountryCode"];
                yield return NECOPOPS["ZipCode"];
                yield return NECOPOPS["TaxDept"];
                yield return NECOPOPS["TaxNumber"];
            }
        }
        /// <summary>
        /// Key for the extra action. It is used both as the dictionary key and as the action's
        /// name.
        /// </summary>
        public const string NEW_CUSTOMER = "NewCustomer";
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> list)
        {
            // The base runs first, so the added entry sits alongside the inherited actions or
            // replaces one already stored under the same key.
            base.DoPrepareActionsData(cc, list);

            // The dictionary indexer overwrites any existing NewCustomer entry instead of throwing
            // on a duplicate key.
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
                yield return NECOPOPS["CustomerCode"];
            }

        }
        /// <summary>
        /// Same lookup as CaSabitGridUI.GetNextCustomerCode, with an empty string when the result
        /// is not assigned.
        /// </summary>
        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.Customer, string.Empty);
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }

    }
    /// <summary>
    /// Customer-selection screen over CRMCustomerSelectionPOPS that shares NEC.CUSTOMER_CASABIT
    /// with CaSabitUI.
    /// </summary>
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

        /// <summary>
        /// Same incremental-code lookup as the grid classes, with the same empty-string fallback.
        /// </summary>
        public string GetNextCustomerCode()
        {
            string bllName = Catalogs.BLL.Core.CRM.CRMCommonBLL;
            String methodName = "GetNextIncrementalField";

            object nextId = InvokeBll(bllName, methodName, DAL.Core.CRM.CRMIncrementalField.Customer, string.Empty);
            if (!RCCoreLib.Assigned(nextId))
                return string.Empty;

            return nextId.ToString();
        }


        /// <summary>
        /// Unlike GetNextCustomerCode, this has no assigned check, so a null result from
        /// GetCustomerName makes the ToString() call throw.
        /// </summary>
        public string GetCustomerName(string CustomerCode)
        {
            return InvokeBll(NEC.CUSTOMER_CASABIT, "GetCustomerName", CustomerCode).ToString();
        }
    }
    /// <summary>
    /// Screen over CaSabitForHtmlRenderPOPS that shares NEC.CUSTOMER_CASABIT. Its caption is built
    /// from two arguments, where the other classes use one.
    /// </summary>
    public class CaSabitForHtmlRenderUI : NECOUI<CaSabitForHtmlRenderPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return NEC.CUSTOMER_CASABIT; }
        }
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 85); }
        }
    }
}
