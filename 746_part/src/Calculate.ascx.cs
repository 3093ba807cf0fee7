/*
 * A user control whose Destination property holds a string set by its caller, while Profile and
 * ApplicationInstance re-expose the current request context's objects under stronger types.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core.Design.Web.Common.Design;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Common;

[Serializable]
[BWFModuleAttribute(29)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_Design_Popups_Calculate : RCBusinessUserControl ,ILoadPOPSPG
{
    protected DGroup DGroup2;

    /// <summary>
    /// Casts the request's profile to DefaultProfile, so the cast throws if the context holds
    /// another profile type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public string getValue()
    {
        return "";
    }

    string destination;
    /// <summary>
    /// Stores and returns the backing field without validation, so null is kept as given.
    /// </summary>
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

    public void loadPOPS() {
       
    }
}
