/*
 * Main menu page for the B2B web app. It keeps the base page's create and load behaviour, reports
 * the TEMELSET package type, and sends the user to order monitoring when the button is clicked.
 */
using System;
using System.Web.UI;
using Dorlevel.Packages;
using Lorlato.Web.UI.B2B;

namespace Lorlato.Core.B2B.Web
{
    public partial class LorlatoB2BMainMenu : LorlatoB2BBasePage
    {
        #region Events

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

        }

        #endregion

        protected override PackageType GetPackageType()
        {
            // The base page reads this value for the page's package type.
            return PackageType.TEMELSET;
        }


        protected void btnOrderMonitoring_Click(object sender, EventArgs e)
        {
            // This overload ends the current response, so no code after it runs.
            Response.Redirect("LorlatoB2BOrderMonitoring.aspx");
        }
    }
}
