/*
 * Adapts the column setup of NLDVBaseFatPOPS for NLDVSIRSDAL. DoInit first runs the inherited
 * setup, then changes the code and captions of three inherited entries and registers seven
 * image-button actions. For each action, the key and the DataColumnName are the same string, and
 * the caption and tooltip are built from the same resource arguments.
 */
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.Code.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Invoice
{
    public class NLDVSIRSPOPS : NLDVBaseFatPOPS<NLDVSIRSDAL>
    {
        /// <summary>
        /// Passes typeof(NLDVSIRSDAL) explicitly, matching the generic argument given to the base
        /// class.
        /// </summary>
        public NLDVSIRSPOPS()
            : base(typeof(NLDVSIRSDAL))
        { }

        protected override void DoInit()
        {
            // The entries read through the indexer below are not added in this method, so the
            // inherited setup must run first for them to be found.
            base.DoInit();

            // Ties document numbering to SALES_WAYBILL_CODE, overriding any CodeID the inherited
            // setup set.
            base["DocumentNumber"].CodeID = SALES_WAYBILL_CODE;

            // Only the captions change here, and every other setting of these two account entries
            // stays as the base configured it.
            base["CurrentAccountCode"].LanguageResource = new LanguageResource(ModuleID.Core, 943);
            base["CurrentAccountDescription"].LanguageResource = new LanguageResource(ModuleID.Core, 1122);
            
            // One variable serves all seven actions, and each block assigns a new instance before
            // adding it under a key equal to its DataColumnName.
            NECOPOPImgButtonAction action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(3881);
            action.DataColumnName = "SelectRecord";
            action.ToolTipDescription = new MultiLangCaptionResource(3881);
            this.Add("SelectRecord", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(5, 105);
            action.DataColumnName = "DoCustomerTrans";
            action.ToolTipDescription = new MultiLangCaptionResource(5, 105);
            this.Add("DoCustomerTrans", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(ModuleID.Core, 1671);
            action.DataColumnName = "DoChangeDocumentNumber";
            action.ToolTipDescription = new MultiLangCaptionResource(ModuleID.Core, 1671);
            this.Add("DoChangeDocumentNumber", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(ModuleID.Core, 1672);
            action.DataColumnName = "DoChangeCustomerCode";
            action.ToolTipDescription = new MultiLangCaptionResource(ModuleID.Core, 1672);
            this.Add("DoChangeCustomerCode", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(28);
            action.DataColumnName = "DoCopy";
            action.ToolTipDescription = new MultiLangCaptionResource(28);
            this.Add("DoCopy", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(ModuleID.Core, 2438);
            action.DataColumnName = "DOPRINT";
            action.ToolTipDescription = new MultiLangCaptionResource(ModuleID.Core, 2438);
            this.Add("DOPRINT", action);

            action = new NECOPOPImgButtonAction();
            action.LanguageResource = new LanguageResource(ModuleID.Core, 1298);
            action.DataColumnName = "DOWAYBILLINVOICING";
            action.ToolTipDescription = new MultiLangCaptionResource(ModuleID.Core, 1298);
            this.Add("DOWAYBILLINVOICING", action);
        }
    }
}
