/*
 * Drives a survey content definition form: the user enters a content code, the form loads that
 * record or falls back to defaults for a new one, and saving goes through the bound data source.
 * The code typed into txtCCode or passed in through SetData is kept in fActiveContentCode and
 * handed to FindData, which looks the record up and sets up the controls. The Edit and Browse
 * states raised by the data source drive which parts of the form are shown. Three local actions
 * change the status combo box, but only after ControlContentStatus accepts the change. Before each
 * data source call, extra keys are added to its parameter table.
 */
using Dorlevel.Core;
using Dorlevel.Core.CRM.DL;
using Dorlevel.Core.DL;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Deployment;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.BWF;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.GridColumns;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.RCTree;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;



/// <summary>
/// Anket içerik tanımlama işlemlerini gerçekleştirmeye yarar.
/// </summary>
[BWFProgram(62)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyContentReg : RCDataUserControl<SurveyContentDefUI,Dorlevel.POPS.Core.CRM.CRMAnkIcerikEPOPS>, IDataProcess
{


    #region Web Form Designer generated code
    protected Dorlevel.WEB.UI.RCLabel lblCCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCCode;
    protected Dorlevel.WEB.UI.RCLabel lblCName;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit mlCName;
    protected Dorlevel.WEB.UI.Common.DGroup DGCode;
    protected Dorlevel.WEB.UI.RCLabel lblStatus;
    protected Dorlevel.WEB.UI.Editors.RCComboBox CBStatus;
    protected Dorlevel.WEB.UI.RCLabel lblCategory;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCategory;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc txtCategoryDesc;
    protected Dorlevel.WEB.UI.Common.DGroup DGCategry;
    protected Dorlevel.WEB.UI.RCLabel lblVldDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser txtStartDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser txtEndDate;
    protected Dorlevel.WEB.UI.Common.DGroup DGDate;
    protected Dorlevel.WEB.UI.RCLabel lblCWeight;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit txtCWeight;
    protected Dorlevel.WEB.UI.RCLabel lblContent;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit mlContent;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rblContentType;
    protected System.Web.UI.WebControls.Panel pnlrblContentType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rblAnswerType;
    protected System.Web.UI.WebControls.LinkButton btnopt;
    protected System.Web.UI.WebControls.Panel pnlrblAnswerType;
    protected Dorlevel.WEB.UI.Common.DGroup DGDetail;
    protected System.Web.UI.WebControls.Button btnKaydet;
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangExt;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion
    /// <summary>
    /// Navigates with the current code as key; when that leaves the data source in the New state,
    /// the code was not found, so the new row is cancelled, the typed code is put back and defaults
    /// are applied. For a loaded record, the option button is enabled only when content type is
    /// item 0 and answer type is not item 2, the same rules the two radio list handlers use.
    /// </summary>
    private void FindData()
    {
        ((RCDataSource)(base.ActiveDataSource)).Navigate(Dorlevel.Database.DBNavigation.Last, new object[1] { fActiveContentCode });

        if (base.ActiveDataSource.DataState == RCDataState.New)
        {
            ((RCDataSource)(base.ActiveDataSource)).Navigate(Dorlevel.Database.DBNavigation.Cancel);

            txtCCode.Text = fActiveContentCode;
            SetDefValues();
        }
        else
        {
            if (rblContentType.SelectedIndex == 0 && rblAnswerType.SelectedIndex != 2)
            {
                btnopt.Enabled = true;
            }
        }
    }

    private void SetDefValues()
    {
        // Only fills fields outside the Edit state, so a loaded record's values are not
        // overwritten. Dates are written as DateTime strings: for example, today plus 30 days
        // gives the end date. Item 2 on both radio lists matches the hidden answer panel, because
        // that panel is shown only for content type item 0.
        if (base.ActiveDataSource.DataState != RCDataState.Edit)
        {
            txtStartDate.Value = System.DateTime.Today.ToString();
            txtEndDate.Value = System.DateTime.Today.AddDays(30).ToString();
            txtCWeight.Text = "0";
            rblContentType.SelectedIndex = 2;
            rblAnswerType.SelectedIndex = 2;
            CBStatus.SelectedIndex = 2;
            pnlrblAnswerType.Visible = false;
            btnopt.Enabled = false;
        }
    }

    /// <summary>
    /// Status items 0, 1 and 2 line up with the Active, Inactive and Correcting actions, which
    /// share language resources with CBStatus items 0 to 2. An empty message from
    /// ControlContentStatus means the change is allowed; any other text is shown as a warning and
    /// the combo box stays as it was.
    /// </summary>
    private void ChangeStatus(byte selind)
    {
        string msg = string.Empty;

        msg = ControlContentStatus(txtCCode.Text, selind);

        if (msg.Equals(string.Empty))
            CBStatus.SelectedIndex = selind;
        else
            WriteMessage(Dorlevel.WEB.UI.WebMessageType.Warning, msg);
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Both handlers are attached after the base load has run, so they are in place for later
        // navigations of the active data source.
        base.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The processor and data model type names are given as assembly-qualified strings and are
        // set before the Navigate call below.
        base.ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.CRM.SurveyContentProcessor, RCBusiness";
        base.ActiveDataSource.DMTypeName = "Dorlevel.DM.Core.CRM.CRMANKICERIKEDM, RCBusiness";
        base.ActiveDataSource.CacheDuration = 10000;
        ((RCDataSource)(base.ActiveDataSource)).Navigate(Dorlevel.Database.DBNavigation.Last);
    }


    protected void ActiveDataSource_OnDataChange(RCDataState currentState, System.Data.DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Edit:
                {
                    // Reads KATEGORITIPI from the first row only. The answer type panel is shown
                    // just when that value is 1.
                    pnlrblAnswerType.Visible = Convert.ToByte(dataTable.Rows[0]["KATEGORITIPI"]) == 1;
                    break;
                }

            case RCDataState.Browse:
                {
                    SetDefValues();
                    break;
                }
        }
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        base.DoBindLocalActions();
        List<UIAction> list = new List<UIAction>(base.DoBindLocalActions());

        // The three status actions are offered only when a content code has been entered, since
        // ControlContentStatus checks that code. Their names match the public methods
        // MakeStatusActive, MakeStatusInactive and MakeStatusCorrecting.
        if (!txtCCode.Text.Equals(string.Empty))
        {
            UIActionData uiActionData = null;

            uiActionData = new UIActionData("MakeStatusActive")
            {
                Description = new LanguageResource(42, 10),
                Group = new LanguageResource(42, 1224),
                DoNotRemoveSingleGroup = true
            };
            list.Add(new UILocalAction(uiActionData));

            uiActionData = new UIActionData("MakeStatusInactive")
            {
                Description = new LanguageResource(42, 1137),
                Group = new LanguageResource(42, 1224),
                DoNotRemoveSingleGroup = true
            };
            list.Add(new UILocalAction(uiActionData));

            uiActionData = new UIActionData("MakeStatusCorrecting")
            {
                Description = new LanguageResource(42, 1138),
                Group = new LanguageResource(42, 1224),
                DoNotRemoveSingleGroup = true
            };
            list.Add(new UILocalAction(uiActionData));
        }

        return list;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangExt.AddControlPropRes(Page as RCPage, new LanguageResource(42, 1159), "ContainerCaption");

        // Combo box and radio list items are localized by position, so the item order in the
        // markup must match the indices used here and in SetDefValues, ChangeStatus and the
        // selection handlers.
        RcLangExt.AddObjectPropRes(CBStatus.Items[0], new LanguageResource(42, 10), "Text");
        RcLangExt.AddObjectPropRes(CBStatus.Items[1], new LanguageResource(42, 1137), "Text");
        RcLangExt.AddObjectPropRes(CBStatus.Items[2], new LanguageResource(42, 1138), "Text");

        RcLangExt.AddObjectPropRes(rblContentType.Items[0], new LanguageResource(42, 1139), "Text");
        RcLangExt.AddObjectPropRes(rblContentType.Items[1], new LanguageResource(42, 32), "Text");
        RcLangExt.AddObjectPropRes(rblContentType.Items[2], new LanguageResource(42, 439), "Text");

        RcLangExt.AddObjectPropRes(rblAnswerType.Items[0], new LanguageResource(42, 1140), "Text");
        RcLangExt.AddObjectPropRes(rblAnswerType.Items[1], new LanguageResource(42, 1141), "Text");
        RcLangExt.AddObjectPropRes(rblAnswerType.Items[2], new LanguageResource(42, 950), "Text");

        RcLangExt.AddControlPropRes(DGCode, new LanguageResource(42, 1462), "GroupCaption");
        RcLangExt.AddControlPropRes(DGCode, new LanguageResource(42, 1463), "Description");

        RcLangExt.AddControlPropRes(DGCategry, new LanguageResource(42, 1464), "GroupCaption");
        RcLangExt.AddControlPropRes(DGCategry, new LanguageResource(42, 1465), "Description");

        RcLangExt.AddControlPropRes(DGDate, new LanguageResource(42, 1466), "GroupCaption");
        RcLangExt.AddControlPropRes(DGDate, new LanguageResource(42, 1467), "Description");

        RcLangExt.AddControlPropRes(DGDetail, new LanguageResource(42, 1468), "GroupCaption");
        RcLangExt.AddControlPropRes(DGDetail, new LanguageResource(42, 1469), "Description");

        RcLangExt.AddControlPropRes(pnlrblContentType, new LanguageResource(42, 1145), "GroupingText");
        RcLangExt.AddControlPropRes(lblVldDate, new LanguageResource(42, 1152), "Text");
    }

    protected void txtCCode_ValueChange(object sender, EventArgs e)
    {
        // The code is trimmed before it is stored as the lookup key. Codes coming in through
        // SetData are not trimmed.
        fActiveContentCode = txtCCode.Text.Trim();
        FindData();

        mlCName.Focus();
    }

    protected void rblContentType_SelectedIndexChanged(object sender, EventArgs e)
    {
        pnlrblAnswerType.Visible = rblContentType.SelectedIndex == 0;
    }

    protected void rblAnswerType_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnopt.Enabled = rblAnswerType.SelectedIndex != 2;
    }

    protected void btnopt_OnClick(object sender, EventArgs e)
    {
        // Opens the option part with the data source's ROPGuid and the current code, so the
        // options are tied to the content being edited.
        ActiveDPartManager.ActivateDPart("DPartOption", ((RCDataSource)(base.ActiveDataSource)).ROPGuid, txtCCode.Text);
    }

    /// <summary>
    /// Holds the content code used as the lookup key in FindData. It is set by txtCCode_ValueChange
    /// and by SetData.
    /// </summary>
    private string fActiveContentCode;


    protected void btnKaydet_Click(object sender, EventArgs e)
    {
        base.ActiveDataSource.Navigate(DBNavigation.Save);
    }

    #region IActiveData Members
    protected void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if a key is already present, so these three keys must not be in the
        // table passed in.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }
    #endregion

    public void MakeStatusActive()
    {
        ChangeStatus(0);
    }

    public void MakeStatusInactive()
    {
        ChangeStatus(1);
    }

    public void MakeStatusCorrecting()
    {
        ChangeStatus(2);
    }

    /// <summary>
    /// Returns an empty string when the status change is allowed and a Turkish warning text when it
    /// is not. For 0, the check fails when HasComponent is false. For 1, it fails when
    /// IsContentActive is true. For 2, it fails when the content is active; otherwise it fails when
    /// IsContentApplied is true. For example, with selind 2, a content that is not active but was
    /// applied gets the second message. Any other selind returns an empty string.
    /// </summary>
    public string ControlContentStatus(string contentCode, byte selind)
    {
        string outPutMsg = "";

        bool isOK;
        switch (selind)
        {
            case 0:
                isOK = this.UIObject.HasComponent(contentCode);
                if (!isOK)
                {
                    outPutMsg = "Bu içeriği oluşturan seçenek sayısında veya ağırlık dağılımında hata olabilir!";
                }
                break;
            case 1:
                isOK = this.UIObject.IsContentActive(contentCode);
                if (isOK)
                {
                    outPutMsg = "Bu içerik aktif durumda olan anket(ler) tarafından kullanılmaktadır!";
                }
                break;
            case 2:
                isOK = this.UIObject.IsContentActive(contentCode);
                if (isOK)
                {
                    outPutMsg = "Bu içerik aktif durumda olan anket(ler) tarafından kullanılmaktadır!";
                }
                else
                {
                    isOK = this.UIObject.IsContentApplied(contentCode);
                    if (isOK)
                    {
                        outPutMsg = "Düzeltiliyor durumuna almak istediğiniz bu içerik,daha önceden uygulanan ankette kullanılmaktadır";
                    }
                }
                break;
        }

        return (outPutMsg);
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // Only the first element of partData is read, and only when both the array and that
        // element are assigned.
        if (RCCoreLib.Assigned(partData) && RCCoreLib.Assigned(partData[0]))
        {
            fActiveContentCode = partData[0].ToString();
            FindData();
        }
    }

    #endregion
}
