/*
 * Edits which customer representative is assigned to a set of customer criteria: a customer code,
 * a customer group, five code fields and a free code, or else a single "general" assignment. The
 * hidden field hdnGeneral is the shared switch: the Default* loaders set it to "0" for specific
 * criteria and DefaultGeneral sets it to "1". Page_AbortTransaction and BtnPreview_Click both read
 * that switch to decide whether the criteria boxes are sent or blanked. On the first request,
 * Page_Init fills the boxes from the first row of each lookup table. Page_Load then hides the
 * master page's editor and buttons on every request, and later control events such as
 * TECode_OnValueChange may show them again. The refresh and navigation handlers reload the form
 * from the record id held in tblCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Data;
using RCWebSys.BLL;
using RCWebSys.BLL.ReportParameters;
using RCUIService.RCDataTables;
using Dorlevel.WEB.UI.Editors;
using FrameWorkSettings.WebServerCtrl.WebToolsExt;
using Infragistics.WebUI.WebDataInput;
using FrameWorkSettings.WebLogicalGLOB;
using FrameWorkSettings.WebUIGLOB;
using FrameWorkSettings.WebControlGLOB;
using Infragistics.WebUI.UltraWebGrid;
using FrameWorkSettings.WebDataGridGLOB;
using FrameWorkSettings.WebDialogsGLOB;

public partial class NUserControls_NPTemelSet_CRM_CRMCustRepresantRelInfo : BaseUserControl
{
    #region UserDefinitions

    /// <summary>
    /// Backing field for the LblCustR property. Page_Init sets its language key on the first
    /// request, so it must be assigned before then.
    /// </summary>
    private RCLabel _LblCustR;
    private bool _IsPopUp;

    #endregion

    #region Precedures

    #region SetParameters

    /// <summary>
    /// Puts the KOD of one customer row into TECode and a matching label into txtCodeDesc. With id
    /// 0 it lists the whole GLOB_TABLE and takes its first row; otherwise it queries that id. An
    /// empty result leaves both boxes unchanged.
    /// </summary>
    private void DefaultCustomer(int id)
    {
        // Picking a specific customer leaves general mode, so both save paths send the criteria
        // boxes.
        hdnGeneral.Value = "0";
        if(id==0)
        {
            CustomerTRQB q = new CustomerTRQB();
            DataTable dt = (DataTable)q.List(CustomerTRQB.GLOB_TABLE).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                TECode.Text = dr["KOD"].ToString();
                // Only the codes "1", "2", "3" and "." get a label. Any other code keeps whatever
                // txtCodeDesc already showed.
                switch (TECode.Text)
                {
                    case "1":
                        txtCodeDesc.Text = "Müşteri";
                        break;
                    case "2":
                        txtCodeDesc.Text = "Tedarikçi";
                        break;
                    case "3":
                        txtCodeDesc.Text = "Banka";
                        break;
                    case ".":
                        txtCodeDesc.Text = "Kredi Kartı";
                        break;
                }
            }
        }
        else
        {
            // Looks the customer up by its id, with "KOD" passed as the field to read back.
            CustomerTRQB q = new CustomerTRQB(id,"KOD");
            DataTable dt = (DataTable)q.List(id).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                TECode.Text = dr["KOD"].ToString();
                switch (TECode.Text)
                {
                    case "1":
                        txtCodeDesc.Text = "Müşteri";
                        break;
                    case "2":
                        txtCodeDesc.Text = "Tedarikçi";
                        break;
                    case "3":
                        txtCodeDesc.Text = "Banka";
                        break;
                    case ".":
                        txtCodeDesc.Text = "Kredi Kartı";
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as DefaultCustomer, for customer groups: fills txtGrupCode from KOD and
    /// txtCGrupDesc from GRUP_ISIM, using the first row of GLOB_TABLE when id is 0 or the row for
    /// id otherwise.
    /// </summary>
    private void DefaultGroupCode(int id)
    {
        hdnGeneral.Value = "0";
        if (id == 0)
        {
            CustomerGroupTRQB q = new CustomerGroupTRQB();
            DataTable dt = (DataTable)q.List(CustomerGroupTRQB.GLOB_TABLE).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtGrupCode.Text = dr["KOD"].ToString();
                txtCGrupDesc.Text = dr["GRUP_ISIM"].ToString();
            }
        }
        else
        {
            CustomerGroupTRQB q = new CustomerGroupTRQB(id, "KOD");
            DataTable dt = (DataTable)q.List(id).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtGrupCode.Text = dr["KOD"].ToString();
                txtCGrupDesc.Text = dr["GRUP_ISIM"].ToString();
            }
        }
    }

    /// <summary>
    /// Same pattern for the free code, but only txtFreeCode is filled; there is no description box
    /// to update.
    /// </summary>
    private void DefaultFreeCode(int id)
    {
        hdnGeneral.Value = "0";
        if (id == 0)
        {
            CustomerManualTypeTRQB q = new CustomerManualTypeTRQB();
            DataTable dt = (DataTable)q.List(CustomerManualTypeTRQB.GLOB_TABLE).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtFreeCode.Text = dr["KOD"].ToString();
            }
        }
        else
        {
            CustomerManualTypeTRQB q = new CustomerManualTypeTRQB(id, "KOD");
            DataTable dt = (DataTable)q.List(id).Table;
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                txtFreeCode.Text = dr["KOD"].ToString();
            }
        }
    }

    /// <summary>
    /// Switches the form to general mode whatever id it is given: hdnGeneral becomes "1", so the
    /// save paths blank all criteria and send NBSISYAN as 1.
    /// </summary>
    private void DefaultGeneral(int id)
    {
        hdnGeneral.Value = "1";
        txtGeneral.Text = "GENEL";
    }

    #endregion

    #region Control State

    protected override object SaveControlState()
    {

        return base.SaveControlState();
    }

    protected override void LoadControlState(object savedState)
    {

        base.LoadControlState(savedState);
    }

    #endregion

    #endregion

    #region Events

    /// <summary>
    /// Wraps the script in a script tag and registers it as a startup script keyed by id. ASP.NET
    /// ignores a second registration with the same type and key in the same request, so reusing an
    /// id drops the later script.
    /// </summary>
    public void ShowMessage(string script, string id)
    {

        Page.ClientScript.RegisterStartupScript(Page.GetType(), id,
            "<script language=JavaScript ID='" + id + "'>" + script + " </script>");
    }

    /// <summary>
    /// Registers a fixed call to the client function OpenWindow under the key "OpenWindow" on the
    /// page handling the current request. The script argument is not part of the emitted output.
    /// </summary>
    public void ShowMessageInNewWindow(string script)
    {
        Page clientpage = (Page)HttpContext.Current.Handler;
        ScriptManager.RegisterStartupScript(clientpage, this.GetType(), "OpenWindow", "<script language='JavaScript'> OpenWindow() ;</script>", false);
    }

    /// <summary>
    /// Runs on every request, postbacks included, and hides the master page's posted-string editor,
    /// edit button and filter button. Change events fire after Load, so TECode_OnValueChange can
    /// turn the edit button back on in the same request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        //  Editor ayarý
        RCTextEdit textEditor = (RCTextEdit)Page.Master.FindControl("mtxtPostedString");
        textEditor.Enabled = false;
        textEditor.Visible = false;

        Button btnEdit = (Button)Page.Master.FindControl("mbtnEdit");
        btnEdit.Enabled = false;
        btnEdit.Visible = false;

        Button btnFilter = (Button)Page.Master.FindControl("mbtnFilter");
        btnFilter.Enabled = false;
        btnFilter.Visible = false;

    }

    /// <summary>
    /// On the first request only, it names the base table, key field and text field, sets the label
    /// language keys and loads the defaults. The call order matters: DefaultGeneral runs last, so
    /// hdnGeneral ends at "1" while the customer, group and free code boxes still hold their first
    /// rows.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            CurrentTable = "CRMMUSTERITEMSILCILIGI_TRCL";
            KeyField = "nobject_id";
            TextField = "KOD";
            LblCode.UIPOPKey = LanguageTags.CODEFORCUSTOMER;
            LblCustR.UIPOPKey = LanguageTags.CUSTREPRESANT;
            DefaultCustomer(0);
            DefaultGroupCode(0);
            DefaultFreeCode(0);
            DefaultGeneral(0);

        }
        // Set on every request, unlike the first-request block above.
        rblist.UIPOPKey = LanguageTags.CODETYPE;

        // Passes this control's CommitMessage to a new CustRepInfoSessionManagment instance on
        // every request.
        CustRepInfoSessionManagment sm = new CustRepInfoSessionManagment();
        sm.CommitMessage = this.CommitMessage;
    }

    #endregion

    #region Events

    #region Events

    #region Page Events

    /// <summary>
    /// Performs the save despite its name. It syncs both groups with the session status, resolves
    /// the record id, collects the criteria, adds the assignment when the record is new, and then
    /// builds the log message and updates the navigator.
    /// </summary>
    protected new void Page_AbortTransaction()
    {
        DGCustomer.SCM.SetStatus(this.SessionStatus);
        DGCustRep.SCM.SetStatus(this.SessionStatus);


        using (CRMMUSTERITEMSILCI_P cri = new CRMMUSTERITEMSILCI_P())
        {
            #region Get params
            HashParameters hp = this.GetPageRecordInfo();
            // The id can come from the page record info or from the request. Values that are
            // missing or not numeric stay 0 because TryParse fails.
            int p_nobject_id = 0;
            if (hp["nobject_id"] != null)
                int.TryParse(hp["nobject_id"].ToString(), out p_nobject_id);

            int q_nobject_id = 0;
            if (!String.IsNullOrEmpty(Request.Params["nobject_id"]))
                int.TryParse(Request.Params["nobject_id"], out q_nobject_id);

            // An existing KeyId is kept. Otherwise the larger of the two ids wins: a request id of
            // 12 and a record-info id of 0 give 12.
            if (this.KeyId == 0)
                this.KeyId = (q_nobject_id > p_nobject_id) ? q_nobject_id : p_nobject_id;

            this.KeyValue = this.KeyId;

            // In specific mode the box contents and NBSISYAN 0 go into hp. In general mode every
            // criterion is sent as an empty string with NBSISYAN 1, so GetChangedList compares
            // blanks rather than stale box values.
            if (hdnGeneral.Value == "0")
            {
                hp.Add("nobject_id_CustomerTR", TECode.Text);
                hp.Add("nobject_id_GrupKodlari", txtGrupCode.Text);
                hp.Add("nobject_id_KodlarKod1", txtCKod1.Text);
                hp.Add("nobject_id_KodlarKod2", txtCKod2.Text);
                hp.Add("nobject_id_KodlarKod3", txtCKod3.Text);
                hp.Add("nobject_id_KodlarKod4", txtCKod4.Text);
                hp.Add("nobject_id_KodlarKod5", txtCKod5.Text);
                hp.Add("nobject_id_Serbest_Kodlar", txtFreeCode.Text);
                hp.Add("NBSISYAN", 0);
            }
            else
            {
                hp.Add("nobject_id_CustomerTR", "");
                hp.Add("nobject_id_GrupKodlari", "");
                hp.Add("nobject_id_KodlarKod1", "");
                hp.Add("nobject_id_KodlarKod2", "");
                hp.Add("nobject_id_KodlarKod3", "");
                hp.Add("nobject_id_KodlarKod4", "");
                hp.Add("nobject_id_KodlarKod5", "");
                hp.Add("nobject_id_Serbest_Kodlar", "");
                hp.Add("NBSISYAN", 1);
            }


            // The representative is sent in both modes.
            hp.Add("nobject_id_RCUserTR", TECustRep.Text);

            #endregion


            // The add procedure runs only while KeyId is still 0. Its general flag comes from
            // whether hdnGeneral is "1".
            if (this.KeyId == 0)
                CRMCustomerRepTemsilciAtamasi_TRCL.SP_CRM_CUSTREP_ASSIGN_ADD(TECode.Text, txtGrupCode.Text, txtCKod1.Text, txtCKod2.Text, txtCKod3.Text, txtCKod4.Text, txtCKod5.Text, txtFreeCode.Text, (hdnGeneral.Value == "1" ? 1 : 0), TECustRep.Text, base.CheckUserControl(), this.Page.ToString(), base.CompNr, base.UserId);

            RecordStatus rs = RecordStatus.Success;

            // The Success value set just above is replaced by whatever the system message reports.
            rs = this.GetSystemMessage();

            string RecordChange = hp.GetChangedList();
            string ReturnObject = rs.ReturnObject;

            // With no changed fields there is nothing to log and the message stays empty.
            // Otherwise a log record is written for CRMMUSTERITEMSILCILIGI_TRCL, and its text,
            // tagged with the page title from local resources, becomes the message.
            if (String.IsNullOrEmpty(RecordChange))
                rs.CustomMessage = "";
            else
            {
                string WhichPage = GetLocalResourceObject("PageTitle").ToString();
                rs.CustomMessage = base.CrateLogRecord("CRMMUSTERITEMSILCILIGI_TRCL", RecordChange, ReturnObject, WhichPage);
            }
            this.SHOWMESSAGESTRING = rs.CustomMessage;

            // The success message is serialized into HFMessageBox for the client to display.
            using (RCMessage msg = new RCMessage(ResourceManager.GetString("msg_Success", this), rs.CustomMessage, RCMessage.RCMessageType.Success))
            {
                HFMessageBox.Value = msg.ToString();
            }

            if (UserControlNavigator.IdsList == null)
            {
                UserControlNavigator.IdsList = new List<int>();
            }

            // Each id is added to the navigator list once. Current moves to the id only when it is
            // newly added, so saving a record already in the list leaves Current where it was.
            if (!UserControlNavigator.IdsList.Contains(this.KeyValue))
            {

                UserControlNavigator.IdsList.Add(this.KeyValue);
                UserControlNavigator.Current = this.KeyValue;

            }


        };

    }

    #endregion

    #endregion

    #region TextEdit Events

    /// <summary>
    /// Reacts to the code typed in TECode. Value "5" shows and enables the master edit button
    /// labelled "KODLAR &gt;&gt;", and "6" or "7" show it labelled "REPRESANTLAR &gt;&gt;". Any
    /// other value clears and hides the posted-string editor and hides and disables the button.
    /// </summary>
    protected void TECode_OnValueChange(object sender, EventArgs e)
    {
        RCTextEdit textEditor = (RCTextEdit)sender;
            if(textEditor.ValueText=="5")
            {
                TextBox txtControl = (TextBox)Page.Master.FindControl("mtxtPostedString");
                txtControl.Text= "";
                txtControl.Visible = true;
                Button btnEdit = (Button)Page.Master.FindControl("mbtnEdit");
                btnEdit.Text = "KODLAR >>";
                btnEdit.Visible = true;
                btnEdit.Enabled = true;
                RCTextEdit tecode = (RCTextEdit)Page.Master.FindControl("mtxtPostedString");
                tecode.Text = "";
                tecode.Visible = false;
            }
            else if((textEditor.ValueText == "6") || (textEditor.ValueText == "7"))
            {

            TextBox txtControl = (TextBox)Page.Master.FindControl("mtxtPostedString");
            txtControl.Text = textEditor.ValueText.Trim();
            txtControl.Visible = true;

                Button btn = (Button)Page.Master.FindControl("mbtnEdit");
                btn.Text = "REPRESANTLAR >>";
                btn.Visible = true;
                btn.Enabled = true;
                RCTextEdit tecode = (RCTextEdit)Page.Master.FindControl("mtxtPostedString");
                tecode.Text = "";
                tecode.Visible = false;
            }
            else
            {
                RCTextEdit tecode = (RCTextEdit)Page.Master.FindControl("mtxtPostedString");
                tecode.Text = "";
                tecode.Visible = false;

                Button btnEdit = (Button)Page.Master.FindControl("mbtnEdit");
                btnEdit.Enabled = false;
                btnEdit.Visible = false;
            }
    }

    #endregion
    #endregion

    #region Button Events[Master]

    /// <summary>
    /// Reloads one section of the form from the record id held in tblCode. A positive id also sets
    /// QueryOnPrefix to the query that picks that record. The rblist value chooses the section: for
    /// example, type "8" with id 42 calls DefaultFreeCode(42), and type "1" with id 0 reloads the
    /// first customer row. Types "3" to "7" change nothing.
    /// </summary>
    protected void mbtnRefresh_Click(object sender, EventArgs e)
    {
        int nControlId = ReadControlValue(tblCode).Value;
        if (nControlId > 0)
            QueryOnPrefix = NextRecordQuery.PickRecordQuery(nControlId, 0, CurrentTable, KeyField, TextField, "");
        string sType = ReadControlValue(rblist).Value.ToString();
        switch (sType)
        {
            case "1":
                DefaultCustomer(nControlId);
                break;
            case "2":
                DefaultGroupCode(nControlId);
                break;
            case "3":
                break;
            case "4":
                break;
            case "5":
                break;
            case "6":
                break;
            case "7":
                break;
            case "8":
                DefaultFreeCode(nControlId);
                break;
            case "9":
                DefaultGeneral(nControlId);
                break;
        }
    }

    /// <summary>
    /// Copies ViewState "txtEnter" into the posted-string editor and then hides the edit button
    /// again. ToString is called on that entry, so it must hold a value before this runs.
    /// </summary>
    protected void mbtnEdit_Click(object sender, ImageClickEventArgs e)
    {
        RCTextEdit tePosted = (RCTextEdit)Page.Master.FindControl("mtxtPostedString");
        tePosted.Text = ViewState["txtEnter"].ToString();

        Button btn = (Button)Page.Master.FindControl("mbtnEdit");
        btn.Enabled = false;
        btn.Visible = false;
    }
    protected void mbtnLookUpSearch_Click(object sender, ImageClickEventArgs e)
    {

    }
    /// <summary>
    /// Each navigation button builds a NavigateHelper with its direction, this control and the
    /// current tblCode value, and lets the helper move to the record.
    /// </summary>
    protected void mbtnFirstRecord_Click(object sender, ImageClickEventArgs e)
    {
        NavigateHelper nh =
           new NavigateHelper(NavigateHelper.NavigateTypes.FIRST,
           this,
           ReadControlValue(tblCode).Value);
        nh.Navigate();

    }

    protected void mbtnPrevRecord_Click(object sender, ImageClickEventArgs e)
    {
        NavigateHelper nh =
            new NavigateHelper(NavigateHelper.NavigateTypes.PREVIOUS,
            this,
            ReadControlValue(tblCode).Value);
        nh.Navigate();
    }
    protected void mbtnNextRecord_Click(object sender, ImageClickEventArgs e)
    {
        NavigateHelper nh =
           new NavigateHelper(NavigateHelper.NavigateTypes.NEXT,
           this,
           ReadControlValue(tblCode).Value);
        nh.Navigate();
    }
    protected void mbtnLastRecord_Click(object sender, ImageClickEventArgs e)
    {
        NavigateHelper nh =
            new NavigateHelper(NavigateHelper.NavigateTypes.LAST,
            this,
            ReadControlValue(tblCode).Value);
        nh.Navigate();
    }
    protected void mbtnExport_Click(object sender, ImageClickEventArgs e)
    {

    }
    /// <summary>
    /// Same as the other navigation buttons, using the CONTINUE direction.
    /// </summary>
    protected void mbtnContinue_Click1(object sender, ImageClickEventArgs e)
    {
        NavigateHelper nh =
           new NavigateHelper(NavigateHelper.NavigateTypes.CONTINUE,
           this,
           ReadControlValue(tblCode).Value);
        nh.Navigate();
    }
    protected void mbtnSettings_Click(object sender, ImageClickEventArgs e)
    {

    }
    protected void mbtnPrint_Click(object sender, ImageClickEventArgs e)
    {
    }


    #endregion

    #region Button Events

    /// <summary>
    /// Saves through CRMMUSTERITEMSILCILIGI_TRCL.Save with the current KeyId. Unlike
    /// Page_AbortTransaction, it starts from an empty HashParameters instead of the page record
    /// info and does not call the add procedure. nobject_id is included only when the request
    /// carries it.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        using (CRMMUSTERITEMSILCILIGI_TRCL cri = new CRMMUSTERITEMSILCILIGI_TRCL())
        {
            HashParameters hp = new HashParameters();

            #region Get params

            if (!String.IsNullOrEmpty(Request.Params["nobject_id"]))
                hp.Add("nobject_id", Request.Params["nobject_id"]);

            // Mirrors the mode split in Page_AbortTransaction. Here the representative is added
            // inside each branch, with the same value in both.
            if (hdnGeneral.Value == "0")
            {
                hp.Add("nobject_id_CustomerTR", TECode.Text);
                hp.Add("nobject_id_GrupKodlari", txtGrupCode.Text);
                hp.Add("nobject_id_KodlarKod1", txtCKod1.Text);
                hp.Add("nobject_id_KodlarKod2", txtCKod2.Text);
                hp.Add("nobject_id_KodlarKod3", txtCKod3.Text);
                hp.Add("nobject_id_KodlarKod4", txtCKod4.Text);
                hp.Add("nobject_id_KodlarKod5", txtCKod5.Text);
                hp.Add("nobject_id_Serbest_Kodlar", txtFreeCode.Text);
                hp.Add("nobject_id_RCUserTR", TECustRep.Text);
                hp.Add("NBSISYAN", 0);
            }
            else
            {
                hp.Add("nobject_id_CustomerTR", "");
                hp.Add("nobject_id_GrupKodlari", "");
                hp.Add("nobject_id_KodlarKod1", "");
                hp.Add("nobject_id_KodlarKod2", "");
                hp.Add("nobject_id_KodlarKod3", "");
                hp.Add("nobject_id_KodlarKod4", "");
                hp.Add("nobject_id_KodlarKod5", "");
                hp.Add("nobject_id_Serbest_Kodlar", "");
                hp.Add("nobject_id_RCUserTR", TECustRep.Text);
                hp.Add("NBSISYAN", 1);
            }


            #endregion

            RecordStatus rs = cri.Save(hp.GetHash(), this.KeyId);

        };
    }

    #endregion

    #region Property
    /// <summary>
    /// Plain wrapper over _LblCustR. It holds whatever a caller assigns and creates no label
    /// itself.
    /// </summary>
    public RCLabel LblCustR
    {
        get
        {
            return _LblCustR;
        }
        set
        {
            _LblCustR = value;
        }
    }
    #endregion

    #region GLOBAL Property
    /// <summary>
    /// Plain flag that callers set and read; no shown code in this control reads it.
    /// </summary>
    public bool IsPopUp
    {
        get { return this._IsPopUp; }
        set { this._IsPopUp = value; }
    }

    #endregion
}
