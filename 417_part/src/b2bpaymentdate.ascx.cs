/*
 * Keeps a payment term in days and a due date in step on a B2B order form, and loads and saves
 * them through the control's data source. Server-side ValueChange handlers work out one field from
 * the other relative to today. Registered client script sends either value to the server in a
 * callback and writes the paired reply back into both editors. RaiseCallbackEvent moves negative
 * terms and past dates up to today before building that reply. Loading and saving both prepare the
 * data source from the hosting page before navigating it.
 */
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;


[BWFModule(44)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_B2B_Order_B2BPaymentDate : RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, OrderPOPS>, IB2BPaymentDate, IB2BSaveControl, IB2BLoadControl, ICallbackEventHandler
{
    public event OnGetPostDataTable OnDefaultData;

    #region .Net Events
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These three parameters are added on every data-source invocation; Hashtable.Add throws
        // if any of these keys is already present.
        base.ActiveDataSource.OnBeforeInvoke += delegate(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
        {
            allParams.Add("MemberName", "");
            allParams.Add("ParentKey", null);
            allParams.Add("_Members", null);
        };
        base.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        this.rctxtTerm.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rctxtTerm_ValueChange);
        this.rctxtDueDate.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rctxtDueDate_ValueChange);
        // The generated reference posts arg to RaiseCallbackEvent and passes the server's reply to
        // the client function SetPaymentVal.
        string function1 = this.Page.ClientScript.GetCallbackEventReference(this, "arg", "SetPaymentVal", "context");
        string jsCB1 = "function CallBack(arg,context){"+function1+";}";
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType (), "CB", jsCB1, true);
        // GetPaymentVal sends "pday#days" or "pdate#yyyy-MM-dd", with month and day zero-padded so
        // that month 3 becomes "03". SetPaymentVal acts only on replies containing "##" and splits
        // them into term and date.
        string js = "function GetPaymentVal(pType) {\r\n        var val = null;\r\n        if(pType =='pday')\r\n            val = igedit_getById('" + this.rctxtTerm.ClientID + "').getValue();\r\n        else if(pType =='pdate')\r\n            val = igedit_getById('" + this.rctxtDueDate.ClientID + @"').getValue();
        else
            return;
        if(pType =='pdate' && val != null && val.getFullYear)
            val = val.getFullYear() + '-' + ('0' + (val.getMonth() + 1)).slice(-2) + '-' + ('0' + val.getDate()).slice(-2);
        val = pType.concat('#',val);
        CallBack(val, '');
        }
        function SetPaymentVal(arg, context) {
            if(arg.indexOf('##')>-1 )
            {
             var vals  = arg.split('##')
             igedit_getById('" + this.rctxtTerm.ClientID + "').setValue(vals[0]);\r\n             igedit_getById('" + this.rctxtDueDate.ClientID + @"').setValue(vals[1]);
            }
        }";
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType (), "PVC", js, true);
    }

    /// <summary>
    /// Passes the data source's extra column values on to OnDefaultData, only when a handler is
    /// attached.
    /// </summary>
    void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(OnDefaultData))
            OnDefaultData(AdditionalColumnsAndValues);
     }

    /// <summary>
    /// Each activation reloads the current record after the base binding.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.LoadUIData();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Empty fields show a term of 0 and a due date of today, which agree with each other.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.rctxtTerm.Value))
            this.rctxtTerm.ValueDouble = 0;
        if (Dorlevel.Core.RCCoreLib.NotAssigned(this.rctxtDueDate.Value))
            rctxtDueDate.SetValue(DateTime.Today);
    }
    /// <summary>
    /// The page is cast to IB2BContainer with as, so a page that does not implement it is passed as
    /// null.
    /// </summary>
    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
    }
    #endregion
    #region IB2BUserControl Members
    /// <summary>
    /// Saving uses ApplyChanges while loading uses Current, and both prepare the data source first.
    /// </summary>
    public void SaveUIData()
    {
        this.prepareDS();
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
    }
    public void LoadUIData()
    {
        this.prepareDS();
        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.Current);
    }

    #endregion

    /// <summary>
    /// The term becomes the whole days from today, so a date ten days ahead gives 10; a past date
    /// gives a negative term here.
    /// </summary>
    private void rctxtDueDate_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        DateTime v = Dorlevel.Core.RCCoreLib.Assigned(e.Value) ? Convert.ToDateTime(e.Value) : DateTime.Today;
        rctxtTerm.SetValue((v - DateTime.Today).Days);
    }

    /// <summary>
    /// A null term counts as 0, which gives today; fractional days add hours through AddDays.
    /// </summary>
    private void rctxtTerm_ValueChange(object sender, Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        double v = Dorlevel.Core.RCCoreLib.Assigned(e.Value) ? Convert.ToDouble(e.Value) : 0;
        rctxtDueDate.SetValue(DateTime.Today.AddDays(v));
    }

    #region ICallbackEventHandler Members
    /// <summary>
    /// RaiseCallbackEvent sets this, and GetCallbackResult returns it later in the same callback
    /// request.
    /// </summary>
    public string result;
    public string GetCallbackResult()
    {
        return result;
    }

    public void RaiseCallbackEvent(string eventArgument)
    {
        string val = eventArgument;
        char[] delimeters = { '#' };
        string[] args = val.Split(delimeters);
        string term = "", date = "";
        if (args[0] == "pday")
        {
            term = args[1];
            double v = Dorlevel.Core.RCCoreLib.Assigned(args[1]) ? Convert.ToDouble(args[1]) : 0;
            // For example, "pday#-5" gives a term of "0" and today's date, while "pday#7" gives
            // today plus seven days.
            if (v < 0)
            {
                v = 0;
                term = "0";
            }
            // Convert.ToString formats the date in the current culture, including its midnight
            // time.
            date = Convert.ToString(DateTime.Today.AddDays(v));
        }
        else if (args[0] == "pdate")
        {
            DateTime dt = Dorlevel.Core.RCCoreLib.Assigned(args[1]) ? Convert.ToDateTime(args[1]) : DateTime.Today;
            // A past date moves up to today, so the term becomes "0".
            if (dt < DateTime.Today)
            {
                dt = DateTime.Today;
            }
            date = Convert.ToString(dt);
            term = Convert.ToString(dt.Subtract(DateTime.Today).Days);
        }
        // An unknown type leaves both parts empty, so the reply is "##", which the client still
        // splits and applies.
        result = term + "##" + date;
    }

    #endregion
}
