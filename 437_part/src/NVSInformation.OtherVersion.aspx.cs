/*
 * Drives a page that lists logon details in a company hierarchy tree and switches between a
 * read-only list panel and an insert/update panel. On first load it sets up the web method
 * parameters and key columns of dsNVSLogonDetails; later postbacks reuse that setup to reselect,
 * edit or save records. Which entity, segment, user-name and password rows appear depends on
 * treeItem's logon info type and access type. The package, database and entity lists all share
 * dsDBEntities: its parameter slots 1 and 2 are overwritten before each PerformSelect, so each
 * query replaces the previous one.
 */
using ASP;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.RCBase;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Tree;
using RCReport;
using RCWebControls;

public partial class NPCommon_NVSInformation : System.Web.UI.Page
{
    /// <summary>
    /// Write-only; it sets the "dnt" parameter of dsNVSLogonDetails, which ClearData sets to
    /// "First".
    /// </summary>
    string dnt
    {
        set { dsNVSLogonDetails.Parameters["dnt"] = value; }
    }

    /// <summary>
    /// Wraps the same "pkValues" parameter that UpdateData passes to Navigate with GetByKeys, so
    /// setting it to null in ClearData drops the stored keys.
    /// </summary>
    object pkValues
    {
        get { return dsNVSLogonDetails.Parameters["pkValues"]; }
        set { dsNVSLogonDetails.Parameters["pkValues"] = value; }
    }

    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Setup runs only on the first request; on postbacks the data source keeps the
        // configuration made here.
        if (!IsPostBack)
        {
            Page.Title = "RCC System Configuration Menu";

            ShowLogonDetailsPanel();

            TVCompanyHierachy.Nodes.Clear();

            // Rows are added in order, so index 0 is inputParams (ParamsRC[]) and index 1 is
            // pkValues (object[]); the names and types are written as strings after the rows
            // exist.
            dsNVSLogonDetails.WebMethodParameters = new XmlData();
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter.Add(new XmlData.WebMethodParamsRow());
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter.Add(new XmlData.WebMethodParamsRow());
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter[0].Name = "inputParams";
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter[0].Type = typeof(ParamsRC[]).ToString();
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter[1].Name = "pkValues";
            dsNVSLogonDetails.WebMethodParameters.WebMethodParameter[1].Type = typeof(object[]).ToString();

            // Six semicolon-separated key columns; GetByKeys navigation matches pkValues against
            // these, and LOGONNAME is among them.
            dsNVSLogonDetails.PkColumnList = "COMPANYNUM;ENTITYKEY_TYPE;ENTITYKEY_VALUE;ENTITYKEY2_TYPE;ENTITYKEY2_VALUE;LOGONNAME";
            // Nothing loads on init; data arrives only through the explicit Select and
            // PerformSelect calls in the handlers.
            dsNVSLogonDetails.LoadDataOnInit = false;
            dsNVSLogonDetails.SelectMethodParameters = "1;0;";
            dsNVSLogonDetails.SelectMethod = "NVSInformation.Select2";
        }
    }

    protected void TVCompanyHierachy_NodeSelectionChanged(object sender, Infragistics.WebUI.UltraWebNavigator.NodeSelectionChangeEventArgs e)
    {
    }

    protected void btnTreeNavigate_Command(object sender, CommandEventArgs e)
    {
        // The tree is emptied before the reselect so the rebuilt nodes do not stack on the old
        // ones.
        TVCompanyHierachy.Nodes.Clear();
        dsNVSLogonDetails.PerformSelect();

        TreeItem oTreeItem = TVCompanyHierachy.GetNodeFromPath(TVCompanyHierachy.Nodes, TVCompanyHierachy.SelectedValue);
    }

    protected void cbPackageInfo_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitializeDatabases(Convert.ToInt32(cbPackageInfo.SelectedValue));
    }

    protected void cbDatabases_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same query as InitializeDatabases, except slot 2 takes the chosen database value instead
        // of a package type.
        dsDBEntities.WebMethodParameters.WebMethodParameter[1].Value = TRLibNVS4.DBEntityTypes.Self;
        dsDBEntities.WebMethodParameters.WebMethodParameter[2].Value = Convert.ToString(cbDatabases.SelectedValue);

        dsDBEntities.PerformSelect();
    }

    protected void cbEntities_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitializeSegments();
    }

    protected void btnInsert_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        ClearData();

        // With no treeItem the insert uses the Auto layout; otherwise it uses Manual.
        if (treeItem == null)
            ConfigureInsertNode(NVSInformation.RccLogonInfoTypes.Auto);
        else
            ConfigureInsertNode(NVSInformation.RccLogonInfoTypes.Manual);

        cbEntities.Items.Clear();
        cbSegments.Items.Clear();
        txtUserName.Text = "";

        ShowInsertPanel();
    }

    protected void btnUpdateNode_Click(object sender, EventArgs e)
    {
        // ToUpper makes the check case-insensitive, so "error" or "Error" also cancels the node
        // edit and nothing is saved.
        if (hdnEditedNodeText.Value.ToUpper() == "ERROR")
        {
            TVCompanyHierachy.CancelNodeEdit();
            return;
        }
        UpdateData();
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        dsInsertUpdate.Save(eDNT.Insert);
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ClearData();
    }

    protected void btnBack_Click(object sender, ImageClickEventArgs e)
    {
        TVCompanyHierachy.Nodes.Clear();
        ShowLogonDetailsPanel();
        // Unlike the other navigation handlers, this reselects without passing userLogon.
        dsNVSLogonDetails.Select();
    }

    protected void btnOkNavigate_Command(object sender, CommandEventArgs e)
    {
        TVCompanyHierachy.Nodes.Clear();
        ShowLogonDetailsPanel();
        dsNVSLogonDetails.Select(userLogon);
    }

    protected void btnCancelNavigate_Command(object sender, CommandEventArgs e)
    {
        ShowLogonDetailsPanel();
        dsNVSLogonDetails.Select(userLogon);
    }

    private void ShowLogonDetailsPanel()
    {
        // The CSS visibility style and the server Visible flag act separately: Visible=false
        // leaves the row out of the output, while the style only hides a row that is rendered.
        trUserName.Style["visibility"] = "visible";
        trCheckPassword.Style["visibility"] = "visible";

        trEntity.Visible = false;
        trSegment.Visible = false;
        trUserName.Visible = false;
        trCheckPassword.Visible = false;

        if (treeItem == null)
        {
            pnlListItems.Visible = false;
        }
        else
        {
            switch (treeItem.LogonInfoType)
            {
                case NVSInformation.RccLogonInfoTypes.Auto:
                    // For Auto, the edit rows appear when access is above View or exactly Auto; at
                    // View or below the list panel is shown instead.
                    if ((treeItem.AccessType > (int)eUserAccessType.View) ||
                        (treeItem.AccessType == (int)eUserAccessType.Auto))
                    {
                        pnlListItems.Visible = false;
                        trEntity.Visible = true;
                        trSegment.Visible = true;
                        trUserName.Visible = true;
                        trCheckPassword.Visible = true;
                    }
                    else
                    {
                        pnlListItems.Visible = true;
                    }
                    break;
                case NVSInformation.RccLogonInfoTypes.Manual:
                    // For Manual, Auto access does not qualify, and the entity and segment rows
                    // stay hidden even when editing is allowed.
                    if (treeItem.AccessType > (int)eUserAccessType.View)
                    {
                        pnlListItems.Visible = false;
                        trUserName.Visible = true;
                        trCheckPassword.Visible = true;
                    }
                    else
                    {
                        pnlListItems.Visible = true;
                    }
                    break;
            }
        }
    }

    private void ConfigureInsertNode(NVSInformation.RccLogonInfoTypes logonInfoType)
    {
        // The entity row gets a hidden style, and both branches below also set its Visible to
        // false, so it never appears in an insert layout.
        trEntity.Style["visibility"] = "hidden";
        trSegment.Style["visibility"] = "visible";

        switch (logonInfoType)
        {
            // In Auto, only the segment row is shown, and the user name and password check are
            // cleared so manual credentials do not carry into the insert.
            case NVSInformation.RccLogonInfoTypes.Auto:
                trEntity.Visible = false;
                trSegment.Visible = true;
                trUserName.Visible = false;
                trCheckPassword.Visible = false;
                txtUserName.Text = "";
                cbCheckPassword.Checked = false;

                InitializeSegments();
                break;
            case NVSInformation.RccLogonInfoTypes.Manual:
            // None falls through to the same layout as Manual.
            case NVSInformation.RccLogonInfoTypes.None:
                trEntity.Visible = false;
                trSegment.Visible = false;
                trUserName.Visible = true;
                trCheckPassword.Visible = true;
                break;
        }
    }

    private void ShowInsertPanel()
    {
        pnlInsertUpdate.Visible = true;
        pnlListItems.Visible = false;

        // Package types are queried first because InitializeDatabases then reads
        // cbPackageInfo.SelectedValue; an empty selection string would make Convert.ToInt32 throw
        // a FormatException.
        InitializePackageTypes();
        InitializeDatabases(Convert.ToInt32(cbPackageInfo.SelectedValue));
    }

    public void InitializePackageTypes()
    {
        // Internal entity type against the NVSCatalog database.
        dsDBEntities.WebMethodParameters.WebMethodParameter[1].Value = TRLibNVS4.DBEntityTypes.Internal;
        dsDBEntities.WebMethodParameters.WebMethodParameter[2].Value = TRLibNVS4.DataBases.NVSCatalog;

        dsDBEntities.PerformSelect();
    }

    private void InitializeDatabases(int inPackageType)
    {
        dsDBEntities.WebMethodParameters.WebMethodParameter[1].Value = TRLibNVS4.DBEntityTypes.Self;
        // The integer package type goes back into a string for the parameter slot.
        dsDBEntities.WebMethodParameters.WebMethodParameter[2].Value = Convert.ToString(inPackageType);

        dsDBEntities.PerformSelect();
    }

    private void InitializeSegments()
    {
    }

    /// <summary>
    /// The empty override suppresses the base check, which throws when a control renders outside a
    /// server-side form.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    private void ClearData()
    {
        // Returns to the list view and resets the key and dnt parameters, so the reselect is not
        // tied to the previous record.
        ShowLogonDetailsPanel();
        pnlInsertUpdate.Visible = false;
        pkValues = null;
        dnt = "First";
        dsNVSLogonDetails.Select(userLogon);
    }

    private void UpdateData()
    {
        // If the keys in pkValues find no record, or the result is empty, the tree edit is
        // cancelled and nothing is saved.
        if ((!dsNVSLogonDetails.Navigate(eDNT.GetByKeys, pkValues)) || (dsNVSLogonDetails.RecordCount == 0))
        {
            TVCompanyHierachy.CancelNodeEdit();
            return;
        }
        else
            dsNVSLogonDetails.Navigate(eDNT.Edit);

        // LOGONNAME is one of the key columns, so this update changes part of the record's key to
        // the edited node text.
        dsNVSLogonDetails.Current["LOGONNAME"] = hdnEditedNodeText.Value;

        dsNVSLogonDetails.Save(eDNT.Update);
    }
}
