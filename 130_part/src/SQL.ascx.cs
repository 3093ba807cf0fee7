/*
 * Popup user control that returns the current text of its RCMLESQL control through getValue and
 * keeps a caller-set Destination string; form loading is passed straight to the base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core.Design.Web.Common.Design;

using Dorlevel.WEB.UI;

using Dorlevel.WEB.UI.Common;

[Serializable]
[BWFModule(29)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_Design_Popups_SQL : Dorlevel.WEB.UI.RCBusinessUserControl, ILoadPOPSPG
{
    public string getValue()
    {
        return this.RCMLESQL.Text;
    }
    /// <summary>
    /// Backing field for Destination; within this class only the Destination accessors read or
    /// write it.
    /// </summary>
    string destination;
    public string Destination
    {
        get
        {
            return destination;
        }
        set
        {
            destination = value;
        }
    }

    public void loadPOPS()
    {
    }
   
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
}
