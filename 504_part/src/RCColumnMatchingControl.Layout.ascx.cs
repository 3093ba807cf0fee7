/*
 * Builds this user control's markup in code: a full-width table wrapping a GridView whose five
 * template columns are filled by builder methods. Each row gets a checkbox, a bold caption label,
 * a 300px tab control for choosing a source (source-column list, values list, expression editor)
 * and two hidden labels. DataBinding handlers copy Checked, Expression, DataType and
 * DestinationColumnName from the item being bound. ControlTemplate turns each builder method into
 * an ITemplate, and the grid's RowDataBound and RowCreated handlers are subscribed when the grid
 * is created.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.UltraWebTab;

public partial class NUserControls_NPCommon_RCColumnMatchingControl
{
    /// <summary>
    /// Assigned in CreateGrid while FrameworkInitialize runs, so it is set before Page_Load.
    /// </summary>
    protected GridView grid;
    /// <summary>
    /// Reassigned each time the values tab template runs, so with several rows it holds the
    /// instance created last.
    /// </summary>
    protected DropDownList comboValues;
    /// <summary>
    /// Like comboValues, overwritten on every run of the expression tab template.
    /// </summary>
    protected RCMultiLineEdit editExp;

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    #region Layout
    /// <summary>
    /// Building the tree here puts the grid in place early in the control's life, before Page_Load.
    /// The literals are added before and after the grid so the HTML table wraps it.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        Controls.Add(new LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
        Controls.Add(CreateGrid());
        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    private GridView CreateGrid()
    {
        grid = new GridView();
        // The skin is applied before the explicit settings below, so those settings win over skin
        // values.
        grid.ApplyStyleSheetSkin(Page);
        grid.ID = "grid";
        // Turned off so the grid shows only the template columns added below.
        grid.AutoGenerateColumns = false;
        grid.GridLines = GridLines.Horizontal;
        grid.RowStyle.Height = Unit.Pixel(35);
        grid.Width = Unit.Percentage(100);

        TemplateField selectField = new TemplateField();
        selectField.ItemTemplate = new ControlTemplate(BuildSelectCell);
        selectField.ItemStyle.HorizontalAlign = HorizontalAlign.Left;
        selectField.ShowHeader = false;
        grid.Columns.Add(selectField);

        TemplateField captionField = new TemplateField();
        captionField.ItemTemplate = new ControlTemplate(BuildCaptionCell);
        captionField.HeaderText = "Hedef Saha Adı";
        grid.Columns.Add(captionField);

        TemplateField sourceField = new TemplateField();
        sourceField.ItemTemplate = new ControlTemplate(BuildSourceCell);
        sourceField.HeaderText = "Kaynak Değer";
        grid.Columns.Add(sourceField);

        // This column and the next are hidden; they carry each row's data type and destination
        // column name without showing them.
        TemplateField dataTypeField = new TemplateField();
        dataTypeField.ItemTemplate = new ControlTemplate(BuildDataTypeCell);
        dataTypeField.ShowHeader = false;
        dataTypeField.Visible = false;
        grid.Columns.Add(dataTypeField);

        TemplateField destinationField = new TemplateField();
        destinationField.ItemTemplate = new ControlTemplate(BuildDestinationCell);
        destinationField.ShowHeader = false;
        destinationField.Visible = false;
        grid.Columns.Add(destinationField);

        grid.RowDataBound += grid_RowDataBound;
        grid.RowCreated += grid_RowCreated;
        return grid;
    }

    private void BuildSelectCell(Control container)
    {
        CheckBox cbSelect = new CheckBox();
        // Eval in the handler below is called on this control and reads the data item that is
        // currently being bound.
        cbSelect.TemplateControl = this;
        cbSelect.ApplyStyleSheetSkin(Page);
        cbSelect.ID = "cbSelect";
        cbSelect.DataBinding += cbSelect_DataBinding;
        container.Controls.Add(cbSelect);
    }

    /// <summary>
    /// Runs only while the grid binds a row; unboxing throws if the item's Checked value is null or
    /// not a bool.
    /// </summary>
    private void cbSelect_DataBinding(object sender, EventArgs e)
    {
        ((CheckBox)sender).Checked = (bool)Eval("Checked");
    }

    /// <summary>
    /// Unlike the other labels, this one gets no binding handler, so its text is not set in this
    /// file.
    /// </summary>
    private void BuildCaptionCell(Control container)
    {
        Label lblCaption = new Label();
        lblCaption.TemplateControl = this;
        lblCaption.ApplyStyleSheetSkin(Page);
        lblCaption.ID = "lblCaption";
        lblCaption.Font.Bold = true;
        container.Controls.Add(lblCaption);
    }

    private void BuildSourceCell(Control container)
    {
        // The fixed-width table sets the size around the tab control; it is 300px wide and 98% of
        // the cell's height.
        container.Controls.Add(new LiteralControl("\r\n                            <table style=\"width: 300px; height: 100%\">\r\n                                <tr>\r\n                                    <td align=\"left\" style=\"width: 100%; height: 100%\" valign=\"top\">\r\n                                        "));

        Infragistics.WebUI.UltraWebTab.UltraWebTab sourceTabs = new Infragistics.WebUI.UltraWebTab.UltraWebTab();
        sourceTabs.TemplateControl = this;
        sourceTabs.ApplyStyleSheetSkin(Page);
        sourceTabs.ID = "sourceTabs";
        sourceTabs.Width = Unit.Pixel(300);
        sourceTabs.Height = Unit.Percentage(98);
        // The first tab, the source-column list, is shown first.
        sourceTabs.SelectedTabIndex = 0;

        Tab sourceColumnTab = new Tab();
        sourceColumnTab.Text = "Veri Kaynağı Sahalar";
        ContentPane sourceColumnPane = new ContentPane();
        // Kept in a local variable rather than a field, and given no items or binding here.
        DropDownList comboSourceCol = new DropDownList();
        comboSourceCol.ApplyStyleSheetSkin(Page);
        comboSourceCol.ID = "comboSourceCol";
        comboSourceCol.Width = Unit.Pixel(150);
        sourceColumnPane.Controls.Add(comboSourceCol);
        sourceColumnTab.ContentPane = sourceColumnPane;
        sourceTabs.Tabs.Add(sourceColumnTab);

        Tab valuesTab = new Tab();
        // These two tabs fill their panes through templates; the first tab's pane is built
        // directly.
        valuesTab.ContentTemplate = new ControlTemplate(BuildValuesPane);
        valuesTab.Text = "Alabileceği Değerler";
        sourceTabs.Tabs.Add(valuesTab);

        Tab expressionTab = new Tab();
        expressionTab.ContentTemplate = new ControlTemplate(BuildExpressionPane);
        expressionTab.Text = "İfade Tanımlama";
        sourceTabs.Tabs.Add(expressionTab);

        container.Controls.Add(sourceTabs);
        container.Controls.Add(new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
    }

    private void BuildValuesPane(Control container)
    {
        comboValues = new DropDownList();
        comboValues.TemplateControl = this;
        comboValues.ApplyStyleSheetSkin(Page);
        comboValues.ID = "comboValues";
        comboValues.Width = Unit.Pixel(150);
        container.Controls.Add(comboValues);
    }

    private void BuildExpressionPane(Control container)
    {
        editExp = new RCMultiLineEdit();
        editExp.TemplateControl = this;
        editExp.ApplyStyleSheetSkin(Page);
        editExp.ID = "editExp";
        editExp.Height = Unit.Pixel(25);
        editExp.Width = Unit.Pixel(250);
        editExp.DataBinding += editExp_DataBinding;
        container.Controls.Add(editExp);
    }

    /// <summary>
    /// Convert.ToString gives an empty string for null or DBNull, so a missing expression leaves
    /// the editor blank rather than throwing.
    /// </summary>
    private void editExp_DataBinding(object sender, EventArgs e)
    {
        ((RCMultiLineEdit)sender).Text = Convert.ToString(Eval("Expression"), CultureInfo.CurrentCulture);
    }

    private void BuildDataTypeCell(Control container)
    {
        Label lblDataType = new Label();
        lblDataType.TemplateControl = this;
        lblDataType.ApplyStyleSheetSkin(Page);
        lblDataType.ID = "lblDataType";
        lblDataType.DataBinding += lblDataType_DataBinding;
        container.Controls.Add(lblDataType);
    }

    /// <summary>
    /// Same conversion as the expression editor; non-string values are formatted with the current
    /// culture.
    /// </summary>
    private void lblDataType_DataBinding(object sender, EventArgs e)
    {
        ((Label)sender).Text = Convert.ToString(Eval("DataType"), CultureInfo.CurrentCulture);
    }

    private void BuildDestinationCell(Control container)
    {
        Label lblDestinationColumnName = new Label();
        lblDestinationColumnName.TemplateControl = this;
        lblDestinationColumnName.ApplyStyleSheetSkin(Page);
        lblDestinationColumnName.ID = "lblDestinationColumnName";
        lblDestinationColumnName.DataBinding += lblDestinationColumnName_DataBinding;
        container.Controls.Add(lblDestinationColumnName);
    }

    /// <summary>
    /// Stores the destination column name for the row in the hidden last column.
    /// </summary>
    private void lblDestinationColumnName_DataBinding(object sender, EventArgs e)
    {
        ((Label)sender).Text = Convert.ToString(Eval("DestinationColumnName"), CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Adapts a builder method to ITemplate; each InstantiateIn call runs the method again, adding
    /// new controls to the container it is given.
    /// </summary>
    private sealed class ControlTemplate : ITemplate
    {
        private readonly Action<Control> build;

        public ControlTemplate(Action<Control> build)
        {
            this.build = build;
        }

        public void InstantiateIn(Control container)
        {
            build(container);
        }
    }
    #endregion
}
