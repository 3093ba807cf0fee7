/*
 * Edits a set of named settings held in _fDataStore. Most editors share one cycle: the Init
 * handler loads the stored value with GetPar or GetParInt, the Load handler adds the control to
 * _rasterControlsList, and the TextChanged or TextChange handler writes the edited value back with
 * SetPar under the same key. Two list boxes are filled from NSPLIST queries and start on their
 * first row instead of the stored value. Two check boxes, when checked, also pick a value in
 * rgroupIslemAmac and open the configuration window. Page_Load calls RasterLoad on postbacks and
 * then sets localized captions and widths, while the Build methods create caption, editor and
 * table-row controls for the numbered alphanumeric fields.
 */
using System;


using System.Web.UI.HtmlControls;

using Dorlevel.Core.Accounting.UIService;

using Dorlevel.Core.Accounting.POPS;

using Dorlevel.WEB.RCControls;

using RCAppServices;

using RCSys;
public partial class NUserControls_NPTemelSet_Accounting_AccountingParameters : System.Web.UI.UserControl
{
    protected void UserInit()
    {
        // The browse object is taken from the UI facade and cast directly, so it must be an
        // NAccountingParametersBrw or the cast throws InvalidCastException.
        NAccountingParametersBrw _ctrlBrw = (NAccountingParametersBrw)_UserUIService.GetUIFacade().ObjectBrowse;
        // ACAlanTanimlari runs before any entry of _alanAdi is read below.
        _ctrlBrw.AccountingParametersPop.ACAlanTanimlari();
        rtextcap1.Text = "1";
        rtextcap2.Text = "2";
        rtextcap3.Text = "3";
        rtextcap4.Text = "4";
        rtextcap5.Text = "5";
        rtextcap6.Text = "6";
        // _alanAdi must hold at least five entries, because indices 0 to 4 are read. They go to
        // rtextcap10, 11, 12, 14 and 15, so rtextcap13 is not set here.
        rtextcap10.Text = _alanAdi[0];
        rtextcap11.Text = _alanAdi[1];
        rtextcap12.Text = _alanAdi[2];
        rtextcap14.Text = _alanAdi[3];
        rtextcap15.Text = _alanAdi[4];
        // GetPar must return a non-null value for "MMTL" and "PosMtlKy", because ToString is
        // called on the result directly.
        rtextcap20.Text = _fDataStore.GetPar("MMTL").ToString();
        rtextcap21.Text = _fDataStore.GetPar("PosMtlKy").ToString();
    }

    /// <summary>
    /// The skin is applied before ID and Text are set. The caption and the editor built for one
    /// field get the same UIPOPKey.
    /// </summary>
    private Dorlevel.WEB.UI.RCLabel BuildAlphaNumCaptionLabel(string id, string text, string uiPopKey)
    {
        Dorlevel.WEB.UI.RCLabel label = new Dorlevel.WEB.UI.RCLabel();
        label.ApplyStyleSheetSkin(Page);
        label.ID = id;
        label.Text = text;
        label.UIPOPKey = uiPopKey;
        return label;
    }

    /// <summary>
    /// Every editor gets a fixed width of 180 pixels, whatever its content.
    /// </summary>
    private Dorlevel.WEB.UI.Editors.RCTextEdit BuildAlphaNumCaptionEdit(string id, string uiPopKey)
    {
        Dorlevel.WEB.UI.Editors.RCTextEdit edit = new Dorlevel.WEB.UI.Editors.RCTextEdit();
        edit.ApplyStyleSheetSkin(Page);
        edit.ID = id;
        edit.UIPOPKey = uiPopKey;
        edit.Width = System.Web.UI.WebControls.Unit.Pixel(180);
        return edit;
    }

    /// <summary>
    /// Builds a two-cell row: a caption cell fixed at 100px that holds the label, then a cell that
    /// holds the editor. The caller's label and editor are added as they are, so each may belong to
    /// only one row.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumFieldRow(string id, Dorlevel.WEB.UI.RCLabel label, Dorlevel.WEB.UI.Editors.RCTextEdit edit)
    {
        Dorlevel.WEB.UI.Container.RCHtmlTableRow row = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
        row.ID = id;
        HtmlTableCell captionCell = new HtmlTableCell("td");
        captionCell.Attributes["style"] = "width: 100px";
        captionCell.Controls.Add(label);
        row.Cells.Add(captionCell);
        HtmlTableCell editCell = new HtmlTableCell("td");
        editCell.Controls.Add(edit);
        row.Cells.Add(editCell);
        return row;
    }

    /// <summary>
    /// Unlike the Field2 to Field8 builders, this one takes its caption label from the caller and
    /// creates only the editor. As a side effect it overwrites the rcteAlphaNumCap1 and
    /// rctrAlphaNumField1 fields, so they point to the most recently built controls.
    /// </summary>
    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField1Row(Dorlevel.WEB.UI.RCLabel captionLabel)
    {
        rcteAlphaNumCap1 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap1", "MuhaPrm.Caption5");
        rctrAlphaNumField1 = BuildAlphaNumFieldRow("rctrAlphaNumField1", captionLabel, rcteAlphaNumCap1);
        return rctrAlphaNumField1;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField2Row()
    {
        // Fields 2 to 8 use the caption texts "2" to "8" and the resource keys Caption6, 7, 8, 13,
        // 14, 15 and 16. The label, editor and row fields are replaced on every call.
        rclbAlphaNumCap2 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap2", "2", "MuhaPrm.Caption6");
        rcteAlphaNumCap2 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap2", "MuhaPrm.Caption6");
        rctrAlphaNumField2 = BuildAlphaNumFieldRow("rctrAlphaNumField2", rclbAlphaNumCap2, rcteAlphaNumCap2);
        return rctrAlphaNumField2;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField3Row()
    {
        rclbAlphaNumCap3 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap3", "3", "MuhaPrm.Caption7");
        rcteAlphaNumCap3 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap3", "MuhaPrm.Caption7");
        rctrAlphaNumField3 = BuildAlphaNumFieldRow("rctrAlphaNumField3", rclbAlphaNumCap3, rcteAlphaNumCap3);
        return rctrAlphaNumField3;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField4Row()
    {
        rclbAlphaNumCap4 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap4", "4", "MuhaPrm.Caption8");
        rcteAlphaNumCap4 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap4", "MuhaPrm.Caption8");
        rctrAlphaNumField4 = BuildAlphaNumFieldRow("rctrAlphaNumField4", rclbAlphaNumCap4, rcteAlphaNumCap4);
        return rctrAlphaNumField4;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField5Row()
    {
        rclbAlphaNumCap5 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap5", "5", "MuhaPrm.Caption13");
        rcteAlphaNumCap5 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap5", "MuhaPrm.Caption13");
        rctrAlphaNumField5 = BuildAlphaNumFieldRow("rctrAlphaNumField5", rclbAlphaNumCap5, rcteAlphaNumCap5);
        return rctrAlphaNumField5;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField6Row()
    {
        rclbAlphaNumCap6 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap6", "6", "MuhaPrm.Caption14");
        rcteAlphaNumCap6 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap6", "MuhaPrm.Caption14");
        rctrAlphaNumField6 = BuildAlphaNumFieldRow("rctrAlphaNumField6", rclbAlphaNumCap6, rcteAlphaNumCap6);
        return rctrAlphaNumField6;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField7Row()
    {
        rclbAlphaNumCap7 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap7", "7", "MuhaPrm.Caption15");
        rcteAlphaNumCap7 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap7", "MuhaPrm.Caption15");
        rctrAlphaNumField7 = BuildAlphaNumFieldRow("rctrAlphaNumField7", rclbAlphaNumCap7, rcteAlphaNumCap7);
        return rctrAlphaNumField7;
    }

    private Dorlevel.WEB.UI.Container.RCHtmlTableRow BuildAlphaNumField8Row()
    {
        rclbAlphaNumCap8 = BuildAlphaNumCaptionLabel("rclbAlphaNumCap8", "8", "MuhaPrm.Caption16");
        rcteAlphaNumCap8 = BuildAlphaNumCaptionEdit("rcteAlphaNumCap8", "MuhaPrm.Caption16");
        rctrAlphaNumField8 = BuildAlphaNumFieldRow("rctrAlphaNumField8", rclbAlphaNumCap8, rcteAlphaNumCap8);
        return rctrAlphaNumField8;
    }

    protected void rlcbMUHERELSEMOD_OnInit(object sender, EventArgs e)
    {
        // The list is loaded with Key_Code and LST_DESC for GROUP_KEY 'SMUH'.
        rlcbMUHERELSEMOD.RunQueryStringToList("Select Key_Code,LST_DESC From DBO.NSPLIST where  GROUP_KEY = 'SMUH'", rlcbMUHERELSEMOD);

        // The first row is selected on every Init. The stored MUHERELSEMOD value is not read back
        // into the list, unlike the rlcbIslemTip list.
        rlcbMUHERELSEMOD.SelectedIndex = 0;
    }

    protected void rlcbMUHERELSEMOD_OnTextChanged(object sender, EventArgs e)
    {
        // The list's Text is stored under "MUHERELSEMOD" as it stands, with no check against the
        // loaded rows.
        _fDataStore.SetPar("MUHERELSEMOD", rlcbMUHERELSEMOD.Text);
    }

    protected void rlcbMUH_AMORT_STABIL_OnInit(object sender, EventArgs e)
    {
        // Same pattern as the MUHERELSEMOD list, using GROUP_KEY 'MUHSBT', and again starting on
        // the first row.
        rlcbMUH_AMORT_STABIL.RunQueryStringToList("Select Key_Code,LST_DESC From DBO.NSPLIST where  GROUP_KEY = 'MUHSBT'", rlcbMUH_AMORT_STABIL);

        rlcbMUH_AMORT_STABIL.SelectedIndex = 0;
    }

    protected void rlcbMUH_AMORT_STABIL_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("MUH_AMORT_STABIL", rlcbMUH_AMORT_STABIL.Text);
    }

    protected void rteDokumCap_OnLoad(object sender, EventArgs e)
    {
        // ASP.NET raises Load on a parent before its children. On a postback, the Page_Load
        // RasterLoad call therefore runs before this handler adds rteDokumCap to
        // _rasterControlsList in the same request.
        _rasterControlsList.Add(rteDokumCap);
    }

    protected void rteDokumCap_OnInit(object sender, EventArgs e)
    {
        // Text editors follow one key each: DOKUMCAP, ITEMCAP, DUZENCAP, BELGECAP, FISTIP, CINOZ,
        // CINOZS, SCINOZ and MASRAF. A changed key must match in both the Init and TextChanged
        // handlers, or edits are saved under one name and read from another.
        rteDokumCap.Text = _fDataStore.GetPar("DOKUMCAP").ToString();
    }

    protected void rteDokumCap_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("DOKUMCAP", rteDokumCap.Text);
    }

    protected void rteItemCap_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteItemCap);
    }

    protected void rteItemCap_OnInit(object sender, EventArgs e)
    {
        rteItemCap.Text = _fDataStore.GetPar("ITEMCAP").ToString();
    }

    protected void rteItemCap_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("ITEMCAP", rteItemCap.Text);
    }

    protected void rteDuzenWrdCap_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteDuzenWrdCap);
    }

    protected void rteDuzenWrdCap_OnInit(object sender, EventArgs e)
    {
        rteDuzenWrdCap.Text = _fDataStore.GetPar("DUZENCAP").ToString();
    }

    protected void rteDuzenWrdCap_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("DUZENCAP", rteDuzenWrdCap.Text);
    }

    protected void rteBelgeCap_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteBelgeCap);
    }

    protected void rteBelgeCap_OnInit(object sender, EventArgs e)
    {
        rteBelgeCap.Text = _fDataStore.GetPar("BELGECAP").ToString();
    }

    protected void rteBelgeCap_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("BELGECAP", rteBelgeCap.Text);
    }

    protected void rteFisTip_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteFisTip);
    }

    protected void rteFisTip_OnInit(object sender, EventArgs e)
    {
        rteFisTip.Text = _fDataStore.GetPar("FISTIP").ToString();
    }

    protected void rteFisTip_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("FISTIP", rteFisTip.Text);
    }

    protected void rteCinsOzelAc_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteCinsOzelAc);
    }

    protected void rteCinsOzelAc_OnInit(object sender, EventArgs e)
    {
        // rteCinsOzelAc maps to "CINOZ" and rteCinsOzelKod maps to "CINOZS". A one-letter
        // difference separates the two stored values.
        rteCinsOzelAc.Text = _fDataStore.GetPar("CINOZ").ToString();
    }

    protected void rteCinsOzelAc_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("CINOZ", rteCinsOzelAc.Text);
    }

    protected void rteCinsOzelKod_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteCinsOzelKod);
    }

    protected void rteCinsOzelKod_OnInit(object sender, EventArgs e)
    {
        rteCinsOzelKod.Text = _fDataStore.GetPar("CINOZS").ToString();
    }

    protected void rteCinsOzelKod_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("CINOZS", rteCinsOzelKod.Text);
    }

    protected void rteSecCinsOzel_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteSecCinsOzel);
    }

    protected void rteSecCinsOzel_OnInit(object sender, EventArgs e)
    {
        rteSecCinsOzel.Text = _fDataStore.GetPar("SCINOZ").ToString();
    }

    protected void rteSecCinsOzel_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("SCINOZ", rteSecCinsOzel.Text);
    }

    protected void rteMasrafMrk_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rteMasrafMrk);
    }

    protected void rteMasrafMrk_OnInit(object sender, EventArgs e)
    {
        rteMasrafMrk.Text = _fDataStore.GetPar("MASRAF").ToString();
    }

    protected void rteMasrafMrk_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("MASRAF", rteMasrafMrk.Text);
    }

    protected void rlcbIslemTip_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rlcbIslemTip);
    }

    protected void rlcbIslemTip_OnInit(object sender, EventArgs e)
    {
        // The list is filled before Text is assigned on the next line, so the stored ISLTIP value
        // is applied to a populated list.
        rlcbIslemTip.RunQueryStringToList("Select * From DBO.GET_MUH_ISLTIPI(0) SORD", rlcbIslemTip);
        rlcbIslemTip.Text = _fDataStore.GetPar("ISLTIP").ToString();
    }

    protected void rlcbIslemTip_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("ISLTIP", rlcbIslemTip.Text);
    }

    protected void rlcbYevIslTip_OnLoad(object sender, EventArgs e)
    {
        _rasterControlsList.Add(rlcbYevIslTip);
    }

    protected void rlcbYevIslTip_OnInit(object sender, EventArgs e)
    {
        // This uses the same query as rlcbIslemTip, but the value is read from and saved to
        // "YEVISLEME" instead of "ISLTIP".
        rlcbYevIslTip.RunQueryStringToList("Select * From DBO.GET_MUH_ISLTIPI(0) SORD", rlcbYevIslTip);
        rlcbYevIslTip.Text = _fDataStore.GetPar("YEVISLEME").ToString();
    }

    protected void rlcbYevIslTip_OnTextChanged(object sender, EventArgs e)
    {
        _fDataStore.SetPar("YEVISLEME", rlcbYevIslTip.Text);
    }

    protected void rcbMuhasebe_OnLoad(object sender, EventArgs e) => _rasterControlsList.Add(rcbMuhasebe);

    protected void rcbMuhasebe_OnInit(object sender, EventArgs e)
    {
        // The box is checked only when the stored integer is exactly 1. For example, 1 gives "1",
        // then 1, then checked, while 0, 2 or -1 give "0", then 0, then unchecked.
        int num = Convert.ToInt32(_fDataStore.GetParInt("MUHASEBE") == 1 ? "1" : "0");
        rcbMuhasebe.Checked = num != 0;
    }

    /// <summary>
    /// This handler stores MUHASEBE; when checked it sets rgroupIslemAmac and opens the configuration
    /// window.
    /// </summary>
    protected void rcbMuhasebe_OnTextChange(object sender, EventArgs e)
    {
        // The flag is always saved first as 1 or 0, so unchecking stores 0 and returns without
        // touching rgroupIslemAmac.
        _fDataStore.SetPar("MUHASEBE", rcbMuhasebe.Checked ? 1 : 0);
        if (!rcbMuhasebe.Checked)
            return;
        // GetAvailibleValue(4) gives the value that is then selected in rgroupIslemAmac. The
        // group's first child control is made visible, so the group must have at least one child.
        int availibleValue = GetAvailibleValue(4);
        SetAvailibleSelectedValue(rgroupIslemAmac, availibleValue);
        rgroupIslemAmac.Controls[0].Visible = true;
        // _hesapPlani is refreshed from _configHelper before OpenConfigurationWindow is called.
        _hesapPlani = _configHelper.GetHesapPlani();
        OpenConfigurationWindow();
    }

    protected void rcbHesap_OnLoad(object sender, EventArgs e) => _rasterControlsList.Add(rcbHesap);

    protected void rcbHesap_OnInit(object sender, EventArgs e)
    {
        int num = Convert.ToInt32(_fDataStore.GetParInt("HESAP") == 1 ? "1" : "0");
        rcbHesap.Checked = num != 0;
    }

    protected void rcbHesap_OnTextChange(object sender, EventArgs e)
    {
        _fDataStore.SetPar("HESAP", rcbHesap.Checked ? 1 : 0);
    }

    protected void rcbButceKontOl_OnLoad(object sender, EventArgs e)
    {
        // These handlers are named rcbButceKontOl but act on the control rcbButceKontol.
        _rasterControlsList.Add(rcbButceKontol);
    }

    protected void rcbButceKontOl_OnInit(object sender, EventArgs e)
    {
        // Uses the same exact-1 rule as MUHASEBE, applied to the stored "BUTCONT" value.
        int num = Convert.ToInt32(_fDataStore.GetParInt("BUTCONT") == 1 ? "1" : "0");
        rcbButceKontol.Checked = num != 0;
    }

    protected void rcbButceKontOl_OnTextChange(object sender, EventArgs e)
    {
        // Mirrors the MUHASEBE handler, writing to the same rgroupIslemAmac and the same
        // _hesapPlani. Whichever box is checked last determines the selected value in the group.
        _fDataStore.SetPar("BUTCONT", rcbButceKontol.Checked ? 1 : 0);
        if (!rcbButceKontol.Checked)
            return;
        int availibleValue = GetAvailibleValue(4);
        SetAvailibleSelectedValue(rgroupIslemAmac, availibleValue);
        rgroupIslemAmac.Controls[0].Visible = true;
        _hesapPlani = _configHelper.GetHesapPlani();
        OpenConfigurationWindow();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // RasterLoad runs only on postbacks. On the first request the controls show just the
        // values their Init handlers loaded.
        if (this.IsPostBack)
            this.RasterLoad();
        // Captions are set again on every load, postbacks included, from the resource keys
        // Caption9 to Caption12 and Caption17 to Caption25. lblMuha receives no caption here, only
        // a width.
        lblDokum.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption17");
        lblItem.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption18");
        lblCinsOzelAc.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption11");
        lblCinsOzelKod.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption10");
        lblMasrafMrk.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption12");
        lblSecCinsOzel.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption9");
        lblDuzen.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption19");
        lblBelge.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption20");
        lblFis.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption21");
        lblIslTip.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption22");
        lblYevIslTip.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption23");
        lblHesapla.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption24");
        lblButceKontol.Text = _resourceService.GetLocalizedResource("MuhaPrm.Caption25");
        // Row labels are given a width of 200. The two alphanumeric caption labels are given 130,
        // and their list boxes are given 200.
        lblDokum.HtmlControl.Width = 200;
        lblItem.HtmlControl.Width = 200;
        lblCinsOzelAc.HtmlControl.Width = 200;
        lblCinsOzelKod.HtmlControl.Width = 200;
        lblMasrafMrk.HtmlControl.Width = 200;
        lblSecCinsOzel.HtmlControl.Width = 200;
        lblDuzen.HtmlControl.Width = 200;
        lblBelge.HtmlControl.Width = 200;
        lblFis.HtmlControl.Width = 200;
        lblIslTip.HtmlControl.Width = 200;
        lblYevIslTip.HtmlControl.Width = 200;
        lblMuha.HtmlControl.Width = 200;
        lblHesapla.HtmlControl.Width = 200;
        lblButceKontol.HtmlControl.Width = 200;
        lblAlphaNumCap1.HtmlControl.Width = 130;
        rlcbMUHERELSEMOD.HtmlControl.Width = 200;
        lblAlphaNumCap2.HtmlControl.Width = 130;
        rlcbMUH_AMORT_STABIL.HtmlControl.Width = 200;
    }
}
