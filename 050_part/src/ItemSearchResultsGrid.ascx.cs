using ASP;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.B2B;
using Dorlevel.UIService.Core.B2B;
using Dorlevel.WEB;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using OnAfterDataBoundEvent = Dorlevel.WEB.UI.Grid.OnAfterDataBoundEvent;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFModule(44)]
[BWFProgram(1)]
[DefaultEvent("OnAfterAddItemEvent")]
public class NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGrid : RCGridUserControl<B2BStokAnaGridUI, B2BSTOKANAPOPS>, IItemSearchResultsGrid, IControlParam<DataParam>, ISearchResults, IB2BAddItem {
    private int fGridPageSize = 10;

    /// <summary>
    /// Sayfada bulunan client window
    /// </summary>
    protected ClientWindowOpener ClientWindowOpener1;

    List<DataParam> fParams;
    string fItemCode;
    RCDataSource itemsDataSource;
    ImageButton imgBtnInfo;
    private OnAfterAddItemEvent fOnAfterAddItemEvent;
    private OnBeforeAddItemEvent fOnBeforeAddItemEvent;
    private OnAfterDataBoundEvent fModifyOnAfterDataBoundEvent;
        
    /// <summary>
    /// Sayfa işlemleri gerçekleştirilirken eriştiğimiz Profile nesnesini çeken property.
    /// </summary>
    protected new DefaultProfile Profile {
        get { return (DefaultProfile)base.Context.Profile; }
    }

    /// <summary>
    /// Sayfa içeriğinde uygulamanıza özgü olarak tanımlamış olduğunuz değerlere aşağıdaki şekilde erişebilir. ASPX sayfalarında global.asax ile ilişkilendirerek işlem yapmanıza imkan sağlayan propertydir.
    /// </summary>
    protected new global_asax ApplicationInstance {
        get { return (global_asax)base.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Arama yapılıp yapılmadığını bildirir
    /// </summary>
    private bool SearchFired {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SearchFired"); }
    }

    /// <summary>
    /// FadexGrid OnColumnSize olayında yazilan kod.
    /// Kolon genişlikleri parametrelerdeki CaptionStyle.Width ya da ValueStyle.Width değerinden alınır.
    /// </summary>
    /// <param name="args"></param>
    private void Grid_OnColumnSize(ColumnSizeEventArgs args) {
        // The first Params entry whose DataField matches is used. CaptionStyle.Width wins over
        // ValueStyle.Width; with neither set, the width is left unchanged.
        DataParam param = RCCoreLib.Assigned(Params) ? Params.Where(p => p.DataField.Equals(args.DataFieldName)).FirstOrDefault() : null;
        if (RCCoreLib.Assigned(param)) {
            if (!param.CaptionStyle.Width.IsEmpty)
                args.Width = param.CaptionStyle.Width;
            else if (!param.ValueStyle.Width.IsEmpty)
                args.Width = param.ValueStyle.Width;
        }
        // The external OnColumnSize handler runs after the Params widths and can override them.
        if (RCCoreLib.Assigned(OnColumnSize))
            OnColumnSize(args);
    }

    /// <summary>
    /// Bu sayfadaki datatable'ı değiştirebilmek için kullandığımız event.
    /// </summary>
    /// <param name="datable"></param>
    void ActiveDataSource_OnModifyDataTable(DataTable datable) {
        if (RCCoreLib.Assigned(OnModifyDataTable))
            OnModifyDataTable(datable);
    }

    /// <summary>
    /// Her sayfada gösterilecek satır sayısı.
    /// </summary>
    [Description("Row count that will be showed on every page of results")]
    [DefaultValue(10), Browsable(true)]
    public int GridPageSize {
        get { return fGridPageSize; }
        set {
            fGridPageSize = value;
        }
    }

    /// <summary>
    /// Fadex üzerinde Grid üzerindeki datatable'ı değiştirdiğimizde çalışan event.
    /// </summary>
    [DorlevelCategory]
    public event OnModifyDataTableEvent OnModifyDataTable;

    /// <summary>
    /// FadexGrid kolon genişlikleri ile ilgilenen event
    /// </summary>
    [DorlevelCategory]
    public event OnColumnSizeEvent OnColumnSize;

    /// <summary>
    /// Kullanacağımız kolonları ve bu kolon için oluşturlacak olan POPları belirlememizi sağlar.
    /// </summary>
    [DefaultValue(null)]
    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [DisplayName("GridParams")]
    [DorlevelCategory]
    public List<DataParam> Params {
        get { return fParams; }
        set {
            fParams = value;
        }
    }

    /// <summary>
    /// Kullanıcı kontrolün yüklenme işlemi ile beraber DoFormLoad fonksiyonu çalışır.
    /// Ürün detay penceresi, grid ayarları, kolonlar ve grid olayları hazırlanır;
    /// arama yapıldıysa ürün ekleme için datasource oluşturulur.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormLoad(Object sender, EventArgs e) {
        base.DoFormLoad(sender, e);

        ClientWindowOpener1.OnCollectParameters += new CollectParametersEventType(ClientWindowOpener1_OnCollectParameters);
        ClientWindowOpener1.PageURL = B2BWebHelper.GetB2BContainer(this).ProductDetailPagePath;

        Grid.AllowExport = false;
        Grid.AllowFiltering = false;
        Grid.AllowPaging = true;
        Grid.OnColumnSize += new OnColumnSizeEvent(Grid_OnColumnSize);
        ActiveDataSource.PageSize = GridPageSize;
        PrepareGridColumns();

        Grid.ManualBinding = true;


        // The caption handler reads fParams directly, so it is only attached when there is at
        // least one parameter.
        if (RCCoreLib.Assigned(fParams) && fParams.Count > 0)
            Grid.OnColumnCaption += new OnColumnCaptionEvent(Grid_OnColumnCaption);

        Grid.ClickCellButton += new RCGrid.ClickCellButtonHandler(GridClickCellButton);

        prepareInfoImgButton();
        Grid.OnBeforeAddColumns += new OnColumnAddEvent(Grid_OnBeforeAddColumns);
        Grid.OnAfterDataBound += new OnAfterDataBoundEvent(Grid_OnAfterDataBound);

        // The flag is set by DoSearchControl and kept in ViewState, so the add-item data source is
        // only built on postbacks that follow a search. AddItem navigates itemsDataSource and
        // relies on this.
        if (SearchFired)
            prepareItemDataSource();
    }

    /// <summary>
    /// Ürün detay penceresine stok kodunu parametre olarak aktarır.
    /// </summary>
    /// <param name="clientWindowOpener"></param>
    /// <param name="eventArgument"></param>
    protected void ClientWindowOpener1_OnCollectParameters(ClientWindowOpener clientWindowOpener, string eventArgument) {
        System.Collections.Hashtable htParameters = new System.Collections.Hashtable();
        htParameters["ItemCode"] = eventArgument;
        clientWindowOpener.WindowParameters = htParameters;
    }

    private void prepareInfoImgButton() {
        imgBtnInfo = new ImageButton();
        imgBtnInfo.ImageUrl = "~/NImages/NButtons/info_16x16.png";
        imgBtnInfo.ToolTip = "Detay Göster";
    }

    private void Grid_OnAfterDataBound(Infragistics.WebUI.UltraWebGrid.RowsCollection rows) {
        if (rows.Count > 0) {
            // Only the first row is checked. If its STOK_KODU is empty, no row gets a detail
            // button and ModifyOnAfterDataBoundEvent is not raised.
            if (!String.IsNullOrEmpty(rows[0].Cells.FromKey("STOK_KODU").Text)) {
                foreach (Infragistics.WebUI.UltraWebGrid.UltraGridRow item in rows) {
                    if (!String.IsNullOrEmpty(item.Cells.FromKey("STOK_KODU").Text)) {
                        // One ImageButton instance serves every row. Its OnClientClick is
                        // overwritten with the row's STOK_KODU right before rendering, so each
                        // cell's HTML carries its own code. The code becomes the eventArgument of
                        // ClientWindowOpener1_OnCollectParameters.
                        this.imgBtnInfo.OnClientClick = "javascript:" + ClientWindowOpener1.ClientID + ".open('" + item.Cells.FromKey("STOK_KODU").Text + "');return false;";
                        // Cell 0 is the "Info" column added in Grid_OnBeforeAddColumns. Rows with
                        // an empty STOK_KODU keep whatever cell 0 already held.
                        item.Cells[0].Value = RCWCCommon.RenderControlContent(imgBtnInfo);
                        item.Cells[0].Style.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                    }
                }
                if (RCCoreLib.Assigned(fModifyOnAfterDataBoundEvent))
                    fModifyOnAfterDataBoundEvent(rows);
            }
        }
    }

    /// <summary>
    /// Arama yapılmadıysa veri bağlama işlemi yapılmaz.
    /// </summary>
    protected override void DoActivationDataBind() {
        // Until a search has been fired, the grid is not bound at all, so it starts empty instead
        // of listing every item.
        if (SearchFired)
            base.DoActivationDataBind();
    }

    void Grid_OnBeforeAddColumns(ColumnsEventArgs args) {
        Infragistics.WebUI.UltraWebGrid.UltraGridColumn ugc = new Infragistics.WebUI.UltraWebGrid.UltraGridColumn("Info", "", Infragistics.WebUI.UltraWebGrid.ColumnType.NotSet, null);
        ugc.Width = Unit.Pixel(25);
        ugc.CellStyle.HorizontalAlign = HorizontalAlign.Center;
        // This replaces args.Columns with a single 25-pixel "Info" column that holds the detail
        // button.
        args.Columns = new Infragistics.WebUI.UltraWebGrid.UltraGridColumn[1] { ugc };
    }

    protected override void OnInit(EventArgs e) {
        base.OnInit(e);
        ActiveDataSource.OnModifyDataTable += new OnModifyDataTableEvent(ActiveDataSource_OnModifyDataTable);
    }

    /// <summary>
    /// DataSource objesi oluşturup değişkenlere atama yapan metot.
    /// </summary>
    private void prepareItemDataSource() {
        itemsDataSource = new RCDataSource();
        // Adding the data source to Controls puts it in the control tree, so it takes part in the
        // page life cycle.
        Controls.Add(itemsDataSource);
        
        B2BWebHelper.PrepareDS(itemsDataSource, this.Page as IB2BContainer);

        itemsDataSource.OnGetPostDataTable += new OnGetPostDataTable(itemsDataSource_OnGetPostDataTable);
        itemsDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(itemsDataSource_OnCollectActiveMembers);
        itemsDataSource.OnBeforeInvoke += new OnBeforeInvoke(itemsDataSource_OnBeforeInvoke);
        itemsDataSource.Navigate(DBNavigation.First);
    }

    /// <summary>
    /// Grid Başlık Kolonlarının ayarlarının yapıldığı metot.
    /// </summary>
    /// <param name="ugc"></param>
    private void Grid_OnColumnCaption(Infragistics.WebUI.UltraWebGrid.UltraGridColumn ugc) {
        // The add and show button columns get no header text.
        if (ugc.BaseColumnName == "ADDITEM" || ugc.BaseColumnName == "SHOWITEM") {
            ugc.Header.Title = "";
            ugc.Header.Caption = "";
        } else {
            // Columns with no matching DataParam keep their default caption.
            DataParam param = fParams.Where(p => p.DataField.Equals(ugc.BaseColumnName)).FirstOrDefault();
            if (RCCoreLib.Assigned(param)) {
                ugc.Header.Title = param.Caption;
                ugc.Header.Caption = param.Caption;
            }
        }
    }

    /// <summary>
    /// Grid hücre butonlarına tıklandığında çalışan metot.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="cellArgs"></param>
    /// <param name="cmdArgs"></param>
    private void GridClickCellButton(object sender, Infragistics.WebUI.UltraWebGrid.CellEventArgs cellArgs, CommandEventArgs cmdArgs) {
        // The comparison is case-insensitive. CommandName carries the item code passed to AddItem.
        if (cmdArgs.CommandArgument.ToString().ToUpper() == "ADDITEM")
            AddItem(cmdArgs.CommandName);
    }

    /// <summary>
    /// itrmsDataSource GetPostDataTable eventi için yapılmış metot
    /// </summary>
    /// <param name="AdditionalColumnsAndValues"></param>
    private void itemsDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues) {
        // Each added row gets the code from AddItem, a quantity of 1 and the server's current
        // time.
        AdditionalColumnsAndValues.Add("STOK_KODU", fItemCode);
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", 1);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }

    /// <summary>
    /// itmesDataSource'daki CollectActiveMember eventi için yapılmış metot.
    /// </summary>
    /// <param name="memberList"></param>
    private void itemsDataSource_OnCollectActiveMembers(List<string> memberList) {
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// OnBeforeInvoke eventi için yapılmış metot.
    /// </summary>
    /// <param name="dbNavigation"></param>
    /// <param name="allParams"></param>
    private void itemsDataSource_OnBeforeInvoke(DBNavigation dbNavigation, System.Collections.Hashtable allParams) {
        // This uses the same DB object name that itemsDataSource_OnCollectActiveMembers registers
        // as the active member.
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// Interface'de oluşturulan metot. SearchControl ile ilgili işlemler yapılmakta.
    /// </summary>
    public void DoSearchControl(SQLFilter sqlFilter, SQLColumnSort[] sqlsort) {
        ActiveDataSource.Filters = sqlFilter;
        ActiveDataSource.Orders = sqlsort;
        Grid.DataBind();
        // This is set after binding and persists for later requests, where it enables
        // DoActivationDataBind and prepareItemDataSource. On this request DoFormLoad has already
        // run.
        ViewState["SearchFired"] = true;
    }

    /// <summary>
    /// Grid üzerindeki kolon ayarlamalarını gerçekleştiren metot.
    /// </summary>
    protected void PrepareGridColumns() {
        // The column list is rebuilt on every load, so columns from an earlier request never
        // accumulate.
        Grid.GridColumnsPOPs = null;
        Grid.GridColumnsPOPs = new List<NECOPOP>();
        B2BSTOKANAPOPS pops = UIObject.NECOPOPS;
        if (RCCoreLib.Assigned(Params)) {
            // The AddItem column always comes first, followed by the Params columns in declared
            // order.
            Grid.GridColumnsPOPs.Add(pops["AddItem"]);
            NECOPOP temppop;
            foreach (DataParam param in Params) {
                // Lookup tries the column name first, then the POP key. A param matching neither
                // is left out of the grid.
                temppop = pops.POPByColumnName(param.DataField);
                if (temppop != null)
                    Grid.GridColumnsPOPs.Add(temppop);
                else {
                    temppop = pops[param.DataField];
                    if (temppop != null)
                        Grid.GridColumnsPOPs.Add(temppop);
                }
            }
        } else if (UIObject != null) {
            // Without Params, the grid shows a copy of UIObject's default columns.
            Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        }
    }

    /// <summary>
    /// Stok kodu verilen ürünü ekleyen metot.
    /// </summary>
    /// <param name="itemCode"></param>
    public void AddItem(string itemCode) {
        bool isContinue = true;
        // If several handlers are combined, only the last handler's return value decides.
        // Returning false skips the insert.
        if (RCCoreLib.Assigned(fOnBeforeAddItemEvent))
            isContinue= fOnBeforeAddItemEvent(new ItemEventArgs(itemCode));
        if (isContinue) {
            fItemCode = itemCode;
            // fItemCode must be assigned before New, because itemsDataSource_OnGetPostDataTable
            // reads it while the new row is posted.
            itemsDataSource.Navigate(DBNavigation.First);
            itemsDataSource.Navigate(DBNavigation.New);
        }
        // This is raised even when the before-handler cancelled the insert, with the same item
        // code.
        if (RCCoreLib.Assigned(fOnAfterAddItemEvent))
            fOnAfterAddItemEvent(new ItemEventArgs(itemCode));
    }

    /// <summary>
    /// Kayıt eklenmesine iznin neticesinde trigger edilen event.
    /// </summary>
    public event OnAfterAddItemEvent OnAfterAddItemEvent {
        // Combine with a null field yields just the new handler. Removing the last handler leaves
        // null, which the Assigned checks rely on.
        add { fOnAfterAddItemEvent = (OnAfterAddItemEvent)Delegate.Combine(fOnAfterAddItemEvent, value); }
        remove { fOnAfterAddItemEvent = (OnAfterAddItemEvent)Delegate.Remove(fOnAfterAddItemEvent, value); }
    }

    /// <summary>
    /// var olan eklenmesine iznin alınması icin trigger edilen event.
    /// </summary>
    public event OnBeforeAddItemEvent OnBeforeAddItemEvent {
        add { fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)Delegate.Combine(fOnBeforeAddItemEvent, value); }
        remove { fOnBeforeAddItemEvent = (OnBeforeAddItemEvent)Delegate.Remove(fOnBeforeAddItemEvent, value); }
    }

    /// <summary>
    /// Grid verileri bağlandıktan sonra tetiklenen event.
    /// </summary>
    public event OnAfterDataBoundEvent ModifyOnAfterDataBoundEvent {
        add { fModifyOnAfterDataBoundEvent = (OnAfterDataBoundEvent)Delegate.Combine(fModifyOnAfterDataBoundEvent, value); }
        remove { fModifyOnAfterDataBoundEvent = (OnAfterDataBoundEvent)Delegate.Remove(fModifyOnAfterDataBoundEvent, value); }
    }
}
