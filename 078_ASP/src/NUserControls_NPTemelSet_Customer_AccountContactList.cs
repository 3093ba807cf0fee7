/*
 * Shows a grid for one customer account, with the account code kept in a hidden field so it is
 * posted back with the page. Callers supply the code through SetData or IConsume.Consume.
 * DoDataBind then filters the grid's data source on CARI_KOD equal to that code and binds the
 * grid. GetData and ICodeDefinition.Keys expose the code under the DualDataKeys customer code key,
 * and GetGridParentControl places the grid inside the AccountContactListGrid panel.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;

[BWFProgram(2)]
[BWFModule(5)]
public class NUserControls_NPTemelSet_Customer_AccountContactList : RCXGridUserControl<CariEmailGridUI, UICariEmailPOPS>, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    protected HiddenField hfAccountCode;
    protected Panel AccountContactListGrid;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    private string CurrentAccountCode
    {
        get { return hfAccountCode.Value; }
        set { hfAccountCode.Value = value; }
    }

    private void DataBindToGrid(string customerCode)
    {
        // Assigning Filters replaces any earlier filter on each bind instead of adding to it.
        ActiveDataSource.Filters = new SQLCondition("CARI_KOD", SQLOperator.Equal, CurrentAccountCode);
        Grid.DataBind();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();

        DataBindToGrid(CurrentAccountCode);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override ControlCollection GetGridParentControl()
    {
        return AccountContactListGrid.Controls;
    }

    #region IDualDataProcess Members

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // The code is cleared first, so an empty array leaves it empty rather than keeping the
        // previous value.
        CurrentAccountCode = string.Empty;

        if (partData.Length > 0)
        {
            CurrentAccountCode = (string)partData[0];
        }
    }

    public object GetData(string dataKey)
    {
        if (RCCoreLib.Assigned(dataKey))
        {
            if (dataKey.Equals(DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
                return CurrentAccountCode;
        }

        // Unmatched keys return an empty string rather than null.
        return string.Empty;
    }

    #endregion

    #region IConsume Members

    void IConsume.Consume(Hashtable ht)
    {
        // The table must hold the customer code key, because a Hashtable returns null for a
        // missing key and calling ToString on null throws.
        CurrentAccountCode = ht[DualDataKeys.Core.Customer.CustomerCode].ToString();
    }

    #endregion


    #region ICodeDefinition Members

    string[] ICodeDefinition.Keys
    {
        get
        {
            return new string[] { DualDataKeys.Core.Customer.CustomerCode };
        }
    }

    #endregion
}
