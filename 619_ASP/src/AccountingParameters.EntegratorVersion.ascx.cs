/*
 * Shows or hides the rounding-difference account inputs when the rounding option changes. The
 * value "1" hides the credit and debit text entries and lookups, while any other value shows them.
 * Both branches clear those inputs, reload the two label captions from local resources and resize
 * the labels.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Controls;

public partial class NUserControls_NPTemelSet_Accounting_AccountingParameters : AccountingEntegratorBase 
{
    /// <summary>
    /// Any SelectedValue other than exactly "1", including an empty one, takes the show branch.
    /// </summary>
    protected void rcrblRoundDiffInsertion_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rcrblRoundDiffInsertion.SelectedValue.Equals("1")) 
        {
            // Hidden inputs are emptied so no account code remains in them after the switch.
            rcteAccCodeRoundCredit.Visible = false;
            rcteAccCodeRoundCredit.Text = String.Empty;
            rcteAccCodeRoundDebit.Visible = false;
            rcteAccCodeRoundDebit.Text = String.Empty;

            rcludAccCodeForCredit.Visible = false;
            rcludAccCodeForCredit.Text = String.Empty;
            rcludAccCodeForDebit.Visible = false;
            rcludAccCodeForDebit.Text = String.Empty;

            rclbAccCodeRoundCredit.Text = this.GetLocalResourceObject("rclbAccCodeRoundCredit.Text").ToString();
            rclbAccCodeRoundDebit.Text = this.GetLocalResourceObject("rclbAccCodeRoundDebit").ToString();

            // Labels shrink to 50 pixels while the inputs are hidden.
            rclbAccCodeRoundCredit.Width = new Unit(50, UnitType.Pixel);
            rclbAccCodeRoundDebit.Width = new Unit(50, UnitType.Pixel);
        }
        else
        {
            // Inputs are cleared here too, so showing them discards earlier entries.
            rcteAccCodeRoundCredit.Visible = true;
            rcteAccCodeRoundCredit.Text = String.Empty;
            rcteAccCodeRoundDebit.Visible = true;
            rcteAccCodeRoundDebit.Text = String.Empty;

            rcludAccCodeForCredit.Visible = true;
            rcludAccCodeForCredit.Text = String.Empty;
            rcludAccCodeForDebit.Visible = true;
            rcludAccCodeForDebit.Text = String.Empty;

            rclbAccCodeRoundCredit.Text = this.GetLocalResourceObject("rclbAccCodeRoundCredit").ToString();
            rclbAccCodeRoundDebit.Text = this.GetLocalResourceObject("rclbAccCodeRoundDebit").ToString();

            // Labels widen to 100 pixels beside the visible inputs.
            rclbAccCodeRoundCredit.Width = new Unit(100, UnitType.Pixel);
            rclbAccCodeRoundDebit.Width = new Unit(100, UnitType.Pixel);
        }
    }
}
