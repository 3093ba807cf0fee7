/// <summary>
/// Runs a two-step parameter browser inside one MultiView. In the filter view the user searches and
/// selects modules in GRD_Modules. In the parameter view those modules are drawn as a tree in
/// RCWebTree, and each chosen node's tab is rendered into UPDArea. Every grid, tree, search, print
/// and tab operation is delegated to a ParamKernel that DoFormLoad rebuilds on each request from
/// the fixed list in FillRCItems. What must survive postbacks is kept in ViewState: the selected
/// module list, and the warning texts filled in after the language bag is ready. DoFormLoad wires
/// events and configures the controls first, and calls PrepareMultiView last.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public class ParamPage : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// Created in DoFormLoad on every request; all grid, tree, search, export, print and tab work
    /// below goes through this object.
    /// </summary>
    private Dorlevel.WEB.UI.Params.Common.ParamKernel PK;

    /// <summary>
    /// Registered under the code name "warning" in DoAddManualLanguageResource; its caption is
    /// copied into WarningCaption in DoAfterLanguageBagReady.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource warning = new Dorlevel.Core.LanguageResource(187);

    /// <summary>
    /// Registered as "warningMessage"; its caption ends up in WarningMsg and is shown when Next is
    /// pressed with no grid row selected.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource warningMessage = new Dorlevel.Core.LanguageResource(187);

    /// <summary>
    /// Toolbar keys serve three purposes: finding buttons with FromKeyButton, matching Button.Key
    /// in both click handlers, and serving as the first tooltip text.
    /// </summary>
    private const string BTN_IMPORT_KEY = "Import";

    private const string BTN_EXPORT_KEY = "Export";

    private const string BTN_PRINT_KEY = "Print";
    /// <summary>
    /// Kept in ViewState so the caption set in DoAfterLanguageBagReady is still available on later
    /// postbacks; an unassigned entry yields string.Empty instead of null.
    /// </summary>
    private string WarningCaption {
        get {
            if ((Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["WarningCaption"]) == false)) {
                return string.Empty;
            }
            else {
                return this.ViewState["WarningCaption"].ToString();
            }
        }
        set {
            this.ViewState["WarningCaption"] = value;
        }
    }

    /// <summary>
    /// Same ViewState pattern as WarningCaption, for the warning body text.
    /// </summary>
    private string WarningMsg {
        get {
            if ((Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["WarningMsg"]) == false)) {
                return string.Empty;
            }
            else {
                return this.ViewState["WarningMsg"].ToString();
            }
        }
        set {
            this.ViewState["WarningMsg"] = value;
        }
    }

    /// <summary>
    /// Direct cast, so it throws InvalidCastException if the running application instance is not
    /// ASP.global_asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Direct cast of the request's profile; it throws if the profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Used in DoAddManualLanguageResource to bind language resources to toolbar tooltips, button
    /// texts and code-level warning texts.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender langBagExtender;

    /// <summary>
    /// Clears an active grid search; its visibility is driven through Cell_FilterCancel, not
    /// through the button itself.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.RCBasicImgButton BTN_GridFilterCancel;

    /// <summary>
    /// Hidden with display:none while no grid search is active, so the cancel button still renders
    /// but is not visible.
    /// </summary>
    protected System.Web.UI.WebControls.TableCell Cell_FilterCancel;

    protected Dorlevel.WEB.UI.RCLabel LBL_ParamPg1;

    protected Dorlevel.WEB.UI.Editors.RCButtonEdit EDT_SearchPg1;

    protected System.Web.UI.WebControls.Table Tbl_Search1;

    protected System.Web.UI.UpdatePanel UpdPan_SearchPg1;

    protected Infragistics.WebUI.UltraWebToolbar.TBCustom TBCustom;

    protected Dorlevel.WEB.UI.Common.RCToolbar RCT_FilterMds;

    /// <summary>
    /// Its Tag records whether a search filter is applied; DoSearchOnFilterPage sets it and
    /// PrepareFilterPage reads it back.
    /// </summary>
    protected Dorlevel.WEB.UI.Grid.RCStrGrid GRD_Modules;

    protected System.Web.UI.UpdatePanel UpdPan_FilterGrid;

    /// <summary>
    /// Switches MV_Param to index 1; it is only enabled while the filter view is active.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.RCImgButton BTN_ViewParams;

    protected System.Web.UI.WebControls.Table FilterMdsTbl;

    protected System.Web.UI.WebControls.View VW_Filter;

    protected Dorlevel.WEB.UI.RCLabel LBL_ParamPg2_1;

    protected Dorlevel.WEB.UI.Editors.RCButtonEdit EDT_SearchPg2;

    protected System.Web.UI.UpdatePanel UpdPan_SearchPg2;

    protected Dorlevel.WEB.UI.RCLabel LBL_ParamPg2_2;

    /// <summary>
    /// Filled by PK.BuildSearchInList from the tree when the parameter view is prepared.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox CBX_Nodes;

    protected System.Web.UI.WebControls.Table Tbl_Search2;

    protected Infragistics.WebUI.UltraWebToolbar.TBCustom TBCustom1;

    protected Dorlevel.WEB.UI.Common.RCToolbar RCT_Param;

    protected Dorlevel.WEB.UI.RCLabel LBL_TreeInfo;

    protected Dorlevel.WEB.UI.RCLabel LBL_FilterCap;

    protected Dorlevel.WEB.UI.RCLabel LBL_Filter;

    protected Dorlevel.WEB.UI.Common.RCBasicImgButton BTN_ParamFilterCancel;

    /// <summary>
    /// Shown with the current search text while a tree search is active.
    /// </summary>
    protected System.Web.UI.WebControls.TableRow CurrentFilterRow;

    protected Dorlevel.WEB.UI.RCLabel LBL_FilterError;

    /// <summary>
    /// Visible only when a tree search left no nodes.
    /// </summary>
    protected System.Web.UI.WebControls.TableRow FilterErrorRow;

    /// <summary>
    /// Top nodes are drawn by PK.DrawParams; child tabs are created lazily in RCWebTree_DemandLoad.
    /// </summary>
    protected Dorlevel.WEB.UI.Tree.RCWebTree RCWebTree;

    protected System.Web.UI.WebControls.Table InnerTreeTable;

    protected System.Web.UI.UpdatePanel UPDPAN_Tree;

    protected System.Web.UI.WebControls.Panel TreePanel;

    protected System.Web.UI.WebControls.Table TreeTable;

    protected System.Web.UI.WebControls.Label TabCaption;

    /// <summary>
    /// Receives the selected node's tab controls from PK.ShowTab; it is cleared when ShowTab
    /// reports false.
    /// </summary>
    protected System.Web.UI.WebControls.Panel UPDArea;

    protected System.Web.UI.WebControls.TableCell TableCell1;

    protected System.Web.UI.WebControls.Table TabTable;

    protected System.Web.UI.UpdatePanel UPDPAN_Tab;

    protected Dorlevel.WEB.UI.Common.RCImgButton BTN_Back;

    protected System.Web.UI.WebControls.Table Table;

    protected System.Web.UI.WebControls.Panel MainPan;

    protected System.Web.UI.WebControls.View VW_Params;

    /// <summary>
    /// The code treats index 0 as the filter view and index 1 as the parameter view (see
    /// TogglePageButtons and the Next/Prior handlers).
    /// </summary>
    protected System.Web.UI.WebControls.MultiView MV_Param;

    protected System.Web.UI.WebControls.Table TblMain;

    /// <summary>
    /// Builds the fixed catalogue handed to the ParamKernel constructor: six items, each with
    /// package, module and program ids and names. Five of them also name a data module in
    /// ParamData.DMName. Items are added in source order, so list order follows this method.
    /// </summary>
    private System.Collections.Generic.List<Dorlevel.Data.RCRawDataItem> FillRCItems() {
        System.Collections.Generic.List<Dorlevel.Data.RCRawDataItem> Result = new System.Collections.Generic.List<Dorlevel.Data.RCRawDataItem>();
        Dorlevel.Data.RCRawDataItem newData;
        //--ALIS FATURASI PARAMETRELERI------------
        newData = new Dorlevel.Data.RCRawDataItem();
        // Ids are stored as short; each block fills a freshly created item before adding it.
        newData.GlobalData.PackageId = ((short)(1));
        newData.GlobalData.PackageName = "Temelset";
        newData.GlobalData.ModuleId = ((short)(1));
        newData.GlobalData.ModuleName = "Fatura";
        newData.GlobalData.ProgramId = ((short)(9));
        newData.GlobalData.ProgramName = "Alış Faturası Parametreleri";
        newData.ParamData.DMName = "Invoice.AFATUPRMDM";
        Result.Add(newData);
        //--SATIS FATURASI PARAMETRELERI-----------
        newData = new Dorlevel.Data.RCRawDataItem();
        newData.GlobalData.PackageId = ((short)(1));
        newData.GlobalData.PackageName = "Temelset";
        newData.GlobalData.ModuleId = ((short)(1));
        newData.GlobalData.ModuleName = "Fatura";
        newData.GlobalData.ProgramId = ((short)(10));
        newData.GlobalData.ProgramName = "Satış Faturası Parametreleri";
        newData.ParamData.DMName = "Invoice.SFATUPRMDM";
        Result.Add(newData);
        //--STOK PARAMETRELERI-----------------------
        newData = new Dorlevel.Data.RCRawDataItem();
        newData.GlobalData.PackageId = ((short)(1));
        newData.GlobalData.PackageName = "Temelset";
        newData.GlobalData.ModuleId = ((short)(4));
        newData.GlobalData.ModuleName = "Stok";
        newData.GlobalData.ProgramId = ((short)(32));
        newData.GlobalData.ProgramName = "Stok Parametreleri";
        newData.ParamData.DMName = "Inventory.STOKPARAMDM";
        Result.Add(newData);
        //--BORDRO PARAMETRELERI--------------------
        newData = new Dorlevel.Data.RCRawDataItem();
        // This item sets no ParamData.DMName and keeps whatever default the item carries.
        newData.GlobalData.PackageId = ((short)(3));
        newData.GlobalData.PackageName = "İK - Personel";
        newData.GlobalData.ModuleId = ((short)(301));
        newData.GlobalData.ModuleName = "Bordro";
        newData.GlobalData.ProgramId = ((short)(13));
        newData.GlobalData.ProgramName = "Özel Parametreler";
        Result.Add(newData);
         //--CARI PARAMETRELERI--------------------
        newData = new Dorlevel.Data.RCRawDataItem();
        newData.GlobalData.PackageId = ((short)(1));
        newData.GlobalData.PackageName = "Temelset";
        newData.GlobalData.ModuleId = ((short)(5));
        newData.GlobalData.ModuleName = "Cari";
        newData.GlobalData.ProgramId = ((short)(1));
        newData.GlobalData.ProgramName = "Cari Parametreleri";
        newData.ParamData.DMName = "Customer.CariParamDM";
        Result.Add(newData);
         //--CRM PARAMETRELERI--------------------
        newData = new Dorlevel.Data.RCRawDataItem();
        newData.GlobalData.PackageId = ((short)(1));
        newData.GlobalData.PackageName = "Temelset";
        newData.GlobalData.ModuleId = ((short)(42));
        newData.GlobalData.ModuleName = "CRM";
        newData.GlobalData.ProgramId = ((short)(4));
        newData.GlobalData.ProgramName = "_CRM Parametreleri";
        newData.ParamData.DMName = "CRM.CRMPARAMDM";
        Result.Add(newData);        
        return Result;
    }

    /// <summary>
    /// Selected modules live in ViewState as an array. The getter returns a new list each call, so
    /// changing that list does not change what is stored; if nothing is stored yet, it returns an
    /// empty list. The setter calls value.ToArray(), so assigning null throws. StateBag.Add
    /// overwrites an existing key.
    /// </summary>
    private System.Collections.Generic.List<Dorlevel.DAL.Common.ModuleInfo> PackageModuleIDs {
        get {
            Dorlevel.DAL.Common.ModuleInfo[] arr = Dorlevel.WEB.RCWEBCoreLib.GetValue<Dorlevel.DAL.Common.ModuleInfo[]>(this.ViewState, "PackageModuleIDs");
            if (Dorlevel.Core.RCCoreLib.Assigned(arr)) {
                return new System.Collections.Generic.List<Dorlevel.DAL.Common.ModuleInfo>(arr);
            }
            else {
                return new System.Collections.Generic.List<Dorlevel.DAL.Common.ModuleInfo>();
            }
        }
        set {
            this.ViewState.Add("PackageModuleIDs", value.ToArray());
        }
    }

    /// <summary>
    /// True only when the postback came from the Next or Prior button, identified by comparing the
    /// event target with their control IDs.
    /// </summary>
    private bool IsViewChangePostback() {
        string postbackTarget = Dorlevel.WEB.UI.Common.RCWCCommon.PostbackEventTarget(this.Page);
        bool Result = (postbackTarget.Equals(this.BTN_ViewParams.ID) || postbackTarget.Equals(this.BTN_Back.ID));
        return Result;
    }

    /// <summary>
    /// Raised by PK after data is posted. It moves the selection to the next sibling node,
    /// refreshes the tree panel and shows that node's tab. If the next node is not assigned,
    /// ShowSelectedNodeTab shows nothing.
    /// </summary>
    private void PK_AfterDataPostHandler(object sender)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(RCWebTree.SelectedNode))
        {
            RCWebTree.SelectedNode = RCWebTree.SelectedNode.NextNode;
            UPDPAN_Tree.Update();
            ShowSelectedNodeTab();
        }
    }

    /// <summary>
    /// Both search editors get the same tooltip and search-button caption through this method.
    /// </summary>
    private void SetSearchTooltip(Dorlevel.WEB.UI.Editors.RCButtonEdit edt) {
        edt.ToolTip = "Bulmak istediğiniz parametre adının tamamını veya içinde geçen harfleri yazıp \"ARA\" tuşuna basınız. Arama büyük/küçük harfe duyarlı DEĞİLDİR.";
        edt.CustomButtonTooltip = "ARA";
    }

    /// <summary>
    /// The handler is attached before SetActiveView so that, if this call changes the active view
    /// on the first request, ActiveViewChanged runs PrepareFilterPage. On other postbacks the
    /// selected node's tab is rebuilt, because controls added to UPDArea at run time are not kept
    /// by ASP.NET between requests. Postbacks from Next/Prior skip this, because their handlers
    /// switch the view.
    /// </summary>
    private void PrepareMultiView() {
        this.MV_Param.ActiveViewChanged += new System.EventHandler(this.MV_Param_ActiveViewChanged);
        if (!(IsPostBack))
        {
            MV_Param.SetActiveView(VW_Filter);
        }
        else if (!IsViewChangePostback())
        {
            ShowSelectedNodeTab();
        }
    }

    /// <summary>
    /// Runs when the filter view becomes active. Convert.ToBoolean on a null Tag gives false, so
    /// the cancel cell starts hidden. The grid is filled only on the first request; searches and
    /// cancels refill it through PK.
    /// </summary>
    private void PrepareFilterPage() {
        SetSearchTooltip(EDT_SearchPg1);
        ToggleFilterGridButtons(System.Convert.ToBoolean(this.GRD_Modules.Tag));

        if (!IsPostBack) {
            PK.DoDisplayFilterGrid(GRD_Modules);
        }
    }

    /// <summary>
    /// Runs when the parameter view becomes active. The grid's selected modules are saved to
    /// ViewState first, because the tree drawing here and the later searches and search cancels all
    /// use that same list. The node list starts with an empty filter.
    /// </summary>
    private void PrepareParamPage()
    {
        PackageModuleIDs = PK.GetSelectedModules(GRD_Modules);
        PK.DrawParams(RCWebTree.Nodes, PackageModuleIDs);
        PK.BuildSearchInList(RCWebTree, CBX_Nodes, "");
        CBX_Nodes.SelectedIndexChanged += new System.EventHandler(CBX_Nodes_SelectedIndexChanged);
        LBL_TreeInfo.ToolTip = "Parametre ekranlarınıza bu yönlendirme ağacından erişebilirsiniz.Ağaç içerisinde seçeceğiniz ekran sağ tarafta gözükecektir.Kayıt yapmak için \"KAYDET\", kayıt öncesi herhangi bir değişikliği iptal edip önceki durumuna getirmek için \"GÜNCELLE\" tuşlarını kullanabilirsiniz.";
        SetSearchTooltip(EDT_SearchPg2);
        this.RCWebTree.ToolTip = "+ işareti içeren öğeler programları temsil eder ve henüz sekmeleri incelenmemiştir. Öğe ilk kez açılırken bir süre bekleyebilirsiniz.";
        this.CBX_Nodes.ToolTip = "Parametre arama işlemini daha hızlı sonuçlandırmak için, seçilen paket veya modül içerisinde işleminizi gerçekleştirebilirsiniz.";
	}

    private void CBX_Nodes_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }

    private void ShowSelectedNodeTab() {
        if (Dorlevel.Core.RCCoreLib.Assigned(RCWebTree.SelectedNode)) {
            ShowNodeTab(RCWebTree.SelectedNode);
        }
    }

    /// <summary>
    /// Dispatches on the active view's ID rather than its index. On postbacks, the Next/Prior
    /// handlers call TogglePageButtons themselves, so it runs here only on the first request.
    /// </summary>
    private void MV_Param_ActiveViewChanged(object sender, System.EventArgs e) {
        if (MV_Param.Views[MV_Param.ActiveViewIndex].ID.Equals("VW_Filter")) {
            PrepareFilterPage();
        }
        else if (MV_Param.Views[MV_Param.ActiveViewIndex].ID.Equals("VW_Params")) {
            PrepareParamPage();
        }
        if (!IsPostBack) {
            TogglePageButtons();
        }
    }

    /// <summary>
    /// The selected image reuses the default URL, so a pressed button looks the same as an idle
    /// one.
    /// </summary>
    private void AssignBtnPic(Dorlevel.WEB.UI.Common.RCToolbar TB, Infragistics.WebUI.UltraWebToolbar.TBarButton Btn, string Tooltip, string PicConst) {
        Btn.ToolTip = Tooltip;
        Btn.Images.DefaultImage.Url = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, TB, "", PicConst);
        Btn.Images.SelectedImage.Url = Btn.Images.DefaultImage.Url;
    }

    /// <summary>
    /// Event subscriptions are not kept between requests, so this runs on every load. It expects
    /// toolbar items keyed Import, Export and Print on the filter toolbar, and Export and Print on
    /// the parameter toolbar.
    /// </summary>
    private void CreateToolbarButtons() {
        //Page1 Butonlarının yaratılması
        this.RCT_FilterMds.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.RCT_FilterMds_ButtonClicked);
        // The key text is the initial tooltip; DoAddManualLanguageResource binds language
        // resources to these tooltips.
        Infragistics.WebUI.UltraWebToolbar.TBarButton newBtn = this.RCT_FilterMds.Items.FromKeyButton(BTN_IMPORT_KEY);
        AssignBtnPic(RCT_FilterMds, newBtn, BTN_IMPORT_KEY, "import24.gif");
        newBtn = this.RCT_FilterMds.Items.FromKeyButton(BTN_EXPORT_KEY);
        AssignBtnPic(RCT_Param, newBtn, BTN_EXPORT_KEY, "export24.gif");
        newBtn = this.RCT_FilterMds.Items.FromKeyButton(BTN_PRINT_KEY);
        AssignBtnPic(RCT_Param, newBtn, BTN_PRINT_KEY, "print24.gif");
        //arama
        this.EDT_SearchPg1.CustomButtonPress += new Infragistics.WebUI.WebDataInput.CustomButtonPressHandler(this.EDT_SearchPg1_ButtonPress);
        this.EDT_SearchPg1.EnterKeyPress += new Infragistics.WebUI.WebDataInput.EnterKeyPressHandler(this.EDT_SearchPg1_EnterKeyPress);
        this.BTN_GridFilterCancel.ImageUrl = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_GridFilterCancel, "", "cancel_square16.gif");
        this.BTN_GridFilterCancel.Click += new System.Web.UI.ImageClickEventHandler(this.BTN_GridFilterCancel_Click);
        // Sets the cursor style so the image button shows a hand pointer.
        this.BTN_GridFilterCancel.Style.Add("cursor", "hand");


        //Page2 Butonlarının Yaratılması
        this.RCT_Param.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(this.RCT_Param_ButtonClicked);
        newBtn = this.RCT_Param.Items.FromKeyButton(BTN_EXPORT_KEY);
        AssignBtnPic(RCT_Param, newBtn, BTN_EXPORT_KEY, "export24.gif");
        newBtn = this.RCT_Param.Items.FromKeyButton(BTN_PRINT_KEY);
        AssignBtnPic(RCT_Param, newBtn, BTN_PRINT_KEY, "print24.gif");
        //arama
        this.EDT_SearchPg2.CustomButtonPress += new Infragistics.WebUI.WebDataInput.CustomButtonPressHandler(this.EDT_SearchPg2_ButtonPress);
        this.EDT_SearchPg2.EnterKeyPress += new Infragistics.WebUI.WebDataInput.EnterKeyPressHandler(this.EDT_SearchPg2_EnterKeyPress);
        this.BTN_ParamFilterCancel.ImageUrl = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_ParamFilterCancel, "", "cancel_square16.gif");
        this.BTN_ParamFilterCancel.Click += new System.Web.UI.ImageClickEventHandler(this.BTN_ParamFilterCancel_Click);
        this.BTN_ParamFilterCancel.Style.Add("cursor", "hand");
    }

    /// <summary>
    /// display:none hides the cancel cell, and an empty display value restores its default
    /// rendering. The search panel is updated so a partial postback shows the change.
    /// </summary>
    private void ToggleFilterGridButtons(bool isFilteringGridPage) {
        const bool TRUE = true;

        bool isFilteringGridPageL = isFilteringGridPage;
        if (isFilteringGridPageL == false) {
            Cell_FilterCancel.Style.Add("display", "none");
        }
        else if (isFilteringGridPageL == TRUE) {
            Cell_FilterCancel.Style.Add("display", "");
        }
        UpdPan_SearchPg1.Update();
    }

    /// <summary>
    /// While filtering, the filter row is shown, and the error row appears only if the search left
    /// the tree empty. For example, 0 nodes shows the error row with its message; 3 nodes hides it
    /// and clears the message. Call it after PK.DoSearch and before the search box is cleared,
    /// because it reads the node count and EDT_SearchPg2.Text.
    /// </summary>
    private void ToggleParamFilterLabels(bool isFilteringParamPage) {
        const bool TRUE = true;

        bool isFilteringParamPageL = isFilteringParamPage;
        if (isFilteringParamPageL == false) {
            CurrentFilterRow.Style.Add("display", "none");
            FilterErrorRow.Style.Add("display", "none");
        }
        else if (isFilteringParamPageL == TRUE) {
            string visibility = RCWebTree.Nodes.Count > 0 ? "none" : "";
            string filterErrorMsg = RCWebTree.Nodes.Count > 0 ? "" : "Parametre bulunamadı";

            CurrentFilterRow.Style.Add("display", "");
            FilterErrorRow.Style.Add("display", visibility);
            LBL_FilterError.Text = filterErrorMsg;
            LBL_Filter.Text = EDT_SearchPg2.Text;
        }
    }


    /// <summary>
    /// Whitespace-only input, for example "   ", returns with the grid untouched; otherwise the
    /// untrimmed value is passed to PK. Tag is set so PrepareFilterPage keeps the cancel cell
    /// visible.
    /// </summary>
    private void DoSearchOnFilterPage(string value) {
        if (value.Trim() == string.Empty) {
            return;
        }
        PK.DoSearch(GRD_Modules, value);
        UpdPan_FilterGrid.Update();
        ToggleFilterGridButtons(true);
        this.GRD_Modules.Tag = true;
    }

    /// <summary>
    /// The search is limited to the modules stored in ViewState. The box is cleared only after
    /// ToggleParamFilterLabels has copied its text into LBL_Filter.
    /// </summary>
    private void DoSearchOnParamPage(string value) {
        if (value.Trim() == string.Empty) {
            return;
        }
        PK.DoSearch(RCWebTree.Nodes, value, PackageModuleIDs);
        ToggleParamFilterLabels(true);
        UPDPAN_Tree.Update();
        this.EDT_SearchPg2.Text = "";
        UpdPan_SearchPg2.Update();
    }
    /// <summary>
    /// Redraws the full tree for the stored module list and hides both filter rows.
    /// </summary>
    private void DoCancelSearchParamPage() {
        PK.DrawParams(RCWebTree.Nodes, PackageModuleIDs);
        ToggleParamFilterLabels(false);
        UPDPAN_Tree.Update();
    }
    /// <summary>
    /// Hides the cancel cell, then reloads the grid through PK.
    /// </summary>
    private void DoCancelSearchOnFilterPage() {
        ToggleFilterGridButtons(false);
        PK.DoDisplayFilterGrid(GRD_Modules);
        UpdPan_FilterGrid.Update();
    }

    private void BTN_GridFilterCancel_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        DoCancelSearchOnFilterPage();
    }

    private void EDT_SearchPg1_EnterKeyPress(object sender, System.EventArgs e) {
        DoSearchOnFilterPage(EDT_SearchPg1.Text);
    }
      private void EDT_SearchPg1_ButtonPress(object sender, System.EventArgs e) {
        DoSearchOnFilterPage(EDT_SearchPg1.Text);
    }

    private void BTN_ParamFilterCancel_Click(object sender, System.Web.UI.ImageClickEventArgs e) {
        DoCancelSearchParamPage();
         
    }

    private void EDT_SearchPg2_ButtonPress(object sender, System.EventArgs e) {
        DoSearchOnParamPage(EDT_SearchPg2.Text);
    }

    private void EDT_SearchPg2_EnterKeyPress(object sender, System.EventArgs e) {
        DoSearchOnParamPage(EDT_SearchPg2.Text);
    }

    /// <summary>
    /// With zero selected rows, a warning with the ViewState-held texts is shown and the view stays
    /// put. Otherwise the filter is saved and index 1 is set, which raises ActiveViewChanged and so
    /// runs PrepareParamPage.
    /// </summary>
    private void BTN_ViewParams_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        if (PK.GetSelectedRowCount(GRD_Modules) == 0)
        {
            Dorlevel.WEB.UI.WebModal.ShowWarning(GRD_Modules, WarningCaption, WarningMsg);
            return;
        }
        PK.DoSaveFilter(GRD_Modules);
        MV_Param.ActiveViewIndex = 1;
        TogglePageButtons();
    }

    /// <summary>
    /// Setting index 0 raises ActiveViewChanged, which runs PrepareFilterPage.
    /// </summary>
    private void BTN_Back_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        MV_Param.ActiveViewIndex = 0;
        TogglePageButtons();
    }

    /// <summary>
    /// Exactly one button is enabled: at index 0 Next is enabled and Prior disabled; at index 1 the
    /// reverse.
    /// </summary>
    private void TogglePageButtons() {
        BTN_ViewParams.Enabled = (MV_Param.ActiveViewIndex == 0);
        BTN_Back.Enabled = (BTN_ViewParams.Enabled == false);
    }

    /// <summary>
    /// Each button's tooltip copies its Text, and DoAddManualLanguageResource binds a resource to
    /// that Text. ShowDisabled with a disabled image keeps the inactive button visible.
    /// </summary>
    private void PrepareNextPriorButtons() {
        this.BTN_Back.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.BTN_Back_Click);
        this.BTN_Back.Text = "Prior Page";
        this.BTN_Back.ToolTip = this.BTN_Back.Text;
        this.BTN_Back.ShowHover = true;
        this.BTN_Back.ShowDisabled = true;
        this.BTN_Back.ImageWidth = 24;
        this.BTN_Back.ImageHeight = 24;
        this.BTN_Back.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
        this.BTN_Back.CustomImageURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "previous_square24.gif");
        this.BTN_Back.CustomHoverImgURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "previous_square24_h.gif");
        this.BTN_Back.CustomDisabledImgURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "previous_square24_d.gif");
        this.BTN_ViewParams.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.BTN_ViewParams_Click);
        this.BTN_ViewParams.Text = "Next Page";
        this.BTN_ViewParams.ToolTip = this.BTN_ViewParams.Text;
        this.BTN_ViewParams.ShowHover = true;
        this.BTN_ViewParams.ShowDisabled = true;
        this.BTN_ViewParams.ImageWidth = 24;
        this.BTN_ViewParams.ImageHeight = 24;
        this.BTN_ViewParams.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
        this.BTN_ViewParams.CustomImageURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "next_square24.gif");
        this.BTN_ViewParams.CustomHoverImgURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "next_square24_h.gif");
        this.BTN_ViewParams.CustomDisabledImgURL = Dorlevel.WEB.UI.Images.RCWCImages.ImageURLFromDefaultAssembly(this.Page, this.BTN_Back, "", "next_square24_d.gif");
    }

    /// <summary>
    /// Makes the module grid read-only apart from grouping, and hides its toolbar so RCT_FilterMds
    /// holds the actions.
    /// </summary>
    private void PrepareGrid()
    {
        this.GRD_Modules.AllowExport = false;
        this.GRD_Modules.AllowAdd = false;
        this.GRD_Modules.AllowDelete = false;
        this.GRD_Modules.AllowUpdate = false;
        this.GRD_Modules.AllowFiltering = false;
        this.GRD_Modules.AllowGrouping = true;
        this.GRD_Modules.HideToolbar = true;
    }

    /// <summary>
    /// Filter-view toolbar: Import and Export go straight to PK, and Print passes the module grid
    /// with the print page name.
    /// </summary>
    private void RCT_FilterMds_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent be) {
        if (be.Button.Key == BTN_IMPORT_KEY) {
            PK.DoImport();
        }
        else if ((be.Button.Key == BTN_EXPORT_KEY)) {
            PK.DoExport();
        }
        else if ((be.Button.Key == BTN_PRINT_KEY)) {
            PK.DoPrint(GRD_Modules, "ParamPrint.aspx");
        }
    }

    /// <summary>
    /// Parameter-view toolbar: Print passes the tree and its selected node instead of the grid.
    /// </summary>
    private void RCT_Param_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent be)
    {
        if (be.Button.Key == BTN_EXPORT_KEY) {
            PK.DoExport();
        }
        else if ((be.Button.Key == BTN_PRINT_KEY)) {
            PK.DoPrint(RCWebTree, RCWebTree.SelectedNode, "ParamPrint.aspx");
        }
    }

    /// <summary>
    /// When ShowTab reports false, UPDArea is cleared so the previous node's controls do not stay
    /// on screen. The tab panel is updated in either case.
    /// </summary>
    private void ShowNodeTab(Infragistics.WebUI.UltraWebNavigator.Node node)
    {
        if (!PK.ShowTab(TabCaption, UPDArea, node))
        {
            UPDArea.Controls.Clear();
        }
        UPDPAN_Tab.Update();
    }

    /// <summary>
    /// Builds a node's tab list only when the node is first expanded.
    /// </summary>
    private void RCWebTree_DemandLoad(object sender, Infragistics.WebUI.UltraWebNavigator.WebTreeNodeEventArgs e)
    {
        PK.CreateTabList(e.Node);
    }

    private void RCWebTree_NodeSelectionChanged(object sender, Infragistics.WebUI.UltraWebNavigator.WebTreeNodeEventArgs e)
    {
    }

    /// <summary>
    /// PK and its AfterDataPost handler are set up before PrepareMultiView, which is called last
    /// because it may call PrepareFilterPage or ShowSelectedNodeTab, and those use PK and the
    /// configured controls.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);

        this.RCWebTree.DemandLoad += new Infragistics.WebUI.UltraWebNavigator.DemandLoadEventHandler(this.RCWebTree_DemandLoad);
        this.RCWebTree.NodeSelectionChanged += new Infragistics.WebUI.UltraWebNavigator.NodeSelectionChangeEventHandler(this.RCWebTree_NodeSelectionChanged);

        // A new kernel is built on each request; state between requests comes from ViewState and
        // the controls.
        PK = new Dorlevel.WEB.UI.Params.Common.ParamKernel(FillRCItems());
        PK.AfterDataPostHandler += new Dorlevel.WEB.UI.Params.Common.AfterDataPost(this.PK_AfterDataPostHandler);

        CreateToolbarButtons();
        PrepareGrid();
        PrepareNextPriorButtons();
        PrepareMultiView();
    }

    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// Binds language resources to the toolbar tooltips and the Next/Prior texts, and adds the two
    /// warning resources to a "Confirmation Messages" group under their code names.
    /// </summary>
    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        this.langBagExtender.AddObjectPropRes(this.RCT_FilterMds.Items.FromKeyButton(BTN_PRINT_KEY), new Dorlevel.Core.LanguageResource(1732), "ToolTip");
        this.langBagExtender.AddObjectPropRes(this.RCT_FilterMds.Items.FromKeyButton(BTN_IMPORT_KEY), new Dorlevel.Core.LanguageResource(0), "ToolTip");
        this.langBagExtender.AddObjectPropRes(this.RCT_FilterMds.Items.FromKeyButton(BTN_EXPORT_KEY), new Dorlevel.Core.LanguageResource(1753), "ToolTip");
        this.langBagExtender.AddObjectPropRes(this.RCT_Param.Items.FromKeyButton(BTN_PRINT_KEY), new Dorlevel.Core.LanguageResource(1732), "ToolTip");
        this.langBagExtender.AddObjectPropRes(this.RCT_Param.Items.FromKeyButton(BTN_EXPORT_KEY), new Dorlevel.Core.LanguageResource(1753), "ToolTip");
        this.langBagExtender.AddControlPropRes(this.BTN_Back, new Dorlevel.Core.LanguageResource(0), "Text");
        this.langBagExtender.AddControlPropRes(this.BTN_ViewParams, new Dorlevel.Core.LanguageResource(0), "Text");
        Dorlevel.WEB.UI.LangGrp LangGrp = this.langBagExtender.AddGroup("Confirmation Messages");
        LangGrp.AddCodeRes("warning", this.warning);
        LangGrp.AddCodeRes("warningMessage", this.warningMessage);
    }

    /// <summary>
    /// Copies the resolved warning captions into the ViewState-backed properties so
    /// BTN_ViewParams_Click can show them on a later postback.
    /// </summary>
    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
        WarningCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.warning);
        WarningMsg = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(this.warningMessage);
    }
}
