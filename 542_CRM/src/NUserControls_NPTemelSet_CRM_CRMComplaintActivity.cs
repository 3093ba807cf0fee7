/*
 * Edits one activity record that belongs to a complaint, together with a separate custom-field
 * record stored for that activity. SetData puts the representative, the complaint code and an
 * optional activity code into hidden fields, so they are kept across postbacks.
 * DoActivationDataBind then fills the user list, filters the data source by SIKAYET_KODU and
 * either finds the activity or starts a new one. OnDataChange reacts to each data state: it sets
 * InInsertMode from whether an extra record exists, and it loads or clears the custom-field
 * controls. After an Update navigation, SaveComplaintActivityExtra writes the custom fields
 * through a BLL call, and editing is enabled only for the row's own representative.
 */
using System;
using Dorlevel.WCF;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using System.Collections.Generic;
using Dorlevel.Resource;
using System.Data;
using System.Web.SessionState;
using System.Web.Security;
using Dorlevel.WCF.DataCenter;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.UserManagement;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.UIService.Core;


[Dorlevel.WEB.UI.BWFProgramAttribute(50)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CRMComplaintActivity : Dorlevel.WEB.UI.RCDataUserControl<Dorlevel.UIService.Core.CRM.CRMSkyAktUI, Dorlevel.POPS.Core.CRM.CRMSkyAktUIPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow, Dorlevel.WEB.UI.Part.IDualDataProcess
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RCLangBagExt;
    /// <summary>
    /// The three hidden fields hold the representative, complaint and activity codes in the page
    /// itself; the private properties below read and write them directly, so their values survive
    /// postbacks without view state keys.
    /// </summary>
    protected HiddenField hdnCustRep;
    
    protected HiddenField hdnComplaintCode;
    
    protected HiddenField hdnActivityCode;
    
    protected Dorlevel.WEB.UI.RCLabel RCActNoLbl; 
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCActNoEdt;
    
    /// <summary>
    /// DoFormLoad wires this child's OnGetNextIncrementalValue event to NextIncrementalValue, which
    /// moves the data source into a new record.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_crm_crmnextincrementalvalue_ascx NextIncrementalValueCtrl;
    
    protected Dorlevel.WEB.UI.RCLabel RCDataLbl;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser RCDateEdt;
    protected Dorlevel.WEB.UI.RCLabel RCActivityTypeLbl;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCActivityTypeEdt;
    
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc ActDescLbl;
    protected Dorlevel.WEB.UI.RCLabel RCCustRepLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCCustRepCmb;
    
    protected Dorlevel.WEB.UI.RCLabel RcStatusLbl;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RcStatusCmb;
    
    protected Dorlevel.WEB.UI.RCLabel rcLblComplContactPerson;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcMultiLnEdtComplContactPerson;
    
    protected Dorlevel.WEB.UI.RCLabel RCSubjectLbl;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCSubjectEdt;
    
    protected Dorlevel.WEB.UI.RCLabel RCDescLbl;
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCDescEdt;
    
    protected Dorlevel.WEB.UI.RCLabel RCDurationTypeLbl;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RCDurationTypeRdg;
    protected Dorlevel.WEB.UI.RCLabel RCDurationLbl;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit RCDurationEdt;
    protected System.Web.UI.WebControls.Panel pnlMain;
    protected Dorlevel.WEB.UI.Common.DGroup DGroupTop;
    
    /// <summary>
    /// The custom-field editor exchanges values with the extra DAL rows through GetFromCurrentRow,
    /// SetToCurrentRow and ClearControls, and raises OnNoCustomFields when it has nothing to show.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_crm_crmcomplaintactivitycustomfields_ascx CRMCompActCF;
    
    protected Dorlevel.WEB.UI.Common.DGroup DGCF;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Gets ComplaintCode property from hdnComplaintCode hidden field
    /// </summary>
    private string ComplaintCode
    {
        get
        {
            return hdnComplaintCode.Value;
        }
        set
        {
            hdnComplaintCode.Value = value;
        }
    }

    /// <summary>
    /// Gets ActivityCode property from hdnActivityCode hidden field
    /// </summary>
    private string ActivityCode
    {
        get
        {
            return hdnActivityCode.Value;
        }
        set
        {
            hdnActivityCode.Value = value;
        }
    }

    /// <summary>
    /// Gets CustomerRepresentative property from hdnCustRep hidden field.
    /// </summary>
    private int CustomerRepresentative
    {
        get
        {
            // Convert.ToInt32 throws FormatException on an empty or non-numeric string, so SetData
            // has to store a value before ViewActivityList or ViewComplaints reads this.
            return System.Convert.ToInt32(hdnCustRep.Value);
        }
        set
        {
            hdnCustRep.Value = value.ToString();
        }
    }

    /// <summary>
    /// Moves the data source to insert mode to obtain the next incremental value.
    /// </summary>
    private void NextIncrementalValue()
    {
        // Navigating to New puts the data source in the Insert state, and the Insert branch of
        // OnDataChange then enables the panel, sets InInsertMode and clears the custom fields.
        this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.New);
    }

    /// <summary>
    /// Gets flag for trigger source. If code entry set it to true else set to false
    /// </summary>
    private bool FromCodeChange
    {
        get
        {
            // Stored as "1" or "0"; a missing key reads as false. DoFormLoad resets it on every
            // load, so it only lasts within the request in which CodeChange sets it.
            return RCCoreLib.Assigned(ViewState["FromCodeChange"]) ? ViewState["FromCodeChange"].ToString() == "1" : false;
        }
        set
        {
            ViewState["FromCodeChange"] = value ? "1" : "0";
        }
    }

    /// <summary>
    /// Gets insert mode ( insert or edit)
    /// </summary>
    public bool InInsertMode
    {
        get
        {
            // The value is unboxed straight from view state, so DoActivationDataBind or
            // OnDataChange has to set it before anything reads it. True means there is no extra
            // record yet for the current activity.
            return (bool)ViewState["InCompActInsertMode"];
        }
        set
        {
            ViewState["InCompActInsertMode"] = value;
        }
    }

    /// <summary>
    /// Gets DefaultActivityTypeName
    /// </summary>
    private string DefaultActivityTypeName
    {
        get
        {
            // Computed once and cached. An empty activity type text caches an empty string, and
            // later edits to RCActivityTypeEdt are not picked up unless the setter replaces the
            // cached value.
            if (RCCoreLib.NotAssigned(ViewState["DefaultActivityTypeName"]))
                ViewState["DefaultActivityTypeName"] = RCActivityTypeEdt.Text != string.Empty ? this.UIObject.GetActivityDescription(RCActivityTypeEdt.Text) : string.Empty;

            return ViewState["DefaultActivityTypeName"].ToString();
        }
        set
        {
            ViewState["DefaultActivityTypeName"] = value;
        }
    }

    /// <summary>
    /// Fills the customer representatives combo box with the users.
    /// </summary>
    private void FillUsers()
    {
        // The user list is fetched only while the combo is empty, so repeated activation does not
        // add the same users twice.
        if (!(RCCustRepCmb.Items.Count > 0))
        {
            Dorlevel.DAL.Core.UserManagement.RehKullanPDAL rehKullanP = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_REHKULLANP, "GetUsers") as Dorlevel.DAL.Core.UserManagement.RehKullanPDAL;

            // The DAL is already positioned on its first row, so that row is added before the
            // MoveNext loop. With three users, the first is added here, two MoveNext calls add the
            // second and third, and the third call returns false.
            if (!rehKullanP.IsEmpty)
            {
                this.RCCustRepCmb.Items.Add(new ListItem(rehKullanP.UserName, rehKullanP.UserId.ToString()));
                while (rehKullanP.MoveNext())
                    this.RCCustRepCmb.Items.Add(new ListItem(rehKullanP.UserName, rehKullanP.UserId.ToString()));
            }

            this.RCCustRepCmb.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Hides the custom fields group when there are no custom fields.
    /// </summary>
    private void ArrangeCustomfields()
    {
        // This only subscribes to the event; the group is hidden later, when the child raises
        // OnNoCustomFields.
        this.CRMCompActCF.OnNoCustomFields += new System.EventHandler(this.CRMCompActCF_OnNoCustomFields);
    }

    private void CRMCompActCF_OnNoCustomFields(object sender, System.EventArgs e)
    {
        this.DGCF.Visible = false;
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        /// <summary>
        /// Event handler procedures between formload and afterformload
        /// </summary>
        
        this.FromCodeChange = false; // reset the value
        this.ArrangeCustomfields();
        // The handlers below must be attached on every load, because event subscriptions are not
        // kept between requests.
        this.NextIncrementalValueCtrl.OnGetNextIncrementalValue += new GetNextIncrementalValue(this.NextIncrementalValue);
        this.ActiveDataSource.OnDataChange += new Dorlevel.WEB.UI.OnDataChange(this.OnDataChange);
        this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(this.RcComplaintActDs_OnGetPostDataTable);
        // RefreshCurrent reloads the saved row after an update or insert; after a delete the data
        // source is left where it is.
        this.ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
        this.ActiveDataSource.AfterDeleteOperation = Dorlevel.Database.AfterDeleteOpr.DoNothing;
        this.ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
        this.ActiveDataSource.IUDDMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYDM;
        // Both navigators share the validation group used by this form's editors, so only the
        // ComplaintActivity validators block a save.
        this.Navigator.ValidationGroup = "ComplaintActivity";
        this.FooterNavigator.ValidationGroup = "ComplaintActivity";
        // The lookup on the activity number editor is narrowed by the handler below to activities
        // of the current complaint.
        this.RCActNoEdt.OnLookUpFilter += new LookUpFilterEventType(this.RCActivityTypeEdt_OnLookUpFilter);
        // Enabled by default on each load; the Normal branch of OnDataChange may turn it off for
        // another representative's record.
        this.pnlMain.Enabled = true;
        this.ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
    }

    private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        // Only Update navigations save custom fields. ActivityCode is refreshed from the editor
        // first because both the DAL lookup and the new extra row are keyed on it.
        if (eventArgs.DBNavigation == Dorlevel.Database.DBNavigation.Update)
        {
            ActivityCode = RCActNoEdt.Text;
            SaveComplaintActivityExtra();
        }
    }

    //-------------------------------------------------------------------------
    // CUSTOM FIELD
    private void SaveComplaintActivityExtra()
    {
        // The using block disposes the extra DAL once the BLL save returns.
        using (Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL dalActCompEx = GetComplaintActivityExtraDAL())
        {
            // The key is written only when the DAL has a row to write into, either a new one or a
            // found one.
            if (dalActCompEx.InNewRecord || dalActCompEx.Found)
                dalActCompEx.ActivityCode = ActivityCode;

            // Copies the custom-field control values into the row before it is committed or passed
            // on.
            CRMCompActCF.SetToCurrentRow(dalActCompEx.CurrentRow);

            // A new row is committed before the BLL call so that the row passed on holds the
            // values just set.
            if (dalActCompEx.InNewRecord)
                dalActCompEx.CommitNewRecord();

            // InInsertMode is passed to the BLL call together with the DAL.
            InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYEXTENDEDDM.ToString(), "SaveComplaintActivityExtra", dalActCompEx, InInsertMode);
        }
    }

    /// <summary>
    /// In insert mode a blank record is always built. Otherwise the stored record is loaded by
    /// ActivityCode, and a fresh one is built if none is found, so saving still works when
    /// InInsertMode is false but no extra row exists.
    /// </summary>
    private Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL GetComplaintActivityExtraDAL()
    {
        Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL dalActCompEx;

        if (InInsertMode)
            dalActCompEx = CreateNewCRMSkyAktEkDAL();
        else
        {
            dalActCompEx = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYEXTENDEDTBLDM.ToString(), "GetComplaintActivityExtra", ActivityCode) as Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL;

            if (!dalActCompEx.Found)
            {
                dalActCompEx = CreateNewCRMSkyAktEkDAL();
            }
        }
        return dalActCompEx;
    }

    /// <summary>
    /// The DAL is built from the current custom-field definitions, loads them, and starts a new
    /// record; that makes InNewRecord true, so SaveComplaintActivityExtra sets the key and commits
    /// it. The creation runs inside a DataCenterFactory instance scope.
    /// </summary>
    private Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL CreateNewCRMSkyAktEkDAL()
    {
        using (DataCenterFactory.CreateInstance())
        {
            CustomFields customFields = CRMCompActCF.GetCustomFields();
            Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL dalActCompEx = new Dorlevel.DAL.Core.CRM.TBLCRMSkyAktEkDAL(customFields);
            dalActCompEx.LoadCustomFields();
            dalActCompEx.StartNewRecord();

            return dalActCompEx;
        }
    }

    private void RCActivityTypeEdt_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        // Keeps the activity number lookup to rows whose SIKAYET_KODU equals the complaint in the
        // hidden field.
        args.Filter = new SQLCondition("SIKAYET_KODU", SQLOperator.Equal, ComplaintCode);
    }

    protected void RcComplaintActDs_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Adds SIKAYET_KODU to every posted row, so an activity is linked to its complaint even
        // though no editor shows that column. Hashtable.Add throws if the key is already present.
        AdditionalColumnsAndValues.Add("SIKAYET_KODU", ComplaintCode);
    }

    /// <summary>
    /// Add labels to Language Bag
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // The indexes assume the markup order of the radio items: minute, hour and day for
        // duration, then open and close for status. A list with fewer items throws
        // ArgumentOutOfRangeException here.
        this.RCLangBagExt.AddObjectPropRes(RCDurationTypeRdg.Items[0], MINUTE, "Text");
        this.RCLangBagExt.AddObjectPropRes(RCDurationTypeRdg.Items[1], HOUR, "Text");
        this.RCLangBagExt.AddObjectPropRes(RCDurationTypeRdg.Items[2], DAY, "Text");

        this.RCLangBagExt.AddObjectPropRes(RcStatusCmb.Items[0], OPEN, "Text");
        this.RCLangBagExt.AddObjectPropRes(RcStatusCmb.Items[1], CLOSE, "Text");

        this.RCLangBagExt.AddControlPropRes(this.DGroupTop, new Dorlevel.Core.LanguageResource(42, 1637), "Description");
        this.RCLangBagExt.AddControlPropRes(DGroupTop, new Dorlevel.Core.LanguageResource(42, 353), "GroupCaption");

        this.RCLangBagExt.AddControlPropRes(DGCF, CUSTOMFIELDS_DGRP_CAPTION, "GroupCaption");
        this.RCLangBagExt.AddControlPropRes(DGCF, CUSTOMFIELDS_DGRP_DESCRIPTION, "Description");
    }

    protected void OnDataChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case Dorlevel.Database.RCDataState.Normal:

                // An empty table changes nothing, so ActivityCode, the panel state and the custom
                // fields keep their previous values.
                if (dataTable.Rows.Count > 0)
                {
                    // For example, with MUSTERITEMSILCISI 17 and user 17 logged on, the panel
                    // stays enabled; for user 5 it is disabled, and OnPreRender then removes
                    // update and delete. A null value leaves the panel as it was.
                    if (RCCoreLib.Assigned(dataTable.Rows[0]["MUSTERITEMSILCISI"]))
                        this.pnlMain.Enabled = Convert.ToInt32(dataTable.Rows[0]["MUSTERITEMSILCISI"]) == this.LogonDetail.UserId;

                    ActivityCode = dataTable.Rows[0]["AKTIVITE_KODU"].ToString();

                    // An existing extra record means edit mode with its values loaded; otherwise
                    // the next save creates the record and the controls start empty.
                    Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL dalCRMSkyAktEk = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYEXTENDEDDM.ToString(), "GetComplaintActivityExtra", ActivityCode) as Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL;
                    if (dalCRMSkyAktEk.RecordCount > 0)
                    {
                        InInsertMode = false;
                        CRMCompActCF.GetFromCurrentRow(dalCRMSkyAktEk.CurrentRow);
                    }
                    else
                    {
                        InInsertMode = true;
                        CRMCompActCF.ClearControls();
                    }
                }

                break;

            case Dorlevel.Database.RCDataState.Insert:

                // When CodeChange found no record for the typed code, that code is copied into the
                // editor and into the new row's AKTIVITE_KODU, so the new record uses what the
                // user entered.
                if (FromCodeChange)
                {
                    this.RCActNoEdt.Text = ActivityCode;
                    this.ActiveDataSource.DataTable.Rows[0]["AKTIVITE_KODU"] = ActivityCode;
                }

                this.pnlMain.Enabled = true;
                // A new activity cannot have an extra record yet, so the custom fields start
                // cleared and the next save inserts one.
                this.InInsertMode = true;

                this.CRMCompActCF.ClearControls();
                break;

            default:

                // Other states take the key from the hidden field instead of the data table, then
                // load or clear the custom fields the same way the Normal branch does.
                Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL dgCRMSkyAktEk = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYEXTENDEDDM.ToString(), "GetComplaintActivityExtra", ActivityCode) as Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL;
                if (dgCRMSkyAktEk.RecordCount > 0)
                {
                    InInsertMode = false;
                    CRMCompActCF.GetFromCurrentRow(dgCRMSkyAktEk.CurrentRow);
                }
                else
                {
                    InInsertMode = true;
                    CRMCompActCF.ClearControls();
                }
                break;
        }
    }

    public void CodeChange(object sender, ValueChangeEventArgs e)
    {
        // The typed code is stored before the lookup, so the Insert branch of OnDataChange can
        // copy it into the new row if FindKey fails.
        ActivityCode = RCActNoEdt.Text;
        this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActivityCode });

        // An Inactive state after FindKey is taken to mean the code was not found. The flag is set
        // before navigating to New, because the Insert branch reads it.
        if (this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.Inactive)
        {
            FromCodeChange = true;
            this.ActiveDataSource.Navigate(DBNavigation.New);
        }
    }

    /// <summary>
    /// Call necessary procedures when form is activated
    /// </summary>
    protected override void DoActivationDataBind()
    {
        // Users are filled and the complaint filter is applied before any navigation, so FindKey
        // and New both work on this complaint's activities.
        this.FillUsers();

        this.ActiveDataSource.Filters = new SQLCondition("SIKAYET_KODU", SQLOperator.Equal, ComplaintCode);

        if ((ActivityCode != string.Empty))
        {
            // Edit mode is assumed first and switched to insert below if the activity has no extra
            // record.
            InInsertMode = false;
            this.ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActivityCode });

            Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL dalCRMSkyAktEk = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTACTIVITYEXTENDEDDM.ToString(), "GetComplaintActivityExtra", ActivityCode) as Dorlevel.DAL.Core.CRM.CRMSkyAktEkDAL;
            if (dalCRMSkyAktEk.RecordCount > 0)
                this.CRMCompActCF.GetFromCurrentRow(dalCRMSkyAktEk.CurrentRow);
            else
            {
                InInsertMode = true;
                this.CRMCompActCF.ClearControls();
            }
        }
        else
        {
            // With no activity code, a new activity is started; SetData called with only two
            // values leads here.
            InInsertMode = true;
            this.ActiveDataSource.Navigate(DBNavigation.New);
        }
    }

    protected override void OnPreRender(System.EventArgs e)
    {
        base.OnPreRender(e);
        // The navigators follow the panel, so a record owned by another representative cannot be
        // updated or deleted from them.
        if (DisplayNavigator)
        {
            this.Navigator.AllowDelete = this.pnlMain.Enabled;
            this.Navigator.AllowUpdate = this.pnlMain.Enabled;
            this.FooterNavigator.AllowDelete = this.pnlMain.Enabled;
            this.FooterNavigator.AllowUpdate = this.pnlMain.Enabled;
        }
        // During insert, the activity type description label shows the cached default name.
        if (this.ActiveDataSource.DataState == Dorlevel.Database.RCDataState.Insert)
            this.ActDescLbl.Text = this.DefaultActivityTypeName;
    }

    public void ViewActivityList()
    {
        // Opens the activity list part with the complaint code first and the representative
        // second.
        this.ActiveDPartManager.ActivateDPart("RCActivityList", new object[] { ComplaintCode, CustomerRepresentative });
    }

    public void ViewComplaints()
    {
        // Opens the complaints part with the representative first and the complaint code second,
        // the same order this control's SetData reads.
        this.ActiveDPartManager.ActivateDPart("RCDelegateComplaints", new object[] { CustomerRepresentative, ComplaintCode });
    }

    /// <summary>
    /// Transfer custmer representative and complaint codes.
    /// </summary>
    public void SetData(params object[] partData)
    {
        // partData[0] is the representative and partData[1] the complaint code. For example, {12,
        // "C1"} leaves ActivityCode empty and starts a new record on activation, while {12, "C1",
        // "A7"} makes activation look up A7.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));
        CustomerRepresentative = System.Convert.ToInt32(partData[0].ToString());
        RCCoreLib.Assert(partData.Length == 1, TextResource.CantBeEmpty("Complaint Code"));
        ComplaintCode = partData[1].ToString();
        ActivityCode = partData.Length == 3 ? partData[2].ToString() : string.Empty; // if activity code exists.
    }

    /// <summary>
    /// Gets pflist.
    /// </summary>
    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        // Returns nine flow entries built from consecutive resource ids in a fixed order.
        System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> pfvData = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();

        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1698)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1699)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1700)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1701)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1702)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1703)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1704)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1705)));
        pfvData.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(42, 1706)));

        return pfvData;
    }

    /// <summary>
    /// Returns complaint code
    /// </summary>
    public object GetData(string dataKey)
    {
        // Only the key "ComplaintCode" is answered; any other key returns null.
        return dataKey == "ComplaintCode" ? ComplaintCode : null;
    }

    #region Language Resources

    /// <summary>
    /// The duration, status and custom-field group resources below are bound to controls in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource MINUTE = new Dorlevel.Core.LanguageResource(42, 1083);
    private readonly Dorlevel.Core.LanguageResource HOUR = new Dorlevel.Core.LanguageResource(42, 1084);
    private readonly Dorlevel.Core.LanguageResource DAY = new Dorlevel.Core.LanguageResource(42, 1085);
    private readonly Dorlevel.Core.LanguageResource EMPTY = new Dorlevel.Core.LanguageResource(210);
    private readonly Dorlevel.Core.LanguageResource OPEN = new Dorlevel.Core.LanguageResource(42, 184);
    private readonly Dorlevel.Core.LanguageResource CLOSE = new Dorlevel.Core.LanguageResource(42, 185);

    private readonly Dorlevel.Core.LanguageResource CUSTOMFIELDS_DGRP_CAPTION = new Dorlevel.Core.LanguageResource(42, 1025);
    private readonly Dorlevel.Core.LanguageResource CUSTOMFIELDS_DGRP_DESCRIPTION = new Dorlevel.Core.LanguageResource(42, 2502);

    #endregion
}
