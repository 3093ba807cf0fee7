using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.Statement
{
    /// <summary>
    /// Form part of a bounced cheque or protested note screen: it hands the part data on to the
    /// input control it embeds.
    /// </summary>
    public abstract class BouncedProtestedCPNUserControl : RCBusinessUserControl, IDataProcess
    {
        public abstract RCBusinessUserControl ActiveInputControl { get; }

        #region IDataProcess Members

        public void SetData(params object[] partData)
        {
            (ActiveInputControl as IDataProcess).SetData(partData);
        }
        #endregion
    }
}
