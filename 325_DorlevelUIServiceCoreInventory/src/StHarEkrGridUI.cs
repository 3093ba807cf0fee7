/*
 * Drives an editable inventory transaction grid. It decides which columns are displayed and which
 * accept input, registers the parameter keys it reads, and forwards balance, lock and insert,
 * update and delete requests through InvokeBll. Optional columns are gated by
 * POPRenderFactory.ApplyRenderList, and some are also gated by a Core parameter switch. Any new
 * parameter-gated column should have its key added in DoAddParameterKeyList.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Filter;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.UIService.Core.Inventory
{
    public class StHarEkrGridUI : InputGridNECOUI<UIStHarEkrPOPS> 
    {
        #region Overrides of BaseFilterNECOUI<UIStHarEkrPOPS,UIStHarEkrDAL>

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.UISTHAR_EKR; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(4, 17); }
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the result is enumerated. Ten columns always
        /// come first in a fixed order. The optional ones are checked again on each enumeration, so
        /// the result can differ if parameters or render rules change between enumerations.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["RecordId"];
                yield return NECOPOPS["DocumentType"];
                yield return NECOPOPS["OperationDate"];
                yield return NECOPOPS["DocumentNo"];
                yield return NECOPOPS["IOType"];
                yield return NECOPOPS["NetTotal"];
                yield return NECOPOPS["InAmount"];
                yield return NECOPOPS["OutAmount"];
                yield return NECOPOPS["Balance"];
                yield return NECOPOPS["Description"];

                // The column is shown only when the render list accepts it and the parameter
                // converts to true. A null value converts to false, and a string such as "yes"
                // makes Convert.ToBoolean throw.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["WHCode"]) && Convert.ToBoolean(Parameters["Core.LocalWarehouse"]))
                    yield return NECOPOPS["WHCode"];

                // PromotionCode depends on the render list alone, with no parameter switch, as do
                // BranchId, STHAR_BGTIP, STHAR_IAF and ConfigurationDescription.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["PromotionCode"]))
                    yield return NECOPOPS["PromotionCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesMan"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SalesMan"];

                // STHAR_BGTIP, STHAR_IAF and ConfigurationDescription appear only in this display
                // list, never in GridInputColumns.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["STHAR_BGTIP"]))
                    yield return NECOPOPS["STHAR_BGTIP"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["STHAR_IAF"]))
                    yield return NECOPOPS["STHAR_IAF"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXPrice"]) && Convert.ToBoolean(Parameters["Core.FXSystem"]))
                    yield return NECOPOPS["FXPrice"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["ProjectCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["BranchId"]))
                    yield return NECOPOPS["BranchId"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ConfCode"]) && Convert.ToBoolean(Parameters["Core.VariantConfigurationSystem"]))
                    yield return NECOPOPS["ConfCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ConfigurationDescription"]))
                    yield return NECOPOPS["ConfigurationDescription"];
            }
        }

        /// <summary>
        /// Input columns are a subset of GridColumns. RecordId, DocumentType, Balance and the three
        /// display-only optional columns are left out. The remaining optional columns use the same
        /// gates as in GridColumns, so a condition changed in one list should be changed in the
        /// other as well.
        /// </summary>
        public override IEnumerable<NECOPOP> GridInputColumns
        {
            get 
            {
                yield return NECOPOPS["OperationDate"];
                yield return NECOPOPS["DocumentNo"];
                yield return NECOPOPS["IOType"];
                yield return NECOPOPS["NetTotal"];
                yield return NECOPOPS["InAmount"];
                yield return NECOPOPS["OutAmount"];
                yield return NECOPOPS["Description"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["WHCode"]) && Convert.ToBoolean(Parameters["Core.LocalWarehouse"]))
                    yield return NECOPOPS["WHCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["PromotionCode"]))
                    yield return NECOPOPS["PromotionCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesMan"]) && Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SalesMan"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["FXPrice"]) && Convert.ToBoolean(Parameters["Core.FXSystem"]))
                    yield return NECOPOPS["FXPrice"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["ProjectCode"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["BranchId"]))
                    yield return NECOPOPS["BranchId"];

                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ConfCode"]) && Convert.ToBoolean(Parameters["Core.VariantConfigurationSystem"]))
                    yield return NECOPOPS["ConfCode"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                return base.GridOrderColumns;
            }
        }

        /// <summary>
        /// Base keys are added first. The five Core keys match the ones the column getters read
        /// through Parameters. Common.PackageMajorVersion is not read anywhere in this class.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
            list.Add("Core.LocalWarehouse");
            list.Add("Core.VariantConfigurationSystem");
        }

        /// <summary>
        /// Calls GetItemBalance on this grid's business object by name and passes every argument
        /// through unchanged. The cast expects a double back.
        /// </summary>
        public double GetItemBalance(string itemCode, DateTime date, int IncKeyNo, short branchCode, bool allBranch)
        {
            return (double)InvokeBll(BusinessObjectTypeName, "GetItemBalance", itemCode, date, IncKeyNo, branchCode, allBranch);
        }

        /// <summary>
        /// Unlike the other calls, this one targets the INVENTORY_EXTENDED business object rather
        /// than this grid's own type, and the cast expects a bool back.
        /// </summary>
        public bool IsItemLocked(string itemCode)
        {
            return (bool)InvokeBll(Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED, "IsItemLocked", itemCode);
        }

        /// <summary>
        /// Insert, update and delete hand the UIStHarEkrDAL object or the record id to InvokeBll
        /// unchanged and ignore any returned value.
        /// </summary>
        public void InsertTransaction(UIStHarEkrDAL dalObject)
        {
            InvokeBll(BusinessObjectTypeName, "InsertTransaction", dalObject);
        }

        public void UpdateTransaction(UIStHarEkrDAL dalObject)
        {
            InvokeBll(BusinessObjectTypeName, "UpdateTransaction", dalObject);
        }

        public void DeleteTransaction(int recordId)
        {
            InvokeBll(BusinessObjectTypeName, "DeleteTransaction", recordId);
        }
        #endregion

    }
}
