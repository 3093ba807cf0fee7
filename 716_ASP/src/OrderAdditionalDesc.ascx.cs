/*
 * Renders and binds a block of extra description fields for an order, stored in a nested TBLFATUEK
 * table of the active data source. On load it subscribes to three data-source events and then
 * builds an HTML table inside pnlAddDesc. When Params has entries, each one becomes a label plus
 * either a combo box (for OptionalDataParam) or a text edit. Otherwise it creates sixteen editable
 * fields, ACIK1 to ACIK16, placed two per row. Every editor binds to "TBLFATUEK." plus its field
 * name. LoadUIData and SaveUIData both prepare the data source from the page before navigating.
 * Changed option lists are reloaded into their combos during load and again before rendering.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;

[BWFModule((int)ModuleKind.Ticari)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions : RCDataSourceUserControl<OrderUI, OrderPOPS>, IControlParam<DataParam>, IB2BSaveControl, IB2BLoadControl, IB2BValidation
{
    /// <summary>
    /// prepareChangedOptions finds each combo by this prefix plus its DataField, so the IDs built
    /// in CreateRCCombo must keep the same prefix.
    /// </summary>
    private const string PRE_RCCOMBO = "rccmb";
    private const string PRE_DBLBL = "dblbl";
    private const string PRE_DESCLBL = "lblDesc";
    protected Panel pnlAddDesc;
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    /// <summary>
    /// This field backs ColumnCount and is used as a modulus in LoadParamControls. It must be at
    /// least 1, because a value of 0 with more than one row would make that modulus throw.
    /// </summary>
    private int fColCount = 1;

    private void LoadParamControls(DataParam[] dataParam)
    {
        HtmlTable tbl = new HtmlTable();
        tbl.Style.Add("width", "100%");
        tbl.CellPadding = 2;
        tbl.CellSpacing = 0;
        HtmlTableRow row = null;
        byte rowCount = 1;

        foreach (DataParam param in dataParam)
        {
            // The first pass always starts a row because (1-1) % n is 0. For example, with
            // ColumnCount 3, new rows start at params 1, 4 and 7, so each row holds three
            // label/editor pairs.
            if (ColumnCount == 1 || (((rowCount - 1) % ColumnCount) == 0))
            {
                row = new HtmlTableRow();
                tbl.Controls.Add(row);
            }

            row.Controls.Add(AddToLabelCell(CreateRCLabel(param)));

            if (param is OptionalDataParam)
                row.Controls.Add(AddControlToCell(CreateRCCombo(param as OptionalDataParam)));
            else
                row.Controls.Add(AddControlToCell(CreateRCDBLBL(param)));

            rowCount++;
        }

        pnlAddDesc.Controls.Add(tbl);
    }
    private void LoadDefaultControls()
    {
        HtmlTable tbl = new HtmlTable();
        tbl.Style.Add("width", "100%");
        tbl.CellPadding = 2;
        tbl.CellSpacing = 0;
        HtmlTableRow row = null;

        // New rows start only at odd i: 1, 3, …, 15. That gives eight rows, each with two
        // label/editor pairs.
        for (byte i = 1; i < 17; i++)
        {
            if (i == 1 || ((i % 2) != 0))
            {
                row = new HtmlTableRow();
                tbl.Controls.Add(row);
            }

            row.Controls.Add(AddToLabelCell(CreateDefRCLabel(i, "Açıklama")));
            // Default fields are always editable and are not affected by the control's ReadOnly
            // property.
            row.Controls.Add(AddControlToCell(CreateRCDBLBL("ACIK" + i.ToString(), false)));
        }

        pnlAddDesc.Controls.Add(tbl);
    }

    private HtmlTableCell AddToLabelCell(object lbl)
    {
        // Callers pass only RCLabel instances, so the cast places the label in a fixed 150px cell.
        return new HtmlTableCell { 
            Width = "150px",
            Controls = { lbl as RCLabel }
        };
    }
    private HtmlTableCell AddControlToCell(Control ctrl)
    {
        return new HtmlTableCell
        {
            Controls = { ctrl }
        };
    }
    private RCLabel CreateDefRCLabel(byte i, string caption)
    {
        return new RCLabel()
        {
            ID = PRE_DESCLBL + i.ToString(),
            Text = caption
        };
    }
    private RCLabel CreateRCLabel(DataParam param)
    {
        return new RCLabel()
        {
            ID = PRE_DESCLBL + param.DataField.ToString(),
            Text = param.Caption
        };
    }
    private RCTextEdit CreateRCDBLBL(DataParam param)
    {
        return new RCTextEdit()
        {
            ID = PRE_DBLBL + param.DataField,
            DataField = "TBLFATUEK." + param.DataField,
            Width = Unit.Pixel(400),
            ReadOnly = param.ReadOnly,
        };
    }
    private RCTextEdit CreateRCDBLBL(string field, bool readOnly)
    {
        return new RCTextEdit()
        {
            ID = PRE_DBLBL + field,
            DataField = "TBLFATUEK." + field,
            Width = Unit.Pixel(400),
            ReadOnly = readOnly,
        };
    }
    private RCComboBox CreateRCCombo(OptionalDataParam param)
    {
        RCComboBox cmb = new RCComboBox()
        {
            ID = PRE_RCCOMBO + param.DataField,
            DataField = "TBLFATUEK." + param.DataField
        };

        // The combo is filled only when Options is assigned and non-empty. Otherwise it starts
        // empty, and prepareChangedOptions can fill it later.
        if (RCCoreLib.Assigned(param.Options) && param.Options.Count > 0)
        {
            foreach (var item in param.Options)
            {
                cmb.Items.Add(new ListItem()
                {
                    Text = item.Text,
                    Value = item.Value
                });
            }
        }

        // A read-only optional param is shown as a disabled combo.
        cmb.Enabled = !param.ReadOnly;
        return cmb;
    }
    private List<DataParam> fDescList = new List<DataParam>();
    private bool fReadOnly = false;
    public event OnGetPostDataTable OnDefaultData;

    [DefaultValue(1)]
    [Browsable(true)]
    public int ColumnCount { get { return fColCount; } set { fColCount = value; } }
    [Browsable(true)]
    [DefaultValue(false)]
    public bool ReadOnly { get { return fReadOnly; } set { fReadOnly = value; } }
    public override bool GetIsReadOnly()
    {
        // This reports only the control-wide flag. Each param's own ReadOnly separately locks its
        // editor.
        return fReadOnly;
    }
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [NotifyParentProperty(true)]
    [DorlevelCategory]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public List<DataParam> Params { get { return fDescList; } set { fDescList = value; } }

    public object GetFieldValue(string dataField)
    {
        DataTable dtTBLFATUEK = null;
        // If the data source already has rows, the nested table is read from the TBLFATUEK column
        // of row 0. If it has none, navigating to Current loads data and row 0 is then read
        // directly.
        if (ActiveDataSource.DataTable.Rows.Count > 0)
        {
            if (RCCoreLib.Assigned(ActiveDataSource.DataTable.Rows[0]["TBLFATUEK"]))
                dtTBLFATUEK = ActiveDataSource.DataTable.Rows[0]["TBLFATUEK"] as DataTable;
        }
        else
        {
            ActiveDataSource.Navigate(DBNavigation.Current);
            dtTBLFATUEK = ActiveDataSource.DataTable.Rows[0]["TBLFATUEK"] as DataTable;
        }

        // The value comes from the first row of the nested table. Null is returned when that table
        // is missing or has no rows.
        if (RCCoreLib.Assigned(dtTBLFATUEK) && dtTBLFATUEK.Rows.Count > 0)
            return dtTBLFATUEK.Rows[0][dataField];

        return null;
    }
    public void SaveUIData()
    {
        // Preparing the data source from the page container comes before ApplyChanges, so the save
        // uses the page's current setup.
        prepareDS();
        ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }
    public void LoadUIData()
    {
        prepareDS();
        // Options are refreshed before navigating to Current, so the combos already hold their
        // items when values are bound.
        prepareChangedOptions();
        ActiveDataSource.Navigate(DBNavigation.Current);
    }
    public event OnB2BValidationEvent OnB2BValidation;

    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
    }
    private void prepareChangedOptions()
    {
        var optList = Params.Where(p => p is OptionalDataParam && (p as OptionalDataParam).OptionsChanged);
        if (RCCoreLib.Assigned(optList))
        {
            RCComboBox cmb;
            foreach (OptionalDataParam p in optList)
            {
                // The combo exists only when LoadParamControls built it from this param. The
                // default layout creates no combos.
                cmb = pnlAddDesc.FindControl(PRE_RCCOMBO + p.DataField) as RCComboBox;
                cmb.Items.Clear();
                cmb.Items.AddRange(p.GetListItems());
                // Clearing the flag stops the same list from being reloaded when OnPreRender calls
                // this method again.
                p.OptionsChanged = false;
            }
        }
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }
    #region ActiveDataSource Events

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws on a duplicate key, so these three keys must not already be in
        // allParams.
        allParams.Add("MemberName", string.Empty);
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // The post-data hook forwards to OnDefaultData subscribers only when one is attached,
        // letting the host add column values.
        if (RCCoreLib.Assigned(OnDefaultData))
            OnDefaultData(AdditionalColumnsAndValues);
    }

    // Kullanılacak member'lar belirleniyor.
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("TBLFATUEK");
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        //Uı üzerindeki datasource olayları ekleniyor
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        // All three handlers are attached on every load, before the field controls are built.
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

        // Params takes priority; the sixteen default fields appear only when it is unassigned or
        // empty.
        if (RCCoreLib.Assigned(fDescList) && fDescList.Count > 0)
            LoadParamControls(fDescList.ToArray());
        else
            LoadDefaultControls();

        // The validation handler receives pnlAddDesc itself, found through its index in the
        // control's children.
        if (RCCoreLib.Assigned(OnB2BValidation))
            OnB2BValidation(this.Controls[this.Controls.IndexOf(pnlAddDesc)]);
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Each activation data-bind reloads data and options through LoadUIData.
        LoadUIData();
    }
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Options flagged as changed after LoadUIData ran are applied here, just before rendering.
        prepareChangedOptions();
    }
}
