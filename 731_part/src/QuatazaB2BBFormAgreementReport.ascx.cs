/*
 * A user control that shows a table of items for the current customer to approve or reject, and
 * sends a notification mail with the outcome. The host page fills it through
 * LoadUIDataWithDataTable and subscribes to ButtonOkClicked and ButtonCancelClicked, which the two
 * buttons raise. Rejecting takes two clicks: the first reveals a reason row, and the second raises
 * the event only if a reason was typed. The reason row's visibility and the txtCancel text carry
 * state between postbacks. WebModalResult later receives a dialog answer string, and some answers
 * trigger SendMail, which looks up the customer's name and mails an approval or rejection message
 * through the business layer.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.Core;
using Dorlevel.Diagnostics;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Infragistics.WebUI.WebDataInput;

/// <summary>
/// Handlers take no arguments, so subscribers learn only which button was pressed.
/// </summary>
public delegate void BFormReportButtonClickHandler();

[BWFProgram(1)]
[BWFModule(44)]
public partial class QuatazaB2BBFormAgreementReport : RCBusinessUserControl
{
    /// <summary>
    /// WebModalResult compares these case-insensitively: OK_YES mails an approval, OK_NO mails a
    /// rejection, and both CANCEL values do nothing.
    /// </summary>
    private const string OK_YES = "OK_YES", CANCEL_YES = "CANCEL_YES";
    private const string OK_NO = "OK_NO", CANCEL_NO = "CANCEL_NO";

    /// <summary>
    /// Stays null until the host subscribes, which is why each call is guarded with
    /// RCCoreLib.Assigned.
    /// </summary>
    private BFormReportButtonClickHandler fButtonOkClicked;

    private BFormReportButtonClickHandler fButtonCancelClicked;

    public event BFormReportButtonClickHandler ButtonOkClicked
    {
        add
        {
            fButtonOkClicked += value;
        }
        remove
        {
            fButtonOkClicked -= value;
        }
    }

    public event BFormReportButtonClickHandler ButtonCancelClicked
    {
        add
        {
            fButtonCancelClicked += value;
        }
        remove
        {
            fButtonCancelClicked -= value;
        }
    }

    /// <summary>
    /// An empty table changes only the reason box and row, leaving earlier item visibility and
    /// panel content as they were. Otherwise unlimited chooses dlItems, and false chooses detRisk
    /// inside divDet.
    /// </summary>
    public void LoadUIDataWithDataTable(DataTable dtItems, bool unlimited)
    {
        txtCancel.Text = string.Empty;
        trTxt.Visible = false;

        if (dtItems.Rows.Count > 0)
        {
            dlItems.Visible = false;
            divDet.Visible = false;

            if (unlimited)
            {
                dlItems.Visible = true;
                dlItems.DataSource = dtItems;
                dlItems.DataBind();
            }
            else
            {
                divDet.Visible = true;
                detRisk.DataSource = dtItems;
                detRisk.DataBind();
            }

            // Refreshes the update panel so the newly bound control reaches the client on a
            // partial postback.
            upItems.Update();
        }

    }

    public void ItemBound(object sender, DataGridItemEventArgs e)
    {
        e.Item.Cells[0].CssClass = "locked";
    }

    public string renderThis()
    {
        System.IO.StringWriter stringWriter = new System.IO.StringWriter();
        System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(stringWriter);

        // Only tGrid is rendered, not the whole control.
        tGrid.RenderControl(htmlWriter);

        return stringWriter.ToString();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The handlers are attached again on every load, after the base load logic has run.
        this.btnCancel.Click += new ClickHandler(this.btnCancel_Click);
        this.btnOk.Click += new ClickHandler(btnOk_Click);
    }

    private void btnOk_Click(object sender, ButtonEventArgs e)
    {


        // Hides any reason row left open by an earlier cancel click before the host is told of the
        // approval.
        trTxt.Visible = false;

        //Onayladim
        if (RCCoreLib.Assigned(fButtonOkClicked))
            fButtonOkClicked();

    }

    private void btnCancel_Click(object sender, ButtonEventArgs e)
    {

        //Ilk kez onaylamadim butonuna basilmis
        if (trTxt.Visible == false)
        {
            trTxt.Visible = true;
        }
        else
        {
            // A whitespace-only reason counts as empty. The label turns red, no event is raised,
            // and WebModalResult later resets the colour to black.
            if (string.IsNullOrEmpty(txtCancel.Text.Trim()))
            {
                lblCancel.ForeColor = Color.Red;
            }
            else
            {
                if (RCCoreLib.Assigned(fButtonCancelClicked))
                    fButtonCancelClicked();
            }
        }


    }

    public void WebModalResult(string eventArgument)
    {

        lblCancel.ForeColor = Color.Black;

        if (eventArgument.Equals(OK_YES, StringComparison.InvariantCultureIgnoreCase))
        {
            SendMail(true);
        }
        else if (eventArgument.Equals(CANCEL_YES, StringComparison.InvariantCultureIgnoreCase))
        {
            return;
        }
        else if (eventArgument.Equals(OK_NO, StringComparison.InvariantCultureIgnoreCase))
        {
            // The reason is cleared only after SendMail, because the rejection message reads
            // txtCancel.Text.
            SendMail(false);

            txtCancel.Text = string.Empty;
            trTxt.Visible = false;
        }
        else if (eventArgument.Equals(CANCEL_NO, StringComparison.InvariantCultureIgnoreCase))
        {
            return;
        }

    }

    private void SendMail(bool approved)
    {
        // These are read outside the try block so the catch can include them in the log message.
        string mailTo = ConfigurationSettings.AppSettings["BABS_TO_MAIL"] ;
        string mailFrom = ConfigurationSettings.AppSettings["BABS_FROM_MAIL"];
        try
        {


            if (RCCoreLib.NotAssigned(mailTo))
                mailTo = "babs.approval@company.example";

            if (RCCoreLib.NotAssigned(mailFrom))
                mailFrom = "musteri.destek@company.example";

            string mailSubject = string.Empty;
            string mailMessage = string.Empty;
            string select = string.Empty;
            string custCode = B2BWebHelper.GetCustomerCode(this);
            string custName = String.Empty;

            // Single quotes in the customer code are doubled before it is put into the SQL
            // literal.
            select = "SELECT CARI_ISIM FROM TBLCASABIT WITH(NOLOCK) WHERE CARI_KOD = '" + (custCode ?? string.Empty).Replace("'", "''") + "'";

            DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", select) as DataTable;

            // If no row matches, the customer name stays empty in the subject and body.
            if (dt.Rows.Count > 0)
                custName = dt.Rows[0]["CARI_ISIM"].ToString();

            if (approved)
            {
                mailMessage = "BA-BS mutabakat formu " + DateTime.Today.ToShortDateString() + " tarihinde " + B2BWebHelper.GetCustomerCode(this) + " kodlu " + custName + " tarafından onaylanmıştır.";
                mailSubject = "BA-BS Mutabakat Form Onayı | Bayi Kodu: " + custCode + " - Bayi Adı: " + custName;
            }
            else
            {
                // The reason is HTML-encoded because the body itself uses <br /> markup.
                mailMessage = "BA-BS mutabakat formu " + DateTime.Today.ToShortDateString() + " tarihinde " + B2BWebHelper.GetCustomerCode(this) + " kodlu " + custName + " tarafından reddedilmiştir.<br /><br />Red Gerekçesi:<br />" + HttpUtility.HtmlEncode(txtCancel.Text);
                mailSubject = "BA-BS Mutabakat Form Reddi | Bayi Kodu: " + custCode + " - Bayi Adı: " + custName;
            }

            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail", mailFrom, mailTo, "", "", mailSubject, mailMessage);
        }
        catch (Exception ex)
        {

            // Only ex.Message is logged and nothing is rethrown, so the caller never learns that
            // the mail failed.
            RCEventLog.WriteError(String.Format("An error occured while sending email of B Form Agreement: from {0} to : {1} Error Detail : {2}", mailFrom, mailTo, ex.Message));

        }

    }

}
