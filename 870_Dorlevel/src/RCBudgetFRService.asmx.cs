/*
 * Exposes budget operations as web service methods. Login resolves the user through a BLL call
 * made with a temporary logon detail, stores a real logon detail in the SLP session pool and
 * returns a number. GetBudgetComponents, SaveProviderInfo and CompileScript take that number back
 * as LogonDetailId and fetch the detail from SLP. Every BLL call goes through the cached WCF
 * channel's InvokeBLL, using a parameter table from CreateFullHashTable that names the UI class,
 * BLL class, method and positional arguments.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using System.Collections;
using Dorlevel.WEB.Session.SLP;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB;
using Dorlevel.Localization;
using Dorlevel.WCF.WFDMService;
using Dorlevel.UIService.Common;

/// <summary>
/// One node of the budget component tree as sent to the client; ParentComponentId links a node to
/// its parent.
/// </summary>
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[WebServiceAttribute(Namespace = "http://www.dorlevel.com.tr/RedCode/")]
public class BudgetComponentTreeInfo
{
    public int ComponentId;
    public int ParentComponentId;
    public string ComponentCode;
    public string ComponentName;
    public string Description;
    /// <summary>
    /// These are filled with Convert.ToByte, which throws an OverflowException for numeric values
    /// outside 0 to 255.
    /// </summary>
    public byte Role;
    public byte Status;
    public byte BComponentType;
}

/// <summary>
/// Provider data sent by the client to SaveProviderInfo, where PDataType is cast to
/// ProviderDataType.
/// </summary>
public class ProviderSimpleInfo
{
    public string ProviderText;
    public int TermId;
    public byte PInfoType;
    public byte PDataType;
}

/// <summary>
/// One compile error returned to the client; warnings are dropped before these are built.
/// </summary>
[Serializable]
public class WSCompilerError
{
    public string ErrorCode;
    public string ErrorText;
    public int Line;
    public int Column;
}

public class WSCompileResult
{
    /// <summary>
    /// True only when the logon detail was found and no non-warning errors remain.
    /// </summary>
    public bool Compiled;

    [System.Runtime.Serialization.DataMember]
    public WSCompilerError[] CompileErrors;
}

[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[WebServiceAttribute(Namespace = "http://www.dorlevel.com.tr/RedCode/")]
[ScriptService]
public class RCBudgetFRService : System.Web.Services.WebService
{
    /// <summary>
    /// Geçici LogonDetail oluşturma (Login işlemlerini gerçekleştirebilmek için)
    /// </summary>
    private LogonDetail PrepareTemporaryLogonDetail(string CompanyName, string UserName, int BranchCode)
    {
        // Used only for the login call, before the real user is known: built with the fixed values
        // shown, no admin rights and group -1.
        var logonDetail = new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, PackageType.TEMELSET, CompanyName, UserName, 5, false)
        {
            UserGrpId = -1,
            PackageSegmentValue = BranchCode
        };
        logonDetail.Session.RightToLeft = false;
        logonDetail.Session.Culture = DorlevelCultureType.nctTurkey;
        return logonDetail;
    }

    /// <summary>
    /// Validasyon yapıldıktan sonra default LogonDetail oluşturuluyor, bu LogonDetail
    /// BLL işlemlerinde kullanılıyor ve Session.SLP'ye ekleniyor.
    /// </summary>
    private LogonDetail PrepareRealLogonDetail(LoginInfoDAL LoginResult, string companyName, int branchCode, string userName)
    {
        // The user id, admin flag and group come from the login result and replace the fixed
        // values of the temporary detail.
        var logonDetail = new LogonDetail(RCWEBCoreLib.RCWebApplication.ApplicationId, PackageType.TEMELSET, companyName, userName,
        LoginResult.UserId, LoginResult.IsAdminUser);
        logonDetail.UserGrpId = LoginResult.GroupId;
        logonDetail.PackageSegmentValue = branchCode;

        logonDetail.Session.Language = DorlevelLanguageType.nltTR;
        logonDetail.Session.RightToLeft = false;

        return logonDetail;
    }


    private Hashtable CreateFullHashTable(LogonDetail logonDetail, string uiClassName, string bllClassName, string methodName, object[] methodParam)
    {
        BLLInvokeParams invokeParam = new BLLInvokeParams();
        invokeParam.LogonDetail = logonDetail;
        invokeParam.UIClassName = uiClassName;
        invokeParam.MethodParams = methodParam;
        invokeParam.MethodName = methodName;
        // The helper builds the table from the invoke parameters. The class key is set afterwards,
        // so it overrides any value the helper put there.
        var retVal = BLLInvokeHelper.CreateBLLInvokeParamTable(invokeParam);
        //EkMasrafMerkeziUI üzerinden gidilmediği için BLLClassName manuel eklendi
        retVal["_BLLCLASSNAME"] = bllClassName;
        return retVal;
    }

    public RCBudgetFRService()
    {
    }

    [WebMethod(EnableSession = true)]
    public int Login(string CompanyName, string UserName, int BranchCode)
    {
        var temporaryLogonDetail = PrepareTemporaryLogonDetail(CompanyName, UserName, BranchCode);

        // Positional arguments for CheckLoginWithoutPassword: the temporary detail and the user
        // name, with no password sent.
        var methodParam = new object[] { temporaryLogonDetail, UserName };
        var loginResult = ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
            CreateFullHashTable(
                temporaryLogonDetail,
                "Dorlevel.UIService.Common.CoreLoginUI",
                Dorlevel.Catalog.Catalogs.BLL.Core.CORE_LOGIN,
                "CheckLoginWithoutPassword",
                methodParam)) as LoginInfoDAL;
        switch (loginResult.Result)
        {
            case LoginResult.OK:
                // On OK, the serialized result is UTF-8 encoded, turned into Base64 text and
                // passed to the membership provider as the user name with an empty password. The
                // real detail is stored only if the provider accepts it.
                if (System.Web.Security.Membership.ValidateUser(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(RCSerialization.SerializeObject(loginResult.Result))), String.Empty))
                {
                    LogonDetail realLogonDetail = PrepareRealLogonDetail(loginResult, CompanyName, BranchCode, UserName);
                    SLP.Add(realLogonDetail);
                    // The value is the pool count less one after the add, and clients pass it back
                    // as LogonDetailId.
                    return SLP.Count - 1;
                }
                else
                    RCCoreLib.RaiseErr(RCConstants.DEFAULT_EXCEPTION_TYPE, "Can not validate user");
                break;
            case LoginResult.DBFailed:
                RCCoreLib.RaiseErr(RCConstants.DEFAULT_EXCEPTION_TYPE, "Can not validate user");
                break;
            default:
                RCCoreLib.RaiseErr(RCConstants.DEFAULT_EXCEPTION_TYPE, loginResult.LoginMessage);
                break;
        };
        // Reached on every path that does not return from the OK branch.
        return -1;
    }

    [WebMethod(EnableSession = true)]
    public BudgetComponentTreeInfo[] GetBudgetComponents(int LogonDetailId, int BudgetId)
    {
        var logonDetail = SLP.GetLogonDetailById(LogonDetailId);
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(LogonDetailId), TextResource.CantBeNull("Logon Detail"));
        if (RCCoreLib.Assigned(LogonDetailId))
        {
            var methodParam = new object[] { BudgetId };
            ButceBilesenAgacDAL bbAgac = ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                CreateFullHashTable(
                    logonDetail,
                    "Dorlevel.UIService.Core.Budget.ButceAgacUI",
                    Dorlevel.Catalog.Catalogs.DM.Core.Budget.BUDGETCOMPONENTTREE,
                    "GetBudgetComponents",
                    methodParam)
                ) as ButceBilesenAgacDAL;

            var result = new List<BudgetComponentTreeInfo>();
            // The result is read like a cursor, one row per MoveNext until EOF, so an empty tree
            // yields an empty array.
            while (!bbAgac.EOF)
            {
                result.Add(new BudgetComponentTreeInfo
                {
                    ParentComponentId = bbAgac.ParentComponentId,
                    ComponentId = bbAgac.ComponentId,
                    ComponentCode = bbAgac.ComponentCode,
                    ComponentName = bbAgac.ComponentName,
                    Description = bbAgac.Description,
                    Role = Convert.ToByte(bbAgac.ComponentUserRole),
                    Status = Convert.ToByte(bbAgac.ComponentStatus),
                    BComponentType = Convert.ToByte(bbAgac.ComponentType)
                });
                bbAgac.MoveNext();
            }
            return result.ToArray();
        }
        return null;
    }

    [WebMethod(EnableSession = true)]
    public void SaveProviderInfo(int LogonDetailId, int BudgetId, int ComponentId, byte PType, ProviderSimpleInfo PSInfo)
    {
        var logonDetail = SLP.GetLogonDetailById(LogonDetailId);
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(logonDetail), TextResource.CantBeNull("Logon Detail"));
        if (RCCoreLib.Assigned(logonDetail))
        {
            // Positional arguments for SaveScriptProviderInfo, whose order must match that method.
            // Casting an undefined byte to these enums yields an unnamed enum value rather than an
            // error.
            object[] methodParam = new object[] {
                BudgetId,
                ComponentId,
                PSInfo.TermId, // instance.TermId
                (ProviderType)PType, // type
                (ProviderDataType)PSInfo.PDataType, //datatype
                PSInfo.ProviderText //text
                };

            ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                CreateFullHashTable(
                    logonDetail,
                    "Dorlevel.UIService.Core.Budget.ButceBilesenMasUI",
                    Dorlevel.Catalog.Catalogs.DM.Core.Budget.COMPONENTMASDM,
                    "SaveScriptProviderInfo",
                    methodParam)
                );
        }
    }

    [WebMethod(EnableSession = true)]
    public void LogOut()
    {
        SLP.RedCodeLogOut();
    }

    [WebMethod(EnableSession = true)]
    public WSCompileResult CompileScript(int LogonDetailId, string ScriptCode)
    {
        List<WSCompilerError> list = new List<WSCompilerError>();

        var logonDetail = SLP.GetLogonDetailById(LogonDetailId);
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(logonDetail), TextResource.CantBeNull("Logon Detail"));
        // Without a logon detail, the result has Compiled false and CompileErrors left null.
        if (RCCoreLib.Assigned(logonDetail))
        {
            object[] methodParam = new object[] {
                ScriptCode
                };


            CompilerResultsDAL errors = ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(
                CreateFullHashTable(
                    logonDetail,
                    "Dorlevel.UIService.Core.Budget.ButceBilesenMasUI",
                    Dorlevel.Catalog.Catalogs.BLL.Core.Budget.BUDGET_SCRIPTVALIDATOR,
                    "CompileScript",
                    methodParam)
                ) as CompilerResultsDAL;

            // Warnings are skipped, so a script that has only warnings still counts as compiled.
            foreach (var item in errors.Errors)
            {
                if (!item.IsWarning)
                    list.Add(new WSCompilerError()
                    {
                        ErrorCode = item.ErrorNumber,
                        ErrorText = item.ErrorText,
                        Line = item.Line,
                        Column = item.Column
                    });
            }

            // Compiled is true exactly when the list is empty; for example, two warnings and no
            // errors give Compiled true and an empty array.
            return new WSCompileResult()
            {
                CompileErrors = list.ToArray(),
                Compiled = list.Count == 0
            };
        }
        else
            return new WSCompileResult()
            {
                Compiled = false,
            };
    }
}
