/*
 * Shows a loan master record in a web user control. The LoanMasterInfo setter copies the fields of
 * an IDOfLoanMasterInfo into text boxes, a number box and a date picker, and calls ClearInputs
 * when given null. The getter compares the inputs for blank or filled state and then runs
 * ScreenDataIsVaild, which looks up the account code through HelperRoutines and shows a warning
 * when the lookup finds no row. Code parses the loan code box as an integer. The event args class
 * and the two delegates define what handlers of the control's events receive and return.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL;
using Dorlevel.DAL.Fatura.eFaturaUtils;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Dorlevel.POP.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.DAL.Core;
using Dorlevel.Utility.Core.Cash;
using Dorlevel.POP.Core;
using Dorlevel.POP.Customer;
using GridDataBasicSample;
using Dorlevel.DAL.Fatura;

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo : System.Web.UI.UserControl
{
    /// <summary>
    /// Handlers receive a LoanMasterInfoEntryResultEventArgs that wraps the DAL object.
    /// </summary>
    public event OnLoanMasterInfoEntryCompletedHandler OnLoanMasterInfoEntryCompleted;
    /// <summary>
    /// The handler returns a DateTime, so the subscriber supplies the cash date when asked.
    /// </summary>
    public event OnGetCashDateHandler OnGetCashDate;
    public bool Enabled { get; set; }
    public override void Focus()
    {
        // Focus goes to the account code box, not to the control as a whole.
        rcteCode.Focus();
    }

    public bool IsFinalDataValid
    {
        get
        {
            return true;
        }
    }

    public Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo LoanMasterInfo
    {
        set
        {
            if (value != null)
            {
                if (value.LoanCode != null)
                    rcteLoanCode.Text = value.LoanCode;
                if (value.LoanAccBank != null)
                    rctePlasiyer.Text = value.LoanAccBank;
                if (value.LoanAccBranchCode != null)
                    rctePlasiyer.Text = value.LoanAccBranchCode;
                // A nonzero LoanClosed shows the rchtr2 row and zero hides it, which matches the
                // hidden state that ClearInputs sets.
                if (value.LoanClosed != 0)
                    rchtr2.Visible = true;
                else
                    rchtr2.Visible = false;
                if (value.Tutar != null)
                    rcneVadeSayisi.Text = value.Tutar.ToString();
                if (value.Tutar != null)
                    rcneTutar.Text = value.Tutar.ToString();
                // The cast to DateTime happens only after the null check, so a missing date leaves
                // the picker's current value.
                if (value.LoanDocDate != null)
                    rcdcBasTar.Value = (DateTime)value.LoanDocDate;

            }
            else
            {
                ClearInputs();
            }
        }
        get
        {
            Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo LoanMasterInfoObject = null;
            if (IsValueEmptyInInnerControls())
            {
                if (HasInnerControlsValue())
                {
                        return LoanMasterInfoObject;
                }
            }
            // IsFinalDataValid always returns true, so the account check runs on every read that
            // gets this far.
            if (IsFinalDataValid)
            {
                ScreenDataIsVaild();
            }
            return LoanMasterInfoObject;
        }
    }
    /// <summary>
    /// Returns false if either the account code text or rcldPlasiyer.Type is empty. Only when both
    /// are filled does the account lookup run.
    /// </summary>
    protected bool ScreenBlockTransactionIsOnInnerControls()
    {
        bool res = true;
        if (rcteCode.Text == string.Empty)
        {
            res = false;
        }
        if (rcldPlasiyer.Type == string.Empty)
        {
            res = false;
        }
        return res;
    }
    public bool FilterSettlementAmount
    {
        set
        {
            pnlTanzim.Visible = value;
        }
    }
    protected bool ScreenDataIsVaild()
    {
        // Result stays true unless the lookup returns a result whose RowCount is zero or less. A
        // null result or a skipped lookup keeps it true.
        bool Result = true;
        if (ScreenBlockTransactionIsOnInnerControls())
        {
            if (rcteCode.Text != string.Empty)
            {
                Dorlevel.DAL.Common.IDOfSPRes result = HelperRoutines.POPHelperGetAccountInfo(HelperRoutines.GetDALPaging(1, 0), rcteCode.Text.Trim());
                if (result != null)
                {
                    if (result.RowCount <= 0)
                    {
                        // The caption comes from Session["UserCaption"]. If that key is missing,
                        // ToString on null throws. The message adds the entered code in
                        // parentheses, for example "( 120 )".
                        Dorlevel.ExceptionsFactory.CreateWarningExceptionAndShow(Session["UserCaption"].ToString(), LangBag.GetLangValue("LBL_CRoutines_CariBulunamadi") + "( " + rcteCode.Text + " )", null, (Page)this.Page);
                        rcteCode.Focus();
                        Result = false;
                    }
                }
            }
        }
        return Result;
    }

    /// <summary>
    /// Returns true only when every listed box is empty. Any box with text makes it false.
    /// </summary>
    protected bool IsValueEmptyInInnerControls()
    {
        bool res = true;
        if (rcteLoanCode.Text != string.Empty || rcteCode.Text != string.Empty || rctePlasiyer.Text != string.Empty || rclbProje.Text != string.Empty || rcteProje.Text != string.Empty ||
            rcldProje.Text != string.Empty || rcteLoanCode.Text != string.Empty || rcteLoanCode.Text != string.Empty || rcteLoanCode.Text != string.Empty || rcteLoanCode.Text != string.Empty || rcteLoanCode.Text != string.Empty)
        {
            res = false;
        }
        return res;
    }
    /// <summary>
    /// Returns true only when every listed box has text. A single empty box makes it false.
    /// </summary>
    protected bool HasInnerControlsValue()
    {
        return !(rcteLoanCode.Text == string.Empty || rcteCode.Text == string.Empty || rctePlasiyer.Text == string.Empty || rclbProje.Text == string.Empty || rcteProje.Text == string.Empty ||
            rcldProje.Text == string.Empty || rcteLoanCode.Text == string.Empty || rcteLoanCode.Text == string.Empty || rcteLoanCode.Text == string.Empty || rcteLoanCode.Text == string.Empty || rcteLoanCode.Text == string.Empty);
    }

    /// <summary>
    /// The loan code is trimmed before parsing, so "  42 " gives 42 and a blank box gives 0.
    /// Non-numeric or out-of-range text makes Convert.ToInt32 throw.
    /// </summary>
    public int Code
    {
        get
        {
            int result;
            if (rcteLoanCode.Text.Trim() != string.Empty)
            {
                result = Convert.ToInt32(rcteLoanCode.Text.Trim());
            }
            else
                result = 0;
            return result;
        }
    }

    public void ClearInputs()
    {
        rcteCode.Text = String.Empty;
        // The date picker is reset by giving its Value an empty string.
        rcdcBasTar.Value = String.Empty;
        rcteLoanCode.Text = String.Empty;
        rcteAcik.Text = String.Empty;
        rclbProje.Text = String.Empty;
        rcteProje.Text = String.Empty;
        rchtr2.Visible = false;
        rctePlasiyer.Text = String.Empty;
        rcldPlasiyer.Text = String.Empty;
        rcneTutar.Text = String.Empty;
        rcneVadeSayisi.Text = String.Empty;
        rclbTutar.Text = String.Empty;
        rclbTutar.Text = String.Empty;
    }

    /// <summary>
    /// Only the rcteAcik box is switched on or off.
    /// </summary>
    public void ControlsSetUser(bool acik)
    {
        rcteAcik.Enabled = acik;
    }

    public void SetControlViewOnly(bool truefalse)
    {
    }

}

/// <summary>
/// Carries the DAL object passed at construction and exposes it read-only through LoanMasterInfo.
/// </summary>
public class LoanMasterInfoEntryResultEventArgs : EventArgs
{
    private Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo dalObject;

    public LoanMasterInfoEntryResultEventArgs(Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo DalObject)
    {
        dalObject = DalObject;
    }

    public Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo LoanMasterInfo
    {
        get
        {
            return dalObject;
        }
    }
}

public delegate DateTime OnGetCashDateHandler();
public delegate void OnLoanMasterInfoEntryCompletedHandler(LoanMasterInfoEntryResultEventArgs args);
