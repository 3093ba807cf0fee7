/*
 * Serves as the base for business user controls: it resolves the module and program IDs, loads and
 * caches the control's security and NDS data, and sends BLL and service calls over WCF channels as
 * parameter hashtables. ModuleId and ProgramId first ask any subscribed handler, then a class
 * attribute, then the hosting page, and both security and NDS lookups are keyed on them. In the
 * page lifecycle, DoFormCreate builds the legacy bridge and DoPrepareHeader adds an actions band
 * that pulls actions from DoBindLocalActions. DoAfterLibraryFormLoad runs the data-bind hooks, and
 * OnPreRender checks query security and sets the InternalRendered flag in ViewState, which the
 * next request reads to decide whether activation binding runs again.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.Legacy;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WEB.UI.Part;
using System.Data;
using Dorlevel.Data;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.WEB.UI
{
public class RCBusinessUserControl : RCUserControl, IBusinessControlContainer, INECOUIPageService
{
    LegacyVclBridge FVclBridge;
    NDS fNDS;
    ModuleIdEvent fOnModuleId;
    ProgramIdEvent fOnProgramId;
    bool fIsControlCollecting;
    /// <summary>
    /// Gives the actions band its actions when it asks for them, so overrides of DoBindLocalActions
    /// decide what the header shows.
    /// </summary>
    void aBand_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }
    /// <summary>
    /// Builds the hashtable that InvokeBll and InvokeService send. DoCreateFullHashTable runs
    /// first, so an override can add its own fields, but the method name, parameters, interface
    /// type and session flag are set afterwards and always win. NPSData joins the current module
    /// and program IDs with the request file path followed by the app-relative virtual path.
    /// </summary>
    Hashtable CreateFullHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, Object[] methodParam)
    {
        BLLInvokeParams aParams = new BLLInvokeParams();
        DoCreateFullHashTable(aParams);
        aParams.MethodParams = methodParam;
        aParams.InterfaceType = interfaceType;
        aParams.MethodName = methodName;
        aParams.DontUseClientDBSession = dontUseClientDBSession;
        aParams.NPSData = new NPSData(ModuleId, ProgramId, Request.FilePath + AppRelativeVirtualPath);
        return BLLInvokeHelper.CreateBLLInvokeParamTable(aParams);
    }
    void RunLegacyVclBridge()
    {
        FVclBridge = DoLegacyVclBridge();
    }
    /// <summary>
    /// Fills fPackSecurity from the first source that gives a value. With ModuleId and ProgramId
    /// both -1, full security is granted at once. Next it reuses the container's security when the
    /// container has the same user key, module and program. After that it tries the data the part
    /// manager keeps for this control, and only if all of these give nothing does it call the
    /// DataCenter service.
    /// </summary>
    void CheckASCXSecurity()
    {
        if (ModuleId == -1 && ProgramId == -1)
        {
            fPackSecurity = PackSecurity.NewFullPackSecurity();
            return;
        }
        IBusinessControlContainer aContainer = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(Page) as IBusinessControlContainer;
        if (RCCoreLib.Assigned(aContainer)
            && aContainer.LogonDetail.UserInformationKey == LogonDetail.UserInformationKey
            && aContainer.ModuleId == ModuleId
            && aContainer.ProgramId == ProgramId)
        {
            fPackSecurity = aContainer.RCSecurity;
            return;
        }
        RCDPartManager anManager = RCDPartManager.FindDPartManager(this);
        if (RCCoreLib.Assigned(anManager))
        {
            ContainerDataValue adataValue = anManager.GetContainerDataValue(this);
            if (RCCoreLib.Assigned(adataValue))
                fPackSecurity = adataValue.PackSecurity;
        }
        if (RCCoreLib.NotAssigned(fPackSecurity))
            using (NewBeforeAfterTrace("CheckASCXSecurity", "RCBusinessUserControl"))
            fPackSecurity = ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModuleId, ProgramId);
    }
    /// <summary>
    /// Kept in ViewState so the value set in OnPreRender is still there on the next postback, where
    /// DoAfterLibraryFormLoad reads it and then clears it.
    /// </summary>
    bool InternalRendered
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "InternalRendered");
        }
        set
        {
            ViewState["InternalRendered"] = value;
        }
    }
    protected virtual void DoDataBind()
    {
    }
    protected virtual void DoActivationDataBind()
    {
    }
    /// <summary>
    /// The control is shown only when security has been resolved and allows query.
    /// </summary>
    protected override bool DoCheckDisplayCondition()
    {
        if (!RCCoreLib.Assigned(RCSecurity))
            return false;
        return RCSecurity.AllowQuery;
    }
    protected virtual void DoCheckSecurity()
    {
        RCControlContainerHelper.CheckPageQuerySecurity(this);
    }
    /// <summary>
    /// The bridge is created before the base form-create logic runs, so VCLBridge is already set
    /// while that logic runs.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        RunLegacyVclBridge();
        base.DoFormCreate(sender, e);
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
    /// <summary>
    /// The band calls back into aBand_OnGetActions when it needs its action list.
    /// </summary>
    protected virtual void DoPrepareStandardActionsBand(Control headerControl)
    {
        ActionsBand aBand = new ActionsBand();
        aBand.OnGetActions += aBand_OnGetActions;
        headerControl.Controls.Add(aBand);
    }
    protected override void DoPrepareHeader(Control headerControl)
    {
        using (NewBeforeAfterTrace("DoPrepareHeader", "RCBusinessUserControl"))
        {
            base.DoPrepareHeader(headerControl);
            DoPrepareStandardActionsBand(headerControl);
        }
    }
    protected virtual IEnumerable<UIAction> DoBindLocalActions()
    {
        yield break;
    }
    /// <summary>
    /// Nothing is added when dataKey is not in dataList, so callers can ask for keys that may not
    /// exist.
    /// </summary>
    protected void AddActionList(List<UIAction> actionList, Dictionary<String, UIActionData> dataList, String dataKey, params Object[] bindingVariables)
    {
        UIActionData data = null;
        if (dataList.TryGetValue(dataKey, out data))
        {
            actionList.Add(new UILocalAction(data, bindingVariables));
        }
    }
    protected void AddClientActionList(List<UIAction> actionList, Dictionary<String, UIActionData> dataList, String dataKey, String clientScript)
    {
        UIActionData data = null;
        if (dataList.TryGetValue(dataKey, out data))
        {
            actionList.Add(new UILocalAction(clientScript, data));
        }
    }
    /// <summary>
    /// Passes a null bindingVariables array to the overload above.
    /// </summary>
    protected void AddActionList(List<UIAction> actionList, Dictionary<String, UIActionData> dataList, String dataKey)
    {
        AddActionList(actionList, dataList, dataKey, null);
    }
    /// <summary>
    /// Security is checked after the base pre-render, and InternalRendered is set last so that it
    /// only records a pre-render that finished.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        DoCheckSecurity();
        InternalRendered = true;
    }
    protected virtual LegacyVclBridge DoLegacyVclBridge()
    {
        return null;
    }
    /// <summary>
    /// Override to add more entries to the invoke parameters; call the base so the logon detail and
    /// UI class name stay set.
    /// </summary>
    protected virtual void DoCreateFullHashTable(BLLInvokeParams invokeParams)
    {
        invokeParams.LogonDetail = LogonDetail;
        invokeParams.UIClassName = GetType().Name;
    }
    protected virtual void DoBeforeCollectPOPInformation()
    {
    }
    protected virtual void DoAfterCollectPOPInformation()
    {
    }
    protected virtual void DoBeforeApplyPOPFunctions()
    {
    }
    protected virtual void DoAfterApplyPOPFunctions()
    {
    }
    /// <summary>
    /// Passed to ApplyAllPOPFunctions as its flag; by default it is true on every postback.
    /// </summary>
    protected virtual bool DoNotApplyPostbackPOPFunction()
    {
        return Page.IsPostBack;
    }
    protected void CollectPOPInformation()
    {
        using (NewBeforeAfterTrace("CollectPOPInformation", "RCBusinessUserControl"))
        {
            DoBeforeCollectPOPInformation();
            RCControlContainerHelper.CollectControlsPOPInformation(Controls);
            DoAfterCollectPOPInformation();
        }
    }
    /// <summary>
    /// Activation binding runs only when InternalRendered is false, that is when no pre-render was
    /// recorded for the previous request, as on a first load. DoDataBind runs on every request
    /// while the control is visible. The flag is then reset whether the control is visible or not,
    /// and OnPreRender sets it again only if pre-render runs.
    /// </summary>
    protected override void DoAfterLibraryFormLoad()
    {
        base.DoAfterLibraryFormLoad();
        if (Visible)
        {
            if (!InternalRendered)
                using (NewBeforeAfterTrace("DoActivationDataBind", "RCBusinessUserControl"))
                DoActivationDataBind();
            using (NewBeforeAfterTrace("DoDataBind", "RCBusinessUserControl"))
            DoDataBind();
        }
        InternalRendered = false;
    }
    protected void ApplyPOPFunctions(BaseNECOUI uiObject)
    {
        using (NewBeforeAfterTrace("ApplyPOPFunctions", "RCBusinessUserControl"))
        {
            DoBeforeApplyPOPFunctions();
            RCControlContainerHelper.ApplyAllPOPFunctions(this, DoNotApplyPostbackPOPFunction(), uiObject);
            DoAfterApplyPOPFunctions();
        }
    }
    /// <summary>
    /// ModuleId ve ProgramId override edilmiş ise ApplyPOPFunctions(BaseNECOUI uiObject) yerine bu fonksiyon kullanılmalıdır.
    /// </summary>
    protected void ApplyPOPFunctions(ControlBasedPOPFunction popFunctions, BaseNECOUI uiObject)
    {
        using (NewBeforeAfterTrace("ApplyPOPFunctions", "RCBusinessUserControl"))
        {
            DoBeforeApplyPOPFunctions();
            RCControlContainerHelper.ApplyAllPOPFunctions(popFunctions, this, DoNotApplyPostbackPOPFunction(), uiObject);
            DoAfterApplyPOPFunctions();
        }
    }
    protected void ApplyPOPRender(BaseNECOUI uiObject)
    {
        using (NewBeforeAfterTrace("ApplyPOPRender", "RCBusinessUserControl"))
        {
            UIPOPUtil.ApplyPOPRenderFunction(this, uiObject);
            DoAfterDrawDynamicControl();
        }
    }
    protected virtual void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        // The control is made visible only if the render list in args.POPObject applies to this
        // control.
        args.Visible = POPRenderFactory.ApplyRenderList(this, args.POPObject.RenderList);
    }
    protected virtual void DoAfterDrawDynamicControl()
    {
    }
    public virtual Boolean GetIsReadOnly()
    {
        return false;
    }
    /// <summary>
    /// The add and remove accessors combine handlers into fOnModuleId, which the ModuleId getter
    /// invokes directly.
    /// </summary>
    public event ModuleIdEvent OnModuleId
    {
        add
        {
            fOnModuleId = (ModuleIdEvent)Delegate.Combine(fOnModuleId, value);
        }
        remove
        {
            fOnModuleId = (ModuleIdEvent)Delegate.Remove(fOnModuleId, value);
        }
    }
    public event ProgramIdEvent OnProgramId
    {
        add
        {
            fOnProgramId = (ProgramIdEvent)Delegate.Combine(fOnProgramId, value);
        }
        remove
        {
            fOnProgramId = (ProgramIdEvent)Delegate.Remove(fOnProgramId, value);
        }
    }
    public Database.LogonDetail LogonDetail
    {
        get
        {
            return RCBusinessPage.LogonDetail;
        }
    }
    public int LogonDetailId
    {
        get
        {
            return RCBusinessPage.LogonDetailId;
        }
    }
    public void BeginControlCollecting()
    {
        fIsControlCollecting = true;
    }
    public void EndControlCollecting()
    {
        fIsControlCollecting = false;
    }
    public bool IsControlCollecting
    {
        get { return fIsControlCollecting; }
    }
    /// <summary>
    /// A handler wins only if it sets Handled. Otherwise a BWFProgramAttribute found by
    /// GetModProgAttribute is used, and the page's ProgramId is the last fallback. This value is
    /// read again on each access and is not cached.
    /// </summary>
    public int ProgramId
    {
        get
        {
            if (RCCoreLib.Assigned(fOnProgramId))
            {
                ProgramIdEventArgs aArgs = new ProgramIdEventArgs();
                fOnProgramId(aArgs);
                if (aArgs.Handled)
                    return aArgs.ProgramId;
            }
            Object val = RCControlContainerHelper.GetModProgAttribute(true, this, typeof(BWFProgramAttribute));
            if (RCCoreLib.Assigned(val))
            {
                return (val as BWFProgramAttribute).ProgramId;
            }
            return RCBusinessPage.ProgramId;
        }
    }
    /// <summary>
    /// Resolved in the same order as ProgramId: a handler that sets Handled, then a
    /// BWFModuleAttribute, then the page.
    /// </summary>
    public int ModuleId
    {
        get
        {
            if (RCCoreLib.Assigned(fOnModuleId))
            {
                ModuleIdEventArgs aArgs = new ModuleIdEventArgs();
                fOnModuleId(aArgs);
                if (aArgs.Handled)
                    return aArgs.ModuleId;
            }
            Object val = RCControlContainerHelper.GetModProgAttribute(true, this, typeof(BWFModuleAttribute));
            if (RCCoreLib.Assigned(val))
            {
                return (val as BWFModuleAttribute).ModuleId;
            }
            return RCBusinessPage.ModuleId;
        }
    }
    /// <summary>
    /// Loaded on first use and kept in a plain field, so it lasts only for this control instance.
    /// The part manager's container data is tried first, and the DataCenter service is called only
    /// when that gives nothing.
    /// </summary>
    public NDS NDS
    {
        get
        {
            if (RCCoreLib.NotAssigned(fNDS))
            {
                RCDPartManager anManager = RCDPartManager.FindDPartManager(this);
                if (RCCoreLib.Assigned(anManager))
                {
                    ContainerDataValue adataValue = anManager.GetContainerDataValue(this);
                    if (RCCoreLib.Assigned(adataValue))
                        fNDS = adataValue.NDS;
                }
                if (RCCoreLib.NotAssigned(fNDS))
                    using (NewBeforeAfterTrace("NDS", "RCBusinessUserControl"))
                    fNDS = ChannelFactoryCache.DataCenter.Channel.GetNDS(LogonDetail, LogonDetail.UserId, ModuleId, ProgramId);
            }
            return fNDS;
        }
    }
    /// <summary>
    /// Stored in ViewState under "RCSecurity", so security found in one request is reused on later
    /// postbacks without calling CheckASCXSecurity again.
    /// </summary>
    private PackSecurity fPackSecurity
    {
        get
        {
            return RCWEBCoreLib.GetValue<PackSecurity>(ViewState, "RCSecurity", null);
        }
        set
        {
            ViewState["RCSecurity"] = value;
        }
    }
    public PackSecurity RCSecurity
    {
        get
        {
            // Security is resolved lazily on the first read.
            if (RCCoreLib.NotAssigned(fPackSecurity))
                CheckASCXSecurity();
            return fPackSecurity;
        }
    }
    public LegacyVclBridge VCLBridge
    {
        get
        {
            return FVclBridge;
        }
    }
    public IEnumerable<UIAction> BindLocalActions()
    {
        return DoBindLocalActions();
    }
    public Hashtable Parameters
    {
        get
        {
            return RCBusinessPage.Parameters;
        }
    }
    public Boolean IsReadOnly
    {
        get { return GetIsReadOnly(); }
    }
    public void DrawDynamicControl(DrawDynamicControlArgs args)
    {
        DoDrawDynamicControl(args);
    }
    /// <summary>
    /// The hashtable must hold a "_METHODNAME" entry, because the trace name is built from it
    /// before the call.
    /// </summary>
    public Object InvokeBLL(Hashtable hashTable)
    {
        using (NewBeforeAfterTrace("InvokeBLL-" + hashTable["_METHODNAME"].ToString(), "RCBusinessUserControl"))
            return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(hashTable);
    }
    public Object InvokeService(Hashtable hashTable)
    {
        using (NewBeforeAfterTrace("InvokeService-" + hashTable["_METHODNAME"].ToString(), "RCBusinessUserControl"))
            return ChannelFactoryCache.WebFormWCFManager.Channel.InvokeService(hashTable);
    }
    public RCServiceFactory<IDataCenterChannel> DataCenterChannel
    {
        get { return ChannelFactoryCache.DataCenter; }
    }
    Hashtable INECOUIPageService.CreateInvokingHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, object[] methodParam)
    {
        return CreateFullHashTable(dontUseClientDBSession, interfaceType, methodName, methodParam);
    }
    public Object InvokeBll(Type interfaceType, String methodName, params Object[] methodParam)
    {
        Hashtable val = CreateFullHashTable(false, interfaceType, methodName, methodParam);

        return InvokeBLL(val);
    }
    public Object InvokeBll(String bllTypeName, String methodName)
    {
        return InvokeBll(bllTypeName, methodName, null);
    }
    public Object InvokeBll(String bllTypeName, String methodName, params Object[] methodParam)
    {
        return InvokeBll(false, bllTypeName, methodName, methodParam);
    }
    /// <summary>
    /// No interface type is given, so the BLL class is named by "_BLLCLASSNAME", which is added
    /// after the table has been built.
    /// </summary>
    public Object InvokeBll(bool dontUseClientDBSession, String bllTypeName, String methodName, params Object[] methodParam)
    {
        Hashtable val = CreateFullHashTable(dontUseClientDBSession, null, methodName, methodParam);
        val["_BLLCLASSNAME"] = bllTypeName;

        return InvokeBLL(val);
    }
    public Object InvokeBll(Type interfaceType, String methodName)
    {
        return InvokeBll(interfaceType, methodName, null);
    }
    public Object InvokeService(Type interfaceType, String methodName, params Object[] methodParam)
    {
        Hashtable val = CreateFullHashTable(false, interfaceType, methodName, methodParam);

        return InvokeService(val);
    }
    public Object InvokeService(Type interfaceType, String methodName)
    {
        return InvokeService(interfaceType, methodName, null);
    }
    /// <summary>
    /// Calls the service with no interface type and a null parameter array.
    /// </summary>
    public Object InvokeService(String methodName)
    {
        return InvokeService(null, methodName, null);
    }
}
}
