/*
 * A test page that connects a quick-input editor to a settings panel, a save button and a
 * multi-line text box. DoFormCreate configures the editor, DoActivationDataBind gives it a one-row
 * table, and DoFormLoad subscribes the handlers below. Validation checks input against fixed
 * lists. Applying settings swaps in the filter table as the new data source. Saving appends the
 * editor's result rows to the text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Editors;

public partial class __test__QuickInputEditor
{
    public __test__QuickInputEditor()
    {
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The same list is given as both the filtered and the read-only columns, so STOK_KODU is
        // the only column named in either setting.
        List<string> stockColumns = new List<string>(new string[] { "STOK_KODU" });
        quickIE.DataSourceType = NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.DataTable;
        quickIE.UIQuickInputClassType = typeof(Dorlevel.UIService.Core.RQ.RQItemsUI).AssemblyQualifiedName;
        quickIE.FilteredColumns = stockColumns;
        quickIE.ReadOnlyColumns = stockColumns;
        quickIE.UseSelectButton = false;
        quickIE.UseAddButton = false;
        quickIE.UseExtractButton = false;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The seed table has a single STOK_KODU column and one row, so the editor starts with one
        // row holding a code that passes validation below.
        DataTable table = new DataTable();
        table.Columns.Add(new DataColumn("STOK_KODU", typeof(string)));
        DataRow row = table.NewRow();
        row["STOK_KODU"] = "00003";
        table.Rows.Add(row);
        quickIE.QuickDataSource = table;
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        quickIESettings.OnApplyClick += new RCQuickInputEditorSettingsBaseControl.GettingFieldFilterHandler(quickIESettings_OnApplyClick);
        quickIE.OnValidatingDataField += new RCQuickInputEditorBaseControl.ValidatingDataFieldHandler(quickIE_OnValidatingDataField);
        quickIE.OnExecutingRowCommand += new RCQuickInputEditorBaseControl.QuickInputRowCommandHandler(quickIE_OnExecutingRowCommand);
        quickIE.OnGettingErrorText += new RCQuickInputEditorBaseControl.GettingErrorTextHandler(quickIE_OnGettingErrorText);
        quickIE.OnDrawingEditorCaption += new RCQuickInputEditorBaseControl.DrawingEditorCaptionHandler(quickIE_OnDrawingEditorCaption);
    }

    protected void quickIE_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
    {
        e.Caption = "Hızlı Giriş Editörü";
    }

    protected void quickIE_OnGettingErrorText(GettingErrorTextEventArgs e)
    {
        e.ErrorText = "Yanlışşşşş";
    }

    protected void quickIE_OnValidatingDataField(ValidatingDataFieldEventArgs e)
    {
        string fieldName = e.FieldName;
        string fieldValue = e.FieldValue;
        List<string> stockCodes = new List<string>();
        stockCodes.Add("00001");
        stockCodes.Add("00002");
        stockCodes.Add("00003");
        List<string> stockNames = new List<string>();
        stockNames.Add("Stok1");
        stockNames.Add("Stok2");
        stockNames.Add("Stok3");

        // Each field is checked only against its own list, using exact string matches. For
        // example, STOK_KODU "00002" passes, STOK_ADI "00002" fails, "stok1" fails, and any other
        // field name always fails.
        if (fieldName == "STOK_KODU" && stockCodes.Contains(fieldValue))
            e.ValidationOk = true;
        else if (fieldName == "STOK_ADI" && stockNames.Contains(fieldValue))
            e.ValidationOk = true;
        else
            e.ValidationOk = false;
    }

    protected void quickIE_OnExecutingRowCommand(GridViewCommandEventArgs e)
    {
        DataRow row = quickIE.GetRow(Convert.ToInt32(e.CommandArgument));
    }

    protected void quickIESettings_OnApplyClick(GettingFieldFilterEventArgs e)
    {
        // A null filter leaves the editor's columns and data source as they were.
        if (e.Filter != null)
        {
            List<string> columns = new List<string>();
            // Every column of the filter table becomes a filtered column. The read-only columns
            // set in DoFormCreate are left as they are.
            foreach (DataColumn column in e.Filter.Columns)
                columns.Add(column.ColumnName);
            quickIE.FilteredColumns = columns;
            quickIE.QuickDataSource = e.Filter;
        }
    }

    protected void rcibtSaveData_OnClick(object sender, ButtonEventArgs e)
    {
        DataTable result = quickIE.GetResultData();
        // Text builds up across clicks and is never cleared. One row STOK_KODU=00003 adds a dashed
        // line, "STOK_KODU=00003", then another dashed line. An empty result adds only the first
        // dashed line.
        rcmleData.Text = rcmleData.Text + "-----------------------------------\n";
        foreach (DataRow row in result.Rows)
        {
            foreach (DataColumn column in result.Columns)
                rcmleData.Text = string.Concat(rcmleData.Text, column.ColumnName, "=", row[column], "\n");
            rcmleData.Text = rcmleData.Text + "-----------------------------------\n";
        }
    }
}
