/*
 * Declares a partial WebForms page that derives from B2BContainerPage, carries the BWFProgram(-1)
 * and BWFModule(44) attributes, and defines no logic of its own.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

[BWFProgram(-1)]
[BWFModule(44)]
public partial class Customization_Ixrania_Plastik_Monitoring : B2BContainerPage
{
    /// <summary>
    /// The body is empty, so calling this override runs no code and does not invoke the base
    /// implementation.
    /// </summary>
    protected override void setInterfaces()
    {
      

    }
    
}
