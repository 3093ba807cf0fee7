/*
 * A settings panel that keeps a set of currency-option checkboxes consistent with each other and
 * with the date, rate and type editors they control. It hides the email and SMS option rows when
 * SendEmailSMSActive is false and sets localized captions for two option groups. After the dynamic
 * controls are drawn, CheckControlVisibility runs the three checkbox handlers in a fixed order, so
 * states restored on postback are reconciled again. The UIObject set through SetMainPOPS is handed
 * to the base POP routines before the library form loads and again after prerender.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.Core.UI;

using U = System.Web.UI.WebControls.WebControl;

[BWFModule(5)]
[BWFProgram(20)]
public class NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommOptions : RCBusinessUserControl {
    protected RCLabel rclbListCurrAccFXType;
    protected RCCheckBox rcchbListCurrAccFXType;
    protected RCHtmlTableRow rctrListCurrAccFXType;
    protected RCLabel rclbListByInternalAccountingType;
    protected RCCheckBox rcchbListByInternalAccountingType;
    protected RCHtmlTableRow rctrListByInternalAccountingType;
    protected RCLabel rclbListonCompanyFXtype;
    protected RCCheckBox rcchbListonCompanyFXtype;
    protected RCHtmlTableRow rctrListonCompanyFXtype;
    protected RCLabel rclbAutoTLConversion;
    protected RCCheckBox rcchbAutoTLConversion;
    protected RCHtmlTableRow rctrAutoTLConversion;
    protected RCLabel rclbAutoFXDate;
    protected RCDateChooser rcdcAutoFXDate;
    protected RCHtmlTableRow rctrAutoFXDate;
    protected RCLabel rclbAutoFXRate;
    protected RCNumericEdit rcneAutoFXRate;
    protected RCHtmlTableRow rctrAutoFXRate;
    protected RCLabel rclbFXType;
    protected RCNumericEdit rcneFXType;
    protected RCHtmlTableRow rctrFXType;
    protected HtmlTable tblAutoFX;
    protected HtmlTable tblFXOp;
    protected DGroup dgFXOptions;
    protected RCLabel rclbSendSMS;
    protected RCCheckBox rcchbSendSMS;
    protected RCHtmlTableRow rctrSendSMS;
    protected RCLabel rclbSendEmail;
    protected RCCheckBox rcchbSendEmail;
    protected RCHtmlTableRow rctrSendEmail;
    protected HtmlTable tblEmailSMS;
    protected DGroup DGNotificationOpt;
    protected RCLabel rclbPrintCustomerSubCodes;
    protected RCCheckBox rcchbPrintCustomerSubCodes;
    protected RCHtmlTableRow rctrPrintCustomerSubCodes;
    protected HtmlTable tblSub;
    protected DGroup dgOtheroptions;
    protected UpdatePanel upop;

        /// <summary>
        /// Hides the inherited Profile and casts the context profile to DefaultProfile, so an
        /// incompatible profile type throws InvalidCastException on access.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// Same pattern as Profile: the context application instance is cast to the generated
        /// global_asax type.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)this.Context.ApplicationInstance;
            }
        }


        protected override void DoAfterDrawDynamicControl()
        {
            base.DoAfterDrawDynamicControl();

            // Runs only once the dynamic controls exist, because the handlers it calls read and
            // write their Checked, Enabled and Visible states.
            CheckControlVisibility();
        }

        protected override void DoDrawDynamicControl(DrawDynamicControlArgs args) {
            base.DoDrawDynamicControl(args);

            #region NOTIFICATION
            // Only an already visible row is examined, so this override can hide a notification
            // row but never make a hidden one visible.
            if (args.Visible) {
                switch (args.POPObject.POPKey) {
                    case "SendEmail":
                        if (!SendEmailSMSActive)
                            args.Visible = false;
                        break;
                    case "SendSMS":
                        if (!SendEmailSMSActive)
                            args.Visible = false;
                        break;
                    default:
                        break;
                }
            }
            #endregion
        }

        // KONTROLLERİN AKTİFLİĞİNİ KONTROL EDİYOR
        private void CheckControlVisibility()
        {
            // The handlers ignore sender and e, so passing null is enough. The order matters. For
            // example, if AutoTL and Company are both checked on load, the first call unchecks and
            // disables Company. The last call then takes its unchecked branch, re-enabling AutoTL
            // while leaving Company disabled.
            rcchbAutoTLConversion_CheckedChanged(null, null);

            rcchbListCurrAccFXType_CheckedChanged(null, null);            

            rcchbListonCompanyFXtype_CheckedChanged(null, null);
        }


        // OTO TL Çevirisi yapılım kur tarihi ve kur türü ENABLE ve DISABLE etmek için
        protected void rcchbAutoTLConversion_CheckedChanged(object sender, EventArgs e)
        {
            rctrAutoFXDate.Visible = rcchbAutoTLConversion.Checked;
            rctrAutoFXRate.Visible = rcchbAutoTLConversion.Checked;

            // Checking AutoTL forces Company off and locks it. Unchecking only unlocks Company and
            // leaves its Checked value unchanged.
            if (rcchbAutoTLConversion.Checked)
            {
                rcchbListonCompanyFXtype.Checked = false;
                rcchbListonCompanyFXtype.Enabled = false;
            }
            else
                rcchbListonCompanyFXtype.Enabled = true;
        }

        // Şirket Kur Türü İle Listele checkbox a görde ÖTÖ TL ÇEVİRİSİ YAPILICAK tarihi enable -disable 
        protected void rcchbListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked from code does not raise CheckedChanged, so the AutoTL rows shown by
            // the AutoTL handler stay visible until that handler runs again.
            if (rcchbListonCompanyFXtype.Checked)
            {
                rcneFXType.Enabled = false;
                rcneFXType.Text = "0";
                rcchbAutoTLConversion.Checked = false;
                rcchbAutoTLConversion.Enabled = false;
                rcchbListCurrAccFXType.Checked = false;
                
            }
            else
            {
                rcchbAutoTLConversion.Enabled = true;
                // rcneFXType is re-enabled only when CurrAcc is also unchecked, because either
                // option being checked keeps the editor locked at zero.
                if(!rcchbListCurrAccFXType.Checked)
                    rcneFXType.Enabled = true;
                    
            }
        }


        // Cari Hesap Kur Türüne Göre Listele checkboxına göre rcneFXType enable - disable yapar.
        protected void rcchbListCurrAccFXType_CheckedChanged(object sender, EventArgs e)
        {
            if (rcchbListCurrAccFXType.Checked)
            {
                rcneFXType.Enabled = false;
                rcneFXType.Text = "0";
                // Unchecking Company in code raises no event, so its handler is called directly to
                // re-enable AutoTL. Because CurrAcc is checked, that call leaves rcneFXType
                // disabled.
                rcchbListonCompanyFXtype.Checked = false;
                rcchbListonCompanyFXtype_CheckedChanged(null,null);
            }
            else
            {
                // Mirrors the Company handler: the type editor becomes editable only when neither
                // option is checked.
                if(!rcchbListonCompanyFXtype.Checked)
                    rcneFXType.Enabled = true;
            }
        }

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);

            #region FXOptions
            // Registers a language resource for the group's GroupCaption property instead of
            // setting the caption text directly.
            LanguageBag.AddObjectPropRes(dgFXOptions, new LanguageResource(5, 2380), "GroupCaption");
            #endregion

            #region NOTIFICATION
            LanguageBag.AddObjectPropRes(DGNotificationOpt, new LanguageResource(5, 2381), "GroupCaption");
            #endregion

        }


        #region NOTIFICATION

        public bool SendEmailSMSActive
        {
            get
            {
                // Read through RCWEBCoreLib.GetValue with true supplied as the fallback argument.
                // Rows are hidden only after the value has been stored as false, and it persists
                // across postbacks in ViewState.
                return (RCWEBCoreLib.GetValue<bool>(ViewState, "SendEmailSMSActive", true));
            }
            set
            {
                ViewState["SendEmailSMSActive"] = value;
            }
        }

        #endregion



        private BaseNECOUI _uiObject;

        public BaseNECOUI UIObject {
            get => _uiObject;
            set => _uiObject = value;
        }

        /// <summary>
        /// Should be called before DoBeforeLibraryFormLoad runs, because that override passes
        /// UIObject in whatever state it has at that moment.
        /// </summary>
        public void SetMainPOPS(BaseNECOUI uiObject) 
        {
            UIObject = uiObject;
        }

        protected override void DoBeforeLibraryFormLoad() {
			base.DoBeforeLibraryFormLoad();
			// POP information is collected before the functions are applied, so ApplyPOPFunctions
			// works on the freshly gathered data.
			CollectPOPInformation();
			ApplyPOPFunctions(UIObject);
		}

		protected override void DoAfterPreRender(object sender, EventArgs e) {
			base.DoAfterPreRender(sender, e);
			
			// Rendering is applied after the base prerender step, using the same UIObject as the
			// load phase.
			ApplyPOPRender(UIObject);
		}

        
}
