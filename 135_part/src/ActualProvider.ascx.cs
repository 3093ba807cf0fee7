/*
 * Hosts a shared actual/plan/forecast provider control and serves it actual-figure data for one
 * budget component. OnInit hands RCProvider delegates for reading and saving component info and
 * for the group caption and description. SetData stores the budget id, component id and component
 * type in ViewState, so they survive postbacks. DoActivationDataBind then passes the budget id and
 * type to RCProvider.PrepareControl. If SetData has not run, the provider gets 0 and None.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Resource.Common;



[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Budget_ActualProvider : RCUIBusinessUserControl<ButceBilesenMasUI,UIButceBilesenMasPOPS>, IDataProcess
{
    /// <summary>
    /// Shared provider control that does the display work; this class only supplies the callbacks
    /// it invokes.
    /// </summary>
    protected NUserControls_NPTemelSet_Budget_ActualPlanForecastBase RCProvider;

    const string COMPONENT_ID = "ComponentID";
    const string BUDGET_ID = "BudgetID";


    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Reads from ViewState and returns 0 when the key is unset, so callers never see a null.
    /// </summary>
    private int ComponentId
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState[COMPONENT_ID]))
                return 0;
            else
                return Convert.ToInt32(ViewState[COMPONENT_ID]);
        }
        set { ViewState[COMPONENT_ID] = value; }
    }

    private int BudgetId
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState[BUDGET_ID]))
                return 0;
            else
                return Convert.ToInt32(ViewState[BUDGET_ID]);
        }
        set { ViewState[BUDGET_ID] = value; }
    }

    /// <summary>
    /// Kept in ViewState as a byte and converted back to the enum, so None is returned when nothing
    /// has been stored.
    /// </summary>
    private BudgetComponentType BComponentType
    {
        get 
        { 
            if(RCCoreLib.NotAssigned(ViewState["BCT"]))
                return BudgetComponentType.None;
            else
                return (BudgetComponentType)Convert.ToByte(ViewState["BCT"]); 
        }
        set { ViewState["BCT"] = Convert.ToByte(value); }
    }
    /// <summary>
    /// Every lookup uses the ComponentId stored in ViewState, so it depends on SetData having
    /// stored the id earlier.
    /// </summary>
    private IProviderInfo GetComponentInfo(int TermIndex,ProviderDataType PDType)
    {
        return UIObject.GetActualInfo(ComponentId, TermIndex, PDType);
    }

    private void SaveComponentInfo(int TermIndex, ProviderDataType PType, IProviderInfo ProviderInfo)
    {
        // Quantity has its own save call; Price/Amount and FXPrice/FXAmount each share one call
        // that also takes the type. Any other type saves nothing.
        switch(PType)
        {
            case ProviderDataType.Quantity:
                UIObject.SaveActualQuantiyInfo(ComponentId,TermIndex,ProviderInfo);
                break;
            case ProviderDataType.Price:
            case ProviderDataType.Amount:
                UIObject.SaveActualPriceAmountInfo(ComponentId,TermIndex,PType,ProviderInfo);
                break;
            case ProviderDataType.FXPrice:
            case ProviderDataType.FXAmount:
                UIObject.SaveActualFXPriceAmountInfo(ComponentId,TermIndex,PType,ProviderInfo);
                break;

        }
    }

    private LanguageResource GetGroupCaption()
    {
        return new LanguageResource(45, 428);
    }

    private LanguageResource GetGroupDescription()
    {
        return new LanguageResource(45, 429);
    }





    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Assigned during init so the delegates are in place before DoActivationDataBind calls
        // PrepareControl.
        RCProvider.OnGetComponentInfo = this.GetComponentInfo;
        RCProvider.OnSaveComponentInfo = this.SaveComponentInfo;
        RCProvider.OnGetGroupCaption = this.GetGroupCaption;
        RCProvider.OnGetGroupDescription = this.GetGroupDescription;      
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        RCProvider.PrepareControl(BudgetId, BComponentType);
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // partData[0] is read as ComponentInfo and partData[1] is cast to BudgetComponentType, so
        // callers pass them in that order.
        ComponentInfo Compo = partData[0] as ComponentInfo;
        BudgetId = Compo.BudgetId;
        ComponentId = Compo.ComponentId;
        BComponentType = (BudgetComponentType)partData[1];
    }

    #endregion




}
