using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core.B2B.Informing;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UI;
using AjaxControlToolkit;
using Dorlevel.Core;

[BWFProgram(-1)]
[BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Common_InformingControl : RCBusinessUserControl, IInformingControl
{
    #region Properties
    /// <summary>
    ///  Informing tablosununda JobId alanı.
    /// </summary>
    public int JobId
    {
        get { return fJobId; }
        set { fJobId = value; }
    }

    /// <summary>
    ///  Informing tablosununda JobDesc alanı.
    /// </summary>
    public string JobDesc
    {
        get { return fJobDesc; }
        set { fJobDesc = value; }
    }

    /// <summary>
    ///  Informing tablosununda MessageType alanı.
    /// </summary>
    public MessageType MessageType
    {
        get { return fMessageType; }
        set { fMessageType = value; }
    }

    /// <summary>
    ///  Informing tablosununda DisplayType alanı.
    /// </summary>
    public DisplayType DisplayType
    {
        get { return fDisplayType; }
        set { fDisplayType = value; }
    }

    /// <summary>
    ///  Informing tablosununda Result alanı.
    /// </summary>
    public string Result
    {
        get { return fResult; }
        set { fResult = value; }
    }

    /// <summary>
    ///  Informing tablosununda UpdateMode alanı.
    /// </summary>
    public UpdateMode UpdateMode
    {
        get { return fUpdateMode; }
        set { fUpdateMode = value; }
    }

    /// <summary>
    ///  Informing tablosununda IntervalTime alanı.
    /// </summary>
    public int IntervalTime
    {
        get { return fIntervalTime; }
        set { fIntervalTime = value; }
    }

    /// <summary>
    /// Informing tablosundan alınmıs DataTable.
    /// </summary>
    public System.Data.DataTable Data
    {
        get { return fDataTable; }
        set { fDataTable = value; }
    }

    /// <summary>
    /// Eğer DisplayType tipi Sınırlı ise datagridde gözükmesi gereken satır sayısıdır.
    /// </summary>
    public int MaxRecCount
    {
        get { return fMaxRecCount; }
        set { fMaxRecCount = value; }
    }

    /// <summary>
    /// Kontrolün sayfanın ilk yüklenme zamanında kapalı ve açık olma durumu.
    /// </summary>
    public bool CollapseAllAtStart
    {
        get { return fCollapsedAtStart; }
        set { fCollapsedAtStart = value; }
    }
    #endregion

    #region Internal
    private System.Web.UI.Timer fTimer;
    private RCLabel fLabelContent;
    private GridView fGrid;
    private int fJobId;
    private string fJobDesc;
    private MessageType fMessageType;
    private DisplayType fDisplayType;
    private string fResult;
    private UpdateMode fUpdateMode;
    private int fIntervalTime;
    private System.Data.DataTable fDataTable;
    private int fMaxRecCount;
    private bool fCollapsedAtStart = true;
    #endregion

    #region Private Methods
    /// <summary>
    /// Paneldeki baslık bilgisini ayarlar.
    /// </summary>
    private void SetCaption()
    {
        lblHeader.Text = JobDesc;
    }

    /// <summary>
    /// Kontrolün periyodik olarak tazelenmesi gerektiğinde timer'ı yaratır.
    /// </summary>     
    private void CreateTimer()
    {
        // fTimer stays null unless UpdateMode is Always.
        if (fUpdateMode != UpdateMode.Always)
            return;

        fTimer = new System.Web.UI.Timer();
        fTimer.ID = "Timer_" + fJobId;
        // IntervalTime is in minutes and Interval in milliseconds, so 5 becomes 300000. The
        // product is an int, so values above 35791 overflow.
        fTimer.Interval = fIntervalTime * 60000;       
        fTimer.Tick += new EventHandler<EventArgs>(fTimer_Tick);
        // The timer sits inside upMain's template, so a tick posts back asynchronously and
        // refreshes only this panel (Conditional mode).
        upMain.ContentTemplateContainer.Controls.Add(fTimer);        
    }

    /// <summary>
    /// Kullanıcıya gride bağlı bilgilendirme gönderilmek isteniyorsa 
    /// gride göre randera edecek kontrol yaratılır.
    /// </summary>
    private void CreateGrid()
    {
        if (MessageType != MessageType.SQLMessage)
            return;

        fGrid = new GridView();
        fGrid.ID = "Grid_" + fJobId;
        tdMain.Controls.Add(fGrid);

        fGrid.EnableSortingAndPagingCallbacks = true;        
        fGrid.AllowPaging = true;
        fGrid.PageIndexChanging += new GridViewPageEventHandler(fGrid_PageIndexChanging);
        fGrid.DataSource = GetDataSource();
        fGrid.DataBind();
    }

    /// <summary>
    /// Kullanıcıya labele bağlı bilgilendirme gönderilmek isteniyorsa 
    /// Labele göre randera edecek kontrol yaratılır.
    /// </summary>     
    private void CreateLabel()
    {
        if (MessageType != MessageType.ScriptMessage)
            return;

        fLabelContent = new RCLabel();
        fLabelContent.ID = "Label_" + fJobId;
        fLabelContent.Text = fResult;
        tdMain.Controls.Add(fLabelContent);
        // Text messages always show the content view. Grid messages get their view from
        // GetDataSource instead.
        mvMain.SetActiveView(viewContent);
    }

    /// <summary>
    /// Tüm kontrolleri yaratır.
    /// </summary>
    private void CreateControl()
    {
        SetCaption();
        CreateTimer();
        // CreateGrid and CreateLabel each check MessageType, so at most one of them adds a control
        // to tdMain.
        CreateGrid();
        CreateLabel();

        // This only ever collapses the panel. When the flag is false, the extender keeps its own
        // Collapsed setting.
        if (fCollapsedAtStart)
        {
            collapsiblePnlExtender.Collapsed = true;
        }
    }

    /// <summary>
    /// Biligilendirmede inline dataset gönderildiyse gösterimi için DataTable döndürür.
    /// </summary>
    /// <returns></returns>
    private System.Data.DataTable GetDataSource()
    {
        // Besides returning the table, this picks the visible view. When the table is NotAssigned
        // the error view is shown, and the same value is still returned for binding.
        if (fDataTable.NotAssigned())
            mvMain.SetActiveView(viewError);
        else
            mvMain.SetActiveView(viewContent);

        return fDataTable;
    }

    /// <summary>
    /// Bilgilendirmeyi datagrid veya label boyutunda günceller.
    /// </summary>
    private void UpdateContainer()
    {
        if (fMessageType.NotAssigned())
            return;

        // Only Text and Grid refresh anything. Any other value leaves the container unchanged.
        switch (fMessageType)
        {                
             case MessageType.ScriptMessage:
                // This shows whatever fResult holds when the tick arrives. The timer itself loads
                // no new data.
                fLabelContent.Text = fResult;

                break;
             case MessageType.SQLMessage:
                fGrid.DataSource = GetDataSource();
                fGrid.DataBind();

                break;
        }
    }
    #endregion

    #region Form Events
    /// <summary>
    /// Kontrol ilk yüklendiğinde kontrolleri yaratır.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The timer, grid and label are created in code, so they must be built again on every
        // postback for their Tick and PageIndexChanging handlers to be raised.
        CreateControl();
    }

    /// <summary>
    /// Kontrol sayfaya eklenirken çoklu dil desteği için
    /// gerekli metinler eklenir.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        langBagExtender.AddControlPropRes(collapsiblePnlExtender, new LanguageResource(3881),
            "CollapsedText");
        langBagExtender.AddControlPropRes(collapsiblePnlExtender, new LanguageResource(3882),
            "ExpandedText");

        // Replaces the fixed Turkish error text with the caption in the user's language.
        langBagExtender.AddControlPropRes(lblError, new LanguageResource(44,1525), "Text");
    }
    #endregion

    #region Control Events
    /// <summary>
    /// Timer her tetiklendiğinde bilgilendirmeyi günceller.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void fTimer_Tick(object sender, EventArgs e)
    {       
        UpdateContainer();
    }

    /// <summary>
    /// Gride bağlı bilgilendirmede paging değiştiignde 
    /// yeni gösterilecek datayı hazırlar.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void fGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        fGrid.PageIndex = e.NewPageIndex;
        // This rebinds to the DataSource assigned in CreateGrid during the same request.
        fGrid.DataBind();
    }
    #endregion
}
