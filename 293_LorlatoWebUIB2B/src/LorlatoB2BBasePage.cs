/*
 * Base class for the B2B pages. It exposes the helper's key constants as properties and passes
 * customer code lookups on to the static helper. A page can also switch off ASP.NET's check that a
 * control renders inside a server form.
 */
namespace Lorlato.Web.UI.B2B
{
    using Dorlevel.Database;
    using System.Web;
    using System.Web.UI;
    public abstract class LorlatoB2BBasePage : Dorlevel.WEB.UI.RCBusinessPage, ILorlatoB2BBasePage
    {
        protected bool fVerifyRenderingInServerFormEnabled = true;
        public bool VerifyRenderingInServerFormEnabled
        {
            get { return fVerifyRenderingInServerFormEnabled; }
            set { fVerifyRenderingInServerFormEnabled = value; }
        }
        /// <summary>
        /// When the flag is false, the base check is skipped. That check throws for a control
        /// rendered outside a runat=server form. The flag defaults to true.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
            if (VerifyRenderingInServerFormEnabled)
                base.VerifyRenderingInServerForm(control);
        }
        #region Properties
        protected string CustomerCodeParamKey
        {
            get { return LorlatoB2BWebHelper.CustomerCodeParamKey; }
        }
        protected string LorlatoB2BOperationType
        {
            get { return LorlatoB2BWebHelper.LorlatoB2BOperationType; }
        }
        public string GetCommonCustomerCode(LogonDetail logonDetail)
        {
            return LorlatoB2BWebHelper.GetCommonCustomerCode(logonDetail);
        }
        #endregion
    }
}
