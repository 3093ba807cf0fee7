/*
 * Holds one customer quotation code for this user control. SetData stores the first value it is
 * passed in ViewState, so the code survives postbacks, and GetData returns it when asked for by
 * key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;

using System.Web.Profile;
using System.Web.Security;

using System.Web.SessionState;
using Dorlevel.WEB;
using System.Web.Configuration;

[BWFProgram(-1)]
[BWFModule(40)]
public class RQPassParam :         RCBusinessUserControl, IDataProcess, IDualDataProcess
{

     protected DefaultProfile Profile
     {
          get
          {
               return (DefaultProfile)this.Context.Profile;
          }
     }

     protected ASP.global_asax ApplicationInstance
     {
          get
          {
               return (ASP.global_asax)this.Context.ApplicationInstance;
          }
     }

    /// <summary>
    /// Reads from ViewState with string.Empty as the fallback, so a code that was never set reads
    /// as empty.
    /// </summary>
    public string CustomerQuotationCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerQuotationCode", string.Empty);
        }
        set
        {
            ViewState["CustomerQuotationCode"] = value;
        }
    }


    /// <summary>
    /// Only the first argument is used. An empty array leaves the stored code unchanged, and the
    /// value is stored through ToString only when RCCoreLib.Assigned accepts it.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (partData.Length > 0)
        {
            if (RCCoreLib.Assigned(partData[0]))
                CustomerQuotationCode = partData[0].ToString();

        }
    }

    /// <summary>
    /// The key match ignores case, and any other key returns null.
    /// </summary>
    public object GetData(string dataKey)
    {


        if (dataKey.Equals("CustomerQuotationCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerQuotationCode;




        return null;
    }
    

}
