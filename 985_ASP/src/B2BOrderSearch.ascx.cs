/*
 * Builds a search filter from one text box and hands it to subscribers when the button is clicked.
 * The click handler asks getSqlfilter for a condition and raises OnSearchControl with it, so
 * nothing is searched here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.WebForms.Core.Common;
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public class NUserControls_NPTemelSet_B2B_Order_B2BOrderSearch : Dorlevel.WEB.UI.RCBusinessUserControl, IB2BOrderSearchControl
{
    protected TextBox TextBox1;
    protected Button btnTest;
    protected Panel pnlMain;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #region IB2BOrderSearchControl Members
    /// <summary>
    /// Raised only from btnTest_Click, always with null as the second argument.
    /// </summary>
    public event OnSearchControlEvent OnSearchControl;

    /// <summary>
    /// A text of "A1" gives STOK_KODU equal to "A1". Only an exactly empty box gives the "1" equal
    /// "1" condition, so spaces still become a STOK_KODU value.
    /// </summary>
    private SQLFilter getSqlfilter()
    {
         if(TextBox1.Text != string.Empty)
             return new SQLCondition("STOK_KODU",SQLOperator.Equal,TextBox1.Text);
         else
            return new SQLCondition("1",SQLOperator.Equal,"1");
    }
    #endregion

    protected void btnTest_Click(object sender, EventArgs e)
    {
        // With no subscribers a click does nothing.
        if (OnSearchControl != null)
        {
            OnSearchControl(getSqlfilter(), null);
        }

    }
}
