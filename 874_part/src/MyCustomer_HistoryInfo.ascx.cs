/*
 * Renders a customer's history as a horizontal timeline. DrawData reads the HISTORY table from the
 * data source, loads the user's query rights, and gathers the child rows of each child relation
 * whose table the user may query. The gathered entries are sorted and walked in order: each change
 * of day adds a header cell and a data cell holding a nested table, and each entry becomes a row
 * of that nested table. A nested creator, chosen by the row's KODADI value, builds each entry's
 * label, tooltip and click script from captions kept in ViewState. Clicking an entry posts back a
 * code prefixed with its table name, which cwoHistory_OnCollectParameters turns into a target page
 * and passed parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.ClientWindow;

public partial class MyCustomer_HistoryInfo : MyCustomerInfoDataSourceControl
{
    /// <summary>
    /// Shared by every creator, whose click scripts call open() on this opener's ClientID; its
    /// OnCollectParameters event is wired in DoFormLoad.
    /// </summary>
    protected Dorlevel.WEB.ClientWindow.ClientWindowOpener cwoHistory;
    protected Dorlevel.WEB.UI.Common.DGroup dgHistoryInfo;
    /// <summary>
    /// The header row and the data row form the timeline together: OnNewDate adds one cell to each
    /// per day, so both rows always keep the same cell count.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTableRow tblHeaderRow;
    protected System.Web.UI.HtmlControls.HtmlTableRow tblDataRow;

    #region Language Resources

    /// <summary>
    /// Language resources whose captions are registered in DoAddManualLanguageResource and read
    /// back in DoAfterLanguageBagReady; the numeric arguments are resource identifiers passed
    /// through unchanged.
    /// </summary>
    private readonly LanguageResource lrDGCaption = new LanguageResource(42, 1979);
    private readonly LanguageResource lrDGDesc = new LanguageResource(42, 1993);
    private readonly LanguageResource lrAday = new LanguageResource(42, 106);
    private readonly LanguageResource lrFirsat = new LanguageResource(42, 107);
    private readonly LanguageResource lrAktivite = new LanguageResource(42, 350);
    private readonly LanguageResource lrSikayet = new LanguageResource(42, 942);
    private readonly LanguageResource lrFatura = new LanguageResource(318);
    private readonly LanguageResource lrPazAkt = new LanguageResource(42, 257);
    private readonly LanguageResource lrSatisAsama = new LanguageResource(42, 43);
    private readonly LanguageResource lrOlasilik = new LanguageResource(42, 175);
    private readonly LanguageResource lrSatisDegeri = new LanguageResource(42, 263);
    private readonly LanguageResource lrDovTip = new LanguageResource(42, 187);
    private readonly LanguageResource lrSatisAkt = new LanguageResource(42, 1318);
    private readonly LanguageResource lrAktTip = new LanguageResource(42, 364);
    private readonly LanguageResource lrCRMKull = new LanguageResource(42, 1482);
    private readonly LanguageResource lrSkyEden = new LanguageResource(42, 1940);
    private readonly LanguageResource lrSkyKonu = new LanguageResource(42, 975);
    private readonly LanguageResource lrSkyGroup = new LanguageResource(42, 1019);
    private readonly LanguageResource lrBrutTop = new LanguageResource(1, 1636);
    private readonly LanguageResource lrTopKDV = new LanguageResource(1, 1650);
    private readonly LanguageResource lrGenTop = new LanguageResource(1, 824);

    /// <summary>
    /// Keys shared by the language group and the creators' ItemKeyValueTable. The creators look
    /// captions up by string literals equal to these values, so changing a value here means
    /// changing those literals too, or the tooltip captions come back null.
    /// </summary>
    private const string KeyPazAkt = "PazAkt";
    private const string KeySatisAsama = "SatisAsama";
    private const string KeyOlasilik = "Olasilik";
    private const string KeySatisDegeri = "SatisDeger";
    private const string KeyDovTip = "DovTip";
    private const string KeySatisAkt = "SatisAkt";
    private const string KeyAktTip = "AktTip";
    private const string KeyCRMKull = "CRMKull";
    private const string KeySkyEden = "SkyEden";
    private const string KeySkyKonu = "SkyKonu";
    private const string KeySkyGroup = "SkyGroup";
    private const string KeyBrutTop = "BrutTop";
    private const string KeyTopKDV = "TopKDV";
    private const string KeyGenTop = "GenTop";


    /// <summary>
    /// Each caption property keeps its text in ViewState so it survives postbacks. The getter
    /// yields string.Empty when the entry is not Assigned, so a caption read before
    /// DoAfterLanguageBagReady has run is empty rather than null.
    /// </summary>
    private string capPazAkt
    {
        get { return RCCoreLib.Assigned(ViewState["capPazAkt"]) ? ViewState["capPazAkt"].ToString() : string.Empty; }
        set { ViewState["capPazAkt"] = value; }
    }
    private string capSatisAsama
    {
        get { return RCCoreLib.Assigned(ViewState["capSatisAsama"]) ? ViewState["capSatisAsama"].ToString() : string.Empty; }
        set { ViewState["capSatisAsama"] = value; }
    }
    private string capOlasilik
    {
        get { return RCCoreLib.Assigned(ViewState["capOlasilik"]) ? ViewState["capOlasilik"].ToString() : string.Empty; }
        set { ViewState["capOlasilik"] = value; }
    }
    private string capSatisDegeri
    {
        get { return RCCoreLib.Assigned(ViewState["capSatisDegeri"]) ? ViewState["capSatisDegeri"].ToString() : string.Empty; }
        set { ViewState["capSatisDegeri"] = value; }
    }
    private string capDovTip
    {
        get { return RCCoreLib.Assigned(ViewState["capDovTip"]) ? ViewState["capDovTip"].ToString() : string.Empty; }
        set { ViewState["capDovTip"] = value; }
    }
    private string capSatisAkt
    {
        get { return RCCoreLib.Assigned(ViewState["capSatisAkt"]) ? ViewState["capSatisAkt"].ToString() : string.Empty; }
        set { ViewState["capSatisAkt"] = value; }
    }
    private string capAktTip
    {
        get { return RCCoreLib.Assigned(ViewState["capAktTip"]) ? ViewState["capAktTip"].ToString() : string.Empty; }
        set { ViewState["capAktTip"] = value; }
    }
    private string capCRMKull
    {
        get { return RCCoreLib.Assigned(ViewState["capCRMKull"]) ? ViewState["capCRMKull"].ToString() : string.Empty; }
        set { ViewState["capCRMKull"] = value; }
    }
    private string capSkyEden
    {
        get { return RCCoreLib.Assigned(ViewState["capSkyEden"]) ? ViewState["capSkyEden"].ToString() : string.Empty; }
        set { ViewState["capSkyEden"] = value; }
    }
    private string capSkyKonu
    {
        get { return RCCoreLib.Assigned(ViewState["capSkyKonu"]) ? ViewState["capSkyKonu"].ToString() : string.Empty; }
        set { ViewState["capSkyKonu"] = value; }
    }
    private string capSkyGroup
    {
        get { return RCCoreLib.Assigned(ViewState["capSkyGroup"]) ? ViewState["capSkyGroup"].ToString() : string.Empty; }
        set { ViewState["capSkyGroup"] = value; }
    }
    private string capBrutTop
    {
        get { return RCCoreLib.Assigned(ViewState["capBrutTop"]) ? ViewState["capBrutTop"].ToString() : string.Empty; }
        set { ViewState["capBrutTop"] = value; }
    }
    private string capTopKDV
    {
        get { return RCCoreLib.Assigned(ViewState["capTopKDV"]) ? ViewState["capTopKDV"].ToString() : string.Empty; }
        set { ViewState["capTopKDV"] = value; }
    }
    private string capGenTop
    {
        get { return RCCoreLib.Assigned(ViewState["capGenTop"]) ? ViewState["capGenTop"].ToString() : string.Empty; }
        set { ViewState["capGenTop"] = value; }
    }

    #region LanguageResources EventHandlers
    /// <summary>
    /// Registers the grid's caption and description properties, then the resources in a "lGrp"
    /// group under code keys. The five table captions use short literal codes, and the field
    /// captions use the Key constants.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(dgHistoryInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgHistoryInfo, lrDGDesc, "Description");

        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("Aday", lrAday);
        lGrp.AddCodeRes("Firsat", lrFirsat);
        lGrp.AddCodeRes("Akt", lrAktivite);
        lGrp.AddCodeRes("Sky", lrSikayet);
        lGrp.AddCodeRes("Fat", lrFatura);
        lGrp.AddCodeRes(KeyPazAkt, lrPazAkt);
        lGrp.AddCodeRes(KeySatisAsama, lrSatisAsama);
        lGrp.AddCodeRes(KeyOlasilik, lrOlasilik);
        lGrp.AddCodeRes(KeySatisDegeri, lrSatisDegeri);
        lGrp.AddCodeRes(KeyDovTip, lrDovTip);
        lGrp.AddCodeRes(KeySatisAkt, lrSatisAkt);
        lGrp.AddCodeRes(KeyAktTip, lrAktTip);
        lGrp.AddCodeRes(KeyCRMKull, lrCRMKull);
        lGrp.AddCodeRes(KeySkyEden, lrSkyEden);
        lGrp.AddCodeRes(KeySkyKonu, lrSkyKonu);
        lGrp.AddCodeRes(KeySkyGroup, lrSkyGroup);
        lGrp.AddCodeRes(KeyBrutTop, lrBrutTop);
        lGrp.AddCodeRes(KeyTopKDV, lrTopKDV);
        lGrp.AddCodeRes(KeyGenTop, lrGenTop);
    }



    /// <summary>
    /// Copies the resolved captions into the ViewState-backed properties.
    /// CreateActivityDescriptionControl later copies them into each creator's table, so an entry
    /// built before this runs gets empty captions.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        #region group descriptions
        fAdayTabloDesc = LanguageBagExtender.GetCaption(lrAday);
        fFirsatTabloDesc = LanguageBagExtender.GetCaption(lrFirsat);
        fAktiviteTabloDesc = LanguageBagExtender.GetCaption(lrAktivite);
        fSikayetTabloDesc = LanguageBagExtender.GetCaption(lrSikayet);
        fFaturaTabloDesc = LanguageBagExtender.GetCaption(lrFatura);
        #endregion
        #region Aday Descriptions
        capPazAkt = LanguageBagExtender.GetCaption(lrPazAkt);
        capSatisAsama = LanguageBagExtender.GetCaption(lrSatisAsama);
        capOlasilik = LanguageBagExtender.GetCaption(lrOlasilik);
        capSatisDegeri = LanguageBagExtender.GetCaption(lrSatisDegeri);
        capDovTip = LanguageBagExtender.GetCaption(lrDovTip);
        #endregion
        #region Aktivite Descriptions
        capSatisAkt = LanguageBagExtender.GetCaption(lrSatisAkt);
        capAktTip = LanguageBagExtender.GetCaption(lrAktTip);
        capCRMKull = LanguageBagExtender.GetCaption(lrCRMKull);
        #endregion
        #region Sikayet Descriptions
        capSkyEden = LanguageBagExtender.GetCaption(lrSkyEden);
        capSkyKonu = LanguageBagExtender.GetCaption(lrSkyKonu);
        capSkyGroup = LanguageBagExtender.GetCaption(lrSkyGroup);
        #endregion
        #region Fatura Descriptions
        capBrutTop = LanguageBagExtender.GetCaption(lrBrutTop);
        capTopKDV = LanguageBagExtender.GetCaption(lrTopKDV);
        capGenTop = LanguageBagExtender.GetCaption(lrGenTop);
        #endregion

    }
    #endregion




    #endregion

    #region Class Members

    /// <summary>
    /// Display names of the five history tables, keyed in each creator's table by the table-name
    /// constants below, so a creator can show the caption for its own ItemKey.
    /// </summary>
    private string fAdayTabloDesc
    {
        get { return RCCoreLib.Assigned(ViewState["fAdayTabloDesc"]) ? ViewState["fAdayTabloDesc"].ToString() : string.Empty; }
        set { ViewState["fAdayTabloDesc"] = value; }
    }
    private string fFirsatTabloDesc
    {
        get { return RCCoreLib.Assigned(ViewState["fFirsatTabloDesc"]) ? ViewState["fFirsatTabloDesc"].ToString() : string.Empty; }
        set { ViewState["fFirsatTabloDesc"] = value; }
    }
    private string fAktiviteTabloDesc
    {
        get { return RCCoreLib.Assigned(ViewState["fAktiviteTabloDesc"]) ? ViewState["fAktiviteTabloDesc"].ToString() : string.Empty; }
        set { ViewState["fAktiviteTabloDesc"] = value; }
    }
    private string fSikayetTabloDesc
    {
        get { return RCCoreLib.Assigned(ViewState["fSikayetTabloDesc"]) ? ViewState["fSikayetTabloDesc"].ToString() : string.Empty; }
        set { ViewState["fSikayetTabloDesc"] = value; }
    }
    private string fFaturaTabloDesc
    {
        get { return RCCoreLib.Assigned(ViewState["fFaturaTabloDesc"]) ? ViewState["fFaturaTabloDesc"].ToString() : string.Empty; }
        set { ViewState["fFaturaTabloDesc"] = value; }
    }

    /// <summary>
    /// These values are compared with each row's KODADI field in CheckSecurity and in the factory,
    /// and are prepended to the record code in click arguments. They must match the data exactly,
    /// because Equals here is an ordinal, case-sensitive comparison.
    /// </summary>
    private const string fAdayTabloAdi = "ADAY";
    private const string fFirsatTabloAdi = "FIRSAT";
    private const string fAktiviteTabloAdi = "AKT";
    private const string fSikayetTabloAdi = "SKY";
    private const string fFaturaTabloAdi = "FAT";
    private const string fKayitTarihiFieldName = "KAYITTARIHI";
    private const string fCodeNameFieldName = "KODADI";

    /// <summary>
    /// All five flags start false and are set only by FillAllRights. If that call is skipped,
    /// CheckSecurity rejects every table and the timeline stays empty.
    /// </summary>
    private bool fAllowQueryAday = false;
    private bool fAllowQueryFirsat = false;
    private bool fAllowQueryAktivite = false;
    private bool fAllowQuerySikayet = false;
    private bool fAllowQueryFatura = false;

    #endregion
    #region Class Methods

    /// <summary>
    /// Asks the page security check for one query right per history table. DrawData calls this
    /// before the timeline is built because CheckSecurity reads these flags.
    /// </summary>
    private void FillAllRights()
    {
        fAllowQueryAday = DoCheckPageSecurity(null, 42, 31);
        fAllowQueryFirsat = DoCheckPageSecurity(null, 42, 32);
        fAllowQueryAktivite = DoCheckPageSecurity(null, 42, 34);
        fAllowQuerySikayet = DoCheckPageSecurity(null, 42, 49);
        fAllowQueryFatura = DoCheckPageSecurity(null, 42, 35);
    }

    /// <summary>
    /// Flattens the related child rows into one list. The outer loop runs over each child relation
    /// of the history table and the inner loop over each history row. For example, with two
    /// relations and one history row that has three AKT children and two FIRSAT children, where
    /// only the AKT right is granted, the list holds three entries.
    /// </summary>
    private List<GenericActivity> CreateGenericActivityListFromData(DataTable DtHistory)
    {
        List<GenericActivity> genActivityList = new List<GenericActivity>();
        foreach (DataRelation DtRelation in DtHistory.ChildRelations)
        {
            foreach (DataRow drHistory in DtHistory.Rows)
            {
                DataRow[] ChildActivity = drHistory.GetChildRows(DtRelation);

                // Skips history rows with no children in this relation, which also guards the [0]
                // access below.
                if (!RCCoreLib.ValidArray(ChildActivity))
                {
                    continue;
                }

                // Only the first child's KODADI decides whether the whole group is shown; the
                // remaining children of the same relation are added without a check of their own.
                if (!CheckSecurity(new FRDataRow(ChildActivity[0]).FieldByName(fCodeNameFieldName).AsString))
                {
                    continue;
                }

                foreach (DataRow childAct in ChildActivity)
                {
                    GenericActivity genAct = new GenericActivity();
                    // The KAYITTARIHI value is what the timeline groups on by day; the whole row
                    // is kept so the creator can read any field later.
                    genAct.ActivitySaveTime = (new FRDataRow(childAct)).FieldByName(fKayitTarihiFieldName).AsDate;
                    genAct.AktivityInfo = childAct;
                    genActivityList.Add(genAct);
                }
            }
        }

        return genActivityList;
    }

    /// <summary>
    /// Starts a new day column. The header cell shows the date as day, full month name, year and
    /// weekday name, in the current culture's format. The data cell holds a fresh zero-spacing
    /// nested table, which is returned so the caller can append that day's entries to it.
    /// </summary>
    private HtmlTable OnNewDate(DateTime DateInfo)
    {
        HtmlTable HT = new HtmlTable();
        HtmlTableCell HTC = new HtmlTableCell();
        HTC.Align = "center";
        HTC.Attributes.Add("class", "headerItem");
        HTC.Controls.Add(new Label() { Text = DateInfo.ToString("dd MMMM yyyy, dddd") });
        tblHeaderRow.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        HTC.Attributes.Add("class", "cellItemTable");
        HT = new HtmlTable();
        HT.Attributes.Add("class", "cellItemTable");
        HT.CellSpacing = 0;
        HT.CellPadding = 0;
        HTC.Controls.Add(HT);
        tblDataRow.Cells.Add(HTC);

        return HT;
    }

    /// <summary>
    /// Picks a creator by the row's KODADI, hands it the opener, the NDS number settings and the
    /// item key, and fills its caption table, then lets it build the label. The factory returns
    /// null for names other than the five tables. Rows reach this method only after their group's
    /// first row passed CheckSecurity, which accepts just those five names.
    /// </summary>
    private Label CreateActivityDescriptionControl(DataRow DrAct)
    {
        FRDataRow frDR = new FRDataRow(DrAct);

        HistoryComponentCreatorBase compCreator = HistoryComponentCreatorFactory.GetComponentCreatorInstance(frDR.FieldByName(fCodeNameFieldName).AsString);
        compCreator.ClientWindowOpenerObject = cwoHistory;
        compCreator.NDS = base.NDS;
        compCreator.ItemKey = frDR.FieldByName(fCodeNameFieldName).AsString;

        #region value preparing comps
        // The table captions are keyed by table name so that ItemKeyValueTable[ItemKey] gives the
        // entry's heading; the field captions follow under the Key constants.
        compCreator.ItemKeyValueTable[fAdayTabloAdi] = fAdayTabloDesc;
        compCreator.ItemKeyValueTable[fFirsatTabloAdi] = fFirsatTabloDesc;
        compCreator.ItemKeyValueTable[fSikayetTabloAdi] = fSikayetTabloDesc;
        compCreator.ItemKeyValueTable[fAktiviteTabloAdi] = fAktiviteTabloDesc;
        compCreator.ItemKeyValueTable[fFaturaTabloAdi] = fFaturaTabloDesc;

        compCreator.ItemKeyValueTable[KeyPazAkt] = capPazAkt;
        compCreator.ItemKeyValueTable[KeySatisAsama] = capSatisAsama;
        compCreator.ItemKeyValueTable[KeyOlasilik] = capOlasilik;
        compCreator.ItemKeyValueTable[KeySatisDegeri] = capSatisDegeri;
        compCreator.ItemKeyValueTable[KeyDovTip] = capDovTip;
        compCreator.ItemKeyValueTable[KeySatisAkt] = capSatisAkt;
        compCreator.ItemKeyValueTable[KeyAktTip] = capAktTip;
        compCreator.ItemKeyValueTable[KeyCRMKull] = capCRMKull;
        compCreator.ItemKeyValueTable[KeySkyEden] = capSkyEden;
        compCreator.ItemKeyValueTable[KeySkyKonu] = capSkyKonu;
        compCreator.ItemKeyValueTable[KeySkyGroup] = capSkyGroup;
        compCreator.ItemKeyValueTable[KeyBrutTop] = capBrutTop;
        compCreator.ItemKeyValueTable[KeyTopKDV] = capTopKDV;
        compCreator.ItemKeyValueTable[KeyGenTop] = capGenTop;

        #endregion

        Label lb = compCreator.CreateComponent(frDR);
        // The skin is applied after the creator returns, so it overrides whatever the creator set.
        lb.SkinID = "FWNormal";
        return lb;
    }

    /// <summary>
    /// Wraps the entry's label in a div styled with word-break: break-all, so long codes or
    /// descriptions wrap inside the day column instead of widening it.
    /// </summary>
    private HtmlTableCell OnCreateActivityDescription(DataRow DrActivity)
    {
        HtmlTableCell HTC = new HtmlTableCell();
        HtmlGenericControl HTD = new HtmlGenericControl("div");
        HTD.Attributes.Add("class", "cellItem");
        HTD.Style.Add("word-break", "break-all");

        Label lb = CreateActivityDescriptionControl(DrActivity);
        HTD.Controls.Add(lb);

        HTC.Controls.Add(HTD);
        return HTC;
    }
    /// <summary>
    /// Each entry gets its own row in the day's nested table, so a day's entries stack vertically
    /// under its header.
    /// </summary>
    private void OnAddActivityDescription(HtmlTable HT, HtmlTableCell HTC)
    {
        HtmlTableRow htr = new HtmlTableRow();
        htr.Cells.Add(HTC);
        HT.Rows.Add(htr);
    }

    /// <summary>
    /// Sorts the gathered entries with GenericActivityComparer and then walks them. A new day
    /// column opens whenever an entry's day differs from the previous one, so entries of the same
    /// day share a column only when the sort leaves them adjacent.
    /// </summary>
    private void InternalWriteHistoryInfo(DataTable DtHistory)
    {
        List<GenericActivity> activityList = CreateGenericActivityListFromData(DtHistory);
        activityList.Sort(new GenericActivityComparer());

        HtmlTable HTDataTable = null;

        if (activityList.Count > 0)
        {
            // The MinValue sentinel makes the first entry dated later than DateTime.MinValue's day
            // open a column before anything is added to HTDataTable.
            DateTime fTarih = DateTime.MinValue.Date;

            foreach (GenericActivity gActivity in activityList)
            {
                if (!fTarih.Date.Equals(gActivity.ActivitySaveTime.Date))
                {
                    HTDataTable = OnNewDate(gActivity.ActivitySaveTime.Date);
                    // Storing the full timestamp is fine because the comparison above uses only
                    // .Date.
                    fTarih = gActivity.ActivitySaveTime;
                }
                OnAddActivityDescription(HTDataTable, OnCreateActivityDescription(gActivity.AktivityInfo));
            }
        }
    }

    /// <summary>
    /// Maps a table name to its query flag. Any name other than the five constants, including
    /// different casing, returns false, so its rows are dropped.
    /// </summary>
    private bool CheckSecurity(string TableName)
    {
        if (TableName.Equals(fAdayTabloAdi))
        {
            return fAllowQueryAday;
        }
        if (TableName.Equals(fFirsatTabloAdi))
        {
            return fAllowQueryFirsat;
        }
        if (TableName.Equals(fAktiviteTabloAdi))
        {
            return fAllowQueryAktivite;
        }
        if (TableName.Equals(fSikayetTabloAdi))
        {
            return fAllowQuerySikayet;
        }
        if (TableName.Equals(fFaturaTabloAdi))
        {
            return fAllowQueryFatura;
        }
        return false;
    }

    #region Write History Info
    /// <summary>
    /// Does nothing when the history table is not Assigned, for example when the data source has no
    /// HISTORY table.
    /// </summary>
    private void WriteHistoryInfo(DataTable DtHistory)
    {
        if (!RCCoreLib.Assigned(DtHistory)) return;

        InternalWriteHistoryInfo(DtHistory);


        // Finds the history panel by its full rendered client ID, so the script depends on the
        // control's current naming-container path.
        var script = "var divArea = $get('m_m_m_hcc_bc_mc_PartManager_DPMyCustomerInfouc_ucHistoryGroup_ucHistoryInfo_dgHistoryInfo_pnlHistoryInfo');";

        // Sets the panel width from the screen width; for a 1920-pixel-wide screen the panel
        // becomes 1420px. Registering under the fixed key "resizeHistoryPanel" adds the block once
        // per page type and key.
        script += " divArea.style.width = ( screen.width - 500 ) + 'px';";
        ScriptManager.RegisterClientScriptBlock(this.Page, this.Page.GetType(), "resizeHistoryPanel", script, true);
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The handler is attached on every load, because event subscriptions do not survive
        // between requests and the postback from a clicked entry needs it.
        cwoHistory.OnCollectParameters += new CollectParametersEventType(cwoHistory_OnCollectParameters);
    }

    /// <summary>
    /// Receives the argument that the creators build as table name plus record code, for example
    /// "AKT" + "S0012" giving "AKTS0012". The matching prefix picks the target page and part, and
    /// the rest, here "S0012", is passed along with CustomerCode. None of the four prefixes starts
    /// with another, so the order of the checks does not change the result.
    /// </summary>
    private void cwoHistory_OnCollectParameters(ClientWindowOpener clientWindowOpener, string eventArgument)
    {
        // A new Hashtable on each call keeps parameters from an earlier click from carrying over.
        // An argument with no known prefix, such as one starting with FAT, leaves the parameters
        // empty and PageURL unchanged.
        clientWindowOpener.WindowParameters = new System.Collections.Hashtable();
        if (eventArgument.StartsWith(fAdayTabloAdi))
        {
            string pasPar = eventArgument.Substring(fAdayTabloAdi.Length);
            clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";

            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "dpCandMain", new object[] { CustomerCode, pasPar });
        }
        else if (eventArgument.StartsWith(fFirsatTabloAdi))
        {
            string pasPar = eventArgument.Substring(fFirsatTabloAdi.Length);
            clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";

            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "dpOppMain", new object[] { CustomerCode, pasPar });
        }
        else if (eventArgument.StartsWith(fAktiviteTabloAdi))
        {
            string pasPar = eventArgument.Substring(fAktiviteTabloAdi.Length);
            clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";

            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PM", "dpartSaleAct", new object[] { CustomerCode, pasPar });
        }
        else if (eventArgument.StartsWith(fSikayetTabloAdi))
        {
            string pasPar = eventArgument.Substring(fSikayetTabloAdi.Length);
            clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CustomerComplaintCenter.aspx";

            DPartPassData.AddPassData(clientWindowOpener.WindowParameters, "PartManager", "DPComplaintOperation", new object[] { CustomerCode, pasPar });
        }
    }

    /// <summary>
    /// Entry point for rendering. The base call runs first, nothing is drawn without a DataSource,
    /// and rights are loaded before the HISTORY table is written, because the filtering reads them.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();

        if (!RCCoreLib.Assigned(DataSource)) return;

        FillAllRights();

        DataTable DtHistory = DataSource.Tables["HISTORY"];

        WriteHistoryInfo(DtHistory);
    }

    #endregion

    /// <summary>
    /// Base for the per-table creators. CreateActivityDescriptionControl sets all four fields
    /// before calling CreateComponent. ItemKey is the row's table name and also the key of the
    /// heading caption in ItemKeyValueTable.
    /// </summary>
    public abstract class HistoryComponentCreatorBase
    {
        public ClientWindowOpener ClientWindowOpenerObject;
        public string ItemKey;
        public NDS NDS;
        public Hashtable ItemKeyValueTable = new Hashtable();


        public abstract Label CreateComponent(FRDataRow frDR);

        /// <summary>
        /// Keeps at most the first 100 characters: a 250-character description becomes 100
        /// characters, and a 40-character one is returned unchanged.
        /// </summary>
        protected string TruncateFieldDesc(string FieldDesc)
        {
            return FieldDesc.Substring(0, Math.Min(FieldDesc.Length, 100));
        }
    }

    public class AdayComponentCreator : HistoryComponentCreatorBase
    {
        /// <summary>
        /// The label text is the heading caption, the encoded record code and the encoded,
        /// truncated description, separated by &lt;br/&gt;. The tooltip lists one
        /// AppendLine-separated line per field, with the probability and sales value formatted
        /// through NDS as ratio and price. The onclick script passes ItemKey plus the code,
        /// JavaScript-encoded, to the shared opener.
        /// </summary>
        public override Label CreateComponent(FRDataRow frDR)
        {
            Label label = new Label();
            label.Text = ItemKeyValueTable[ItemKey] + "<br/>" + HttpUtility.HtmlEncode(frDR.FieldByName("ADAYKOD").AsString) + "<br/>" + HttpUtility.HtmlEncode(TruncateFieldDesc(frDR.FieldByName("ACIKLAMA").AsString));

            StringBuilder strb = new StringBuilder();
            strb.AppendLine(ItemKeyValueTable[ItemKey].ToString());
            strb.AppendLine(ItemKeyValueTable["PazAkt"] + " : " + frDR.FieldByName("CLC_PAZAKTISIM").AsString);
            strb.AppendLine(ItemKeyValueTable["SatisAsama"] + " : " + frDR.FieldByName("CLC_SATASAMA_ISIM").AsString);
            strb.AppendLine(ItemKeyValueTable["Olasilik"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("OLASILIK")), NDS, NDSType.Ratio));
            strb.AppendLine(ItemKeyValueTable["SatisDeger"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("SATISDEGER")), NDS, NDSType.Price));
            strb.AppendLine(ItemKeyValueTable["DovTip"] + " : " + frDR.FieldByName("CLC_DOVIZ_ISIM").AsString);
            label.ToolTip = strb.ToString();

            label.Attributes.Add("onclick", "javascript:" + ClientWindowOpenerObject.ClientID + ".open('" + HttpUtility.JavaScriptStringEncode(ItemKey + frDR.FieldByName("ADAYKOD").AsString) + "');");

            return label;
        }
    }

    public class FirsatComponentCreator : HistoryComponentCreatorBase
    {
        /// <summary>
        /// Builds the same layout as the ADAY creator, but reads the record code from FIRSATKOD, so
        /// its click argument starts with the FIRSAT prefix.
        /// </summary>
        public override Label CreateComponent(FRDataRow frDR)
        {
            Label label = new Label();
            label.Text = ItemKeyValueTable[ItemKey] + "<br/>" + HttpUtility.HtmlEncode(frDR.FieldByName("FIRSATKOD").AsString) + "<br/>" + HttpUtility.HtmlEncode(TruncateFieldDesc(frDR.FieldByName("ACIKLAMA").AsString));

            StringBuilder strb = new StringBuilder();
            strb.AppendLine(ItemKeyValueTable[ItemKey].ToString());
            strb.AppendLine(ItemKeyValueTable["PazAkt"] + " : " + frDR.FieldByName("CLC_PAZAKTISIM").AsString);
            strb.AppendLine(ItemKeyValueTable["SatisAsama"] + " : " + frDR.FieldByName("CLC_SATASAMA_ISIM").AsString);
            strb.AppendLine(ItemKeyValueTable["Olasilik"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("OLASILIK")), NDS, NDSType.Ratio));
            strb.AppendLine(ItemKeyValueTable["SatisDeger"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("SATISDEGER")), NDS, NDSType.Price));
            strb.AppendLine(ItemKeyValueTable["DovTip"] + " : " + frDR.FieldByName("CLC_DOVIZ_ISIM").AsString);
            label.ToolTip = strb.ToString();

            label.Attributes.Add("onclick", "javascript:" + ClientWindowOpenerObject.ClientID + ".open('" + HttpUtility.JavaScriptStringEncode(ItemKey + frDR.FieldByName("FIRSATKOD").AsString) + "');");

            return label;
        }
    }

    public class FaturaComponentCreator : HistoryComponentCreatorBase
    {
        /// <summary>
        /// Builds the text and a tooltip of gross total, total tax and grand total, each formatted
        /// as a price through NDS. It sets no onclick, so invoice entries cannot be clicked, which
        /// matches the missing FAT branch in the parameter handler.
        /// </summary>
        public override Label CreateComponent(FRDataRow frDR)
        {
            Label label = new Label();
            label.Text = ItemKeyValueTable[ItemKey] + "<br/>" + HttpUtility.HtmlEncode(frDR.FieldByName("FATIRS_NO").AsString) + "<br/>" + HttpUtility.HtmlEncode(TruncateFieldDesc(frDR.FieldByName("ACIKLAMA").AsString));

            StringBuilder strb = new StringBuilder();
            strb.AppendLine(ItemKeyValueTable[ItemKey].ToString());
            strb.AppendLine(ItemKeyValueTable["BrutTop"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("BRUTTUTAR")), NDS, NDSType.Price));
            strb.AppendLine(ItemKeyValueTable["TopKDV"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("KDV")), NDS, NDSType.Price));
            strb.AppendLine(ItemKeyValueTable["GenTop"] + " : " + PrintHelper.Print(NumberLib.GetXMLDoubleFieldValue(frDR.FieldByName("GENELTOPLAM")), NDS, NDSType.Price));
            label.ToolTip = strb.ToString();

            return label;
        }
    }

    public class AktiviteComponentCreator : HistoryComponentCreatorBase
    {
        /// <summary>
        /// Uses SATAKTKOD as the record code. The tooltip shows the activity name, type description
        /// and user name, and a click sends the AKT-prefixed code.
        /// </summary>
        public override Label CreateComponent(FRDataRow frDR)
        {
            Label label = new Label();
            label.Text = ItemKeyValueTable[ItemKey] + "<br/>" + HttpUtility.HtmlEncode(frDR.FieldByName("SATAKTKOD").AsString) + "<br/>" + HttpUtility.HtmlEncode(TruncateFieldDesc(frDR.FieldByName("ACIKLAMA").AsString));

            StringBuilder strb = new StringBuilder();
            strb.AppendLine(ItemKeyValueTable[ItemKey].ToString());
            strb.AppendLine(ItemKeyValueTable["SatisAkt"] + " : " + frDR.FieldByName("SATAKTISIM").AsString);
            strb.AppendLine(ItemKeyValueTable["AktTip"] + " : " + frDR.FieldByName("TIPACIK").AsString);
            strb.AppendLine(ItemKeyValueTable["CRMKull"] + " : " + frDR.FieldByName("CLC_KULLANICI_ISIM").AsString);
            label.ToolTip = strb.ToString();

            label.Attributes.Add("onclick", "javascript:" + ClientWindowOpenerObject.ClientID + ".open('" + HttpUtility.JavaScriptStringEncode(ItemKey + frDR.FieldByName("SATAKTKOD").AsString) + "');");

            return label;
        }
    }

    public class SikayetComponentCreator : HistoryComponentCreatorBase
    {
        /// <summary>
        /// Uses SIKAYET_KODU as the record code. The tooltip shows who complained, the subject and
        /// the group description, and a click sends the SKY-prefixed code, which the parameter
        /// handler routes to a different page from the other tables.
        /// </summary>
        public override Label CreateComponent(FRDataRow frDR)
        {
            Label label = new Label();
            label.Text = ItemKeyValueTable[ItemKey] + "<br/>" + HttpUtility.HtmlEncode(frDR.FieldByName("SIKAYET_KODU").AsString) + "<br/>" + HttpUtility.HtmlEncode(TruncateFieldDesc(frDR.FieldByName("ACIKLAMA").AsString));

            StringBuilder strb = new StringBuilder();
            strb.AppendLine(ItemKeyValueTable[ItemKey].ToString());
            strb.AppendLine(ItemKeyValueTable["SkyEden"] + " : " + frDR.FieldByName("SIKAYET_EDEN").AsString);
            strb.AppendLine(ItemKeyValueTable["SkyKonu"] + " : " + frDR.FieldByName("KONU").AsString);
            strb.AppendLine(ItemKeyValueTable["SkyGroup"] + " : " + frDR.FieldByName("CLC_GRUPACIKLAMA").AsString);
            label.ToolTip = strb.ToString();

            label.Attributes.Add("onclick", "javascript:" + ClientWindowOpenerObject.ClientID + ".open('" + HttpUtility.JavaScriptStringEncode(ItemKey + frDR.FieldByName("SIKAYET_KODU").AsString) + "');");

            return label;
        }
    }
    public static class HistoryComponentCreatorFactory
    {
        /// <summary>
        /// Returns a new creator for each call, so the caption table and fields set on one entry
        /// never leak into another. Names other than the five table constants get null.
        /// </summary>
        public static HistoryComponentCreatorBase GetComponentCreatorInstance(string TableName)
        {
            if (TableName.Equals(fAdayTabloAdi))
            {
                return new AdayComponentCreator();
            }
            if (TableName.Equals(fFirsatTabloAdi))
            {
                return new FirsatComponentCreator();
            }
            if (TableName.Equals(fAktiviteTabloAdi))
            {
                return new AktiviteComponentCreator();
            }
            if (TableName.Equals(fSikayetTabloAdi))
            {
                return new SikayetComponentCreator();
            }
            if (TableName.Equals(fFaturaTabloAdi))
            {
                return new FaturaComponentCreator();
            }
            return null;
        }
    }
}
