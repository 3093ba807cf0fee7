/*
 * A user control for registering a design record that keeps its state in ViewState so it survives
 * postbacks. On form load it binds the data source to the design data-model and processor types
 * and hooks its events. On activation it either loads the record whose key the host passed through
 * SetData or starts a new record. The host reads values back through GetData by key, including a
 * Hashtable of the entered fields, and calls SaveMyData, which checks a new design's name for
 * uniqueness through the business layer before navigating.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Collections;
using System.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Common;
using Dorlevel.WEB.UI.Common;
[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(29)]
public partial class NUserControls_NPTemelSet_Design_RCDesignRegistration : Dorlevel.WEB.UI.RCDataUserControl<Dorlevel.UIService.Core.Design.DizaynGridUI, Dorlevel.POPS.Core.Design.UIDizaynPOPS>, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataProcess
{
    #region Controls
    /// <summary>
    /// Controls declared for the markup; the code below reads the name and description text edits,
    /// the design-type combo and the two navigators.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBagExt;
    protected Dorlevel.WEB.UI.RCLabel RCLabel1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcTEDesignName;
    protected Dorlevel.WEB.UI.RCLabel RCLabel2;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RCComboBox1;
    protected Dorlevel.WEB.UI.RCLabel RCLabel3;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
    protected Dorlevel.WEB.UI.RCLabel RCLabel4;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRadioButtonList1;
    protected Dorlevel.WEB.UI.Common.DGroup DGroup2;
    protected System.Web.UI.UpdatePanel UpdatePanel1;


    /// <summary>
    /// Typed view of the request's profile, obtained by casting Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    #endregion

    #region Values
    public bool IsDesignTypeSimple
    {
        get
        {
            // The ViewState value wins once set. Otherwise the default is true when the selected
            // combo text lacks "Fatura". That default is evaluated on every get, so a selected
            // item must exist even when ViewState already holds a value.
            return RCWEBCoreLib.GetValue<bool>(ViewState, "IsDesignTypeSimple", !(Convert.ToString(RCComboBox1.SelectedItem.Text).Contains("Fatura")));
        }
        set
        {
            ViewState["IsDesignTypeSimple"] = value;
        }
    }

    private Guid ActiveDesignGuid
    {
        get
        {
            // Filled when GetData is asked for "GUID", so later reads within the same view state
            // return that cached design guid.
            return RCWEBCoreLib.GetValue<Guid>(ViewState, "ActiveDesignGuid");
        }

        set
        {
            ViewState["ActiveDesignGuid"] = value;
        }
    }
    #endregion
    #region Event Handlers

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The data-model and processor type names are set before the handlers are attached, so
        // navigation triggered later uses the design types.
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Design.DESIGN_PROCESSOR;
        ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnAfterDataChange);
        // The before-invoke handler adds the MemberName parameter to every data-source call.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
    }
    public bool SaveMyData()
    {
        // A positive key means an existing record is being edited, so the name-uniqueness check is
        // skipped and the data source just moves to the last record.
        if (IncKeyNo > 0)
        {
            ActiveDataSource.Navigate(DBNavigation.Last);
            return true;
        }
        else
        {
            // For a new design, the business layer is asked whether the typed name already exists.
            // The boxed result is cast to bool, so the call must return a boolean.
            bool dizaynAdiVarmi = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "IsDesignNameExists", rcTEDesignName.Text);
            if (dizaynAdiVarmi == false)
            {
                ActiveDataSource.Navigate(DBNavigation.Last);
                return true;
            }
            else
            {
                // Returning false lets the host stop the save flow after the error message is
                // shown.
                WriteMessage(WebMessageType.Error, "Bu dizayn adı daha önce windows dizayn veya web dizayn modülünde kullanılmıştır.");
                return false;
            }
        }
    }
    #region Private Methods2

    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
    }

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if MemberName is already in the table, so callers must not add that
        // key themselves.
        allParams.Add("MemberName", "");
    }

    private void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
    }
    #endregion
    #region Properties
    private int IncKeyNo
    {
        get
        {
            // The default of 0 marks a new record; any positive value is a record key set by
            // SetData.
            return RCWEBCoreLib.GetValue<int>(ViewState, "IncKeyNo", 0);
        }
        set
        {
            ViewState["IncKeyNo"] = value;
        }
    }

    private bool LoadDefaults
    {
        get
        {
            // The default of true means that, with no key given, activation starts a new empty
            // record.
            return RCWEBCoreLib.GetValue<bool>(ViewState, "LoadDefaults", true);
        }
        set
        {
            ViewState["LoadDefaults"] = value;
        }
    }
    #endregion

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // An existing record is looked up by its key, with ROPGuid cleared first.
        if (IncKeyNo > 0)
        {
            ActiveDataSource.ROPGuid = null;
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { IncKeyNo });

            try
            {
                // DIZAYNTIPI is treated as 1-based and the combo index as 0-based; for example, a
                // type of 3 selects index 2. Any failure, such as no row or a null value, is
                // swallowed and leaves the current selection unchanged.
                RCComboBox1.SelectedIndex = Convert.ToInt16(ActiveDataSource.DataTable.Rows[0]["DIZAYNTIPI"]) - 1;
            }
            catch (Exception) { }
        }
        else if (LoadDefaults)
            ActiveDataSource.Navigate(DBNavigation.New);

    }

    #region IDualDataProcess Members
    public void SetData(params object[] partData)
    {
        // Raises an error unless partData is a valid array. Element 0 is then converted to the
        // record key.
        RCCoreLib.RaiseErrByCondition(
                    !RCCoreLib.ValidArray(partData),
                    Dorlevel.Resource.Common.TextResource.CantBeNull("partData"));

        IncKeyNo = Convert.ToInt32(partData[0]);

        // The third element is optional and, when present, overrides LoadDefaults; with fewer
        // elements the stored or default value stays.
        if (partData.Length > 2)
            LoadDefaults = Convert.ToBoolean(partData[2]);

    }

    private void ToGeneral()
    {
        // Activates the "designGeneral" part and passes whether the design type counts as simple.
        ActiveDPartManager.ActivateDPart("designGeneral", IsDesignTypeSimple);
    }


    public object GetData(string dataKey)
    {
        #region 1
        // Key comparisons ignore case. "GUID" builds a Guid from the data source's ROPGuid string,
        // which must be in a Guid format, and caches it in ViewState.
        if (dataKey.Equals("GUID", StringComparison.InvariantCultureIgnoreCase))
        {
            ActiveDesignGuid = new Guid(ActiveDataSource.ROPGuid);
            return ActiveDesignGuid;
        }
        #endregion

        if (dataKey.Equals("IncKeyNo", StringComparison.InvariantCultureIgnoreCase))
            return IncKeyNo;
        if (dataKey.Equals("designType", StringComparison.InvariantCultureIgnoreCase))
            return RCComboBox1.SelectedItem;
        if (dataKey.Equals("LoadDefaults", StringComparison.InvariantCultureIgnoreCase))
            return LoadDefaults;
        if (dataKey.Equals("data", StringComparison.InvariantCultureIgnoreCase))
        {
            Hashtable myPars = new Hashtable();
            // branchID and moduleOrEMail are sent as the fixed value 1.
            myPars.Add("branchID", 1);
            myPars.Add("designName", rcTEDesignName.Text);
            // Only the text before the first space is kept; for an item whose string form is "3
            // Sample", designType becomes "3".
            myPars.Add("designType", RCComboBox1.SelectedItem.ToString().Split(' ')[0]);
            myPars.Add("designDescription", RCTextEdit2.Text);
            myPars.Add("moduleOrEMail", 1);
            return myPars;
        }
        if (dataKey.Equals("DesignName", StringComparison.InvariantCultureIgnoreCase))
            return rcTEDesignName.Text;


        // Any key not matched above yields null, so callers must handle a null result.
        return null;

    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Both navigators are hidden, so records move only through the code's own Navigate calls.
        FooterNavigator.Visible = false;
        Navigator.Visible = false;
    }
    #endregion
    #endregion
    #region Language
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Each of the 31 combo items, indexes 0 through 30, gets its Text from a module-29
        // resource. The combo must therefore hold at least 31 items, or the indexing throws.
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[0], new Dorlevel.Core.LanguageResource(29, 262), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[1], new Dorlevel.Core.LanguageResource(29, 263), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[2], new Dorlevel.Core.LanguageResource(29, 264), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[3], new Dorlevel.Core.LanguageResource(29, 265), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[4], new Dorlevel.Core.LanguageResource(29, 266), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[5], new Dorlevel.Core.LanguageResource(29, 267), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[6], new Dorlevel.Core.LanguageResource(29, 268), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[7], new Dorlevel.Core.LanguageResource(29, 269), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[8], new Dorlevel.Core.LanguageResource(29, 270), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[9], new Dorlevel.Core.LanguageResource(29, 271), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[10], new Dorlevel.Core.LanguageResource(29, 176), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[11], new Dorlevel.Core.LanguageResource(29, 272), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[12], new Dorlevel.Core.LanguageResource(29, 178), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[13], new Dorlevel.Core.LanguageResource(29, 273), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[14], new Dorlevel.Core.LanguageResource(29, 274), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[15], new Dorlevel.Core.LanguageResource(29, 181), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[16], new Dorlevel.Core.LanguageResource(29, 182), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[17], new Dorlevel.Core.LanguageResource(29, 183), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[18], new Dorlevel.Core.LanguageResource(29, 275), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[19], new Dorlevel.Core.LanguageResource(29, 185), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[20], new Dorlevel.Core.LanguageResource(29, 186), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[21], new Dorlevel.Core.LanguageResource(29, 187), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[22], new Dorlevel.Core.LanguageResource(29, 188), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[23], new Dorlevel.Core.LanguageResource(29, 190), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[24], new Dorlevel.Core.LanguageResource(29, 191), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[25], new Dorlevel.Core.LanguageResource(29, 192), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[26], new Dorlevel.Core.LanguageResource(29, 193), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[27], new Dorlevel.Core.LanguageResource(29, 276), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[28], new Dorlevel.Core.LanguageResource(29, 195), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[29], new Dorlevel.Core.LanguageResource(29, 327), "Text");
        LanguageBag.AddObjectPropRes(RCComboBox1.Items[30], new Dorlevel.Core.LanguageResource(29, 339), "Text");
    }
    #endregion
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // Adds nothing beyond the base creation step.
        base.DoFormCreate(sender, e);
    }
}
