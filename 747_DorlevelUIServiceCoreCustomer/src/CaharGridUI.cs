/*
 * Builds the grid for customer transaction rows and forwards row changes and balance lookups to
 * the business layer. The column getters yield entries from NECOPOPS lazily. Optional columns
 * appear only when POPRenderFactory.ApplyRenderList approves them and, for most of them, a
 * parameter converts to true. DoAddParameterKeyList registers the parameter keys that those
 * getters read through Parameters. The transaction and query methods call InvokeBll with a
 * business object key, a method name and an object array of arguments.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Common;
using Dorlevel.DAL.Core.Customer;


namespace Dorlevel.UIService.Core.Customer
{
    public class CaharGridUI : InputGridNECOUI<UICaharGridPOPS>
    {
        /// <summary>
        /// The transaction methods and the point and remainder queries all pass this key to
        /// InvokeBll; GetCustomer uses a different catalog entry.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHAR_UI; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(LanguageGroup.CUSTOMER, 105); }
        }

        /// <summary>
        /// The iterator runs again on each enumeration, so the render-list and parameter checks are
        /// re-evaluated each time and can give different columns if the parameters change.
        /// </summary>
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["INC_KEY_NUMBER"];
                yield return NECOPOPS["ENT_REF_KEY"];
                yield return NECOPOPS["DATE"];
                yield return NECOPOPS["HKA"];
                yield return NECOPOPS["INTERNALTRANSACTIONTYPE"];
                yield return NECOPOPS["VOUCHERNO"];
                yield return NECOPOPS["EXPLANATION"];
                yield return NECOPOPS["DUEDATE"];
                // The three FX columns come as a group: one check on FXTYPE decides all of them.
                // If Core.FXSystem is off, FXName and FXVALUE are also left out.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXTYPE"]) && Convert.ToBoolean(Parameters["Core.FXSystem"]))
                {
                    yield return NECOPOPS["FXTYPE"];
                    yield return NECOPOPS["FXName"];
                    yield return NECOPOPS["FXVALUE"];
                }
                yield return NECOPOPS["DEBIT"];
                yield return NECOPOPS["CREDIT"];
                yield return NECOPOPS["BALANCE"];
                yield return NECOPOPS["AMOUNT"];
                // SETTLEDAMOUNT depends only on the render list, with no parameter switch.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["SETTLEDAMOUNT"]))
                    yield return NECOPOPS["SETTLEDAMOUNT"];
                // REPORTCODE and REPORTCODE2 are both gated by the same CustomerReportCode
                // parameter, so with render-list approval they appear or vanish together.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["REPORTCODE"]) && Convert.ToBoolean(Parameters["CustomerReportCode"]))
                    yield return NECOPOPS["REPORTCODE"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["REPORTCODE2"]) && Convert.ToBoolean(Parameters["CustomerReportCode"]))
                    yield return NECOPOPS["REPORTCODE2"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["SALESMANCODE"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SALESMANCODE"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["PROJECTCODE"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["PROJECTCODE"];
                // Each description column is gated by the same parameter as its code column. For
                // example, SalesmanDescription needs Core.SalesmanSystem, just as SALESMANCODE
                // does.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanDescription"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SalesmanDescription"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectDescription"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["ProjectDescription"];
                // BranchId and Point, like SETTLEDAMOUNT, need only render-list approval.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["BranchId"]))
                    yield return NECOPOPS["BranchId"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["Point"]))
                    yield return NECOPOPS["Point"];
            }
        }

        /// <summary>
        /// The editable columns are a subset of GridColumns. The key columns, FXName, BALANCE,
        /// SETTLEDAMOUNT, the description columns, BranchId and Point are left out, and the
        /// optional ones use the same conditions as in the display grid.
        /// </summary>
        public override IEnumerable<Dorlevel.Core.UI.NECOPOP> GridInputColumns
        {
            get
            {
                yield return NECOPOPS["DATE"];
                yield return NECOPOPS["HKA"];
                yield return NECOPOPS["INTERNALTRANSACTIONTYPE"];
                yield return NECOPOPS["VOUCHERNO"];
                yield return NECOPOPS["EXPLANATION"];
                yield return NECOPOPS["DUEDATE"];
                // In input mode the FX group gives FXTYPE and FXVALUE but not FXName.
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXTYPE"]) && Convert.ToBoolean(Parameters["Core.FXSystem"]))
                {
                    yield return NECOPOPS["FXTYPE"];
                    yield return NECOPOPS["FXVALUE"];
                }
                yield return NECOPOPS["DEBIT"];
                yield return NECOPOPS["CREDIT"];
                yield return NECOPOPS["AMOUNT"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["REPORTCODE"]) && Convert.ToBoolean(Parameters["CustomerReportCode"]))
                    yield return NECOPOPS["REPORTCODE"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["REPORTCODE2"]) && Convert.ToBoolean(Parameters["CustomerReportCode"]))
                    yield return NECOPOPS["REPORTCODE2"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["SALESMANCODE"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SALESMANCODE"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["PROJECTCODE"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["PROJECTCODE"];
            }
        }

        /// <summary>
        /// This is not an override, so it is read only by callers that ask for it by name. It is a
        /// shorter editable set of three fixed columns, plus SALESMANCODE under the same salesman
        /// condition.
        /// </summary>
        public IEnumerable<Dorlevel.Core.UI.NECOPOP> GridIntegratedInputColumns
        {
            get
            {
                yield return NECOPOPS["HKA"];
                yield return NECOPOPS["EXPLANATION"];
                yield return NECOPOPS["DUEDATE"];
                if (Dorlevel.Core.UI.POPRenderFactory.ApplyRenderList(this, NECOPOPS["SALESMANCODE"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SALESMANCODE"];
            }
        }

        /// <summary>
        /// The base keys are added first so they are kept. The keys added here include the four
        /// that the column getters test with Convert.ToBoolean.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
            list.Add("CustomerReportCode");
        }

        /// <summary>
        /// The DAL object goes through as the single element of the argument array, and any result
        /// from InvokeBll is discarded.
        /// </summary>
        public void InsertTransaction(Dorlevel.DAL.Core.Customer.UICaharDAL dal)
        {
            InvokeBll(BusinessObjectTypeName, "InsertTransaction", new object[] { dal });
        }

        public void UpdateTransaction(Dorlevel.DAL.Core.Customer.UICaharDAL dal)
        {
            InvokeBll(BusinessObjectTypeName, "UpdateTransaction", new object[] { dal });
        }

        /// <summary>
        /// Only the transaction id is sent; no DAL object is needed for removal.
        /// </summary>
        public void DeleteTransaction(int TransactionID)
        {
            InvokeBll(BusinessObjectTypeName, "DeleteTransaction", new object[] { TransactionID });
        }

        /// <summary>
        /// The "as" cast returns null rather than throwing when the result is not a CaSabitDAL.
        /// </summary>
        public Dorlevel.DAL.Core.Customer.CaSabitDAL GetCustomer(string CustomerCode)
        {
            return InvokeBll(Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", new object[] { CustomerCode }) as Dorlevel.DAL.Core.Customer.CaSabitDAL;
        }

        /// <summary>
        /// The direct (double) unboxing throws if InvokeBll returns null or a boxed value of
        /// another type.
        /// </summary>
        public double GetCustomerPoint(string customerCode)
        {
            return (double)InvokeBll(BusinessObjectTypeName, "GetCustomerPoint", new object[] { customerCode });
        }

        /// <summary>
        /// The array order (code, date, key number, branch flag) must match the parameter order
        /// that the business method expects.
        /// </summary>
        public double GetCustomerRemainder(string CustomerCode, DateTime Date, int IncKeyNo, bool OnlyBranch)
        {
            return (double)InvokeBll(BusinessObjectTypeName, "GetCustomerRemainder", new object[] { CustomerCode, Date, IncKeyNo, OnlyBranch });
        }


    }
}
