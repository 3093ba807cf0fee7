/// <summary>
/// Lets a user reorder a survey's contents by drag and drop and save the new order. SetData
/// supplies the survey code, and DoActivationDataBind loads the ordered contents through InvokeBll
/// into a DataTable held in ViewState, then binds it to the ReorderList. Each drop posts back, and
/// ItemReorder moves the row in that table and rebinds, so the new order exists only in ViewState
/// until Save. Save writes one record per row, uses the row index as the sequence number, then
/// reloads from the store.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(63)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_Survey_CRMSurveyContentReOrder : Dorlevel.WEB.UI.RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess {

    protected const System.StringComparison strCompareType = System.StringComparison.InvariantCultureIgnoreCase;

    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    protected AjaxControlToolkit.ReorderList rolContents;
    protected Dorlevel.WEB.UI.Common.DGroup dgReOrder;
    protected System.Web.UI.WebControls.Button btnSave;
    protected System.Web.UI.UpdatePanel upReOrder;

    private Dorlevel.Core.LanguageResource lrDGReOrderCaption = new Dorlevel.Core.LanguageResource(42, 2570);
    private Dorlevel.Core.LanguageResource lrDGReOrderDescription = new Dorlevel.Core.LanguageResource(42, 2571);
    private Dorlevel.Core.LanguageResource lrSave = new Dorlevel.Core.LanguageResource(42, 388);

    protected string activeSurveyCode {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(this.ViewState, "ActiveSurveyCode", string.Empty);
        }
        set {
            this.ViewState["ActiveSurveyCode"] = value;
        }
    }

    /// <summary>
    /// Kept in ViewState so the reordered table survives postbacks; it is null until
    /// loadSurveyContents runs, and ItemReorder and btnSave_Click both expect it to be loaded.
    /// </summary>
    protected System.Data.DataTable dtContents {
        get {
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<System.Data.DataTable>(this.ViewState, "dtContents", null);
        }
        set {
            this.ViewState["dtContents"] = value;
        }
    }

    private void loadSurveyContents() {
        string dmName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTINFODM;
        string methodName = "GetOrderedSurveyContents";
        object[] args = new object[1];
        args[0] = activeSurveyCode;
        Dorlevel.DAL.Core.CRM.CRMAnketIcerikBilgiDAL contentDal = base.InvokeBll(dmName, methodName, args) as Dorlevel.DAL.Core.CRM.CRMAnketIcerikBilgiDAL;
        dtContents = contentDal.GetInternalDataTable();
    }

    private void BindData() {
        rolContents.DataSource = dtContents;
        rolContents.DataBind();
    }

    private void LoadUIData() {
        loadSurveyContents();
        BindData();
    }

    /// <summary>
    /// Only the first element is used, cast to string; an array that fails ValidArray leaves the
    /// current survey code unchanged.
    /// </summary>
    public void SetData(params object[] partData) {
        if (Dorlevel.Core.RCCoreLib.ValidArray(partData)) {
            activeSurveyCode = (string)partData[0];
        }
    }

    /// <summary>
    /// The key is compared case-insensitively, so "activesurveycode" also matches; any other key
    /// yields an empty string.
    /// </summary>
    public object GetData(string dataKey) {
        if (dataKey.Equals("ActiveSurveyCode", strCompareType))
            return activeSurveyCode;
        else
            return string.Empty;
    }

    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        rolContents.ItemReorder += new System.EventHandler<AjaxControlToolkit.ReorderListItemReorderEventArgs>(rolContents_ItemReorder);
        rolContents.ItemDataBound += new System.EventHandler<AjaxControlToolkit.ReorderListItemEventArgs>(rolContents_ItemDataBound);
        rolContents.DataBound += new System.EventHandler(rolContents_DataBound);
        btnSave.Click += new System.EventHandler(btnSave_Click);
    }

    /// <summary>
    /// Sequence numbers follow the current table order from zero: rows A, B, C become A=0, B=1,
    /// C=2, and an empty table sends a DAL with no records.
    /// </summary>
    private void btnSave_Click(object sender, System.EventArgs e) {
        Dorlevel.DAL.Core.CRM.CRMANKDAL surveyDal = new Dorlevel.DAL.Core.CRM.CRMANKDAL();
        for (int i = 0; i < dtContents.Rows.Count; i++) {
            surveyDal.StartNewRecord();
            surveyDal.SurveyCode = activeSurveyCode;
            surveyDal.ContentCode = dtContents.Rows[i]["ICERIKKODU"].ToString();
            surveyDal.SeqNo = i;
            surveyDal.CommitNewRecord();
        }
        string dmName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM;
        string methodName = "UpdateSequenceNumbers";
        object[] args = new object[1];
        args[0] = surveyDal;
        base.InvokeBll(dmName, methodName, args);
        LoadUIData();
        base.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, "Kaydetme işlemi başarı ile tamamlanmıştır.");
    }

    private void rolContents_DataBound(object sender, System.EventArgs e) {
    }

    private void rolContents_ItemDataBound(object sender, AjaxControlToolkit.ReorderListItemEventArgs e) {
    }

    /// <summary>
    /// Copies the moved row's values into a fresh row before removing the original; NewIndex
    /// applies to the shortened list, so moving index 0 to 2 in A, B, C gives B, C, then A at the
    /// end.
    /// </summary>
    private void rolContents_ItemReorder(object sender, AjaxControlToolkit.ReorderListItemReorderEventArgs e) {
        System.Data.DataRow movedRow = dtContents.NewRow();
        movedRow.ItemArray = dtContents.Rows[e.OldIndex].ItemArray;
        dtContents.Rows.RemoveAt(e.OldIndex);
        dtContents.Rows.InsertAt(movedRow, e.NewIndex);
        BindData();
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        LoadUIData();
    }

    /// <summary>
    /// Replaces the fixed caption, description and button text with language resources 2570, 2571
    /// and 388 of group 42.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddControlPropRes(dgReOrder, lrDGReOrderCaption, "GroupCaption");
        RcLangBagExtender.AddControlPropRes(dgReOrder, lrDGReOrderDescription, "Description");
        RcLangBagExtender.AddControlPropRes(btnSave, lrSave, "Text");
    }

    public NUserControls_NPTemelSet_CRM_Survey_CRMSurveyContentReOrder() {
    }
}
