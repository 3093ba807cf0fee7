/*
 * Settings form for one record of extra customer information: a caption, a set of mode flags, a
 * lock flag, summary and detail data-source definitions and an entity branch, all edited through
 * the base control's active data source. DoFormCreate fills the mode check list, DoFormLoad wires
 * the data source, caption and callback events, and DoActivationDataBind moves to the first
 * record. The mode check list is not bound directly: it is packed into an integer that is written
 * to I_YEDEK1 on post and unpacked from that column when a record is shown. A customer code
 * arrives through SetData, is held in a hidden field and is handed back through GetData.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebDataInput.DataBinding;

/// <summary>
/// BWF Program MyCustomerExtraInfoSettings
/// </summary>
/// 
[BWFProgram
(
	79	// Programın kodu ya da adı.. zorunlu..
)]
/// 
/// BWF Module MyCustomerExtraInfoSettings
/// 
[BWFModule
(
    42 // Modülün kodu ya da adı.. zorunlu..
)]
public class NUserControls_NPTemelSet_CRM_CRMMyCustomerExtraInfoSettings : RCDataUserControl<MusterimAyarlarUI, MusterimAyarlarPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Captions and descriptions for the four groups, attached to their GroupCaption and
    /// Description properties in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource lrDGGenBlgCap			        = new LanguageResource(2017);
    private readonly LanguageResource lrDGGenBlgDesc                = new LanguageResource(42, 1980);
    private readonly LanguageResource lrDGSumInfoCap                = new LanguageResource(42, 86);
    private readonly LanguageResource lrDGSumInfoDesc		        = new LanguageResource(42, 1981);
    private readonly LanguageResource lrDGDetInfoCap                = new LanguageResource(42, 1982);
    private readonly LanguageResource lrDGDetInfoDesc		        = new LanguageResource(42, 1983);
    private readonly LanguageResource lrDGEntityCap                 = new LanguageResource(42, 1470);
    private readonly LanguageResource lrDGEntityDesc                = new LanguageResource(42, 1984);
    
    /// <summary>
    /// Texts for the three items of the summary draw-type combo box, in item order.
    /// </summary>
    private readonly LanguageResource lrDrawTypeTable               = new LanguageResource(1677);
    private readonly LanguageResource lrDrawTypeBaslikDeger         = new LanguageResource(42, 1985);
    private readonly LanguageResource lrDrawTypeText                = new LanguageResource(2033);

    /// <summary>
    /// Texts for the six mode check-list items; their order must match the indexes used in
    /// DoAddManualLanguageResource and the values 0 to 5 added by FillMyCustomerModeCheckList.
    /// </summary>
    private readonly LanguageResource lrModeSabit                   = new LanguageResource(42, 1976);
    private readonly LanguageResource lrModeTahsilat                = new LanguageResource(42, 1977);
    private readonly LanguageResource lrModeSatis                   = new LanguageResource(42, 2004);
    private readonly LanguageResource lrModeMusteriAradi            = new LanguageResource(42, 1978);
    private readonly LanguageResource lrModeTarihce                 = new LanguageResource(42, 1979);
    private readonly LanguageResource lrModeSearch                  = new LanguageResource(42, 2003);

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // Base registration runs first, then the group captions and item texts are added to the
        // language bag.
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraInfo,               lrDGGenBlgCap, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraInfo,               lrDGGenBlgDesc, "Description");
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraSummaryInfo,        lrDGSumInfoCap, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraSummaryInfo,        lrDGSumInfoDesc, "Description");
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraDetailInfo,         lrDGDetInfoCap, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgMyCustExtraDetailInfo,         lrDGDetInfoDesc, "Description");
        RcLangBagExtender.AddObjectPropRes(dgEntityBranch,                  lrDGEntityCap, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgEntityBranch,                  lrDGEntityDesc, "Description");

        // Items are addressed by index, so the combo box must already hold at least three items or
        // the indexer throws.
        RcLangBagExtender.AddObjectPropRes(rcCmBxSumDataDrawType.Items[0],  lrDrawTypeTable, "Text");
        RcLangBagExtender.AddObjectPropRes(rcCmBxSumDataDrawType.Items[1],  lrDrawTypeBaslikDeger, "Text");
        RcLangBagExtender.AddObjectPropRes(rcCmBxSumDataDrawType.Items[2],  lrDrawTypeText, "Text");

        // Relies on the six items added by FillMyCustomerModeCheckList; with fewer items, indexing
        // throws.
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[0],          lrModeSabit, "Text");
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[1],          lrModeTahsilat, "Text");
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[2],          lrModeSatis, "Text");
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[3],          lrModeMusteriAradi, "Text");
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[4],          lrModeTarihce, "Text");
        RcLangBagExtender.AddObjectPropRes(rcChBxLstMode.Items[5],          lrModeSearch, "Text");
    }

    public NUserControls_NPTemelSet_CRM_CRMMyCustomerExtraInfoSettings()
    {
    }

    protected HiddenField hdnCustomerCode;
    protected LanguageBagExtender RcLangBagExtender;
    protected RCLabel rcLblCaption;
    protected RCTextEdit rcTxtCaption;
    protected RCLabel rcLblMode;
    protected RCCheckBoxListExt rcChBxLstMode;
    protected RCLabel rcLblLocked;
    protected RCCheckBox rcChBxLocked;
    protected DGroup dgMyCustExtraInfo;
    protected RCLabel rcLblSumCustomerCodeField;
    protected RCTextEdit rcTxtSumCustomerCodeField;
    protected RCLabel rcLblSumDataSource;
    protected RCMultiLineEdit rcMLESumDataSource;
    protected RCLabel rcLblSumOrderCols;
    protected RCMultiLineEdit rcMLESumOrderCols;
    protected RCLabel rcLblSumDataDrawType;
    protected RCComboBox rcCmBxSumDataDrawType;
    protected DGroup dgMyCustExtraSummaryInfo;
    protected RCLabel rcLblDetUseSumInfo;
    protected RCCheckBox rcChBxDetUseSumInfo;
    protected RCCallBackHelper RCCallBackHelperMain;
    protected RCLabel rcLblDetCustomerCodeField;
    protected RCTextEdit rcTxtCustomerCodeField;
    protected RCLabel rcLblDetDataSource;
    protected RCMultiLineEdit rcMLEDetDataSource;
    protected RCLabel rcLblDetOrderCols;
    protected RCMultiLineEdit rcMLEDetOrderCols;
    protected System.Web.UI.HtmlControls.HtmlTable tblMyCustExtraDetailInfo;
    protected System.Web.UI.WebControls.Panel pnlMyCustExtraDetailInfo;
    protected DGroup dgMyCustExtraDetailInfo;
    protected RCEntityBranch EntityBranch;
    protected DGroup dgEntityBranch;
    protected System.Web.UI.UpdatePanel upMCStngs;

    /// <summary>
    /// Backed by the hidden field so the code survives postbacks; SetData writes the field directly
    /// and GetData reads it through this property.
    /// </summary>
    private string CustomerCode
    {
        get
        {
            return hdnCustomerCode.Value;
        }
        set
        {
            hdnCustomerCode.Value = value;
        }
    }

    /// <summary>
    /// Adds the six modes with the single-digit values 0 to 5, which lets MyCustomerModeCheckList
    /// pack a selection into one integer digit by digit. Only the first item starts selected.
    /// </summary>
    private void FillMyCustomerModeCheckList()
    {
        rcChBxLstMode.Items.Add(new ListItem() { Selected = true, Text = "Sabit Bilgiler", Value = "0" });
        rcChBxLstMode.Items.Add(new ListItem() { Selected = false, Text = "Tahsilat", Value = "1" });
        rcChBxLstMode.Items.Add(new ListItem() { Selected = false, Text = "Satış", Value = "2" });
        rcChBxLstMode.Items.Add(new ListItem() { Selected = false, Text = "Müşteri Aradı", Value = "3" });
        rcChBxLstMode.Items.Add(new ListItem() { Selected = false, Text = "Tarihçe", Value = "4" });
        rcChBxLstMode.Items.Add(new ListItem() { Selected = false, Text = "İnternette Araştır", Value = "5" });
    }

    /// <summary>
    /// Çeşitli nedenlerden dolayı boyları farklı sayılarda tutulur.
    /// Neden için Bkz. i_yedek1 alanı açıklaması (Tarihçe sınıfında).
    /// 0 ile string'in başlangıcına eklenmesinin nedeni en sonuna
    /// eklenirse rakam olduğundan dolayı 01 ile 0 1 olarak ayrı 
    /// davranıyordu.
    /// </summary>
    private int MyCustomerModeCheckList
    {
        // Concatenates the Value of each selected item in list order and converts the digit string
        // to an int; for example, selecting the items valued 1 and 3 gives "13" and so 13. If
        // RCCoreLib.Assigned rejects the string, -9 is returned, which the setter treats as no
        // selection.
        get
        {
            string v = String.Empty;
            foreach (ListItem li in rcChBxLstMode.Items)
            {
                if (li.Selected)
                    v += li.Value;
            }
            if (v.StartsWith("0"))
            {
                v.Replace("0", "");
                v += "0";
            }
            return RCCoreLib.Assigned(v) ? Convert.ToInt32(v) : -9;
        }
        // Unpacks the integer one decimal digit at a time and selects the item whose Value equals
        // that digit; for example, 24 selects the items valued 2 and 4. Every item is cleared
        // first, and any negative value, such as -1 or -9, leaves nothing selected.
        set
        {
            ClearMyCustomerModeCheckList();

            if (value < 0) return;
            char[] chars = value.ToString().ToCharArray();

            foreach (char idx in chars)
                rcChBxLstMode.Items.FindByValue(idx.ToString()).Selected = true;
        }
    }

    private void ClearMyCustomerModeCheckList()
    {
        foreach (var li in rcChBxLstMode.Items)
            (li as ListItem).Selected = false;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // The check list is filled after the base creation step; code that later indexes or
        // searches its items depends on these items existing.
        base.DoFormCreate(sender, e);

		this.FillMyCustomerModeCheckList();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Changing the caption looks up a record with that caption; see rcTxtCaption_ValueChange.
        rcTxtCaption.ValueChange += new ValueChangeHandler(rcTxtCaption_ValueChange);

        // The data source works on the UI object's business type; after an update it reloads the
        // current record, while inserts and deletes take no follow-up action.
        ActiveDataSource.DMTypeName = UIObject.BusinessObjectTypeName;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;

        // OnDataChange syncs the detail table visibility and the mode list with the current
        // record; OnGetPostDataTable adds the packed mode list to the posted values.
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        // The server callback and the checkbox click both go through the client function
        // doSetComboCheckedState, which the click passes the checked state and the detail table
        // element.
        RCCallBackHelperMain.OnServerCallBack += new EventHandler(RCCallBackHelperMain_OnServerCallBack);
        RCCallBackHelperMain.ClientFunction = "doSetComboCheckedState";

        rcChBxDetUseSumInfo.Attributes.Add("onClick", String.Format("doSetComboCheckedState(this.checked, $get('{0}'));", tblMyCustExtraDetailInfo.ClientID));
    }

    /// <summary>
    /// Writes the packed mode integer into I_YEDEK1, the same column OnDataChange reads it back
    /// from.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("I_YEDEK1", this.MyCustomerModeCheckList);
    }

    void rcTxtCaption_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // Filters the data source on BASLIK equal to the trimmed caption and moves to the first
        // match, so entering an existing caption loads that record.
        ActiveDataSource.Filters = new SQLCondition("BASLIK", SQLOperator.Equal, rcTxtCaption.Text.Trim());

        string captionOldValue = rcTxtCaption.Text.Trim();

        ActiveDataSource.Navigate(DBNavigation.First);
        // When no row matches, navigation is attempted again and the caption text captured before
        // navigation is written back into the text box.
        if (!RCCoreLib.Assigned(ActiveDataSource.DataTable) || ActiveDataSource.DataTable.Rows.Count == 0)
        {
            ActiveDataSource.Navigate(DBNavigation.First);
            rcTxtCaption.Text = captionOldValue;
        }
    }

    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            // A new record shows the detail table and preselects the mode value given by
            // DBMyCustomerMode for MyCustomerMode.MyCustomer.
            case RCDataState.Insert:
                tblMyCustExtraDetailInfo.Attributes.Add("style", "width:100%; display:'';");

				// I_YEDEK1... Yenisi özelliğinin sebebi, 1... hep seçili gelsin diye...
				this.MyCustomerModeCheckList = new DBMyCustomerMode(MyCustomerMode.MyCustomer).ObjectValue;
                break;

            // Only the first row of the table is read. When DETAY_OZETBILGILERIKULLAN is Yes the
            // detail table is hidden; otherwise it is shown.
            case RCDataState.Normal:
                if (((DBYesNo)dataTable.Rows[0]["DETAY_OZETBILGILERIKULLAN"].ToString()).EnumValue == YesNo.Yes)
                    tblMyCustExtraDetailInfo.Attributes.Add("style", "width:100%; display:none;");
                else
                    tblMyCustExtraDetailInfo.Attributes.Add("style", "width:100%; display:'';");

                // An empty I_YEDEK1 becomes -1, which clears the whole mode list; otherwise the
                // stored digits select the matching items.
                this.MyCustomerModeCheckList = Convert.ToInt32(RCCoreLib.Assigned(dataTable.Rows[0]["I_YEDEK1"].ToString()) ? dataTable.Rows[0]["I_YEDEK1"].ToString() : "-1");
                break;
        }
    }
    
    /// <summary>
    /// Answers the client callback with a script fragment: a client argument of exactly "true"
    /// hides the element referred to as context, and any other value shows it.
    /// </summary>
    void RCCallBackHelperMain_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs ce = e as CallBackEventArgs;

        string checkBoxCheckedState = ce.ClientArgs;

        if (ce.ClientArgs.Equals("true"))
            ce.ReturnArgs = "context.style.display='none';";
        else
            ce.ReturnArgs = "context.style.display='';";
    }

    /// <summary>
    /// İş (Program) kaydı seçimine göre (hangi iş/program seçiliy) formu bind yapmasını sağlar 
    /// </summary>
    protected override void DoActivationDataBind()
    {
        // Loads the first record; if the table is still missing or empty, navigation to the first
        // record is attempted once more.
        base.DoActivationDataBind();

        ActiveDataSource.Navigate(DBNavigation.First);
        if (!RCCoreLib.Assigned(ActiveDataSource.DataTable) || ActiveDataSource.DataTable.Rows.Count == 0)
            ActiveDataSource.Navigate(DBNavigation.First);
    }

    #region IDataProcess Members

    /// <summary>
    /// Takes the customer code from the first element of the part data when RCCoreLib.ValidArray
    /// accepts the array; otherwise the stored code is left unchanged.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
            hdnCustomerCode.Value = partData[0].ToString();
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// The key match ignores case; any key other than CustomerCode yields an empty string rather
    /// than null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        else
            return string.Empty;
    }

    #endregion
}
