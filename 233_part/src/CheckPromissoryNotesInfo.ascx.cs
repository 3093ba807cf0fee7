/*
 * Renders a customer's check and promissory note counts as a grid, with statuses as rows and
 * document kinds as columns, inside a web user control. DrawData drives it: after the base draw,
 * and only if a data source is set, it stores the access right for each kind. It then builds the
 * row and column maps, creates an empty HTML table, fills captions, writes counts from four data
 * tables and adds a link row. Each count cell is rendered through the overridden
 * DoCreateInfoComponentWithNDS, which reads the kind and status that WriteValueToTable stores just
 * before the call, so those two fields are shared state that must be set first. Captions are
 * resolved when the language bag is ready and are kept in ViewState.
 */
using System;
using System.Collections;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;

using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

using Dorlevel.Data;
using Dorlevel.Database;

public partial class MyCustomer_CheckPromissoryNotesInfo : MyCustomerInfoDataSourceControl {

    #region "SubDesign Issues"
    /// <summary>
    /// Grid that holds the counts, built from scratch in CreateEmptyHTMLTable: row 0 for column
    /// headers, one row per status, and a final row for detail links.
    /// </summary>
    protected HtmlTable tblCPNInf;
    /// <summary>
    /// Group container whose caption and description are bound to language resources in
    /// DoAddManualLanguageResource.
    /// </summary>
    protected DGroup dgCPNInf;

    /// <summary>
    /// The first two resources label the group. The next four give the column headers and the last
    /// five give the row headers; each is registered in DoAddManualLanguageResource and resolved in
    /// DoAfterLanguageBagReady.
    /// </summary>
    readonly LanguageResource lrDGCaption = new LanguageResource(42, 2013);
    readonly LanguageResource lrDGDesc = new LanguageResource(42, 2014);
    readonly LanguageResource lrMustCek = new LanguageResource(9, 527);
    readonly LanguageResource lrMustSen = new LanguageResource(7, 527);
    readonly LanguageResource lrBorcCek = new LanguageResource(10, 527);
    readonly LanguageResource lrBorcSen = new LanguageResource(8, 527);
    readonly LanguageResource lrOdendi = new LanguageResource(7, 1129);
    readonly LanguageResource lrBeklemede = new LanguageResource(7, 576);
    readonly LanguageResource lrIade = new LanguageResource(7, 556);
    readonly LanguageResource lrProtesto = new LanguageResource(7, 580);
    readonly LanguageResource lrToplam = new LanguageResource(7, 738);

    #endregion        

    #region "Table Creation and Rigth Assing"

    /// <summary>
    /// With 4 kinds and 5 statuses this builds 7 rows of 5 cells: the header row, status rows 1 to
    /// 5, and the link row at index 6. The maps must be populated first, since every loop bound
    /// comes from their Keys counts.
    /// </summary>
    private void CreateEmptyHTMLTable() {
        HtmlTableRow _hr = new HtmlTableRow();
        tblCPNInf.Rows.Add(_hr);
        HtmlTableCell _hc;
        // Loops Count + 1 times, because cell 0 is the corner above the status captions and cells
        // 1 to 4 take the kind headers.
        for (int _Index = 0; _Index < fHTTableColumnTypeMatching.Keys.Count + 1; _Index++) {
            _hc = new HtmlTableCell();
            _hc.Attributes.Add("class", "SETitle");
            _hc.Style.Add("width", "150px");
            _hr.Cells.Add(_hc);
        }

        // Runs from 1 up to Count, giving one row per status with only its caption cell; these row
        // indices equal the values stored in the status map.
        for (int _Index = 1; _Index < (fHTTableRowIndexStateMatcing.Keys.Count + 1); _Index++) {
            _hr = new HtmlTableRow();
            _hc = new HtmlTableCell();
            _hr.Cells.Add(_hc);
            tblCPNInf.Rows.Add(_hr);
        }


        // Second pass adds the bordered data cells, so cell indices 1 to 4 line up with the values
        // in the column map used for every later lookup.
        for (int _IndexRow = 1; _IndexRow < (fHTTableRowIndexStateMatcing.Keys.Count + 1); _IndexRow++) {
            for (int _IndexCol = 1; _IndexCol < (fHTTableColumnTypeMatching.Keys.Count + 1); _IndexCol++) {
                _hc = new HtmlTableCell();
                _hc.Style.Add("border-bottom", "1px solid;");
                tblCPNInf.Rows[_IndexRow].Cells.Add(_hc);
            }
        }

        //Add Link Row
        _hr = new HtmlTableRow();
        _hc = new HtmlTableCell();
        _hr.Cells.Add(_hc);
        // The link row is added last, so WriteDetailLinkInfo finds it at Rows.Count - 1; any row
        // appended after it would shift that lookup.
        tblCPNInf.Rows.Add(_hr);

        // Gives the link row the same column layout, so a kind's link sits under its count column.
        for (int _Index = 1; _Index < (fHTTableColumnTypeMatching.Keys.Count + 1); _Index++) {
            _hc = new HtmlTableCell();

            _hr.Cells.Add(_hc);
        }
    }

    #region "--------- HashTables To Determine Aplication Settings ------"
    /// <summary>
    /// Keeps Matching Of Rigths
    /// Rigths and their site map id are as follows.
    /// Key is Connection Type , Value is Rigth
    /// Key 2 - Value 9 (Customer Check)
    /// Key 0 - Value 7 (Customer Note)
    /// Key 3 - Value 10 (Company Check)
    /// Key 1 - Value 8     (Company Note)
    /// 
    /// </summary>
    Hashtable fHTRights;
    /// <summary>
    /// Maps each status to its row index; All holds the sum of the others. Every status passed to
    /// WriteValueToTable must be a key here, otherwise unboxing the null lookup to int throws.
    /// </summary>
    Hashtable fHTTableRowIndexStateMatcing;
    /// <summary>
    /// Maps each document kind to its column index 1 to 4, leaving column 0 for the status
    /// captions.
    /// </summary>
    Hashtable fHTTableColumnTypeMatching;

    /// <summary>
    /// Stores the bool result of DoCheckPageSecurity for each kind. DoCreateInfoComponentWithNDS
    /// casts the looked-up value to bool, so each kind that gets written must be added here before
    /// the grid is built.
    /// </summary>
    private void PopulateRights() {
        fHTRights = new Hashtable();
        fHTRights.Add(CheckPromissoryNoteTblName.CustomerCheck, DoCheckPageSecurity(null, 9, 17));
        fHTRights.Add(CheckPromissoryNoteTblName.CustomerPNote, DoCheckPageSecurity(null, 7, 17));
        fHTRights.Add(CheckPromissoryNoteTblName.CompanyCheck, DoCheckPageSecurity(null, 10, 17));
        fHTRights.Add(CheckPromissoryNoteTblName.CompanyPNote, DoCheckPageSecurity(null, 8, 17));
    }

    /// <summary>
    /// Rebuilt on every draw; Hashtable.Add throws on a duplicate key, so listing a status or kind
    /// twice fails here.
    /// </summary>
    private void PopulateScreenSettingsHashTables() {
        fHTTableRowIndexStateMatcing = new Hashtable();
        fHTTableRowIndexStateMatcing.Add(CheckPromissoryNoteStatus.Payed, 1);//Odendi
        fHTTableRowIndexStateMatcing.Add(CheckPromissoryNoteStatus.Idle, 2);//Beklemede
        fHTTableRowIndexStateMatcing.Add(CheckPromissoryNoteStatus.Bonced, 3);//Iade
        fHTTableRowIndexStateMatcing.Add(CheckPromissoryNoteStatus.Protested, 4);//Protesto
        fHTTableRowIndexStateMatcing.Add(CheckPromissoryNoteStatus.All, 5);//Tum

        fHTTableColumnTypeMatching = new Hashtable();
        fHTTableColumnTypeMatching.Add(CheckPromissoryNoteTblName.CustomerCheck, 1);
        fHTTableColumnTypeMatching.Add(CheckPromissoryNoteTblName.CustomerPNote, 2);
        fHTTableColumnTypeMatching.Add(CheckPromissoryNoteTblName.CompanyCheck, 3);
        fHTTableColumnTypeMatching.Add(CheckPromissoryNoteTblName.CompanyPNote, 4);
    }
    #endregion

    #endregion

    #region "Language Resoureces"


    /// <summary>
    /// ViewState-backed caption that returns an empty string when RCCoreLib.Assigned reports no
    /// stored value; storing it in ViewState lets the caption survive postbacks.
    /// </summary>
    string capMustCek { get { return RCCoreLib.Assigned(ViewState["capMustCek"]) ? ViewState["capMustCek"].ToString() : string.Empty; } set { ViewState["capMustCek"] = value; } }
    string capMustSen { get { return RCCoreLib.Assigned(ViewState["capMustSen"]) ? ViewState["capMustSen"].ToString() : string.Empty; } set { ViewState["capMustSen"] = value; } }
    string capBorcCek { get { return RCCoreLib.Assigned(ViewState["capBorcCek"]) ? ViewState["capBorcCek"].ToString() : string.Empty; } set { ViewState["capBorcCek"] = value; } }
    string capBorcSen { get { return RCCoreLib.Assigned(ViewState["capBorcSen"]) ? ViewState["capBorcSen"].ToString() : string.Empty; } set { ViewState["capBorcSen"] = value; } }

    string capOdendi { get { return RCCoreLib.Assigned(ViewState["capOdendi"]) ? ViewState["capOdendi"].ToString() : string.Empty; } set { ViewState["capOdendi"] = value; } }
    string capBeklemede { get { return RCCoreLib.Assigned(ViewState["capBeklemede"]) ? ViewState["capBeklemede"].ToString() : string.Empty; } set { ViewState["capBeklemede"] = value; } }
    string capIade { get { return RCCoreLib.Assigned(ViewState["capIade"]) ? ViewState["capIade"].ToString() : string.Empty; } set { ViewState["capIade"] = value; } }
    string capProtesto { get { return RCCoreLib.Assigned(ViewState["capProtesto"]) ? ViewState["capProtesto"].ToString() : string.Empty; } set { ViewState["capProtesto"] = value; } }
    string capToplam { get { return RCCoreLib.Assigned(ViewState["capToplam"]) ? ViewState["capToplam"].ToString() : string.Empty; } set { ViewState["capToplam"] = value; } }


    /// <summary>
    /// Runs the base registrations, then binds the group's caption and description and registers a
    /// named code group of the nine grid captions with the language bag.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        //DGroup items
        RcLangBagExtender.AddObjectPropRes(dgCPNInf, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgCPNInf, lrDGDesc, "Description");

        LangGrp _Grp=RcLangBagExtender.AddGroup("lGrp");
        _Grp.AddCodeRes("KeyMustCek", lrMustCek);
        _Grp.AddCodeRes("KeyMustSen", lrMustSen);
        _Grp.AddCodeRes("KeyBorcCek", lrBorcCek);
        _Grp.AddCodeRes("KeyBorcSen", lrBorcSen);
        _Grp.AddCodeRes("KeyOdendi", lrOdendi);
        _Grp.AddCodeRes("KeyBeklemede", lrBeklemede);
        _Grp.AddCodeRes("KeyIade", lrIade);
        _Grp.AddCodeRes("KeyProtesto", lrProtesto);
        _Grp.AddCodeRes("KeyToplam", lrToplam);
    }


    /// <summary>
    /// Copies each resolved caption into its ViewState property. WriteCaptionValues shows whatever
    /// these properties hold when it runs, which is empty if this has not yet set them.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);

        capMustCek = LanguageBagExtender.GetCaption(lrMustCek);
        capMustSen = LanguageBagExtender.GetCaption(lrMustSen);
        capBorcCek = LanguageBagExtender.GetCaption(lrBorcCek);
        capBorcSen = LanguageBagExtender.GetCaption(lrBorcSen);
        capOdendi = LanguageBagExtender.GetCaption(lrOdendi);
        capBeklemede = LanguageBagExtender.GetCaption(lrBeklemede);
        capIade = LanguageBagExtender.GetCaption(lrIade);
        capProtesto = LanguageBagExtender.GetCaption(lrProtesto);
        capToplam = LanguageBagExtender.GetCaption(lrToplam);
    }

    #endregion

    #region "Sub Elements and Events"
    #region "Captions"
    /// <summary>
    /// Write Caption of rows an columns
    /// </summary>
    private void WriteCaptionValues() {
        // Column headers go in row 0 at the index from the column map; this needs
        // CreateEmptyHTMLTable to have run first.
        tblCPNInf.Rows[0].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CustomerCheck]].Controls.Add(DoCreateInfoComponent(capMustCek, InfoType.itCaption));
        tblCPNInf.Rows[0].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CustomerPNote]].Controls.Add(DoCreateInfoComponent(capMustSen, InfoType.itCaption));
        tblCPNInf.Rows[0].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CompanyCheck]].Controls.Add(DoCreateInfoComponent(capBorcCek, InfoType.itCaption));
        tblCPNInf.Rows[0].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CompanyPNote]].Controls.Add(DoCreateInfoComponent(capBorcSen, InfoType.itCaption));

        // Status captions go in cell 0 of the row taken from the status map.
        tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[CheckPromissoryNoteStatus.Payed]].Cells[0].Controls.Add(DoCreateInfoComponent(capOdendi, InfoType.itCaption));
        tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[CheckPromissoryNoteStatus.Idle]].Cells[0].Controls.Add(DoCreateInfoComponent(capBeklemede, InfoType.itCaption));
        tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[CheckPromissoryNoteStatus.Bonced]].Cells[0].Controls.Add(DoCreateInfoComponent(capIade, InfoType.itCaption));
        tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[CheckPromissoryNoteStatus.Protested]].Cells[0].Controls.Add(DoCreateInfoComponent(capProtesto, InfoType.itCaption));
        tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[CheckPromissoryNoteStatus.All]].Cells[0].Controls.Add(DoCreateInfoComponent(capToplam, InfoType.itCaption));
    }
    #endregion

    #region "Giving Details"

    /// <summary>
    /// [0]-> Window Id , [1] -> Tip
    /// </summary>
    /// <param name="TableName"></param>
    /// <param name="Status"></param>
    /// <returns></returns>
    private string GetCWOParameter(CheckPromissoryNoteTblName TableName, CheckPromissoryNoteStatus Status) {
        // Builds "window#status". For example, CompanyCheck with Payed gives "dgCompCheck#"
        // followed by the ObjectValue of Payed. A kind not listed falls back to the customer check
        // window. The window names match those used in WriteDetailLinkInfo.
        string _WindowsName = string.Empty;
        switch (TableName) {
            case CheckPromissoryNoteTblName.CustomerPNote:
                _WindowsName = "dgCustPromNote";
                break;
            case CheckPromissoryNoteTblName.CompanyPNote:
                _WindowsName = "dgCompPromNote";
                break;
            case CheckPromissoryNoteTblName.CustomerCheck:
                _WindowsName = "dgCustCheck";
                break;
            case CheckPromissoryNoteTblName.CompanyCheck:
                _WindowsName = "dgCompCheck";
                break;
            default:
                _WindowsName = "dgCustCheck";
                break;
        }

        return string.Format("{0}#{1}", _WindowsName, new DBCheckPromissoryNoteStatus(Status).ObjectValue);
    }

    /// <summary>
    /// Fills the final row with one detail link per kind; these links carry only the window name,
    /// with no status.
    /// </summary>
    private void WriteDetailLinkInfo() {
        //Müsteri Çek Link
        tblCPNInf.Rows[tblCPNInf.Rows.Count - 1].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CustomerCheck]].Controls.Add(DoCreateDetailLinkComponent("dgCustCheck"));
        //Müsteri Senetleri Link
        tblCPNInf.Rows[tblCPNInf.Rows.Count - 1].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CustomerPNote]].Controls.Add(DoCreateDetailLinkComponent("dgCustPromNote"));
        //Firma Çek Link
        tblCPNInf.Rows[tblCPNInf.Rows.Count - 1].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CompanyCheck]].Controls.Add(DoCreateDetailLinkComponent("dgCompCheck"));
        //Firma Senetleri Link
        tblCPNInf.Rows[tblCPNInf.Rows.Count - 1].Cells[(int)fHTTableColumnTypeMatching[CheckPromissoryNoteTblName.CompanyPNote]].Controls.Add(DoCreateDetailLinkComponent("dgCompPromNote"));
    }

    #endregion

    #region "Writing Data"

    CheckPromissoryNoteTblName fAktiveTable;
    CheckPromissoryNoteStatus fActiveStatus;

    /// <summary>
    /// Writes the amounts to the table
    /// </summary>
    /// <param name="NumOfDocument">Total Number of documents in the given condition</param>
    /// <param name="Status">Document Status (It's type-- CheckPromissoryNoteStatus)</param>
    /// <param name="Table">CheckPromissory Notes Table Name( -- CheckPromissoryNoteTblName)</param>
    private void WriteValueToTable(object NumOfDocument,CheckPromissoryNoteStatus Status, CheckPromissoryNoteTblName Table)
    {
        // DoCreateInfoComponentWithNDS receives only the value and display types, so it reads the
        // kind and status from these fields; they must be set before the create call below.
        fAktiveTable=Table;
        fActiveStatus = Status;
        HtmlTableCell _hc = tblCPNInf.Rows[(int)fHTTableRowIndexStateMatcing[Status]].Cells[(int)fHTTableColumnTypeMatching[Table]];
        // Clearing first lets a later write to the same cell replace the zero default or an
        // earlier value instead of stacking controls.
        if (_hc.Controls.Count > 0)
            _hc.Controls.Clear();
        _hc.Controls.Add(DoCreateInfoComponentWithNDS(NumOfDocument, InfoType.itData,NDSType.Quantity));
    }

    private void InternalWriteXListDefaultValues(CheckPromissoryNoteTblName TableType)
    {
        // Writes 0 for every value of the status enum, so statuses with no data row still show 0;
        // all cells show 0 when the table is missing.
        CheckPromissoryNoteStatus[] _Values = (CheckPromissoryNoteStatus[])Enum.GetValues(typeof(CheckPromissoryNoteStatus));
        for (int _Index = 0; _Index < _Values.Length; _Index++)
        {
            WriteValueToTable(0, _Values[_Index], TableType);
        }
    }

    private void InternalWriteXList(DataTable DtX, CheckPromissoryNoteTblName TableType)
    {
        InternalWriteXListDefaultValues(TableType);
        // With no table the zero defaults, including the total, stay in place.
        if (!RCCoreLib.Assigned(DtX)) return;

        int _StdTotalNumOfDocument = 0;

        // Each data row carries a count (KACADET) for one status (DURUM). Rows with counts 3 and 2
        // for two different statuses write 3 and 2 to those rows and 5 to All. If two rows share a
        // status, the later count replaces the earlier one in the cell, while the total still adds
        // both.
        foreach (DataRow _Dr in DtX.Rows)
        {
            FRDataRow _FDr = new FRDataRow(_Dr);
            _StdTotalNumOfDocument += _FDr.FieldByName("KACADET").AsInteger;
            // The DURUM character is converted to a status enum by DBCheckPromissoryNoteStatus,
            // which picks the target row.
            WriteValueToTable(_FDr.FieldByName("KACADET").AsInteger, new DBCheckPromissoryNoteStatus(_FDr.FieldByName("DURUM").AsChar).EnumValue, TableType);
        }
        // The total is written last, into the All row, so it is not overwritten by the per-status
        // writes.
        WriteValueToTable(_StdTotalNumOfDocument, CheckPromissoryNoteStatus.All, TableType);
    }

    /// <summary>
    /// Each of the four wrappers sends one table to the shared writer with its fixed column kind.
    /// </summary>
    private void InternalWriteCustomerCheckList(DataTable DtCustCheck)
    {
        InternalWriteXList(DtCustCheck, CheckPromissoryNoteTblName.CustomerCheck);
    }

    private void InternalWriteCustomerPromList(DataTable DtCustPromissory)
    {
        InternalWriteXList(DtCustPromissory, CheckPromissoryNoteTblName.CustomerPNote);
    }

    private void InternalWriteCompanyCheckList(DataTable DtCompanyCheck)
    {
        InternalWriteXList(DtCompanyCheck, CheckPromissoryNoteTblName.CompanyCheck);
    }

    private void InternalWriteCompanyPromList(DataTable DtCompanyPromissory)
    {
        InternalWriteXList(DtCompanyPromissory, CheckPromissoryNoteTblName.CompanyPNote);
    }

    /// <summary>
    /// Looks up one DataSource table per column by name; the DataTableCollection name indexer
    /// yields null for an absent name, which leaves that column at zero.
    /// </summary>
    private void InternalWriteCheckPromissoryNotesList()
    {
        InternalWriteCustomerCheckList(DataSource.Tables["MYCUST_MCEK"]);
        InternalWriteCustomerPromList(DataSource.Tables["MYCUST_MSEN"]);
        InternalWriteCompanyCheckList(DataSource.Tables["MYCUST_BCEK"]);
        InternalWriteCompanyPromList(DataSource.Tables["MYCUST_BSEN"]);
    }

    #endregion

    /// <summary>
    /// The order is required: maps before table creation because sizes come from their Keys, and
    /// the table before captions, values and links because those use cell indices. The caller must
    /// have populated the rights first.
    /// </summary>
    private void WriteCheckPromissoryNotesList() {
        PopulateScreenSettingsHashTables();
        CreateEmptyHTMLTable();
        WriteCaptionValues();
        InternalWriteCheckPromissoryNotesList();
        WriteDetailLinkInfo();        
    }

    /// <summary>
    /// Redefined Dowe to Ability of putting Links of details
    /// </summary>
    /// <param name="ItemValue"></param>
    /// <param name="InfType"></param>
    /// <param name="NDSType"></param>
    /// <returns></returns>
    protected override Control DoCreateInfoComponentWithNDS(object ItemValue, InfoType InfType, NDSType NDSType)
    {
        // Three outcomes. With the right and status All, it uses the base rendering with no link.
        // With the right and any other status, it renders a right-aligned link that opens the
        // window via client script. Without the right, every status, All included, gets an "[ X ]"
        // label.
        if ((bool)fHTRights[fAktiveTable])
        {
            if (fActiveStatus == CheckPromissoryNoteStatus.All)
                return base.DoCreateInfoComponentWithNDS(ItemValue, InfType, NDSType);
            else
            {
                HyperLink _ButtonWMedia = new HyperLink();
                // The script calls open on the client object named by CWOMyCustInfoClientID,
                // passing the "window#status" string from GetCWOParameter.
                _ButtonWMedia.NavigateUrl = "javascript:" + CWOMyCustInfoClientID + ".open('" + GetCWOParameter(fAktiveTable, fActiveStatus) + "');";

                // Doubles are formatted by PrintHelper with the NDS settings; other values, such
                // as the int counts written in this control, use ToString.
                _ButtonWMedia.Text = ItemValue is double ? PrintHelper.Print((double)ItemValue, NDS, NDSType) : ItemValue.ToString();

                // Wraps the link in a full-width one-cell table so it can be right-aligned within
                // the grid cell.
                HtmlTable _hrt = new HtmlTable();
                _hrt.Width = "100%";
                HtmlTableRow _hrow = new HtmlTableRow();
                HtmlTableCell _helm = new HtmlTableCell();
                _helm.Align = "right";
                _helm.Controls.Add(_ButtonWMedia);
                _hrow.Cells.Add(_helm);
                _hrt.Rows.Add(_hrow);
                return _hrt;
            }
        }
        else
        {
            RCLabel _RCButtonWMedia = new RCLabel();
            HtmlTable _hrt = new HtmlTable();
            HtmlTableRow _hrow = new HtmlTableRow();
            HtmlTableCell _helm = new HtmlTableCell();
            _helm.Align = "right";
            _helm.Controls.Add(_RCButtonWMedia);
            _hrow.Cells.Add(_helm);
            _hrt.Rows.Add(_hrow);


            _RCButtonWMedia.Text = "[ X ]";
            _RCButtonWMedia.SkinID = "FWNormal";
            // The tooltip uses capSecurity to explain the hidden count.
            _RCButtonWMedia.ToolTip = capSecurity;
            return _hrt;
        }

    }


    /// <summary>
    /// Runs the base draw first; when DataSource is not assigned nothing further is built.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData(); //MyCustInfoControl.DrawData

        if (RCCoreLib.Assigned(DataSource))
        {
            // Rights are populated before building because every value cell looks them up in
            // fHTRights during rendering.
            PopulateRights();
            WriteCheckPromissoryNotesList();
        }
    }

    #endregion
}
