/*
 * Holds a budget payment plan form whose context (company catalog, user, plan code, requested
 * operation and installment rows) lives in ViewState, so the values survive postbacks. PageInit
 * stores the catalog and user and hands the catalog to child controls. PageLoad reads the
 * "operation" request value on the first request only. The installment DataList is rebound from
 * the ViewState table after each add or remove command, and its rows lock the type and count
 * fields when IsAgreementChanged returns true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UTIL;
using Dorlevel.WEB.BLL;
using Dorlevel.WEB.DAL;
using Dorlevel.BLL;
using Dorlevel.KernelBLL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.MessageBox;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.BLL.Budget;
using Dorlevel.WEB.DAL.Budget;
using System.Data.SqlClient;
using Dorlevel.WEB.BLL.Budget.Exceptions;

public partial class BudgetPaymentPlanReg : System.Web.UI.UserControl
{
    #region Propery

    #region CustomProperty

    public string CatalogCode
    {
        get
        {
            // Lookup order is ViewState, then the "CatalogCode" cookie, then an empty string, so a
            // value stored by PageInit wins over the cookie.
            if (ViewState["CatalogCode"] != null)
            {
                return ViewState["CatalogCode"].ToString();
            }
            else if (Request.Cookies["CatalogCode"] != null)
            {
                return Request.Cookies["CatalogCode"].Value.ToString();
            }
            return "";
        }
    }

    public string User
    {
        get
        {
            // Lookup order is ViewState, then Session, then the "User" cookie, with an empty
            // string when none is set.
            if (ViewState["USER_ID"] != null)
            {
                return ViewState["USER_ID"].ToString();
            }
            else if (Session["USER_ID"] != null)
            {
                return Session["USER_ID"].ToString();
            }
            else if (Request.Cookies["User"] != null)
            {
                return Request.Cookies["User"].Value.ToString();
            }
            return "";
        }
    }

    public string SirketKodu
    {
        get
        {
            // Reads the same keys in the same order as CatalogCode, so both properties always
            // return the same value.
            if (ViewState["CatalogCode"] != null)
            {
                return ViewState["CatalogCode"].ToString();
            }
            else if (Request.Cookies["CatalogCode"] != null)
            {
                return Request.Cookies["CatalogCode"].Value.ToString();
            }
            return "";
        }
    }

    public string PlanCode
    {
        get
        {
            if (ViewState["PLAN_KOD"] != null)
            {
                return ViewState["PLAN_KOD"].ToString();
            }
            // Empty string until a plan code has been assigned.
            return "";
        }
        set
        {
            ViewState["PLAN_KOD"] = value;
        }
    }

    // A DataList keeps no data source between requests, so the installment rows are kept here.
    public DataTable InstallMents
    {
        get
        {
            // Null until something assigns the table; "as" also gives null if the stored value is
            // not a DataTable.
            return ViewState["InstallMents"] as DataTable;
        }
        set
        {
            ViewState["InstallMents"] = value;
        }
    }

    public string budgetOperation
    {
        get
        {
            if (ViewState["budgetOperation"] != null)
            {
                return ViewState["budgetOperation"].ToString();
            }
            return "";
        }
        set
        {
            ViewState["budgetOperation"] = value;
        }
    }

    #endregion

    #endregion

    #region Event

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    #region Button_Events

    protected void DlInstallMents_ItemCommand(object source, DataListCommandEventArgs e)
    {
        if (e.CommandName == "AddRow")
        {
            // The helper takes the table by ref and may replace it, so the result is written back
            // to ViewState before binding. Without that write-back, the added or removed row would
            // be lost on the next postback.
            DataTable dt = InstallMents;
            DlInstallMents.DataSource = clsBudget.InsertTermCals(ref dt);
            InstallMents = dt;
            DlInstallMents.DataBind();
        }

        // Separate checks are enough because a command carries a single name, so at most one
        // branch runs.
        if (e.CommandName == "ExtractRow")
        {
            DataTable dt = InstallMents;
            DlInstallMents.DataSource = clsBudget.DeleteTermCals(ref dt);
            InstallMents = dt;
            DlInstallMents.DataBind();
        }
    }

    protected void DlInstallMents_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Header, footer and separator items are skipped, because only data rows hold the
        // installment controls.
        if (e.Item.ItemType == ListItemType.AlternatingItem ||
            e.Item.ItemType == ListItemType.Item)
        {
            // Evaluated once per bound row, so every data row gets the same locked or unlocked
            // state.
            if (IsAgreementChanged())
            {
                RCComboBox RCInstallMentTypeCmb = (RCComboBox)e.Item.FindControl("RCInstallMentTypeCmb");
                RCNumericEdit RCInstallMentCountTxt = (RCNumericEdit)e.Item.FindControl("RCInstallMentCountTxt");

                // Disabling both fields stops edits to the installment type and count, and the
                // gray background shows they are locked.
                RCInstallMentTypeCmb.Enabled = false;
                RCInstallMentCountTxt.Enabled = false;

                RCInstallMentTypeCmb.BackColor = Color.LightGray;
                RCInstallMentCountTxt.BackColor = Color.LightGray;
            }
        }
    }

    #endregion

    #endregion

    #region Method

    /// <summary>
    /// 
    /// Açıklama : Sayfa Açılırken Gerçekleşecek Fonksiyonlar.
    /// 
    /// </summary>
    public void PageOpen()
    {
        {
            // Does the same work as CreateBudgetTables.
            var budgetOpMan = new clsBudgetOpMain();
            budgetOpMan.CreateTables();
        }
    }

    /// <summary>
    /// 
    /// Açıklama : Module Ile Ilgili Olayları Baslat.
    /// 
    /// </summary>
    public void PageInit(string catalog, string userCode)
    {
        // Once these are stored, CatalogCode, SirketKodu and User return them ahead of any cookie
        // or session value on later postbacks.
        ViewState["CatalogCode"] = catalog;
        ViewState["USER_ID"] = userCode;

        dgBudgetPlanMaster.CompanyCode = catalog;

        RcLangBagExt.CompanyCode = catalog;

        RCLockedLbl.CompanyCode = catalog;
        RCLockedChk.CompanyCode = catalog;
    }

    /// <summary>
    /// 
    /// Açıklama : Anasayfa Açılırken Gerçekleşecek Fonksiyonlar.
    /// 
    /// </summary>
    public void PageLoad()
    {

        // On postbacks the operation is not read again from the request; it comes from ViewState
        // through budgetOperation.
        if (!IsPostBack)
        {
            DefineBudgetOperation();
        }
    }

    #region ConfigureControl_Methods

    public void ConfigureGroupButtons()
    {
    }

    #region NewModeConfigure

    public void ButtonsOnDetailsNewMode()
    {
    }

    #endregion


    #region EditModeConfigure

    public void ButtonsOnDetailsEditMode()
    {
    }

    #endregion



    #region OnLoadConfigure

    public void ButtonsOnDetailsOnLoad()
    {
    }

    #endregion

    #endregion

    #region ChangeModeEvents_Methods

    public void ConfigureEditMode()
    {
    }

    public void ConfigureNewMode()
    {
    }
    #endregion


    #region AfterSave

    public void ConfigureAfterSave()
    {
    }
    #endregion
    #endregion

    #region HelperMethods

    public void CleanDataOfGroup(DGroup dGroup)
    {
        // A null group is ignored instead of failing.
        if (dGroup == null)
            return;
        dGroup.ClearViewState();
    }



    #endregion

    #region TablesCreate
    public void CreateBudgetTables()
    {
        var budgetOpMan = new clsBudgetOpMain();
        budgetOpMan.CreateTables();
    }
    #endregion

    #region Planning

    private void DefineBudgetOperation()
    {
        // The "operation" request value is stored in ViewState, so it stays available to later
        // postbacks of this control.
        budgetOperation = RequestExtensions.GetRequestValue(Request, "operation");
    }

    #endregion
}
