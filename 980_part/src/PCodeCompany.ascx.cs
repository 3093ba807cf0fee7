/*
 * Lets the user pick companies, each listed with its year, and add them as rows to a grid for the
 * current project code. SetData stores the project code in ViewState, and DoActivationDataBind
 * shows it and reloads the company checkboxes. The save button copies each checked item into a
 * grid row of project code, company text and year. The three column index constants must match the
 * order in which InitializeGrid adds the columns, because row filling and header captions both use
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;

[BWFModule(12)]
[BWFProgram(234)]
public partial class NUserControls_NPTemelSet_Accounting_PCodeCompany : RCDataSourceUserControl<ProjeUI, ProjeEPOPS>, IDataProcess, IDataFlow
{
    /// <summary>
    /// Indexes 0, 1 and 2 follow the order of the Columns.Add calls in InitializeGrid, so
    /// reordering those calls means changing these values too.
    /// </summary>
    private const int pcol = 0;
    private const int dcol = 1;
    private const int ycol = 2;

    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)(this.Context.Profile)); }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The handler is attached on every load, postbacks included, while the grid columns are
        // built only on the first request.
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        if (this.IsPostBack == false) InitializeGrid();
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The list is cleared before the items are added again.
        cblCompany.Items.Clear();
        FillCompanyList();
        // Shows String.Empty when no project code has been stored.
        lblProC.Text = ProjectCode;
    }

    protected void btnSaveComp_Click(object sender, EventArgs e)
    {
        // Rows already in the grid are not checked, so saving the same checked company twice adds
        // two rows.
        foreach (ListItem item in cblCompany.Items)
        {
            if (item.Selected == true)
            {
                AddNodeToGrid(item);
            }
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        //Grup Başlık ve açıklamalar
        LangBagExt.AddControlPropRes(DGroupComp, new LanguageResource(22, 789), "GroupCaption");
        LangBagExt.AddControlPropRes(DGroupComp, new LanguageResource(12, 2119), "Description");
        //Button değerleri
        LangBagExt.AddControlPropRes(btnSaveComp, new LanguageResource(364), "Text");
        //Grid Header Caption'ları
        LangBagExt.AddObjectPropRes(CompStrGrid.Grid.Columns[pcol].Header, new LanguageResource(12, 1222), "Caption");
        // These header captions are looked up by column index and rely on the columns built in
        // InitializeGrid.
        LangBagExt.AddObjectPropRes(CompStrGrid.Grid.Columns[dcol].Header, new LanguageResource(350), "Caption");
        LangBagExt.AddObjectPropRes(CompStrGrid.Grid.Columns[ycol].Header, new LanguageResource(2093), "Caption");
    }

    protected void lbBack_Click(object sender, EventArgs e)
    {
        // Passes the current project code back to the part it activates.
        ActiveDPartManager.ActivateDPart("DPartReg", ProjectCode);
    }

    #region Properties
    private string ProjectCode
    {
        // Kept in ViewState so the code survives postbacks; the getter returns String.Empty
        // whenever Assigned reports no value.
        get { return RCCoreLib.Assigned(ViewState["ProjectCode"]) ? ViewState["ProjectCode"].ToString() : String.Empty; }
        set { ViewState["ProjectCode"] = value; }
    }
    #endregion

    #region Private Metods
    private void AddNodeToGrid(ListItem item)
    {
        CompStrGrid.Grid.Rows.Add();
        // The row just added is the last one, so its index is Count minus one.
        var i = CompStrGrid.Grid.Rows.Count - 1;
        CompStrGrid.Grid.Rows[i].Cells[pcol].Value = ProjectCode;
        // Cuts the year and the two spaces before it off the text built in FillCompanyList, so this
        // depends on that text format; the year itself comes from Value. Text shorter than that
        // throws.
        CompStrGrid.Grid.Rows[i].Cells[dcol].Value = item.Text.Remove(item.Text.Length - item.Value.Length - 2);
        CompStrGrid.Grid.Rows[i].Cells[ycol].Value = item.Value;
    }

    private void FillCompanyList()
    {
        string text;
        DataTable dTable = base.UIObject.CompanyList();

        // The count check has no effect on the result, because the loop adds nothing for zero rows
        // anyway.
        if (dTable.Rows.Count > 0)
        {
            foreach (DataRow item in dTable.Rows)
            {
                // For company "Main" and year "2021", the text is "Main  2021" and the value is
                // "2021". AddNodeToGrid computes Remove(10 - 4 - 2) and gets back "Main".
                text = item["SIRKET"].ToString() + "  " + item["SIRKETYILI"].ToString();
                cblCompany.Items.Add(new ListItem() { Text = text, Value = item["SIRKETYILI"].ToString() });
            }
        }
    }

    private void InitializeGrid()
    {
        CompStrGrid.AllowDelete = true;
        CompStrGrid.Grid.Height = Unit.Percentage(100);

        // Columns.Add returns the new column's index, which is used to set its width; the widths
        // 40, 40 and 20 percent add up to 100.
        int i = CompStrGrid.Grid.Columns.Add("PCode", "Proje Kodu");
        CompStrGrid.Grid.Columns[i].Width = Unit.Percentage(40);

        i = CompStrGrid.Grid.Columns.Add("Database", "Veritabanı");
        CompStrGrid.Grid.Columns[i].Width = Unit.Percentage(40);

        i = CompStrGrid.Grid.Columns.Add("Year", "Yıl");
        CompStrGrid.Grid.Columns[i].Width = Unit.Percentage(20);
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Hashtable.Add throws if the table passed in already has a "Comps" key.
        AdditionalColumnsAndValues.Add("Comps", "CRMTEST");
    }
    #endregion

    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
        // Reads partData[0] without a length check, so an empty argument array throws.
        ProjectCode = RCCoreLib.Assigned(partData[0]) ? partData[0].ToString() : null;
    }
    #endregion

    #region IDataFlow Members
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> list = new List<PFVData>();
        // The list always has exactly one entry.
        list.Add(new PFVData(new LanguageResource(12, 2134), true));

        return list;
    }
    #endregion
}
