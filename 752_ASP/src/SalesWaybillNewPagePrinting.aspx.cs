/*
 * Prints a saved sales waybill from a popup page. On form creation it reads the fatno and ckod
 * request values and stores them in a four-entry Hashtable kept in ViewState, together with the
 * package segment value and the sales waybill use type. The base printing page receives that table
 * through SetDocumentKeysAndValues. DoPrint passes entries 2 and 3 to the invoice business layer's
 * PrintSavedDocument call, so it depends on the table DoFormCreate filled. Both the OK and cancel
 * paths register a window.close startup script and return an empty string as the return URL.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.POPS.Core.Design.Invoice;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Common.Design;
using DALData = Dorlevel.DAL.Core.Invoice;
using Dorlevel.Packages;

/// <summary>
/// Fiş basım formu
/// </summary>
[BWFModule(1)]
[BWFProgram(3)]
public class SalesWaybillNewPagePrinting : RCPrintingPage<InvoiceUI, InvoicePOPS, InvoiceInputData>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    #region Controls

    protected System.Web.UI.WebControls.Panel p;
    protected Dorlevel.WEB.UI.Common.DGroup d;
    protected System.Web.UI.UpdatePanel u;

    #endregion Controls

    #region Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion Properties

    #region Logic
    protected override PrintingResult DoExecute(InvoiceInputData filterInputData)
    {
        return PrintingResult.Ok;


    }
    #endregion Logic

    #region Methods

    protected override System.Web.UI.ControlCollection GetParentCollection()
    {
        // Controls that the base page adds are placed inside panel p, which sits in the group box
        // of the update panel's content template.
        return p.Controls;
    }

    protected override string DoAddControls()
    {
        return string.Empty;
    }

    protected override int SetDesignConstantID()
    {
        return 3;
    }

    protected override System.Collections.Hashtable SetDocumentKeysAndValues()
    {
        return KeysAndValues;
    }

    protected override InvoiceInputData InitializePrintInputData()
    {
        InvoiceInputData invoiceInputData = new InvoiceInputData();

        return invoiceInputData;
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override string OKReturnURL()
    {
        // Registering the close script here makes the popup window close itself in the response
        // after a successful print, and no URL is returned.
        RegisterPageCloseJS();

        return string.Empty;
    }

    private void RegisterPageCloseJS()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendLine("window.close();");
        // ScriptManager registers a script only once for a given type and key, so the fixed key
        // pagecloseJS prevents duplicates if both paths run; true makes it wrap the code in script
        // tags.
        ScriptManager.RegisterStartupScript(this, GetType(), "pagecloseJS", sb.ToString(), true);
    }

    protected override string CancelReturnURL()
    {
        RegisterPageCloseJS();


        return string.Empty;
    }

    protected override void DoPrint(Dorlevel.DAL.Core.Design.Invoice.InvoiceInputData pid)
    {
        base.DoPrint(pid);



        // The arguments are positional: the use type, then fatno and ckod from entries 2 and 3,
        // then the print input data. Entries 0 and 1 are not passed here.
        base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_BLL, "PrintSavedDocument",
            new object[]
            {
                DALData.InvoiceUseType.iutSaleWayBill,
                KeysAndValues[2].ToString(),
                KeysAndValues[3].ToString(),
                pid
            });


    }
    #endregion Methods

    #region Print Values

    private System.Collections.Hashtable KeysAndValues
    {
        get
        {
            // ViewState carries the table across postbacks, so a print triggered by a postback
            // still sees the request values read earlier.
            return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "fKeysAndValues");
        }
        set
        {
            ViewState["fKeysAndValues"] = value;
        }
    }
    #endregion Print Values

    #region Event Handling
    protected override void DoFormCreate(Object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        RCCoreLib.Assert(RCCoreLib.NotAssigned(RCWEBCoreLib.GetRequestValue(Request, "fatno"))
            || RCCoreLib.NotAssigned(RCWEBCoreLib.GetRequestValue(Request, "ckod"))
            , "Parameters are not enough.");

        // The keys are the boxed integers 0 to 3, not strings, and DoPrint looks up entries 2 and
        // 3 by those integer keys.
        KeysAndValues = new Hashtable(4);
        KeysAndValues[0] = LogonDetail.PackageSegmentValue.ToString();
        KeysAndValues[1] = DALData.InvoiceUseType.iutSaleWayBill;
        KeysAndValues[2] = RCWEBCoreLib.GetRequestValue(Request, "fatno").ToString();
        KeysAndValues[3] = RCWEBCoreLib.GetRequestValue(Request, "ckod").ToString();
   

    }

    #endregion Event Handling
}
