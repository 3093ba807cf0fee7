/*
 * Edits one record per combination of branch, user, module and program, using a data source keyed
 * by those four values. The module and program drop-downs are filled from a data-center service.
 * Changing either drop-down, or a data change that arrives in insert state, rebuilds the key from
 * the controls. The code then moves to the matching record, or keeps the chosen selections when no
 * record matches. The key parts live in ViewState so they survive postbacks. A "show zeros"
 * checkbox is stored in the C_YEDEK2 column as "H" when unchecked and null when checked.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.Packages;

[BWFProgram(25)]
[BWFModule(22)]
public partial class NUserControls_NPCommon_AssistantPrograms_NDSDefinitions : RCDataUserControl<UINDSGridTSUI,UINdsTSPOPS>
{
    #region Properties
    /// <summary>
    /// This is one of the four key parts that FindRecord writes and DoActivationDataBind reads
    /// back. If it was never set, it reads as -1.
    /// </summary>
    public Int16 BranchId
    {
        get { return RCWEBCoreLib.GetValue<Int16>(ViewState, "BranchId", -1); }
        set { ViewState["BranchId"] = value; }
    }

    public Int32 UserId
    {
        get { return RCWEBCoreLib.GetValue<Int32>(ViewState, "UserId", -1); }
        set { ViewState["UserId"] = value; }
    }

    public Int32 MId
    {
        get { return RCWEBCoreLib.GetValue<Int32>(ViewState, "ModuleId", -1); }
        set { ViewState["ModuleId"] = value; }
    }
    public Int32 PId
    {
        get { return RCWEBCoreLib.GetValue<Int32>(ViewState, "ProgramId", -1); }
        set { ViewState["ProgramId"] = value; }
    }

    /// <summary>
    /// This defaults to true, so activation opens a blank record unless this was set to false
    /// beforehand.
    /// </summary>
    public bool NewRecord
    {
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "NewRecord", true); }
        set { ViewState["NewRecord"] = value; }
    }
    #endregion Properties
	#region Methods
    /// <summary>
    /// Replaces every item with the programs returned for the given module. Each item's value is
    /// the id as a string, so later Convert.ToInt32 calls on SelectedValue turn it back into a
    /// number.
    /// </summary>
    private void FillProgramList(int modulId)
    {
        using (var dataCenterFactory = DataCenterFactory.CreateInstance())
        {
            ProgramList pl = dataCenterFactory.Channel.GetProgramList(LogonDetail, modulId);
            rccbProgramList.Items.Clear();

            foreach (Dorlevel.Data.ProgramData ad in pl)
            {
                rccbProgramList.Items.Add(new ListItem(ad.ProgramName, ad.ProgramId.ToString()));

            }
        }
    }
    /// <summary>
    /// Rebuilds the module drop-down from the service. Each item's value is the module id as a
    /// string.
    /// </summary>
    private void FillModuleList()
    {
        using (var dataCenterFactory = DataCenterFactory.CreateInstance())
        {
            ModulList ml = dataCenterFactory.Channel.GetModulList(LogonDetail);
            rccbModuleList.Items.Clear();

            foreach (Dorlevel.Data.ModulData ad in ml)
            {
                rccbModuleList.Items.Add(new ListItem(ad.ModulName, ad.ModulId.ToString()));

            }
        }
    }
    /// <summary>
    /// Builds the key from the logon's package segment, the user selector and the two drop-downs,
    /// and stores each part in ViewState.
    /// </summary>
    private void FindRecord()
    {
        BranchId = Convert.ToInt16(LogonDetail.PackageSegmentValue);
        UserId = Convert.ToInt32(us.GetValue());
        MId = Convert.ToInt32(rccbModuleList.SelectedValue);
        PId = Convert.ToInt32(rccbProgramList.SelectedValue);

        // The key order (branch, user, module, program) is the same here, at the Navigate call
        // below and in DoActivationDataBind.
        DataTable dt_rec = ActiveDataSource.GetNavigationDataTable(DBNavigation.Current, new object[] { BranchId, UserId, MId, PId });

        // With no matching row, the code does not navigate. It writes the same key values back
        // into the controls so that the user's selections remain on the form.
        if (dt_rec == null || dt_rec.Rows.Count == 0)
        {
            rccbModuleList.SelectedValue = MId.ToString();
            rccbProgramList.SelectedValue = PId.ToString();
            us.SetValue(UserId);
        }
        else
        {
            ActiveDataSource.Navigate(DBNavigation.Current, new object[] { BranchId, UserId, MId, PId });
        }
    }
	#endregion Methods
    /// <summary>
    /// Selects the catalog entry registered for the TEMELSET package type against UINDSGridTSUI's
    /// assembly-qualified name, then builds the UI object from it.
    /// </summary>
    protected override UINDSGridTSUI CreateUIObject()
    {
    string catalog = PackageCatalogSelector.SelectCatalog(Package, new PackCatalog[] { new PackCatalog(PackageType.TEMELSET, typeof(UINDSGridTSUI).AssemblyQualifiedName) });
    return RCControlContainerHelper.CreateUIObjectHelper(this, catalog) as UINDSGridTSUI;
    }

    /// <summary>
    /// Attaches language resources by item index, so rccbListField must hold at least three items.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langBagEx.AddObjectPropRes(rccbListField.Items[0], new LanguageResource(1714), "Text");
        langBagEx.AddObjectPropRes(rccbListField.Items[1], new LanguageResource(199), "Text");
        langBagEx.AddObjectPropRes(rccbListField.Items[2], new LanguageResource(1713), "Text");
        langBagEx.AddObjectPropRes(dgrpGeneralInfo, new LanguageResource(1904), "GroupCaption");
        langBagEx.AddObjectPropRes(dgrpDecimal, new LanguageResource(1689), "GroupCaption");
        langBagEx.AddObjectPropRes(dgrpOptions, new LanguageResource(114), "GroupCaption");
     
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        if (NewRecord)
            ActiveDataSource.Navigate(DBNavigation.New);
        else
        {
            // Reopens the record for the stored key, then sets the flag back to true so that later
            // activations start a new record.
            ActiveDataSource.Navigate(DBNavigation.Current, new object[] { BranchId,UserId,MId,PId });
            NewRecord = true;
        }
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The module list is filled first because the program list is loaded for whichever module
        // ends up selected after that fill.
        FillModuleList();
        FillProgramList(Convert.ToInt32(rccbModuleList.SelectedValue));    

    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        rccbModuleList.SelectedIndexChanged += new EventHandler(rccbModuleList_SelectedIndexChanged);
        rccbProgramList.SelectedIndexChanged += new EventHandler(rccbProgramList_SelectedIndexChanged);

        // After an insert, the data source refreshes the current record.
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
        ActiveDataSource.OnStateChange += new OnStateChange(ActiveDataSource_OnStateChange);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
        ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnAfterDataChange);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        // A data change in insert state re-reads the key from the controls through FindRecord.
        if (currentState == RCDataState.Insert)
            FindRecord();
        
    }

    void rccbProgramList_SelectedIndexChanged(object sender, EventArgs e)
    {
        FindRecord();
    }

    void ActiveDataSource_OnStateChange(RCDataState currentState)
    {
    }

    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // When the box is checked the value is null; when it is unchecked the value is "H". This
        // is the reverse of the mapping read back in ActiveDataSource_OnDataChange.
        AdditionalColumnsAndValues["C_YEDEK2"] = rccbShowZeros.Checked ? null : "H";
    }
    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            // A new record resets the module to "-1", loads the programs for -1, and checks the
            // box, which matches a null C_YEDEK2.
            case RCDataState.Insert:
                rccbModuleList.SelectedValue = "-1";
                FillProgramList(-1);
                rccbShowZeros.Checked = true;
                break;
            case RCDataState.Normal:
                
                // When MODNO is null, the current selection is used, so the comparison below does
                // not reload the list.
                Int32 olan_modulId = dataTable.Rows[0]["MODNO"] is System.DBNull
                                        ? Convert.ToInt32(rccbModuleList.SelectedValue)
                                        : Convert.ToInt32(dataTable.Rows[0]["MODNO"]);
                
                // The program list is reloaded only when the record's module differs from the
                // selected one. The module drop-down's own selection is not changed here.
                if (Convert.ToInt32(rccbModuleList.SelectedValue) != olan_modulId)
                    FillProgramList(olan_modulId);

                // The box is checked unless the column holds exactly "H". For example, DBNull
                // gives true, "H" gives false, and "X" gives true.
                bool showZerosChecked = (dataTable.Rows[0]["C_YEDEK2"] is System.DBNull) ||
                                        !dataTable.Rows[0]["C_YEDEK2"].ToString().Equals("H");
                rccbShowZeros.Checked = showZerosChecked;
                break;
        }
    }
    void rccbModuleList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The programs are rebuilt for the new module before FindRecord reads the program
        // selection.
        FillProgramList(Convert.ToInt32(rccbModuleList.SelectedValue));
        FindRecord();
    }
}
