/*
 * A user control that shows a campaign label and drop-down in a one-row table and binds the
 * drop-down to the ACIKLAMA column of an order data source. On activation binding it fills the
 * drop-down from a stored-procedure query built from a category and an upgrade flag kept in
 * ViewState. It then prepares the data source with the hosting page and loads the current record.
 * When the data source posts, the chosen campaign is written to ACIKLAMA, and subscribers to
 * OnDefaultData may add more columns. A subclass fixes the control's virtual path, and a factory
 * creates it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;

[BWFModuleAttribute(44)]
[BWFProgram(1)]
public class Customization_B2B_B2BOrderCampaign : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BLoadControl, IB2BSaveControl
{
    protected RCLabel lblCampaign;
    protected RCComboBox cmbCampaign;

    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Kept in ViewState under "Category" so the value survives postbacks; it filters the campaign
    /// query.
    /// </summary>
    public string ProductCategory
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "Category");
        }
        set
        {
            this.ViewState["Category"] = value;
        }
    }

    /// <summary>
    /// Kept in ViewState under "Upgrade" and sent to the campaign query as 0 or 1.
    /// </summary>
    public bool IsUpgrade
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "Upgrade");
        }
        set
        {
            this.ViewState["Upgrade"] = value;
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Wires the two handlers that shape the data source's parameters and posted row.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ((BaseRCDataSource)ActiveDataSource).OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The combo is filled before the record loads, so the bound ACIKLAMA value can match one
        // of its items.
        prepareCampaignCombo();
        B2BWebHelper.PrepareDS(this.ActiveDataSource, this.Page as IB2BContainer);
        LoadUIData();

    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // The indexer overwrites any existing ACIKLAMA entry rather than throwing.
        AdditionalColumnsAndValues["ACIKLAMA"] = cmbCampaign.SelectedValue;
        // Subscribers run after ACIKLAMA is set, so they can still replace it; nothing is raised
        // when there are none.
        if (RCCoreLib.Assigned(this.OnDefaultData))
            this.OnDefaultData(AdditionalColumnsAndValues);
    }
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if a key is already present, so these three keys must not be added
        // earlier in the same call.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private B2BContainerPage B2BContainer
    {
        get
        {
            // Null when the hosting page is not a B2BContainerPage.
            return this.Page as B2BContainerPage;
        }
    }

    private void prepareCampaignCombo()
    {
        // Single quotes in the category are doubled and null becomes empty. For example, category
        // A'B with IsUpgrade true yields the argument list 'A''B',1.
        string query = "EXEC NSP_OZEL_B2BKOSULLARIGETIR '" + (ProductCategory ?? string.Empty).Replace("'", "''") + "'," + Convert.ToByte(IsUpgrade);
        DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", query) as DataTable;
        // Clearing first stops items from piling up across repeated activation binds.
        cmbCampaign.Items.Clear();
        // An empty-valued first item, so posting without a choice stores an empty string.
        cmbCampaign.Items.Add(new ListItem() { Value = "", Text = "Lütfen seçiniz..." });
        foreach (DataRow dr in dt.Rows)
        {
            // Column 0 of each row is the stored value and column 1 the shown text.
            cmbCampaign.Items.Add(new ListItem() { Value = Convert.ToString(dr[0]), Text = Convert.ToString(dr[1]) });
        }
    }

    public event OnGetPostDataTable OnDefaultData;

    /// <summary>
    /// Update navigation makes the data source write the posted row, which raises
    /// OnGetPostDataTable to fill ACIKLAMA.
    /// </summary>
    public void SaveUIData()
    {//kaydetme

        ((BaseRCDataSource)ActiveDataSource).Navigate(DBNavigation.Update);



    }
    /// <summary>
    /// Current navigation reloads the active record into the bound controls.
    /// </summary>
    public void LoadUIData()
    {//sayfa yükleme
        ((BaseRCDataSource)ActiveDataSource).Navigate(DBNavigation.Current);

    }

    protected RCLabel __BuildControllblCampaign()
    {
        global::Dorlevel.WEB.UI.RCLabel __ctrl;
        {
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCampaign = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCampaign";
            __ctrl.Text = "Kampanya";
        }
        return __ctrl;
    }

    protected RCComboBox __BuildControlcmbCampaign()
    {
        global::Dorlevel.WEB.UI.Editors.RCComboBox __ctrl;
        {
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbCampaign = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cmbCampaign";
            __ctrl.DataField = "ACIKLAMA";
        }
        return __ctrl;
    }

    /// <summary>
    /// Children are added in render order: opening table markup, label, spacer cell markup, combo,
    /// closing markup.
    /// </summary>
    private void __BuildControlTree(global::Customization_B2B_B2BOrderCampaign __ctrl)
    {
        global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0px\" cellspacing=\"0px\">\r\n    " +
                "<tr>\r\n        <td>\r\n            "));
        global::Dorlevel.WEB.UI.RCLabel lblCampaign;
        lblCampaign = this.__BuildControllblCampaign();
        __parser.AddParsedSubObject(lblCampaign);
        __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp\r\n        </td>\r\n        " +
                "<td>\r\n            "));
        global::Dorlevel.WEB.UI.Editors.RCComboBox cmbCampaign;
        cmbCampaign = this.__BuildControlcmbCampaign();
        __parser.AddParsedSubObject(cmbCampaign);
        __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    /// <summary>
    /// The child tree is built right after base initialization, so lblCampaign and cmbCampaign
    /// exist before any load or binding code uses them.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        __BuildControlTree(this);
    }
}

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_dorlevel_b2b_b2bordercampaign_ascx : global::Customization_B2B_B2BOrderCampaign
    {

        /// <summary>
        /// Static, so it is shared by every instance in the application domain.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_dorlevel_b2b_b2bordercampaign_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Dorlevel/B2B/B2BOrderCampaign.ascx";
            // Only the first constructor call flips the flag; it has no other effect here.
            if ((global::ASP.customization_dorlevel_b2b_b2bordercampaign_ascx.@__initialized == false))
            {
                global::ASP.customization_dorlevel_b2b_b2bordercampaign_ascx.@__initialized = true;
            }
        }
    }
}

namespace __ASP
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    internal class FastObjectFactory_app_web_b2bordercampaign_ascx_7f564261
    {
        /// <summary>
        /// The private constructor allows no instances; only the static method is used.
        /// </summary>
        private FastObjectFactory_app_web_b2bordercampaign_ascx_7f564261()
        {
        }

        private static object Create_ASP_customization_dorlevel_b2b_b2bordercampaign_ascx()
        {
            return new ASP.customization_dorlevel_b2b_b2bordercampaign_ascx();
        }
    }
}
#pragma warning restore 1591
