/*
 * Code-behind for an order-confirmation user control. On first load it shows an error when the
 * NPB2BUSER parameter is zero; otherwise it sets both date editors to now. OK validates the
 * control and runs the "OrderConfirm" operation through CLRBin. A zero result reuses the cancel
 * handler, which clears the "OrderConfirm" session entry and closes the control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Common;

public partial class NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrder : RCBaseUserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        SetAllUICompsPAR(true);
        if (!IsPostBack)
        {
            if (PARAMWEBINT(GeneralParams.NPB2BUSER) == 0)
            {
                ShowMessage(RCMessageType.hata, "B2B ye geçilecek Firma seçilmemiş", MessageDuration.dsn, true);
            }
            else
            {
                rcdtDelDate.Date = DateTime.Now;
                rcdtOrderDate.Date = DateTime.Now;
            }
        }            
    }
   
    protected void imgBtnOk_Click(object sender, ClickEventArgs e)
    {
        if (RCValidator.IsValid(this))
        {
            int result = (new CLRBin()).InvokeContinue(this.ClientID, "OrderConfirm", EXEC_TYPE.EXEC);
            if (result == 0)
            {
                // Passing nulls works because the cancel handler never reads its arguments.
                imgBtnCancel_Click(null, null);
            }
        }

    }
    protected void imgBtnCancel_Click(object sender, ClickEventArgs e)
    {
        Session["OrderConfirm"] = null;
        CloseUserControl(this);

    }
    protected void txtDocNumber_OnLookUpFilter(object sender, LookUpFilterEventArgs args)
    {
        if ((sender as RCTextEdit).ID == "txtDocNumber")
        {
            // Doubling single quotes keeps the typed value inside the SQL string literals of the
            // filter.
            string currentValue = args.CurrentValue.Replace("'", "''");
            // For "123" this matches FATIRS_NO starting with "123-" or "123"; for "12-3" both
            // patterns become "12-3%".
            args.Filter = string.Format("AND ((FATIRS_NO LIKE '{0}%') OR (FATIRS_NO LIKE '{1}%')) ", currentValue + (currentValue.Contains("-") ? "" : "-"), currentValue);              
        }
    }

    protected void txtDocNumber_ValueChange(object sender, ValueChangeEventArgs e)
    {
    }


}
