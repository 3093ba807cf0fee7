using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

public partial class CashFXInputPanel
{
    protected LanguageBagExtender LangBag;
    protected RCCallBackHelper RCCallBackHelperFXType;
    protected RCCallBackHelper RCCallBackHelperFXAmount;
    protected RCLabel RCLabel1;
    protected RCTextEdit rcteFXType;
    protected HtmlTableRow trFXType;
    protected RCLabel RCLabel2;
    protected RCNumericEdit rcneFXRate;
    protected HtmlTableRow trFXRate;
    protected RCLabel RCLabel3;
    protected RCNumericEdit rcneFXRatePB;
    protected HtmlTableRow trFXRatePB;
    protected HtmlTable tFX;
    protected System.Web.UI.WebControls.Panel pnlKur;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    private void BuildLayout()
    {
        LangBag = new LanguageBagExtender();
        LangBag.ID = "LangBag";
        Controls.Add(LangBag);

        RCCallBackHelperFXType = new RCCallBackHelper();
        RCCallBackHelperFXType.ID = "RCCallBackHelperFXType";
        Controls.Add(RCCallBackHelperFXType);

        RCCallBackHelperFXAmount = new RCCallBackHelper();
        RCCallBackHelperFXAmount.ID = "RCCallBackHelperFXAmount";
        Controls.Add(RCCallBackHelperFXAmount);

        RCLabel1 = CreateLabel("RCLabel1", "Order");
        rcteFXType = new RCTextEdit();
        rcteFXType.ApplyStyleSheetSkin(Page);
        rcteFXType.ID = "rcteFXType";
        rcteFXType.UIPOPKey = "Order";
        trFXType = CreateRow("trFXType", RCLabel1, rcteFXType);

        RCLabel2 = CreateLabel("RCLabel2", "FxRatio");
        rcneFXRate = new RCNumericEdit();
        rcneFXRate.ApplyStyleSheetSkin(Page);
        rcneFXRate.ID = "rcneFXRate";
        rcneFXRate.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        rcneFXRate.UIPOPKey = "FxRatio";
        trFXRate = CreateRow("trFXRate", RCLabel2, rcneFXRate);

        RCLabel3 = CreateLabel("RCLabel3", "FxRatio");
        rcneFXRatePB = new RCNumericEdit();
        rcneFXRatePB.ApplyStyleSheetSkin(Page);
        rcneFXRatePB.ID = "rcneFXRatePB";
        rcneFXRatePB.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        rcneFXRatePB.UIPOPKey = "FxRatio";
        rcneFXRatePB.AutoPostBack = true;
        trFXRatePB = CreateRow("trFXRatePB", RCLabel3, rcneFXRatePB);

        tFX = new HtmlTable();
        tFX.CellPadding = 0;
        tFX.CellSpacing = 0;
        tFX.ID = "tFX";
        tFX.Rows.Add(trFXType);
        tFX.Rows.Add(trFXRate);
        tFX.Rows.Add(trFXRatePB);

        pnlKur = new System.Web.UI.WebControls.Panel();
        pnlKur.ApplyStyleSheetSkin(Page);
        pnlKur.ID = "pnlKur";
        pnlKur.GroupingText = "Kur Bilgileri";
        pnlKur.Controls.Add(tFX);
        Controls.Add(pnlKur);
    }

    private RCLabel CreateLabel(string id, string popKey)
    {
        RCLabel label = new RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.UIPOPKey = popKey;
        label.Width = new Unit(100d, UnitType.Pixel);
        return label;
    }

    private static HtmlTableRow CreateRow(string id, Control label, Control editor)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.ID = id;

        HtmlTableCell labelCell = new HtmlTableCell("td");
        labelCell.Controls.Add(label);
        row.Cells.Add(labelCell);

        HtmlTableCell editorCell = new HtmlTableCell("td");
        editorCell.Controls.Add(editor);
        row.Cells.Add(editorCell);

        return row;
    }
}
