/*
 * Drives a dialog that records a protest or bounce against a check or promissory note and shows it
 * again afterwards. On the first request, InitData looks up the note number from the dialog's menu
 * type, operation code and record id. RefreshCPN then picks the note object, and FillData copies
 * its ProtestedBounced values into the controls. On OK, FillString copies the controls back, the
 * record is saved, the returned id is stored in v_MenuDialog, and the form is reloaded from that
 * id. SetEditState runs at PreRender on every request, so it sees any state the click handlers
 * changed.
 */
using System;
using System.Linq;
using System.Web.UI;
using RCBase;
using Dorlevel.Base;
using Dorlevel.Core.CheckPromissoryNotes.UIService;
using Dorlevel.Core.CheckPromissoryNotes.DAL;
using RCSystem.App_GlobalResources;
using Dorlevel.Interface.Base;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using RCSystem.ResourceHelpers;
using Dorlevel.Core.Common.DAL;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_ProtestedBouncedCPN : RCUserControl
{
    #region PageEvents
    protected override void OnPreInit(EventArgs e)
    {
        // The base call comes before the page style is applied.
        base.OnPreInit(e);
        ucBase.ApplyStyle(this.Page, this.Form);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading only on the first request keeps user edits across postbacks; a reload would
        // overwrite the controls from the stored note.
        if (!IsPostBack)
        {
            InitData();
            FillData();
        }
        if (!RCSet.isIE())
        {
            // Runs on every request, not only the first, and only when the browser is not IE.
            JSSet.setStmInAllButton(this, new RCImgButton[] { rcimgOK, rcimgCancel });
        }
    }
    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Runs after the click handlers, so a save that sets menuOP and opID is reflected in the
        // read-only state of the same response.
        SetEditState();
    }
    #endregion

    #region Button Events
    protected void rcimgOK_Click(object sender, ImageClickEventArgs e)
    {
        // Stops before anything is saved and tells the user through a client alert.
        if (Page.IsValid == false)
        {
            ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Invalid", "alert(OPResources.ACheckFormat);", true);
            return;
        }

        RCStatus rcs;

        // With menuOP 119 the inner test reduces to opID == 0. A new record reads the form and is
        // saved with operation code "P". An existing record passes the stored note as it is,
        // without reading the form.
        if (v_MenuDialog.menuOP == 119)
        {
            ProtestedBounced protested = new ProtestedBounced();
            
            if ((v_MenuDialog.opID == 0) && (v_MenuDialog.menuOP == 119))
            {
                ucBase.FillObject(v.CheckPromissoryNote);
                FillString();
                v.CheckPromissoryNote.OperationCode = "P";
                rcs = protested.ProOrBounced(v.CheckPromissoryNote, v.CheckPromissoryNote.OperationCode);
            }
            else
            {
                rcs = protested.ProOrBounced(v.CheckPromissoryNote, "P");
            } 
            if (rcs.isSucceeded)
            {
                // Only an int or decimal return is taken as the new record id; any other type
                // leaves opID unchanged. Convert.ToInt32 rounds a decimal and throws if it is
                // outside the int range, for example 42m gives 42.
                if (rcs.ReturnValue is int || rcs.ReturnValue is decimal)
                {
                    v_MenuDialog.opID = Convert.ToInt32(rcs.ReturnValue);
                    // Setting menuOP to 119 sends later OK clicks into the first branch, and the
                    // reload below then queries under operation 119.
                    v_MenuDialog.menuOP = 119;
                }

            }

            if (!rcs.isSucceeded)
            {
                ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Error", "alert('" + JsEscape(RCSDK117.ResolveStatus(rcs)) + "');", true);
                return;
            }
            string alertString = RCSDK117.ResolveStatus(rcs);
            // Closeok() runs before the alert. The message is escaped so that quotes or line
            // breaks in the status text cannot break the script string.
            ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Return", "Closeok();alert('" + JsEscape(alertString) + "')", true);
            // Reloads using the id just stored, so RefreshCPN takes the noting path because opID
            // is now non-zero.
            InitData();
            FillData();
        }
        else
        {
            RCNotingProtestedBounced notingProtestedBounced = new RCNotingProtestedBounced();
                // An existing noting record only calls setFromCPN on the stored note. A new one
                // reads the form first, and then the status of ProOrBounced, called with the
                // note's own operation code, replaces the setFromCPN status.
                if (v_MenuDialog.opID != 0)
                {
                    rcs = notingProtestedBounced.setFromCPN(v.CheckPromissoryNote);
                }
                else
                {
                    ucBase.FillObject(v.CheckPromissoryNote);
                    FillString();
                    rcs = notingProtestedBounced.setFromCPN(v.CheckPromissoryNote);

                    rcs = notingProtestedBounced.ProOrBounced(v.CheckPromissoryNote, v.CheckPromissoryNote.OperationCode);
                }

            if (rcs.isSucceeded)
            {
                if (rcs.ReturnValue is int || rcs.ReturnValue is decimal)
                {
                    v_MenuDialog.opID = Convert.ToInt32(rcs.ReturnValue);
                    v_MenuDialog.menuOP = 119;
                }

            }
       
            if (!rcs.isSucceeded)
            {
                ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Error", "alert('" + JsEscape(RCSDK117.ResolveStatus(rcs)) + "');", true);
                return;
            }
            string alertString = RCSDK117.ResolveStatus(rcs);
            ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Return", "Closeok();alert('" + JsEscape(alertString) + "')", true);
            InitData();
            FillData();
        }
    }

    protected void rcimgCancel_Click(object sender, ImageClickEventArgs e)
    {
        ScriptManager.RegisterStartupScript(this.up, this.up.GetType(), "Return", "Closeno();", true);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Makes text safe inside a single-quoted JavaScript literal. Backslashes are doubled first so
    /// the backslashes added by later steps are not doubled again, for example it's becomes it\'s.
    /// Writing &lt; as \x3C stops a "&lt;/script&gt;" in the text from closing the script block.
    /// Null gives an empty string.
    /// </summary>
    static string JsEscape(string text)
    {
        if (text == null)
            return "";
        return text.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n").Replace("<", "\\x3C");
    }

    void InitData()
    {
        // Finds the note key whose menu type, operation code and KeyNo match the dialog. If no row
        // matches, the box gets an empty string, and SetEditState then leaves it editable.
        rcteCPNNo.Text = Convert.ToString(EntityHelper.QueryBuilder<CheckPromissoryNote>("Key")
                                  .Select("Key")
                                  .Where("MenuType", QueryOperator.Equal, v_MenuDialog.menuType)
                                  .Where("OperationCode", QueryOperator.Equal, v_MenuDialog.menuOP)
                                  .Where("KeyNo", QueryOperator.Equal, v_MenuDialog.opID)
                                  .Build()
                                  .ExecuteScalar());
        RefreshCPN();
    }

    void RefreshCPN()
    {
        // With no note list loaded, v.CheckPromissoryNote stays as it is.
        if (v.CPNsByActiveMenu == null)
            return;
        
        if (v_MenuDialog.opID == 0)
        {
            // A new record takes the listed note whose key equals the text box. If none matches,
            // the current note is kept.
            v.CheckPromissoryNote = (CheckPromissoryNote)v.CPNsByActiveMenu.FirstOrDefault(p => p.Key == rcteCPNNo.Text) ?? v.CheckPromissoryNote;
            
        }
        else
        {
            RCNotingProtestedBounced notingProtestedBounced = new RCNotingProtestedBounced();
            v.CheckPromissoryNote = (CheckPromissoryNote)notingProtestedBounced.getProtestedBouncedByNoting(v_MenuDialog.opID);
            // Falls back to the listed note when the noting lookup returns null.
            if(v.CheckPromissoryNote==null)
                v.CheckPromissoryNote = (CheckPromissoryNote)v.CPNsByActiveMenu.FirstOrDefault(p => p.Key == rcteCPNNo.Text) ?? v.CheckPromissoryNote;
            RCNoting noting = new RCNoting();
            // The protest details are always loaded separately by record id, replacing any
            // ProtestedBounced already on the note.
            v.CheckPromissoryNote.ProtestedBounced = (ProtestedBounced)noting.getProtestedBounced(v_MenuDialog.opID).ReturnValue;
        }
    }

    void FillData()
    {
        // Needs v.CheckPromissoryNote and its ProtestedBounced to be set; RefreshCPN may leave
        // them from an earlier state.
        CheckPromissoryNote chkpromnote = v.CheckPromissoryNote;

        ucBase.FillScreen(v.CheckPromissoryNote);

        rcteCreditCurrAccCode.Text = chkpromnote.ProtestedBounced.CreditCurrAccCode;
        rcteDebitCurrAccCode.Text = chkpromnote.ProtestedBounced.DebitCurrAccCode;

        rclbCheckNo.Text = v.CheckPromissoryNote.Key;
        rcteOverheadAccCode.Text = v.CheckPromissoryNote.ProtestedBounced.OverheadAccCode;
        rcteNotingExBC.Text = v.CheckPromissoryNote.ProtestedBounced.NotingExpenseBankCode;
        rcteSalesManCode.Text = v.CheckPromissoryNote.ProtestedBounced.SalesManCode;
        rcteCurrAccReportCode.Text = v.CheckPromissoryNote.ProtestedBounced.CurrAccReportCode;
        rcteReverseOprType.Text = v.CheckPromissoryNote.ProtestedBounced.ReverseOprType;

        // IsSpecialDesign and ExpenseSeparate are each checked against both of their values. A
        // stored value that is neither leaves the checkbox as it was.
        if (v.CheckPromissoryNote.ProtestedBounced.IsSpecialDesign == (byte)ProtestedBounced.em_IsSpecialDesign.YesOffset)
        {
            rcchkSpecialDesign.Checked = true;
        }

        if (v.CheckPromissoryNote.ProtestedBounced.IsSpecialDesign == (byte)ProtestedBounced.em_IsSpecialDesign.NoOffset)
        {
            rcchkSpecialDesign.Checked = false;
        }

        // Any Print value other than YesPrint shows as "H", so the radio list always has a
        // selection.
        if (v.CheckPromissoryNote.ProtestedBounced.Print == (byte)ProtestedBounced.em_Print.YesPrint)
        {
            rcrblPrint.SelectedValue = "E";
        }
        else
        {
            rcrblPrint.SelectedValue = "H";
        }

        if (v.CheckPromissoryNote.ProtestedBounced.ExpenseSeparate == (byte)ProtestedBounced.em_ExpenseSeparate.Yes)
        {
            rcchkExpenseSeparate.Checked = true;
        }
        if (v.CheckPromissoryNote.ProtestedBounced.ExpenseSeparate == (byte)ProtestedBounced.em_ExpenseSeparate.No)
        {
            rcchkExpenseSeparate.Checked = false;
        }


        string serialCategory = "";
        // Operation codes O and S use the given-cheque serial category, and A and M use the
        // received-cheque one. Any other code passes an empty category.
        if (v.CheckPromissoryNote.OperationCode == "O" || v.CheckPromissoryNote.OperationCode == "S")
            serialCategory = (((int)CPNProcessor.SerialCategories.GivenChequeCategory).ToString());
        else if (v.CheckPromissoryNote.OperationCode == "A" || v.CheckPromissoryNote.OperationCode == "M")
            serialCategory = (((int)CPNProcessor.SerialCategories.RecievedChequeCategory).ToString());
        // Builds a lookup on rcldSerialCode from the stored serial code, filtered by that
        // category.
        RCLookUp lkpSerialCode = new RCLookUp(rcldSerialCode, v.CheckPromissoryNote.ProtestedBounced.SerialCode, "serValue", new RCParameter(serialCategory, "Category"));

        rcteStatNo.Text = v.CheckPromissoryNote.ProtestedBounced.StatementNo;
        rcteVoucherNo.Text = v.CheckPromissoryNote.ProtestedBounced.VoucherNo;
        rcdcOprDate.Value = v.CheckPromissoryNote.ProtestedBounced.OperationDate;
        rcneAmount.Value = v.CheckPromissoryNote.ProtestedBounced.Amount;
        rcneCheckExpenses.Value = v.CheckPromissoryNote.ProtestedBounced.CheckExpenses;
        rcneOverheadCost.Value = v.CheckPromissoryNote.ProtestedBounced.OverheadCost;
        rcteCurrAccExpl.Text = v.CheckPromissoryNote.ProtestedBounced.CurrAccExpl;
        rcteJournalExpl.Text = v.CheckPromissoryNote.ProtestedBounced.JournalExpl;

        

    }

    /// <summary>
    /// The inverse of FillData. Each checkbox or radio maps to exactly one of its two stored
    /// values, so unset values never reach the save.
    /// </summary>
    void FillString()
    {
        // Links the protest record to its note by copying the note key.
        v.CheckPromissoryNote.ProtestedBounced.Key = v.CheckPromissoryNote.Key;
       
        v.CheckPromissoryNote.ProtestedBounced.CreditCurrAccCode = rcteCreditCurrAccCode.Text;
        v.CheckPromissoryNote.ProtestedBounced.DebitCurrAccCode = rcteDebitCurrAccCode.Text;
     
        v.CheckPromissoryNote.ProtestedBounced.OverheadAccCode = rcteOverheadAccCode.Text;
        v.CheckPromissoryNote.ProtestedBounced.NotingExpenseBankCode = rcteNotingExBC.Text;
        v.CheckPromissoryNote.ProtestedBounced.SalesManCode = rcteSalesManCode.Text;
        v.CheckPromissoryNote.ProtestedBounced.CurrAccReportCode = rcteCurrAccReportCode.Text;
        v.CheckPromissoryNote.ProtestedBounced.ReverseOprType = rcteReverseOprType.Text;

        if (rcchkSpecialDesign.Checked)
        {
            v.CheckPromissoryNote.ProtestedBounced.IsSpecialDesign = (byte)ProtestedBounced.em_IsSpecialDesign.YesOffset;
        }
        else
        {
            v.CheckPromissoryNote.ProtestedBounced.IsSpecialDesign = (byte)ProtestedBounced.em_IsSpecialDesign.NoOffset;
        }

        if (rcrblPrint.SelectedValue == "E")
        {
            v.CheckPromissoryNote.ProtestedBounced.Print = (byte)ProtestedBounced.em_Print.YesPrint;
        }
        else
        {
            v.CheckPromissoryNote.ProtestedBounced.Print = (byte)ProtestedBounced.em_Print.NoPrint;
        }

        if (rcchkExpenseSeparate.Checked)
        {
            v.CheckPromissoryNote.ProtestedBounced.ExpenseSeparate = (byte)ProtestedBounced.em_ExpenseSeparate.Yes;
        }
        else
        {
            v.CheckPromissoryNote.ProtestedBounced.ExpenseSeparate = (byte)ProtestedBounced.em_ExpenseSeparate.No;
        }

        v.CheckPromissoryNote.ProtestedBounced.SerialCode = rcteSerialCode.Text;
        v.CheckPromissoryNote.ProtestedBounced.StatementNo = rcteStatNo.Text;
        v.CheckPromissoryNote.ProtestedBounced.VoucherNo = rcteVoucherNo.Text;
        // The date is read from Date, while FillData writes Value.
        v.CheckPromissoryNote.ProtestedBounced.OperationDate = rcdcOprDate.Date;
        v.CheckPromissoryNote.ProtestedBounced.Amount = rcneAmount.Value;
        v.CheckPromissoryNote.ProtestedBounced.CheckExpenses = rcneCheckExpenses.Value;
        v.CheckPromissoryNote.ProtestedBounced.OverheadCost = rcneOverheadCost.Value;
        v.CheckPromissoryNote.ProtestedBounced.CurrAccExpl = rcteCurrAccExpl.Text;
        v.CheckPromissoryNote.ProtestedBounced.JournalExpl = rcteJournalExpl.Text;
    }

    /// <summary>
    /// Serial code and statement number are read-only in every mode.
    /// </summary>
    void SetEditState()
    {
        rcteSerialCode.ReadOnly = true;
        rcteStatNo.ReadOnly = true;

        switch ((ObjectContext)v_MenuDialog.opMode)
        {
            case ObjectContext.ReadOnly:
                // Read-only mode locks the screen, the note number and hides OK. Any other mode is
                // editable and rebinds the lookups and the two fields below.
                ucBase.SetScreenState(true);
                rcteCPNNo.ReadOnly = true;
                
                rcimgOK.Visible = false;
                break;
            default:
                ucBase.SetScreenState(false);

                ManageLinks();
                
                rcteCurrAccReportCode.DataBind();
                rcteVoucherNo.DataBind();
                break;
        }

        // A blank note number stays editable even in read-only mode, so a note can still be
        // chosen.
        if (rcteCPNNo.Text.Trim() == "")
            rcteCPNNo.ReadOnly = false;
    }

    void ManageLinks()
    {
        // Ties each code box to its description label and the module it is looked up in.
        rcteSerialCode.SetDescriptionObjUsingKey(rcldSerialCode, RCModules.ModulePath.CHEQUE_SERIALCODE);
        rcteOverheadAccCode.SetDescriptionObjUsingKey(rcldOverheadAccCode, RCModules.ModulePath.CARDACCOUNT);
        rcteNotingExBC.SetDescriptionObjUsingKey(rcldNotingExBC, RCModules.ModulePath.CARDBANKACCOUNT);
        rcteSalesManCode.SetDescriptionObjUsingKey(rcldSalesManCode, RCModules.ModulePath.SALESMAN);
    }
    #endregion
}
