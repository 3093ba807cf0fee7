/*
 * A web user control that edits the budget parameter record: a revolving tax code and value,
 * balance account codes, debit and credit tax account codes with rates, payment plan codes, and
 * repo and credit interest rates. When the form is created it loads the record through
 * UIObject.GetButgetParams and either copies its fields into the editors or zeroes the numeric
 * editors if the record is empty. Localized error and info texts are resolved once the language
 * bag is ready and kept in ViewState so they outlive postbacks. Saving first checks that no
 * nonzero tax value lacks its code, then inserts a new record or updates the loaded one.
 * GetDPartFlowList exposes the two group captions with child descriptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.POPS;
using Dorlevel.Database;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Common;


[Dorlevel.WEB.UI.BWFModule(47)]
[Dorlevel.WEB.UI.BWFProgram(8)]

    public class Budget_BudgetParams : RCUIBusinessUserControl<ButceParamUI, ButceParamPOPS>, Dorlevel.WEB.UI.Part.IDataFlow
    {
        #region Controls

        /// <summary>
        /// Extender that receives the caption and code resource registrations made in
        /// DoAddManualLanguageResource.
        /// </summary>
        protected LanguageBagExtender langBagBudgetMaster;
        protected RCLabel rcTaxCodeLbl;
        protected RCTextEdit rcTaxCodeTxt;
        protected RCLabel rcTaxValueLbl;
        protected RCNumericEdit rcTaxValueTxt;
        protected RCLabel RCRepoRateLbl;
        protected RCNumericEdit RCRepoRateTxt;
        protected RCLabel RCCreditRateLbl;
        protected RCNumericEdit RCCreditRateTxt;
        protected DGroup dgBudgetMaster;
        protected RCLabel RCCashAccCodeLbl;
        protected RCTextEdit RCCashAccCodeTxt;
        protected RCLabel RCDbtAccCodeLbl;
        protected RCTextEdit RCDbtAccCodeTxt;
        protected RCLabel RCCrdtAccCodeLbl;
        protected RCTextEdit RCCrdtAccCodeTxt;
        protected RCLabel RcDbtTaxAccCodeLbl;
        protected RCTextEdit RcDbtTaxAccCodeTxt;
        protected RCLabel RCDbtTaxAccValLbl;
        protected RCNumericEdit RCDbtTaxAccValTxt;
        protected RCLabel RCCrdtTaxAccCodeLbl;
        protected RCTextEdit RCCrdtTaxAccCodeTxt;
        protected RCLabel RCCrdtTaxAccValLbl;
        protected RCNumericEdit RCCrdtTaxAccValTxt;
        protected RCLabel RCDbtPayPlanCodeLbl;
        protected RCTextEdit RCDbtPayPlanCodeTxt;
        protected RCLabel RCCrdtPayPlanCodeLbl;
        protected RCTextEdit RCCrdtPayPlanCodeTxt;
        protected DGroup DGDefault;
        protected RCImgButton ImgSave;

        #endregion

        #region Constants

        /// <summary>
        /// Warnings shown on save when a nonzero tax value has a blank code. They are also
        /// registered under code keys in the "Langs" group.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource TAXCODE_ERROR = new Dorlevel.Core.LanguageResource(45, 656);
        private readonly Dorlevel.Core.LanguageResource DEBITTAX_ERROR = new Dorlevel.Core.LanguageResource(45, 671);
        private readonly Dorlevel.Core.LanguageResource CRDTTAX_ERROR = new Dorlevel.Core.LanguageResource(45, 672);

        //Control Captions
        private readonly Dorlevel.Core.LanguageResource DG_DESC = new Dorlevel.Core.LanguageResource(45, 657);
        /// <summary>
        /// Caption and description resources for the two display groups. They are bound to group
        /// properties and reused in GetDPartFlowList.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource DG_CAP = new Dorlevel.Core.LanguageResource(45, 658);

        private readonly Dorlevel.Core.LanguageResource DGDEF_DESC = new Dorlevel.Core.LanguageResource(45, 674);
        private readonly Dorlevel.Core.LanguageResource DGDEF_CAP = new Dorlevel.Core.LanguageResource(45, 673);
        /// <summary>
        /// Text for the save button, and the info message shown after a successful insert or
        /// update.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource BTN_SAVE = new Dorlevel.Core.LanguageResource(364);
        private readonly Dorlevel.Core.LanguageResource SAVE_INFO = new Dorlevel.Core.LanguageResource(45, 659);


        #endregion

        #region Private Properties

        /// <summary>
        /// Localized text cached in ViewState. The getter returns an empty string when nothing has
        /// been stored, for example before DoAfterLanguageBagReady has run.
        /// </summary>
        private string TaxCodeError
        {
            get
            {
                return (RCCoreLib.Assigned(ViewState["TaxCodeError"])) ? ViewState["TaxCodeError"].ToString() : string.Empty;
            }
            set
            {

                ViewState["TaxCodeError"] = value;
            }
        }

        /// <summary>
        /// Same ViewState pattern, holding the warning for a debit tax rate without a debit tax
        /// account code.
        /// </summary>
        private string DebitTaxError
        {
            get
            {
                return (RCCoreLib.Assigned(ViewState["DebitTaxError"])) ? ViewState["DebitTaxError"].ToString() : string.Empty;
            }
            set
            {

                ViewState["DebitTaxError"] = value;
            }
        }

        /// <summary>
        /// Same ViewState pattern, holding the warning for a credit tax rate without a credit tax
        /// account code.
        /// </summary>
        private string CreditTaxError
        {
            get
            {
                return (RCCoreLib.Assigned(ViewState["CreditTaxError"])) ? ViewState["CreditTaxError"].ToString() : string.Empty;
            }
            set
            {

                ViewState["CreditTaxError"] = value;
            }
        }

        /// <summary>
        /// Same ViewState pattern, holding the message written after either save path.
        /// </summary>
        private string SaveInfo
        {
            get
            {
                return (RCCoreLib.Assigned(ViewState["SaveInfo"])) ? ViewState["SaveInfo"].ToString() : string.Empty;
            }
            set
            {

                ViewState["SaveInfo"] = value;
            }
        }


        #endregion

        /// <summary>
        /// Copies each stored field into its editor and is the reverse of FillBudgetParams. Codes
        /// go to Text, while amounts and rates go through SetValue on the numeric editors.
        /// </summary>
        private void FillParamInfo(ButceParamDAL prmDAL)
        {
            rcTaxCodeTxt.Text = prmDAL.RevolvingTaxCode;
            rcTaxValueTxt.SetValue(prmDAL.RevolvingTaxValue);
            RCCashAccCodeTxt.Text = prmDAL.BalanceCashAccountCode;
            RCDbtAccCodeTxt.Text = prmDAL.DebitBalanceAccCode;
            RCCrdtAccCodeTxt.Text = prmDAL.CreditBalanceAccCode;
            RcDbtTaxAccCodeTxt.Text = prmDAL.DebitTaxAccCode;
            RCDbtTaxAccValTxt.SetValue(prmDAL.DebitTaxAccRate);
            RCCrdtTaxAccCodeTxt.Text = prmDAL.CreditTaxAccCode;
            RCCrdtTaxAccValTxt.SetValue(prmDAL.CreditTaxAccRate);
            RCDbtPayPlanCodeTxt.Text = prmDAL.DebitPaymentPlanCode;
            RCCrdtPayPlanCodeTxt.Text=prmDAL.CreditPaymentPlanCode;
            RCRepoRateTxt.SetValue(prmDAL.RepoInterestRate);
            RCCreditRateTxt.SetValue(prmDAL.CreditInterestRate);
        }
     

        /// <summary>
        /// The base call comes first so the language bag is populated. Only then can GetCaption
        /// resolve the four texts that ImgSave_Click later reads from ViewState.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);

            TaxCodeError = LanguageBagExtender.GetCaption(TAXCODE_ERROR);
            DebitTaxError = LanguageBagExtender.GetCaption(DEBITTAX_ERROR);
            CreditTaxError = LanguageBagExtender.GetCaption(CRDTTAX_ERROR);
            SaveInfo = LanguageBagExtender.GetCaption(SAVE_INFO);      
        }

        /// <summary>
        /// Binds group captions, descriptions and the save button text to their resources. It also
        /// adds the message resources as code entries so they can be looked up by key.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            //Control Captions
            this.langBagBudgetMaster.AddControlPropRes(this.dgBudgetMaster, DG_CAP, "GroupCaption");
            this.langBagBudgetMaster.AddControlPropRes(this.dgBudgetMaster, DG_DESC, "Description");
            this.langBagBudgetMaster.AddControlPropRes(this.DGDefault, DGDEF_CAP, "GroupCaption");
            this.langBagBudgetMaster.AddControlPropRes(this.DGDefault, DGDEF_DESC, "Description");
            this.langBagBudgetMaster.AddControlPropRes(ImgSave, BTN_SAVE, "Text");
            //---Errors / Infos---//
            LangGrp lg = this.langBagBudgetMaster.AddGroup("Langs");
            lg.AddCodeRes("TCode", TAXCODE_ERROR);
            lg.AddCodeRes("DbtTErr", DEBITTAX_ERROR);
            lg.AddCodeRes("CrdtTErr", CRDTTAX_ERROR);
            lg.AddCodeRes("SInfo", SAVE_INFO);
        }

        /// <summary>
        /// Only the five numeric editors are reset to 0. The text code editors are left with
        /// whatever they already hold.
        /// </summary>
        private void ClearControls()
        {
            rcTaxValueTxt.SetValue(0);
            RCDbtTaxAccValTxt.SetValue(0);
            RCCrdtTaxAccValTxt.SetValue(0);
            RCRepoRateTxt.SetValue(0);
            RCCreditRateTxt.SetValue(0);
          
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // An empty record means no parameters have been stored yet. In that case the editors
            // start from zero instead of stored values.
            ButceParamDAL prmDAL = UIObject.GetButgetParams();
            if (!prmDAL.IsEmpty)
                FillParamInfo(prmDAL);
            else
                ClearControls();
        }

        private void FillBudgetParams(ButceParamDAL prmDAL)
        {
            prmDAL.RevolvingTaxCode = rcTaxCodeTxt.Text;
            prmDAL.RevolvingTaxValue = Convert.ToDouble(rcTaxValueTxt.GetValue());
            prmDAL.BalanceCashAccountCode = RCCashAccCodeTxt.Text;
            prmDAL.DebitBalanceAccCode = RCDbtAccCodeTxt.Text;
            prmDAL.CreditBalanceAccCode = RCCrdtAccCodeTxt.Text;
            prmDAL.DebitTaxAccCode = RcDbtTaxAccCodeTxt.Text;
            prmDAL.DebitTaxAccRate = Convert.ToDouble(RCDbtTaxAccValTxt.GetValue());
            prmDAL.CreditTaxAccCode = RCCrdtTaxAccCodeTxt.Text;
            prmDAL.CreditTaxAccRate = Convert.ToDouble(RCCrdtTaxAccValTxt.GetValue());
            prmDAL.DebitPaymentPlanCode = RCDbtPayPlanCodeTxt.Text;
            prmDAL.CreditPaymentPlanCode = RCCrdtPayPlanCodeTxt.Text;
            prmDAL.RepoInterestRate = Convert.ToDouble(RCRepoRateTxt.GetValue());
            prmDAL.CreditInterestRate = Convert.ToDouble(RCCreditRateTxt.GetValue());
            // EntityId is set to -1 on every save, whether the record is new or existing.
            prmDAL.EntityId = -1;
        }

        #region Button Events

        #region Editor Events

        /// <summary>
        /// Runs the three tax checks in order; the first one that fails writes a warning and
        /// returns, so nothing is saved.
        /// </summary>
        public void ImgSave_Click(Object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
        {

            // Example: a tax code of "  " with value 5 trims to empty and 5 != 0, so TaxCodeError
            // is shown. A blank code with value 0 passes.
            bool exception = (rcTaxCodeTxt.Text.Trim() == string.Empty) && (Convert.ToDouble(rcTaxValueTxt.GetValue()) != 0);
            if (exception)
            {
                WriteMessage(WebMessageType.Warn, TaxCodeError);
                return;
            }
            // Same rule applied to the debit tax account code and its rate.
            exception = (RcDbtTaxAccCodeTxt.Text.Trim() == string.Empty) && (Convert.ToDouble(RCDbtTaxAccValTxt.GetValue()) != 0);
            if (exception)
            {
                WriteMessage(WebMessageType.Warn, DebitTaxError);
                return;
            }

            // Same rule applied to the credit tax account code and its rate.
            exception = (RCCrdtTaxAccCodeTxt.Text.Trim() == string.Empty) && (Convert.ToDouble(RCCrdtTaxAccValTxt.GetValue()) != 0);
            if (exception)
            {
                WriteMessage(WebMessageType.Warn, CreditTaxError);
                return;
            }
            // The record is fetched again at save time rather than kept from DoFormCreate. Its
            // IsEmpty flag then chooses insert or update.
            ButceParamDAL prmDAL = UIObject.GetButgetParams();
            exception = prmDAL.IsEmpty;
            if (exception)
            {
                // A new record is opened with StartNewRecord and filled. CommitNewRecord is called
                // before it is passed to InsertButgetParams.
                prmDAL = new ButceParamDAL();
                prmDAL.StartNewRecord();
                FillBudgetParams(prmDAL);
                prmDAL.CommitNewRecord();
                UIObject.InsertButgetParams(prmDAL);
                WriteMessage(WebMessageType.Info, SaveInfo);
            }
            else
            {
                // The loaded instance is reused, so any fields that FillBudgetParams does not
                // assign keep their stored values in the update.
                FillBudgetParams(prmDAL);
                UIObject.UpdateButgetParams(prmDAL);
                WriteMessage(WebMessageType.Info, SaveInfo);
            }
        }


        #endregion
        #endregion

        #region IDataFlow Members

        /// <summary>
        /// Returns two top-level entries, each a group caption flagged true with one child. The
        /// first child is DG_DESC, while the second child is a resource built inline rather than
        /// one of the constants above.
        /// </summary>
        public List<PFVData> GetDPartFlowList()
        {
            List<PFVData> pfvList = new List<PFVData>();
            PFVData pfv = new PFVData(DG_CAP, true);
            pfv.Childs.Add(new PFVData(DG_DESC));
            pfvList.Add(pfv);
            pfv = new PFVData(DGDEF_CAP, true);
            pfv.Childs.Add(new PFVData(new Dorlevel.Core.LanguageResource(45, 856)));
            pfvList.Add(pfv);
            return pfvList;
        }

        #endregion
    }  
