/*
 * Code-behind for an account card editor on a chart-of-accounts screen. It binds a data source to
 * the MUPLANEDM model and keeps the active account code and a new-account flag in ViewState. When
 * a code is typed into rcteAccCode or chosen in the AT tree, it moves the data source to the
 * existing record or to a blank one. DoFormCreate turns module parameters into caption and level
 * settings, DoFormLoad configures the data source and wires the event handlers, and OnPreRender
 * applies captions and, for inserts, derives default classifications from the typed code. Another
 * part can push a code in through SetData and read it back through GetData. SetData and
 * DoActivationDataBind both end in InnerDoActivateControlData, which runs at most once per
 * request.
 */
namespace Dorlevel.WEB.NUserControls
{
    #region ControlFramework Imports
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using Infragistics.WebUI.WebDataInput;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.WebForms.Core;
    using Dorlevel.WEB.WebForms.Core.Common;
    using Dorlevel.WEB.UI.Part;
    using static Dorlevel.Catalog.Catalogs.Code.Core.Account;
    using Dorlevel.WEB.UI.Attributes;
    using Dorlevel.UIService.Core.Accounting;
    using Dorlevel.DAL.Core.Accounting;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.Database;
    using Dorlevel.POPS.Core.Accounting;
    using Dorlevel.Core;
    using Dorlevel.Catalog.Language;
    using Dorlevel.WEB.UI.Common;
    using static Dorlevel.Catalog.Catalogs.PM.Core.Accounting;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.Catalog;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.Accounting;
    #endregion

    [BWFModuleAttribute(12)]
    [BWFProgram(2)]
    public partial class NUserControls_NPTemelSet_Accounting_ChartMainInfo : TSROPDataUserControl<MuPlanRegistrationUI, MuPlanRegistrationPOPS>, IDataProcess, IDualDataProcess
    {
        #region Properties

        /// <summary>
        /// Plain property, not kept in ViewState: DoFormLoad fills it from rcteAccCode on every
        /// request, and DoAfterInsert and DoAfterDelete use it to focus or remove that code in the
        /// AT tree.
        /// </summary>
        private string LastAccountingCode { get; set; }

        private string ActiveAccountCode
        {
            // Kept in ViewState so it survives postbacks. SetData and the Update branch of
            // ActiveDataSource_OnDataChange write it; navigation, the redirect link and GetData
            // read it.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveAccountCode"); }
            set { ViewState["ActiveAccountCode"] = value; }
        }

        /// <summary>
        /// Ekranda gelen bilgilerin yeni bir muhasebe kodu olup olmadnn kontrol edip bu muhasebe kodunu yeni muhasebe kodu gibi muamele edip etmeyeceini tanmlyor.
        /// </summary>


        private bool NewAccount
        {
            // Reads false when ViewState has no entry. Only SetData sets it, from its optional
            // second element, and while it is true InnerDoActivateControlData opens a blank record
            // instead of the stored code.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "NewAccount", false); }
            set { ViewState["NewAccount"] = value; }
        }

        /// <summary>
        /// Muhasebe Parametrelerini kayt eden tipi döndürür.
        /// </summary>


        private MUHAPRMDAL ParamDAL { get; set; }

        /// <summary>
        /// Seviye Kontrol Aktif mi? 
        /// </summary>


        private bool IsLevelControl
        {
            // Set once in DoFormCreate from UIObject.LevelControlExists. When true,
            // OnAccountCodeChanged reformats typed codes with LevelCount and Levels before looking
            // them up.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsLevelControl", false); }
            set { ViewState["IsLevelControl"] = value; }
        }

        /// <summary>
        /// Seviye saysn tanmlar.
        /// </summary>


        private int LevelCount
        {
            // Stays 0 unless level control is active, because DoFormCreate only reads it in that
            // case.
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "LevelCount", 0); }
            set { ViewState["LevelCount"] = value; }
        }

        /// <summary>
        /// Seviye say array tipinde sakla.
        /// </summary>


        private int[] Levels
        {
            // Null unless level control is active. It is passed with LevelCount to both
            // GetLevelTemplate and ApplyLevelTemplate, so the displayed template and the applied
            // formatting come from the same values.
            get { return RCWEBCoreLib.GetValue<int[]>(ViewState, "Levels", null); }
            set { ViewState["Levels"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumerik alan 1 description.
        /// </summary>


        private string StringCaption1
        {
            // The sixteen caption properties share one pattern: stored in ViewState with an empty
            // default, so a missing entry yields a blank label. DoFormCreate fills them and
            // AssignUserDefinedFieldCaption copies them to labels and tooltips during prerender.
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption1", ""); }
            set { ViewState["StringCaption1"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumerik alan 2 description.
        /// </summary>


        private string StringCaption2
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption2", ""); }
            set { ViewState["StringCaption2"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 3 description.
        /// </summary>


        private string StringCaption3
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption3", ""); }
            set { ViewState["StringCaption3"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 4 description.
        /// </summary>


        private string StringCaption4
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption4", ""); }
            set { ViewState["StringCaption4"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 5 description.
        /// </summary>


        private string StringCaption5
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption5", ""); }
            set { ViewState["StringCaption5"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 6 description.
        /// </summary>


        private string StringCaption6
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption6", ""); }
            set { ViewState["StringCaption6"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 7 description.
        /// </summary>


        private string StringCaption7
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption7", ""); }
            set { ViewState["StringCaption7"] = value; }
        }

        /// <summary>
        /// Kullanc alfanumeric alan 8 description.
        /// </summary>


        private string StringCaption8
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "StringCaption8", ""); }
            set { ViewState["StringCaption8"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 1 description.
        /// </summary>


        private string DoubleCaption1
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption1", ""); }
            set { ViewState["DoubleCaption1"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 2 description.
        /// </summary>


        private string DoubleCaption2
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption2", ""); }
            set { ViewState["DoubleCaption2"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 3 description.
        /// </summary>


        private string DoubleCaption3
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption3", ""); }
            set { ViewState["DoubleCaption3"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 4 description.
        /// </summary>


        private string DoubleCaption4
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption4", ""); }
            set { ViewState["DoubleCaption4"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 5 description.
        /// </summary>


        private string DoubleCaption5
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption5", ""); }
            set { ViewState["DoubleCaption5"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 6 description.
        /// </summary>


        private string DoubleCaption6
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption6", ""); }
            set { ViewState["DoubleCaption6"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 7 description.
        /// </summary>


        private string DoubleCaption7
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption7", ""); }
            set { ViewState["DoubleCaption7"] = value; }
        }

        /// <summary>
        /// Kullanc nemeric alan 8 description.
        /// </summary>


        private string DoubleCaption8
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DoubleCaption8", ""); }
            set { ViewState["DoubleCaption8"] = value; }
        }
        #endregion
        #region Private General Detail Methods
        /// <summary>
        /// Gszkesi aktif bir muhasebe kodunu gstermek ilem yapmak iin.
        /// </summary>


        private void ArrangeActiveAmountQuantityFields()
        {
            // The child control receives the code before its load call, so the amount and quantity
            // section follows the account now shown. It is called only from the Update branch of
            // ActiveDataSource_OnDataChange.
            this.ucAmountQuantityInfo.ActiveAccountCode = this.ActiveAccountCode;
            this.ucAmountQuantityInfo.DoLoadAmountQuantity();
        }

        /// <summary>
        /// Gsterilen bilgi yeni bir kayt deil ise ve gsterilen bilgi Kolon Detay Datounrce zerinden okunuyorsa, bu bilgilerin gsterilmesini salayacak navigasyon
        /// ilemidir.
        /// </summary>
        /// <param name="AccountCode">Aktif gsterilecek olan hesabn kodu.</param>


        private void NavigateAccount(string AccountCode)
        {
            // Path for existing codes: the data source finds the record by code, and the
            // amount/quantity child gets the same code, so both sections stay on one account.
            this.ActiveDataSource.Navigate(DBNavigation.FindRecord, AccountCode);
            this.ucAmountQuantityInfo.SetData(AccountCode);
        }

        /// <summary>
        /// Gsterilen bilgi yeni bir kayt ise ii yaplan navigasyon ilemi.
        /// </summary>


        private void NavigateNewAccount()
        {
            // Path for blank entries: the data source moves to its first record and the
            // amount/quantity child resets to defaults. Callers that hold a typed code write it
            // back into rcteAccCode after this call.
            this.ActiveDataSource.Navigate(DBNavigation.FirstRecord);
            this.ucAmountQuantityInfo.InitializeDefaultValues();
        }

        /// <summary>
        /// User Defined Fieldlar iin zelletirilmi captionlar oluturur.
        /// </summary>


        private void AssignUserDefinedFieldCaption()
        {
            // Label N and the editor beside it always share one caption, once as label text and
            // once as tooltip; numeric fields use DoubleCaption and alphanumeric fields use
            // StringCaption.
            this.rclbNum1.Text = this.DoubleCaption1;
            this.rclbNum2.Text = this.DoubleCaption2;
            this.rclbNum3.Text = this.DoubleCaption3;
            this.rclbNum4.Text = this.DoubleCaption4;
            this.rclbNum5.Text = this.DoubleCaption5;
            this.rclbNum6.Text = this.DoubleCaption6;
            this.rclbNum7.Text = this.DoubleCaption7;
            this.rclbNum8.Text = this.DoubleCaption8;

            this.rcneNum1.ToolTip = this.DoubleCaption1;
            this.rcneNum2.ToolTip = this.DoubleCaption2;
            this.rcneNum3.ToolTip = this.DoubleCaption3;
            this.rcneNum4.ToolTip = this.DoubleCaption4;
            this.rcneNum5.ToolTip = this.DoubleCaption5;
            this.rcneNum6.ToolTip = this.DoubleCaption6;
            this.rcneNum7.ToolTip = this.DoubleCaption7;
            this.rcneNum8.ToolTip = this.DoubleCaption8;

            this.rclbAlphaNum1.Text = this.StringCaption1;
            this.rclbAlphaNum2.Text = this.StringCaption2;
            this.rclbAlphaNum3.Text = this.StringCaption3;
            this.rclbAlphaNum4.Text = this.StringCaption4;
            this.rclbAlphaNum5.Text = this.StringCaption5;
            this.rclbAlphaNum6.Text = this.StringCaption6;
            this.rclbAlphaNum7.Text = this.StringCaption7;
            this.rclbAlphaNum8.Text = this.StringCaption8;

            this.rcteAlphaNum1.ToolTip = this.StringCaption1;
            this.rcteAlphaNum2.ToolTip = this.StringCaption2;
            this.rcteAlphaNum3.ToolTip = this.StringCaption3;
            this.rcteAlphaNum4.ToolTip = this.StringCaption4;
            this.rcteAlphaNum5.ToolTip = this.StringCaption5;
            this.rcteAlphaNum6.ToolTip = this.StringCaption6;
            this.rcteAlphaNum7.ToolTip = this.StringCaption7;
            this.rcteAlphaNum8.ToolTip = this.StringCaption8;
        }

        /// <summary>
        /// Sayfa stat yniten grnmdeyken server a deiken atayabilmek iin yaplan postbackdan sonra, grntlenmesi gereken views
        /// setlenir.
        /// </summary>


        private void ArrangeScreen()
        {
            // Returns the page-part container to its first view and puts the cursor back on the
            // account code; each after-insert, after-update and after-delete handler begins with
            // this.
            this.rcppwChartMainInfo.SetActiveView(0);
            SetFocusToAccCode();
        }

        private void ArrangeValues()
        {
            #region Variables
            string accountCode;
            AccountKind accountKind;
            #endregion
            // In View nothing changes. In Update the AGM list is disabled, so an existing record's
            // choice cannot be edited. In Insert the list is re-enabled and its defaults are
            // rebuilt from the typed code on each prerender.
            if (this.ActiveDataSource.DataState == RCDataState.Update)
                this.rcrblAGM.Enabled = false;
            else if (this.ActiveDataSource.DataState == RCDataState.Insert)
            {
                accountCode = this.rcteAccCode.Text;

                this.rcrblAGM.Enabled = true;

                // AccountKind is tested as a set of flags. Each missing flag puts an HTML disabled
                // attribute on its item, and each present flag selects its item. The checks run
                // Asset (item 2), Liability (item 1), then Spent (item 0), so the later check
                // wins: a kind with Asset and Liability ends with items 1 and 2 enabled and item 1
                // selected.
                accountKind = base.UIObject.GetAccountKind(accountCode);

                if ((accountKind & AccountKind.Asset) != AccountKind.Asset)
                    this.rcrblAGM.Items[2].Attributes.Add("disabled", "");
                else
                    this.rcrblAGM.SelectedIndex = 2;

                if ((accountKind & AccountKind.Liability) != AccountKind.Liability)
                    this.rcrblAGM.Items[1].Attributes.Add("disabled", "");
                else
                    this.rcrblAGM.SelectedIndex = 1;

                if ((accountKind & AccountKind.Spent) != AccountKind.Spent)
                    this.rcrblAGM.Items[0].Attributes.Add("disabled", "");
                else
                    this.rcrblAGM.SelectedIndex = 0;

                // Only the first three of the five rccbAccType items can be chosen here; any other
                // type clears the selection with -1.
                switch (base.UIObject.GetAccountType(accountCode))
                { 
                    case AccountType.Mother:
                        this.rccbAccType.SelectedIndex = 0;
                        break;
                    
                    case AccountType.Intermediate:
                        this.rccbAccType.SelectedIndex = 1;
                        break;
                    
                    case AccountType.Child:
                        this.rccbAccType.SelectedIndex = 2;
                        break;

                    default:
                        this.rccbAccType.SelectedIndex = -1;
                        break;
                }


                // Balance selects item 0 and ProfilLoss item 1; any other working type clears the
                // choice.
                switch (base.UIObject.GetAccountWorkingType(accountCode))
                { 
                    case WorkingType.Balance:
                        this.rcrblWorkingType.SelectedIndex = 0;
                        break;
                    
                    case WorkingType.ProfilLoss:
                        this.rcrblWorkingType.SelectedIndex = 1;
                        break;

                    default:
                        this.rcrblWorkingType.SelectedIndex = -1;
                        break;
                }

                // The group code is the first two characters of the typed code, or the whole code
                // when shorter: "12034" gives "12", "7" gives "7", and an empty code gives an
                // empty group.
                this.rcteGroupCode.Text = accountCode.Substring(0, accountCode.Length > 2 ? 2 : accountCode.Length);
            }
        }

        /// <summary>
        /// Instance field, so it starts false on every request. It makes InnerDoActivateControlData
        /// run at most once per request, although both SetData and DoActivationDataBind call it.
        /// </summary>
        private bool ActivationDataBindByDataProcess = false;

        private void InnerDoActivateControlData()
        {
            if (!ActivationDataBindByDataProcess)
            {
                // The stored code is opened only when NewAccount is false and a code is present;
                // that path also focuses it in the AT tree. Otherwise a blank record is prepared.
                if (!NewAccount && RCCoreLib.Assigned(ActiveAccountCode))
                {
                    NavigateAccount(ActiveAccountCode);
                    this.AT.DoFocus(ActiveAccountCode);
                }
                else
                    NavigateNewAccount();

                ActivationDataBindByDataProcess = true;
            }
        }

        /// <summary>
        /// Hesap grubu bilgisini girdii inputun bulunduu input containerda bulur ve imleci bu bilgiye odaklatrr.
        /// </summary>


        private void SetFocusToAccCode()
        {
            // The shared focus helper that every navigation, selection and save handler ends with.
            RCWEBCoreLib.SetFocus(this, this.rcteAccCode);
        }

        #endregion
        #region Overriden Methods

        /// <summary>
        /// Adjusts visibility of dynamically drawn items. InternalExcludedBranchDef is always made
        /// visible in the end. When it was meant to be hidden, or Core.FXAccountingSupport is 'F',
        /// the third rcrblExcBranchDef choice is dropped instead. The Count == 3 check stops a
        /// repeated call from removing a second item.
        /// </summary>
        protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
        {
            base.DoDrawDynamicControl(args);
            if (args.POPObject.POPKey == "InternalExcludedBranchDef")
            {
                char operationType = Convert.ToChar(Parameters["Core.FXAccountingSupport"]);
                if (!args.Visible || operationType == 'F')
                {
                    if (this.rcrblExcBranchDef.Items.Count == 3)
                        this.rcrblExcBranchDef.Items.RemoveAt(this.rcrblExcBranchDef.Items.Count - 1);
                }

                args.Visible = true;
            }
            if (args.Visible)
            {
                // Only items still visible are checked: ForeignLangAccountDesc shows only when
                // ParamDAL.Otherb is "E", and FXType is hidden when Core.FXAccountingSupport
                // equals 'T'. Other keys keep the visibility the base class chose.
                switch (args.POPObject.POPKey)
                {
                    case "ForeignLangAccountDesc":
                        args.Visible = ParamDAL.Otherb == "E"; 
                        break;
                    case "FXType": args.Visible = !((sbyte)Parameters["Core.FXAccountingSupport"] == Convert.ToSByte('T')); break;
                    default:
                        break;
                }
            }
        }

        #region Master Page Control Handles

        /// <summary>
        /// Form oluturuldu.
        /// </summary>
        /// <param name="sender">Ekran</param>
        /// <param name="e">Evenet Args</param>


        protected override void DoFormCreate(Object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // Module parameters come over the WCF channel for the logged-on user. The as cast
            // yields null if another type is returned. ParamDAL is not kept in ViewState, and
            // DoFormLoad fetches it again whenever it is unset.
            ParamDAL = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL;
            // Numeric captions 1–4 come from Caption1–4 and numeric captions 5–8 from Caption9–12.
            DoubleCaption1 = ParamDAL.Caption1;
            DoubleCaption2 = ParamDAL.Caption2;
            DoubleCaption3 = ParamDAL.Caption3;
            DoubleCaption4 = ParamDAL.Caption4;
            DoubleCaption5 = ParamDAL.Caption9;
            DoubleCaption6 = ParamDAL.Caption10;
            DoubleCaption7 = ParamDAL.Caption11;
            DoubleCaption8 = ParamDAL.Caption12;

            // Alphanumeric captions 1–4 come from Caption5–8 and alphanumeric captions 5–8 from
            // Caption13–16.
            StringCaption1 = ParamDAL.Caption5;
            StringCaption2 = ParamDAL.Caption6;
            StringCaption3 = ParamDAL.Caption7;
            StringCaption4 = ParamDAL.Caption8;
            StringCaption5 = ParamDAL.Caption13;
            StringCaption6 = ParamDAL.Caption14;
            StringCaption7 = ParamDAL.Caption15;
            StringCaption8 = ParamDAL.Caption16;

            // The level-template row shows only when level control exists. Its label shows the
            // template in parentheses, built from the same LevelCount and Levels that
            // OnAccountCodeChanged later applies to typed codes.
            IsLevelControl = base.UIObject.LevelControlExists();
            this.tdLevelTemplate.Visible = IsLevelControl;
            
            if (IsLevelControl)
            {
                LevelCount = base.UIObject.GetLevelCount();
                Levels = base.UIObject.GetLevels();
                this.rclbLevelTemplate.Text = string.Format("({0})", AccountingCodeParser.GetLevelTemplate(LevelCount, Levels)); 
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Both steps run in prerender, after postback events. They therefore see the DataState
            // and the rcteAccCode text as this request leaves them, and the insert defaults follow
            // the latest typed code.
            ArrangeValues();
            AssignUserDefinedFieldCaption();
        }

        /// <summary>
        /// Sisteme ait tanmlanan bilgilerin karlnacak dil deikenlerinin eklendii eventtir.
        /// </summary>
        /// <param name="sender">Sayfa nesnesi.</param>
        /// <param name="e">Form oluturuldu eventinin argmanlar.</param>


        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            // Registers translated texts for the container caption, group captions and
            // descriptions, page-part captions and list items. The list indexes here are the same
            // positions that ArrangeValues and DoDrawDynamicControl select, disable or remove.
            LangBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(12, 500), RCPage.AttKeyNames.ContainerCaption);
            LangBag.AddControlPropRes(this.rcdgAccountCard, new LanguageResource(12, 500), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgEntityBranch, new LanguageResource(4445), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgFxInfo, new LanguageResource(12, 614), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgAccountExtra, new LanguageResource(12, 501), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgAmountQuantityInfo, new LanguageResource(12, 502), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgAlphaNumFields, new LanguageResource(12, 564), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);
            LangBag.AddControlPropRes(this.rcdgNumFields, new LanguageResource(12, 563), Dorlevel.WEB.UI.Common.DGroup.AttKeyNames.GroupCaption);

            LangBag.AddControlPropRes(this.rcdgAccountCard, new LanguageResource(12, 2240), DGroup.AttKeyNames.Description);
            LangBag.AddControlPropRes(this.rcdgEntityBranch, new LanguageResource(12, 2241), DGroup.AttKeyNames.Description);
            LangBag.AddControlPropRes(this.rcdgFxInfo, new LanguageResource(12, 2242), DGroup.AttKeyNames.Description);
            LangBag.AddControlPropRes(this.rcdgAccountExtra, new LanguageResource(12, 2243), DGroup.AttKeyNames.Description);
            LangBag.AddControlPropRes(this.rcdgAmountQuantityInfo, new LanguageResource(12, 2244), DGroup.AttKeyNames.Description);

            LangBag.AddControlPropRes(this.rcppAccCardMain, new LanguageResource(12, 500), RCPagePartView.AttKeyNames.Caption);
            LangBag.AddControlPropRes(this.rcppEntityBranch, new LanguageResource(4445), RCPagePartView.AttKeyNames.Caption);
            LangBag.AddControlPropRes(this.rcppFxInfo, new LanguageResource(12, 614), RCPagePartView.AttKeyNames.Caption);
            LangBag.AddControlPropRes(this.rcppAccountExtra, new LanguageResource(12, 501), RCPagePartView.AttKeyNames.Caption);
            LangBag.AddControlPropRes(this.rcppAmountQuantityInfo, new LanguageResource(12, 502), RCPagePartView.AttKeyNames.Caption);
            
            LangBag.AddObjectPropRes(this.rccbAccType.Items[0], new LanguageResource(12, 2210), "Text");
            LangBag.AddObjectPropRes(this.rccbAccType.Items[1], new LanguageResource(12, 2211), "Text");
            LangBag.AddObjectPropRes(this.rccbAccType.Items[2], new LanguageResource(12, 2212), "Text");
            LangBag.AddObjectPropRes(this.rccbAccType.Items[3], new LanguageResource(12, 2213), "Text");
            LangBag.AddObjectPropRes(this.rccbAccType.Items[4], new LanguageResource(12, 2214), "Text");
            LangBag.AddObjectPropRes(this.rcrblAGM.Items[0], new LanguageResource(12, 510), "Text");
            LangBag.AddObjectPropRes(this.rcrblAGM.Items[1], new LanguageResource(12, 511), "Text");
            LangBag.AddObjectPropRes(this.rcrblAGM.Items[2], new LanguageResource(12, 512), "Text");
            LangBag.AddObjectPropRes(this.rcrblWorkingType.Items[0], new LanguageResource(12, 514), "Text");
            LangBag.AddObjectPropRes(this.rcrblWorkingType.Items[1], new LanguageResource(12, 515), "Text");
            LangBag.AddObjectPropRes(this.rcrblExcBranchDef.Items[0], new LanguageResource(12, 1475), "Text");
            LangBag.AddObjectPropRes(this.rcrblExcBranchDef.Items[1], new LanguageResource(12, 1476), "Text");
            LangBag.AddObjectPropRes(this.rcrblExcBranchDef.Items[2], new LanguageResource(12, 1477), "Text");
            LangBag.AddObjectPropRes(this.rcrblCalculateType.Items[0], new LanguageResource(12, 517), "Text");
            LangBag.AddObjectPropRes(this.rcrblCalculateType.Items[1], new LanguageResource(12, 617), "Text");
            LangBag.AddObjectPropRes(this.rcrblCalculateType.Items[2], new LanguageResource(12, 618), "Text");
        }

        /// <summary>
        /// Form ykleme olaynda male gelen event.
        /// </summary>
        /// <param name="sender">Ekran</param>
        /// <param name="e">Evenet Args</param>


        protected override void DoFormLoad(Object sender, EventArgs e)
        {
            // Runs on every request. Handlers are attached here each time, because a control
            // instance lives for a single request.
            base.DoFormLoad(sender, e);

            #region Form Control Link

            // Params nullsa gerekirse dorudan set et.

            if (RCCoreLib.NotAssigned(ParamDAL))
                ParamDAL = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL;

            // Setlenen gerekli detail ve data source objectleri belirlenir.
            
            ActiveDataSource.DMTypeName = MUPLANEDM;
            // After a delete the source moves to its first record. After an insert or update it
            // stays put, and the DoAfter handlers restore focus themselves.
            ActiveDataSource.DALProcessorTypeName = MUPLAN_PROCESSOR;
            ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.FirstRecord;
            ActiveDataSource.AfterInsertOperation = AfterInsertOpr.NoAction;
            ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.NoAction;

            // MUPLANEK is added to the data source's members through this callback; the footer
            // navigator and the main navigator share one handler that only refocuses the code
            // input.
            ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
            ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
            this.AT.OnAccountCodeSelected += new AccountCodeSelectedHandler(AT_OnAccountCodeSelected);
            this.AT.OnNewAccountCode += new NewAccountCodeHandler(AT_OnNewAccountCode);
            this.rcppwChartMainInfo.OnGettingRedirectUrl += new OnGettingRedirectUrlHandler(rcppwChartMainInfo_OnGettingRedirectUrl);
            this.FooterNavigator.OnAfterNavigate += new AfterNavigationHandler(Navigator_OnAfterNavigate);
            // Imleci navigatordan aldrdrdk sonra aktif naviage edilen rowun hesap koduna odakla.
            this.Navigator.OnAfterNavigate += new AfterNavigationHandler(Navigator_OnAfterNavigate);
            this.rcteInfAccCode.OnLookUpFilter += new LookUpFilterEventType(rcteInfAccCode_OnLookUpFilter);
            
            (this.Navigator as RCBaseNavigator).ValidationGroup = "AccountRegistration";
            (this.FooterNavigator as RCBaseNavigator).ValidationGroup = "AccountRegistration";

            // Captures the code shown when the form loads. DoAfterInsert focuses it and
            // DoAfterDelete removes it from the AT tree.
            LastAccountingCode = this.rcteAccCode.Value.ToString();

            #endregion
        }

        /// <summary>
        /// A link is built only for a saved account: when the source is not inserting and a code is
        /// stored, it points to the find-record page for ACCOUNT_CODE. Otherwise e.RedirectUrl
        /// stays as passed in.
        /// </summary>
        private void rcppwChartMainInfo_OnGettingRedirectUrl(object sender, Dorlevel.WEB.UI.Container.GettingRedirectUrlArgs e)
        {
            Hashtable argList = new Hashtable();
            if (!(this.ActiveDataSource.DataState == RCDataState.Insert || !RCCoreLib.Assigned(ActiveAccountCode)))
            {
                argList.Add(ACCOUNT_CODE, ActiveAccountCode);
                e.RedirectUrl = Dorlevel.WEB.UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(ACCOUNT_CODE, base.LogonDetail, argList);
            }
        }

        /// <summary>
        /// Kullanc navigation hareketi yapt sonra, imleci hesap koduna odaklatrr.
        /// </summary>
        /// <param name="navigationType">Navigation tipi.</param>


        private void Navigator_OnAfterNavigate(DBNavigation navigationType)
        {
            this.SetFocusToAccCode();
        }

        #endregion

        /// <summary>
        /// Always allows automatic tabbing between inputs.
        /// </summary>
        protected override bool GetAllowAutoTab()
        {
            return true;
        }

        #region Basic DataProcess Event Handler Implementation

        /// <summary>
        /// Ekrandaki ActiveDataSource zerindeki "Aktif Kpln Hesaba Mi Bal" alann aktif yapma ilemi.
        /// </summary>


        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
                        
            // Activation binding ends in InnerDoActivateControlData, which does nothing if SetData
            // already ran it this request.
            InnerDoActivateControlData();
        }

        protected override void DoAfterInsert()
        {
            // Focuses the code captured at load, which during an insert is the newly typed one.
            ArrangeScreen();
            AT.DoFocus(LastAccountingCode);
            base.DoAfterInsert();
        }

        protected override void DoAfterUpdate()
        {
            ArrangeScreen();
            // After an update the stored active code stays focused in AT.
            AT.DoFocus(ActiveAccountCode);
            base.DoAfterUpdate();
        }

        protected override void DoAfterDelete()
        {
            // The deleted code is removed from AT through LastAccountingCode before focus moves to
            // ActiveAccountCode.
            ArrangeScreen();
            AT.DoRemove(LastAccountingCode);
            AT.DoFocus(ActiveAccountCode);
            base.DoAfterDelete();
        }

        protected override void DoAfterNavigate(DBNavigation navigationType)
        {
            base.DoAfterNavigate(navigationType);

            // Every navigation focuses the account in AT and in the code input. Only navigation
            // types other than first, next, last, previous and find also switch the container back
            // to the main account-card view.
            AT.DoFocus(ActiveAccountCode);
            SetFocusToAccCode();

            if (!RCCoreLib.isInList(navigationType, DBNavigation.FirstRecord, DBNavigation.NextRecord,
                DBNavigation.LastRecord, DBNavigation.PreviousRecord, DBNavigation.FindRecord))
                this.rcppwChartMainInfo.SetActiveView(this.rcppAccCardMain);
        }

        #endregion

        #endregion

        protected void OnAccountCodeChanged(object sender, ValueChangeEventArgs e)
        {
            // Handles a change in the code input. With level control on, the typed code is
            // reformatted by the level template first, so the lookup and the AT focus both use the
            // formatted code.
            string accountCode = e.Value.ToString();
            if (IsLevelControl)
                accountCode = Dorlevel.UIService.Core.Accounting.AccountingCodeParser.ApplyLevelTemplate(accountCode, LevelCount, Levels);
            
            AT.DoFocus(accountCode);
            // In View, a blank code opens a blank record, an existing code opens its record, and
            // an unknown code opens a blank record that keeps the typed text. In Update, an
            // existing code switches records, while an unknown one only replaces the text and the
            // current record stays. Any other state, such as Insert, opens a blank record holding
            // the typed code.
            switch (this.ActiveDataSource.DataState )
            {
                case RCDataState.View: // Kullanc yeni bir hesap girmek istemektedir.
                    if (RCCoreLib.NotAssigned(accountCode))
                        NavigateNewAccount();
                    else
                    {
                        if (base.UIObject.CodeExist(accountCode))
                            this.NavigateAccount(accountCode);
                        else
                        {
                            this.NavigateNewAccount();
                            this.rcteAccCode.Value = accountCode;
                        }
                    }
                    break;
                case RCDataState.Update: // Mevcut bir muhasebe kayd okunuyor.
                    if (base.UIObject.CodeExist(accountCode))
                        this.NavigateAccount(accountCode);
                    else
                        this.rcteAccCode.Value = accountCode;
                    break;
                default: // Kullanc yeni bir muhasebe kodu girmek istemektedir.
                    this.NavigateNewAccount();
                    this.rcteAccCode.Value = accountCode;
                    break;
            }

            SetFocusToAccCode();
        }

        protected void rcteInfAccCode_OnLookUpFilter(LookUpFilterEventArgs args)
        {
            // Limits the rcteInfAccCode lookup to rows whose AGM is "M" and whose CALIS_BAG is
            // "F"; both conditions are joined with AND.
            SQLAndGroup innerCondition = new SQLAndGroup();
            innerCondition.Filters.Add(new SQLCondition("AGM", SQLOperator.Equal, "M"));
            innerCondition.Filters.Add(new SQLCondition("CALIS_BAG", SQLOperator.Equal, "F"));
            args.Filter = innerCondition;
        }

        private void AT_OnNewAccountCode(string accountCode)
        {
            // AT reports a code that has no record, so a blank record opens with that code in the
            // input, as on the unknown-code path of OnAccountCodeChanged.
            NavigateNewAccount();
            this.rcteAccCode.Value = accountCode;
            SetFocusToAccCode();
        }


        private void AT_OnAccountCodeSelected(string accountCode)
        {
            // An empty selection only refocuses; otherwise the chosen account's record is opened.
            if (RCCoreLib.Assigned(accountCode))
                NavigateAccount(accountCode);
            SetFocusToAccCode();
        }

        protected void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
        {
            // In Update, the first row's HESAP_KODU becomes the active code, or empty when the
            // table is unassigned or has no rows, and the amount/quantity section reloads for it.
            // In Insert that section resets; other states change nothing.
            switch (currentState)
            {
                case RCDataState.Update:
                    this.ActiveAccountCode = RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 ? dataTable.Rows[0]["HESAP_KODU"].ToString() : "";
                    ArrangeActiveAmountQuantityFields();
                    break;
                case RCDataState.Insert:
                    this.ucAmountQuantityInfo.InitializeDefaultValues();
                    break;
                default: break;
            }
        }

        protected void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
        {
            memberList.Add("MUPLANEK");
        }
        /// <summary>
        /// On get data popup den chart kontrol cald.
        /// </summary>
        public object GetData(string dataKey)
        {
            // Keys are matched case-insensitively. The account-code key returns ActiveAccountCode,
            // the new-account key returns the boxed NewAccount flag, and a key that fails the
            // Assigned check or matches neither returns string.Empty.
            if (RCCoreLib.Assigned(dataKey))
            {
                if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Accounting.AccountCode, StringComparison.InvariantCultureIgnoreCase))
                    return this.ActiveAccountCode;
                else if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Accounting.IsNewAccount, StringComparison.InvariantCultureIgnoreCase))
                    return this.NewAccount;
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Datay aldktan sonra bilgileri set et.
        /// </summary>
        public void SetData(params object[] partData)
        {
            RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
            // Both values are cleared first, so a call without usable data leaves an empty code
            // and NewAccount false instead of values from an earlier call. In that case nothing is
            // activated.
            ActiveAccountCode = string.Empty;
            NewAccount = false;
            if (RCCoreLib.ValidArray(partData))
            {
                // The first element must be a string and the optional second a bool, or the casts
                // throw InvalidCastException. For example, SetData("100", true) stores code "100",
                // but InnerDoActivateControlData then opens a blank record because NewAccount is
                // true.
                ActiveAccountCode = (string)partData[0];
                if (partData.Length > 1)
                    NewAccount = (bool)partData[1];
                InnerDoActivateControlData();
                SetFocusToAccCode();
            }
        }
    }
}
