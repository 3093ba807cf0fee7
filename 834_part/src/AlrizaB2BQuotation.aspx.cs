using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

public partial class AlrizaB2BQuotation
{
    public AlrizaB2BQuotation()
    {
        // Value is in seconds; ASP.NET enforces it only when compilation debug is false.
        Server.ScriptTimeout = 30000000; // timeout sorunu icin default 45 yerine artirildi.
    }
}
