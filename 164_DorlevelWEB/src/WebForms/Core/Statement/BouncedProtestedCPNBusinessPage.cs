using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.Statement
{
    /// <summary>
    /// Page of a bounced cheque or protested note screen; each page names the data part that holds
    /// its input control.
    /// </summary>
    public abstract class BouncedProtestedCPNBusinessPage : RCBusinessPage
    {
        public abstract RCDPartControl ActiveInputControl { get; }
    }
}
