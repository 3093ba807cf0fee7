using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using AjaxControlToolkit;

public partial class NUserControls_NPTemelSet_B2B_Common_InformingControl
{
    #region Controls
    protected LanguageBagExtender langBagExtender;
    protected System.Web.UI.WebControls.Image imgExpColapse;
    protected RCLabel lblHeader;
    protected Panel pnlHeader;
    protected HtmlTableCell tdMain;
    protected View viewContent;
    protected RCLabel lblError;
    protected HtmlTableCell td2;
    protected View viewError;
    protected MultiView mvMain;
    protected UpdatePanel upMain;
    protected Panel pnlBody;
    protected CollapsiblePanelExtender collapsiblePnlExtender;
    #endregion

    #region Layout
    /// <summary>
    /// Kontrol ağacını oluşturur.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    /// <summary>
    /// Başlık, gövde ve açılır/kapanır panel yapısını sayfaya ekler.
    /// </summary>
    private void BuildLayout()
    {
        langBagExtender = new LanguageBagExtender();
        langBagExtender.ID = "langBagExtender";
        Controls.Add(langBagExtender);

        Controls.Add(new LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n        <td style=\"padding: 1px 0px 5px 21px\">\r\n            "));
        Controls.Add(CreateHeaderPanel());
        Controls.Add(new LiteralControl("\r\n            "));
        Controls.Add(CreateBodyPanel());
        Controls.Add(new LiteralControl("\r\n            "));
        Controls.Add(CreateCollapsibleExtender());
        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    /// <summary>
    /// Başlık panelini (ikon ve başlık etiketi) yaratır.
    /// </summary>
    private Panel CreateHeaderPanel()
    {
        imgExpColapse = new System.Web.UI.WebControls.Image();
        imgExpColapse.ApplyStyleSheetSkin(Page);
        imgExpColapse.ID = "imgExpColapse";
        imgExpColapse.ImageUrl = "~/NImages/collapse.gif";
        imgExpColapse.Attributes["Style"] = "margin-right: 2px";

        lblHeader = new RCLabel();
        lblHeader.ApplyStyleSheetSkin(Page);
        lblHeader.ID = "lblHeader";
        lblHeader.CssClass = "Header3";

        pnlHeader = new Panel();
        pnlHeader.ApplyStyleSheetSkin(Page);
        pnlHeader.ID = "pnlHeader";
        pnlHeader.Attributes["Style"] = "cursor: pointer; margin-bottom: 2px";

        pnlHeader.Controls.Add(new LiteralControl("\r\n                <table width=\"100%\">\r\n                    <tr>\r\n                        <td>\r\n                            "));
        pnlHeader.Controls.Add(imgExpColapse);
        pnlHeader.Controls.Add(new LiteralControl("\r\n                            "));
        pnlHeader.Controls.Add(lblHeader);
        pnlHeader.Controls.Add(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

        return pnlHeader;
    }

    /// <summary>
    /// İçeriği taşıyan gövde panelini ve UpdatePanel'i yaratır.
    /// </summary>
    private Panel CreateBodyPanel()
    {
        upMain = new UpdatePanel();
        upMain.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
        upMain.ID = "upMain";
        upMain.UpdateMode = UpdatePanelUpdateMode.Conditional;

        pnlBody = new Panel();
        pnlBody.ApplyStyleSheetSkin(Page);
        pnlBody.ID = "pnlBody";
        pnlBody.Width = Unit.Percentage(100);

        pnlBody.Controls.Add(new LiteralControl("\r\n                "));
        pnlBody.Controls.Add(upMain);
        pnlBody.Controls.Add(new LiteralControl("\r\n            "));

        return pnlBody;
    }

    /// <summary>
    /// UpdatePanel şablonunun içeriğini oluşturur.
    /// </summary>
    private void BuildUpdatePanelContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                        "));
        container.Controls.Add(CreateMultiView());
        container.Controls.Add(new LiteralControl("\r\n                    "));
    }

    /// <summary>
    /// İçerik ve hata görünümlerini barındıran MultiView'i yaratır.
    /// </summary>
    private MultiView CreateMultiView()
    {
        mvMain = new MultiView();
        mvMain.TemplateControl = this;
        mvMain.ID = "mvMain";

        mvMain.Views.Add(CreateContentView());
        mvMain.Views.Add(CreateErrorView());

        return mvMain;
    }

    /// <summary>
    /// Bilgilendirme içeriğinin gösterildiği görünümü yaratır.
    /// </summary>
    private View CreateContentView()
    {
        tdMain = new HtmlTableCell("td");
        tdMain.Align = "left";
        tdMain.ID = "tdMain";
        tdMain.Attributes["style"] = "padding-bottom: 10px;";
        tdMain.Controls.Add(new LiteralControl("\r\n                                        "));

        viewContent = new View();
        viewContent.ID = "viewContent";
        viewContent.Controls.Add(new LiteralControl("\r\n                                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                    <tr>\r\n                                        "));
        viewContent.Controls.Add(tdMain);
        viewContent.Controls.Add(new LiteralControl("\r\n                                    </tr>\r\n                                </table>\r\n                            "));

        return viewContent;
    }

    /// <summary>
    /// Veri alınamadığında gösterilen hata görünümünü yaratır.
    /// </summary>
    private View CreateErrorView()
    {
        lblError = new RCLabel();
        lblError.ApplyStyleSheetSkin(Page);
        lblError.ID = "lblError";
        lblError.Text = "Veritabanı hatası!";

        td2 = new HtmlTableCell("td");
        td2.Align = "left";
        td2.ID = "td2";
        td2.Attributes["style"] = "padding-bottom: 10px;";
        td2.Controls.Add(new LiteralControl("\r\n                                            "));
        td2.Controls.Add(lblError);
        td2.Controls.Add(new LiteralControl("\r\n                                        "));

        viewError = new View();
        viewError.ID = "viewError";
        viewError.Controls.Add(new LiteralControl("\r\n                                <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                    <tr>\r\n                                        "));
        viewError.Controls.Add(td2);
        viewError.Controls.Add(new LiteralControl("\r\n                                    </tr>\r\n                                </table>\r\n                            "));

        return viewError;
    }

    /// <summary>
    /// Gövde panelini başlığa tıklandıkça açıp kapatan extender'ı yaratır.
    /// </summary>
    private CollapsiblePanelExtender CreateCollapsibleExtender()
    {
        collapsiblePnlExtender = new CollapsiblePanelExtender();
        collapsiblePnlExtender.ApplyStyleSheetSkin(Page);
        collapsiblePnlExtender.ID = "collapsiblePnlExtender";
        collapsiblePnlExtender.TargetControlID = "pnlBody";
        collapsiblePnlExtender.CollapseControlID = "pnlHeader";
        collapsiblePnlExtender.ExpandControlID = "pnlHeader";
        collapsiblePnlExtender.ImageControlID = "imgExpColapse";
        collapsiblePnlExtender.ExpandedImage = "~/NImages/expand.gif";
        collapsiblePnlExtender.CollapsedImage = "~/NImages/collapse.gif";
        collapsiblePnlExtender.CollapsedSize = 0;

        return collapsiblePnlExtender;
    }
    #endregion
}
