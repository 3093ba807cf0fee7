/*
 * Code-behind for one group node of a filter editor: it shows the group's level number and lets
 * the user pick how its items combine (And, Or, Not And, Not Or). It forwards add-group,
 * add-condition and remove clicks as events whose sender is the group's GroupPart. Setting
 * ItemPart stores the part, sets the control ID from its UniqueId and fills the drop-down with the
 * part's current operation selected. OnLoad copies the selection back to the part, optionally
 * focuses the drop-down, and localizes the button tooltips. ItemPart must therefore be set before
 * Load.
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
using Dorlevel.Core.UI.Filter;
using Dorlevel.Core;

public partial class GroupUserControl : System.Web.UI.UserControl, IGroupPart, IItemPart
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Label lblNumber;
    protected DropDownList GOp;
    protected ImageButton btnAddGroup;
    protected ImageButton btnAddCond;
    protected ImageButton btnRemove;
    protected HtmlGenericControl fs;
    protected Table mainTbl;

    /// <summary>
    /// Read as a list in this order; AddToolTipLangs maps results 0, 1 and 2 to the add-group,
    /// add-condition and remove buttons.
    /// </summary>
    private readonly LanguageResource lr_AddGroup = new LanguageResource(4539);
    private readonly LanguageResource lr_AddCondition = new LanguageResource(4540);
    private readonly LanguageResource lr_RemoveGroup = new LanguageResource(4541);

    #region Events

    /// <summary>
    /// Backing delegate for the explicit accessors below; the click handlers invoke it with
    /// fItemPart, not this control, as sender.
    /// </summary>
    private EventHandler fOnAddCondition;

    public event EventHandler OnAddCondition
    {
        add { fOnAddCondition += value; }
        remove { fOnAddCondition -= value; }
    }

    private EventHandler fOnAddGroup;

    public event EventHandler OnAddGroup
    {
        add { fOnAddGroup += value; }
        remove { fOnAddGroup -= value; }
    }


    private EventHandler fOnRemove;

    public event EventHandler OnRemove
    {
        add { fOnRemove += value; }
        remove { fOnRemove -= value; }
    }

    #endregion

    private GroupPart fItemPart;

    #region IGroupPart Members

    public ItemPart ItemPart
    {
        get { return fItemPart; }
        set
        {
            // A value that is not a GroupPart is stored as null here, and SetValues reads the
            // field at once.
            fItemPart = value as GroupPart;
            SetValues();
        }
    }

    public void SetLevelId(string levelId)
    {
        lblNumber.Text = levelId;
    }

    #endregion

    #region props
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    private void SetValues()
    {
        // The control's ID, and with it the naming of its child controls, follows the part's
        // UniqueId.
        ID = fItemPart.UniqueId;
        PrepCombo();
    }

    private void PrepCombo()
    {
        // Cleared first, so setting ItemPart again does not duplicate the four options.
        GOp.Items.Clear();
        GOp.Items.Add(new ListItem
                          {
                              Text = "( And )",
                              Value = GroupOpType.And.ToString()
                          });
        GOp.Items.Add(new ListItem
                          {
                              Text = "( Or )",
                              Value = GroupOpType.Or.ToString()
                          });
        GOp.Items.Add(new ListItem
                          {
                              Text = "Not ( And )",
                              Value = GroupOpType.NotAnd.ToString()
                          });
        GOp.Items.Add(new ListItem
                          {
                              Text = "Not ( Or )",
                              Value = GroupOpType.NotOr.ToString()
                          });

       
        // The value must be one of the four enum names added above, for example "And";
        // DropDownList throws when set to a value not in its items.
        GOp.SelectedValue = fItemPart.OperationValue;
    }

    /// <summary>
    /// The first logon detail of the session, as the sibling condition and order controls read it.
    /// </summary>
    private Dorlevel.Database.LogonDetail GetLogonDetail()
    {
        // Takes index 0 of the list of session logon details.
        return Dorlevel.WEB.Session.SLP.SLP.GetLogonDetails()[0];
    }

    private void AddToolTipLangs()
    {
        string[] LangValues = new string[1];
        Dorlevel.Database.LogonDetail logonDetail = GetLogonDetail();

        List<LanguageResource> list = new List<LanguageResource>();
        list.Add(lr_AddGroup);
        list.Add(lr_AddCondition);
        list.Add(lr_RemoveGroup);

        // The returned array follows the list order, so index 0 is the add-group text.
        LangValues = LanguageContext.GetResources(logonDetail, list);
        btnAddGroup.ToolTip = LangValues[0];
        btnAddCond.ToolTip = LangValues[1];
        btnRemove.ToolTip = LangValues[2];
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        GOp.TextChanged += GOp_TextChanged;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Posted data is loaded before Load, so on a postback this copies the user's new choice
        // into the part.
        fItemPart.OperationValue = GOp.SelectedValue;
        if(fItemPart.MakeFocus)
            ScriptManager.GetCurrent(this.Page).SetFocus(GOp);
        AddToolTipLangs();
    }

    private void GOp_TextChanged(object sender, EventArgs e)
    {
        ScriptManager.GetCurrent(this.Page).SetFocus(GOp);
    }

    protected void btnRemove_Click(object sender, EventArgs e)
    {
        // With no subscribers, the click does nothing.
        if (fOnRemove != null)
            fOnRemove(fItemPart, e);
    }

    protected void btnAddGroup_Click(object sender, EventArgs e)
    {
        if (fOnAddGroup != null)
            fOnAddGroup(fItemPart, e);
    }

    protected void btnAddCond_Click(object sender, EventArgs e)
    {
        if (fOnAddCondition != null)
            fOnAddCondition(fItemPart, e);
    }

    public IList Rows
    {
        get { return mainTbl.Rows; }
    }
}
