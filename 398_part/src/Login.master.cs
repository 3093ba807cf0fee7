/*
 * Serves as the master page of a login screen and forwards its control events to the content page
 * as its own events: the OK and delete button clicks and the company and language selection
 * changes each reach a protected virtual raiser, which calls the matching public event.
 * Subscribing to OnPasswordChange goes straight to the ChgPass control, and ChangePassword swaps
 * the visible panel to show that control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

public partial class NMasterPages_Login : System.Web.UI.MasterPage
{
    public event MasterPageButtonClickHandler OkButton;
    public event MasterPageButtonClickHandler CompanyCombo;
    public event MasterPageButtonClickHandler LangCombo;
    public event MasterPageButtonClickHandler DelButton;

    /// <summary>
    /// Raises the event only when a handler is subscribed, so a page without handlers causes no
    /// NullReferenceException; the other raisers follow the same pattern.
    /// </summary>
    protected virtual void OnOkButton(EventArgs e)
    {
        if (OkButton != null)
        {
            OkButton(this, e);
        }
    }
    protected virtual void OnDelButton(EventArgs e)
    {
        if (DelButton != null)
        {
            DelButton(this, e);
        }
    }
    protected virtual void OnCompanyCombo(EventArgs e)
    {
        if (CompanyCombo != null)
        {
            CompanyCombo(this, e);
        }
    }
    protected virtual void OnLangCombo(EventArgs e)
    {
        if (LangCombo != null)
        {
            LangCombo(this, e);
        }
    }
    /// <summary>
    /// The ButtonEventArgs is passed on unchanged, but the sender handlers receive is the master
    /// page, not the button.
    /// </summary>
    protected void rcOkBtn_Click(object sender, ButtonEventArgs e)
    {
        OnOkButton(e);
    }
    /// <summary>
    /// Nothing here switches back to the login panel.
    /// </summary>
    public void ChangePassword()
    {
        Pnllogin.Visible = false;
        PnlChangePass.Visible = true;

    }
    protected void rcCmbCompany_SelectedIndexChanged(object sender, EventArgs e)
    {
        OnCompanyCombo(e);
    }
    protected void rcCmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
        OnLangCombo(e);
    }
    protected void rcDelBtn_Click(object sender, ButtonEventArgs e)
    {
        OnDelButton(e);

    }
    /// <summary>
    /// Adding and removing handlers act on ChgPass.OnPasswordChanged directly, so the master page
    /// keeps no handler list of its own.
    /// </summary>
    public event OnPasswordChange OnPasswordChange
    {
        add { ChgPass.OnPasswordChanged += value; }
        remove { ChgPass.OnPasswordChanged -= value; }
    }

    /// <summary>
    /// Exposes the login panel so a content page can read or change it.
    /// </summary>
    public System.Web.UI.WebControls.Panel LoginPanel
    {
        get
        {
            return Pnllogin;
        }
    }
}
