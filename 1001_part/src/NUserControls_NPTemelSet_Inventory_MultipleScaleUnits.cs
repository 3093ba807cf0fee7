/*
 * Edits the alternative measurement units of one inventory item in a DataList. Each row holds a
 * unit name, a numerator/denominator pair, a description, weights and dimensions. On every load
 * the rows are read back from the posted row controls into a ten-column DataTable. The add and
 * delete row commands rebuild that table around the chosen position and rebind the list. Loading
 * fills the same table from UIObject, and DoBindData shows it. Saving ignores the table and walks
 * the bound row controls again, so changes made through AddItem are saved only once they have been
 * bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB;

using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

[BWFModule(4),
BWFProgram(16)]
public class NUserControls_NPTemelSet_Inventory_MultipleScaleUnits
    : RCUIBusinessUserControl<StBirimUI, Dorlevel.POPS.Core.Inventory.StBirimPOPS>, IDataProcess, IDualDataProcess
{
    /// <summary>
    /// Holds the current item code in the page so that it survives postbacks; ActiveItemCode reads
    /// and writes it.
    /// </summary>
    protected HiddenField hfItemCode;
    protected DataList ItemMultipleScaleUnits;

    private string ActiveItemCode
    {
        get { return hfItemCode.Value; }
        set { hfItemCode.Value = value; }
    }

    /// <summary>
    /// DataSource
    /// </summary>
    private DataTable DataSource { get; set; }

    /// <summary>
    /// LangResOlcuBirimi
    /// </summary>
    protected string LangResScaleUnit
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResScaleUnit"); }
        set { ViewState["LangResScaleUnit"] = value; }
    }
    /// <summary>
    /// LangResAciklama
    /// </summary>
    protected string LangResDescription
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDescription"); }
        set { ViewState["LangResDescription"] = value; }
    }
    /// <summary>
    /// LangResPay
    /// </summary>
    protected string LangResNumerator
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResNumerator"); }
        set { ViewState["LangResNumerator"] = value; }
    }
    /// <summary>
    /// LangResPayda
    /// </summary>
    protected string LangResDenimator
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDenimator"); }
        set { ViewState["LangResDenimator"] = value; }
    }
    /// <summary>
    /// LangResNetAgirlik
    /// </summary>
    protected string LangResNetWeight
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResNetWeight"); }
        set { ViewState["LangResNetWeight"] = value; }
    }
    /// <summary>
    /// LangResBrutAgirlik
    /// </summary>
    protected string LangResGrossWeight
    {
        // The ViewState key differs from the property name, but get and set use the same key, so
        // the value round-trips.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResGrossWeigh"); }
        set { ViewState["LangResGrossWeigh"] = value; }
    }
    /// <summary>
    /// LangResEn
    /// </summary>
    protected string LangResWidth
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResWidth"); }
        set { ViewState["LangResWidth"] = value; }
    }
    /// <summary>
    /// LangResBoy
    /// </summary>
    protected string LangResLength
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResLength"); }
        set { ViewState["LangResLength"] = value; }
    }
    /// <summary>
    /// LangResYukseklik
    /// </summary>
    protected string LangResHeigth
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResHeigth"); }
        set { ViewState["LangResHeigth"] = value; }
    }

    /// <summary>
    /// Creates the empty table shape used throughout this class. Fill, both AddRow overloads and
    /// the literal Rows.Add calls rely on this exact column order.
    /// </summary>
    private DataTable GetDataTable()
    {
        DataTable dt = new DataTable("ITEMSCALEUNIT");
        // Makes Select filters on OLCUBIRIMI case-sensitive, so AddItem treats "KG" and "kg" as
        // different units.
        dt.CaseSensitive = true;
        dt.Columns.Add("INCKEYNO", typeof(int));
        dt.Columns.Add("OLCUBIRIMI", typeof(string));
        dt.Columns.Add("PAY", typeof(double));
        dt.Columns.Add("PAYDA", typeof(double));
        dt.Columns.Add("ACIKLAMA", typeof(string));
        dt.Columns.Add("NETAGIRLIK", typeof(double));
        dt.Columns.Add("BRUTAGIRLIK", typeof(double));
        dt.Columns.Add("EN", typeof(double));
        dt.Columns.Add("BOY", typeof(double));
        dt.Columns.Add("YUKSEKLIK", typeof(double));

        return dt;
    }

    /// <summary>
    /// Copies the ten columns by name from each source row. When target is not assigned, nothing is
    /// copied.
    /// </summary>
    private void Fill(DataTable source, DataTable target)
    {
        if (target.Assigned())
            foreach (DataRow row in source.Rows)
                target.Rows.Add(
                    row["INCKEYNO"],
                    row["OLCUBIRIMI"],
                    row["PAY"],
                    row["PAYDA"],
                    row["ACIKLAMA"],
                    row["NETAGIRLIK"],
                    row["BRUTAGIRLIK"],
                    row["EN"],
                    row["BOY"],
                    row["YUKSEKLIK"]
                    );
    }

    /// <summary>
    /// index is 1-based and points at the bound DataList item index - 1. The ID is read with
    /// int.Parse, so a non-numeric ID text throws here, whereas GetInnerDataTable skips such rows.
    /// </summary>
    private void AddRow(DataTable dt, int index)
    {
        dt.Rows.Add(
            int.Parse(((RCTextEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcteScaleUnitID")).Text),
            ((RCTextEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("teScaleUnit")).Value,
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneNumerator")).Value),
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneDenimator")).Value),
            ((RCTextEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("teDescription")).Value,
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneNetWeight")).Value),
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneGrossWeight")).Value),
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneWidth")).Value),
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneLength")).Value),
            Convert.ToDouble(((RCNumericEdit)ItemMultipleScaleUnits.Items[index - 1].FindControl("rcneHeigth")).Value)
        );
    }

    #region Implementation of Control

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Captures what the user typed before any command handler rebinds the list, so later
        // DoBindData calls show the posted values.
        DataSource = GetInnerDataTable();
    }

    #endregion

    #region Implementation of IDataProcess

    public void DoBindData()
    {
        // Select() with no filter returns every row of the table as an array.
        ItemMultipleScaleUnits.DataSource = DataSource.Select();
        ItemMultipleScaleUnits.DataBind();
    }

    #endregion


    /// <summary>
    /// Inserts a unit or overwrites an existing one with the same name. An existing row keeps its
    /// INCKEYNO and gets its description, weights and dimensions reset to empty and zero. A new row
    /// gets INCKEYNO -1.
    /// </summary>
    public void AddItem(string scaleUnit, double numerator, double denimator)
    {
        if (RCCoreLib.NotAssigned(DataSource))
            DataSource = GetDataTable();

        // Doubling single quotes keeps a name such as O'Brien a valid filter literal.
        // SingleOrDefault throws if two rows already share the name.
        DataRow row = DataSource.Select("OLCUBIRIMI='" + (scaleUnit ?? string.Empty).Replace("'", "''") + "'").SingleOrDefault();
        if (row.Assigned())
            row.ItemArray = new object[] { row[0], scaleUnit, numerator, denimator, "", 0, 0, 0, 0, 0 };
        else
            AddRow(DataSource, -1, scaleUnit, numerator, denimator, "", 0, 0, 0, 0, 0);
        // Marks all rows unchanged. Nothing is rebound here, so the list shows the change only
        // after DoBindData.
        DataSource.AcceptChanges();
    }

    #region Implementation of IDualDataProcess

    /// <summary>
    /// Stores the code first, so an empty code also clears ActiveItemCode. With a code, the item's
    /// units are loaded from UIObject. Without one, the table is left empty.
    /// </summary>
    public void DoLoadScaleUnits(string itemCode)
    {
        ActiveItemCode = itemCode;
        if (itemCode.Assigned())
        {
            StBirimDAL dal = UIObject.GetScaleUnits(itemCode);
            DataSource = GetDataTable();
            Fill(dal.GetInternalDataTable(), DataSource);
        }
        else
        {
            DataSource = GetDataTable();
        }
    }

    public void DoClearScaleUnits()
    {
        DoLoadScaleUnits(string.Empty);
    }

    /// <summary>
    /// The saved records come from the controls currently bound in the DataList, not from
    /// DataSource.
    /// </summary>
    public void DoSaveScaleUnits(string itemCode)
    {
        UIObject.SaveScaleUnits(itemCode, GetScaleUnitsDAL(itemCode));
    }

    public void DoSaveScaleUnits()
    {
        DoSaveScaleUnits(ActiveItemCode);
    }

    #endregion
    private void AddRow(DataTable dt, int IncKeyNo, string ScaleUnit, double Numerator, double Denimator,
                       string Description, double NetWeigth, double GrossWeigth, double Width, double Length, double Heigth)
    {
        dt.Rows.Add(
            IncKeyNo,
            ScaleUnit,
            Numerator,
            Denimator,
            Description,
            NetWeigth,
            GrossWeigth,
            Width,
            Length,
            Heigth
        );
    }
    /// <summary>
    /// Rebuilds the table from the posted row controls. It skips header items and rows with a blank
    /// unit name. It keeps only the first row of each unit name, compared with exact,
    /// case-sensitive matching. It also drops any row whose ID text is not an integer.
    /// </summary>
    private DataTable GetInnerDataTable()
    {
        DataTable dt = GetDataTable();
        List<string> scaleUnitsTmp = new List<string>();
        foreach (DataListItem item in ItemMultipleScaleUnits.Items)
        {
            string scaleUnit = ((RCTextEdit)item.FindControl("teScaleUnit")).Value.ToString();
            if (scaleUnit.Assigned() && !scaleUnitsTmp.Contains(scaleUnit) && item.ItemType != ListItemType.Header)
            {

                int incKeyNo;
                if (!int.TryParse(((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value.ToString(), out incKeyNo))
                    continue;
                AddRow(dt, 
                    incKeyNo,
                    scaleUnit,
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneNumerator")).Value),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneDenimator")).Value),
                    ((RCTextEdit)item.FindControl("teDescription")).Value.ToString(),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneNetWeight")).Value),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneWidth")).Value),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneLength")).Value),
                    Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneHeigth")).Value)
                    );
                scaleUnitsTmp.Add(scaleUnit);
            }
        }
        return dt;
    }
    /// <summary>
    /// Turns each distinct, non-blank row into a record of type 'S' for itemCode. Unlike
    /// GetInnerDataTable, it uses Convert.ToInt32 on the ID, so a non-numeric ID throws instead of
    /// being skipped.
    /// </summary>
    public StBirimDAL GetScaleUnitsDAL(string itemCode)
    {
        StBirimDAL dal = new StBirimDAL();
        List<string> scaleUnitsTmp = new List<string>();
        // count follows the item's 1-based position in the list. It increases for every item,
        // including skipped header, blank and duplicate items.
        int count = 1;
        foreach (DataListItem item in ItemMultipleScaleUnits.Items)
        {
            string scaleUnit = ((RCTextEdit)item.FindControl("teScaleUnit")).Value.ToString();
            if (scaleUnit.Assigned() && !scaleUnitsTmp.Contains(scaleUnit) && item.ItemType != ListItemType.Header)
            {
                int IncKeyNo = Convert.ToInt32(((RCTextEdit)item.FindControl("rcteScaleUnitID")).Text);
                dal.StartNewRecord();
                dal.IncKeyNo = count;
                // Rows with ID -1, which are new rows, get the negated position as a temporary
                // key. For example, a new row at the third position gets -3. Any other ID is kept
                // as it is.
                dal.IncKeyNo = IncKeyNo == -1 && dal.IncKeyNo != 0 ? dal.IncKeyNo * IncKeyNo : IncKeyNo;
                dal.ItemCode = itemCode;
                dal.Type = 'S';
                dal.ScaleUnit = scaleUnit;
                dal.Numerator = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneNumerator")).Value);
                dal.Denimator = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneDenimator")).Value);
                dal.Description = ((RCTextEdit)item.FindControl("teDescription")).Value.ToString();
                dal.NetWeight = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneNetWeight")).Value);
                dal.GrossWeight = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value);
                dal.Width = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneWidth")).Value);
                dal.Length = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneLength")).Value);
                dal.Heigth = Convert.ToDouble(((RCNumericEdit)item.FindControl("rcneHeigth")).Value);
                dal.CommitNewRecord();

                scaleUnitsTmp.Add(dal.ScaleUnit);
            }
            count++;
        }
        return dal;
    }

    /// <summary>
    /// DoFormCreate
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Sets the Turkish column captions, which are stored in ViewState through the LangRes
        // properties.
        LangResDenimator = "Payda";
        LangResDescription = "Açıklama";
        LangResGrossWeight = "Brüt Ağırlık";
        LangResHeigth = "Yükseklik";
        LangResLength = "Boy";
        LangResNetWeight = "Net Ağırlık";
        LangResNumerator = "Pay";
        LangResScaleUnit = "Ölçü Birimi";
        LangResWidth = "En";

    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Reloads from UIObject only when an item code is already known, which replaces the posted
        // rows gathered in OnLoad.
        if (ActiveItemCode.Assigned())
            DoLoadScaleUnits(ActiveItemCode);
    }

    /// <summary>
    /// ItemMultipleScaleUnits_ItemCommand
    /// </summary>
    public void OnItemCommand(object source, DataListCommandEventArgs e)
    {
        int selectedIndex;
        DataTable dt;
        int i;
        switch (e.CommandName)
        {
            // CommandArgument is the 1-based row after which a blank row is inserted, or -1 to
            // append one. With three rows and argument 2, the new order is rows 1, 2, blank, 3,
            // and the blank row sits at index 2.
            case "AddRow":
                selectedIndex = Convert.ToInt32(e.CommandArgument);
                dt = GetDataTable();
                for (i = 1; i <= ItemMultipleScaleUnits.Items.Count; i++)
                {
                    AddRow(dt, i);
                    if (i == selectedIndex)
                        dt.Rows.Add(-1, "", 1, 1, "", 0, 0, 0, 0, 0);
                }
                if (selectedIndex == -1)
                {
                    dt.Rows.Add(-1, "", 1, 1, "", 0, 0, 0, 0, 0);
                    // For an append, the index of the new last row, so focus goes to the blank
                    // row.
                    selectedIndex = dt.Rows.Count - 1;
                }
                ItemMultipleScaleUnits.DataSource = dt.Select();
                ItemMultipleScaleUnits.DataBind();
                if (selectedIndex > -1)
                    (ItemMultipleScaleUnits.Items[selectedIndex].FindControl("teScaleUnit") as RCTextEdit).Focus();
                break;
            // CommandArgument is the 1-based row to remove. The other rows are copied in order and
            // rebound.
            case "DeleteRow":
                dt = GetDataTable();
                for (i = 1; i <= ItemMultipleScaleUnits.Items.Count; i++)
                {
                    if (i != Convert.ToInt32(e.CommandArgument))
                    {
                        AddRow(dt, i);
                    }
                }
                ItemMultipleScaleUnits.DataSource = dt.Select();
                ItemMultipleScaleUnits.DataBind();
                // Focus moves to the row just before the deleted one. Deleting row 3 focuses index
                // 1, which was row 2. Deleting row 1 gives -1, so nothing is focused.
                selectedIndex = Convert.ToInt32(e.CommandArgument) - 2;
                if (selectedIndex < ItemMultipleScaleUnits.Items.Count && selectedIndex > -1)
                    (ItemMultipleScaleUnits.Items[selectedIndex].FindControl("teScaleUnit") as RCTextEdit).Focus();
                break;
        }
    }

    /// <summary>
    /// Answers only the item-code key, compared case-insensitively. Any other key, or a blank key,
    /// yields an empty string.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey.Assigned() && dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))
            return ActiveItemCode;

        return string.Empty;
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!partData.ValidArray(), "Object data array is not valid.");
        // Cleared first, so an empty array leaves no item code. Otherwise the first element is
        // taken and cast to string.
        ActiveItemCode = string.Empty;
        if (partData.Length > 0)
            ActiveItemCode = (string)partData[0];
    }
}
