/*
 * Shows an account's amount and quantity figures in a data list. On the first request it binds
 * rows fetched for the account code in hfAccountCode and the period in AccountFisPeriod, then
 * formats the six footer total labels. The two protected helpers can be called from the list's
 * templates to turn each bound value into a rounded display string, both using AccMainCodeDecNum
 * digits.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.Accounting.DAL;
using Dorlevel.WEB.UI.Common;

public partial class NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding and footer setup happen only on the first request; postbacks do not re-run them.
        if (!IsPostBack)
        {
            // The first two arguments are fixed literals; only the period and the hidden field's
            // account code vary per request.
            dlAmountQuantityInfo.DataSource = AccountMonthlyDA.GetAccountAmountQuantityInfo("","3",AccountFisPeriod, hfAccountCode.Value);
            dlAmountQuantityInfo.DataBind();
            // DataList.Items holds only data rows, not the footer, so the footer is found by
            // scanning the list's child controls for the item whose type is Footer.
            for (int i = 0; i < dlAmountQuantityInfo.Controls.Count; i++)
            {
                DataListItem footerItem = dlAmountQuantityInfo.Controls[i] as DataListItem;
                if (footerItem == null || footerItem.ItemType != ListItemType.Footer)
                    continue;
                // All six labels must exist in the footer template. A missing ID makes FindControl
                // return null, and the property assignments below then throw.
                RCDBNumberLabel rcnlbDebitAmount = ((RCDBNumberLabel)footerItem.FindControl("rcnlbDebitAmount"));
                RCDBNumberLabel rcnlbCreditAmount = ((RCDBNumberLabel)footerItem.FindControl("rcnlbCreditAmount"));
                RCDBNumberLabel rcnlbBalanceAmount = ((RCDBNumberLabel)footerItem.FindControl("rcnlbBalanceAmount"));
                RCDBNumberLabel rcnlbDebitQuantity = ((RCDBNumberLabel)footerItem.FindControl("rcnlbDebitQuantity"));
                RCDBNumberLabel rcnlbCreditQuantity = ((RCDBNumberLabel)footerItem.FindControl("rcnlbCreditQuantity"));
                RCDBNumberLabel rcnlbBalanceQuantity = ((RCDBNumberLabel)footerItem.FindControl("rcnlbBalanceQuantity"));

                // Each label gets the same four settings: AccMainCodeDecNum decimals, digit
                // grouping, and auto scaling to the biggest active label.
                rcnlbDebitAmount.DecimalNumber = AccMainCodeDecNum;
                rcnlbDebitAmount.GroupSeperator = true;
                rcnlbDebitAmount.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbDebitAmount.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;

                rcnlbCreditAmount.DecimalNumber = AccMainCodeDecNum;
                rcnlbCreditAmount.GroupSeperator = true;
                rcnlbCreditAmount.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbCreditAmount.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;

                rcnlbBalanceAmount.DecimalNumber = AccMainCodeDecNum;
                rcnlbBalanceAmount.GroupSeperator = true;
                rcnlbBalanceAmount.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbBalanceAmount.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;

                // Quantities use the same AccMainCodeDecNum digit count as amounts.
                rcnlbDebitQuantity.DecimalNumber = AccMainCodeDecNum;
                rcnlbDebitQuantity.GroupSeperator = true;
                rcnlbDebitQuantity.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbDebitQuantity.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;

                rcnlbCreditQuantity.DecimalNumber = AccMainCodeDecNum;
                rcnlbCreditQuantity.GroupSeperator = true;
                rcnlbCreditQuantity.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbCreditQuantity.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;

                rcnlbBalanceQuantity.DecimalNumber = AccMainCodeDecNum;
                rcnlbBalanceQuantity.GroupSeperator = true;
                rcnlbBalanceQuantity.AutoScaleArea = ScaleNumberBiggestArea.ActiveLabel;
                rcnlbBalanceQuantity.AutoScaleMode = ScaleNumberToActiveLabel.BiggestAreaActiveLabel;
            }

        }
    }

    #region Data Functions

    protected string GetDoubleValueAsAmountString(object DoubleValue) // göstermek için double değeri AccMainCodeDecNum hanesine göre yuvarlayan fonksiyon
    {
        // The value goes through ToString and then double.Parse under the current culture. A null
        // value throws, and DBNull or any non-numeric text raises FormatException.
        return RoundAmount(double.Parse(DoubleValue.ToString()), AccMainCodeDecNum);
    }

    protected string GetDoubleValueAsQuantityString(object DoubleValue) // göstermek için double değeri AccMainCodeDecNum hanesine göre yuvarlayan fonksiyon
    {
        // Parsing works the same as in the amount helper; only the rounding call differs.
        return RoundQuantity(double.Parse(DoubleValue.ToString()), AccMainCodeDecNum);
    }

    #endregion
}
