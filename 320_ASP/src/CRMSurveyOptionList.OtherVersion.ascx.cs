/*
 * Keeps the survey's options in view state as a SortedList that maps a decimal weight to the
 * option text, shows them in gvOptions, and rebinds after every change. Rows follow ascending
 * weight, so a row index equals a list position. A new option takes its weight from the
 * OnGetContentWeight subscriber, not from the footer boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RCBase;
using Dorlevel.CRM.Base.BusinessLayer;
using Dorlevel.WEB.UI;
using Dorlevel.CRM.Base.BusinessLayer.CampaignMng;

public delegate double OnGetContentWeightHandler();

public partial class NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList : Dorlevel.WEB.UI.FWUserControl
{

    #region Attributes
    public const string _viewName = "viewOptions";
    /// <summary>
    /// A subscriber must be attached before an add runs, because the call has no null check.
    /// </summary>
    public event OnGetContentWeightHandler OnGetContentWeight;
    #endregion

    #region Properties
    public
    SortedList<decimal,string> CurrentViewState
    {
        get
        {
            // The list is created on first access and kept in view state, so it survives
            // postbacks.
            if (ViewState[_viewName] == null)
                ViewState[_viewName] = new SortedList<decimal, string>();
            return (SortedList<decimal, string>)ViewState[_viewName];
        }
    }
    #endregion

    #region PrivateMethods
    private void BindList()
    {
        gvOptions.DataSource = CurrentViewState;
        gvOptions.DataBind();
    }
    #endregion

    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindList();
        }

    }

    protected void gvOptions_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        gvOptions.EditIndex = -1;
        BindList();
    }

    protected void gvOptions_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Row index 1 removes the entry with the second-lowest weight, because rows follow the
        // list order.
        CurrentViewState.RemoveAt(e.RowIndex);

        BindList();
    }

    protected void gvOptions_RowEditing(object sender, GridViewEditEventArgs e)
    {
        gvOptions.EditIndex = e.NewEditIndex;

        BindList();
    }

    protected void gvOptions_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        TextBox txtOpCode = (TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpCode");
        TextBox txtOpDesc = (TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpDesc");
        TextBox txtOpWeight = (TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpWeight");

        // The old entry is replaced only when the new weight is its own or free, so saving with an
        // unchanged weight does not collide with itself. A weight held by another option leaves
        // this option as it was.
        string oldKey = (string)e.Keys[0];
        // Example: with old key 2 and a new weight of 3 that is free, 2 is removed and 3 is added;
        // if 3 is already taken, nothing changes, but edit mode still ends.
        if (decimal.Parse(oldKey) == decimal.Parse(txtOpWeight.Text) || !CurrentViewState.ContainsKey(decimal.Parse(txtOpWeight.Text)))
        {
            CurrentViewState.Remove(decimal.Parse(oldKey));
            CurrentViewState[decimal.Parse(txtOpWeight.Text)] = txtOpDesc.Text;
        }

        gvOptions.EditIndex = -1;

        BindList();
    }

    protected void gvOptions_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "AddNew")
        {
            TextBox txtOpCode = (TextBox)gvOptions.FooterRow.FindControl("txtNewOpCode");
            TextBox txtOpDesc = (TextBox)gvOptions.FooterRow.FindControl("txtNewOpDesc");

            double weight = OnGetContentWeight();

            // The double goes through text in the current culture, and the decimal is then rounded
            // half to even: 0.12345 becomes 0.1234.
            decimal d = decimal.Parse(weight.ToString());

            d = Math.Round(d, 4);
            // A weight that is already in the list leaves the list unchanged.
            if (!CurrentViewState.ContainsKey(d))
            {
                CurrentViewState[d] = txtOpDesc.Text;
            }

            gvOptions.EditIndex = -1;

            BindList();
        }
    }
    #endregion
}
