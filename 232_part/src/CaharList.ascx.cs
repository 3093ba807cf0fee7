/*
 * Shows a paged, full-width grid of records whose CARI_KOD matches a customer code, placed in the
 * GridColumn table cell. SetData stores the code in ViewState, and DoFormLoad then builds the data
 * source filter from it, so the code must be set before load to take effect. DoActivationDataBind
 * rebinds the grid after the base binding.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WEB.UI.Part;
using Dorlevel.POPS.Core.Customer;


[BWFModule (5)]
[BWFProgram(9)]
public class NUserControls_NPTemelSet_Customer_CaharList : RCGridUserControl<CaharUI, CaharExtendedPOPS> ,IDataProcess
{
    protected HtmlTableCell GridColumn;
    protected UpdatePanel updCahar;

    #region public 'ler

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }



    #endregion public 'ler

    #region private'lar

    /// <summary>
    /// Kept in ViewState so the code lasts across postbacks; it reads as an empty string when
    /// nothing is stored, and the filter then matches CARI_KOD against that empty string.
    /// </summary>
    private string fCustomerCode
    {
        get 
        {
            if (!RCCoreLib.Assigned(ViewState["fCustomerCode"])) return string.Empty;
           
            return ViewState["fCustomerCode"].ToString(); 
        }
        set { ViewState["fCustomerCode"] = value; }
    }

    private void SetGridProperties()
    {
        this.Grid.AllowPaging = true;
        this.Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        // The filter takes the code as it is at this call, so a later SetData changes nothing
        // until the next load.
        ActiveDataSource.Filters = new SQLCondition("CARI_KOD", SQLOperator.Equal,fCustomerCode);
    }

    #endregion private'lar

    #region protected override ControlCollection GetGridParentControl()

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    #endregion protected override ControlCollection GetGridParentControl()
    #region DoFormLoad
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        SetGridProperties();
    }

    #endregion

    #region DoActivationDataBind

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        Grid.DataBind();
    }


    #endregion

    #region data process
    public void SetData(params object[] partData)
    {
        // Only the first element is read, through ToString, and only when ValidArray accepts the
        // array; otherwise the stored code stays as it was.
        if (RCCoreLib.ValidArray(partData))
         {
           fCustomerCode =  partData[0].ToString();
        }
    }
    #endregion data process
}
