using System.Web;
using System.Web.Services;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.Session.SLP;
using System.Web.Script.Services;

/// <summary>
/// This service is used to check if a codeID entered via the form is sitting in the database. This is called when the form itself is submitted for extra validation
/// </summary>

[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[ScriptService]
public class CodeIDValidationService : System.Web.Services.WebService
{
    /// <summary>
    /// Returned by CheckValidationEx so a script caller gets a failure reason in the JSON body
    /// rather than a service fault.
    /// </summary>
    public class ValidationResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    [WebMethod(EnableSession = true)]
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, UseHttpGet = false)]
    public bool CheckValidation(string codeID, string value, string ldid)
    {
        int logonDetailId;
        // ldid comes in as text from the form script; anything that is not an int never reaches
        // the WCF check.
        if (int.TryParse(ldid, out logonDetailId))
        {
            return ChannelFactoryCache.WebFormWCFManager.Channel.CheckCodeIdValue(SLP.GetLogonDetailById(logonDetailId),
                                                                                  codeID, value);
        }
        else
        {
            // The exception reaches the JSON caller as a fault. CheckValidationEx reports the same
            // case as Success false instead.
            throw new System.Exception(
                "Error occured in CheckValidation service. CheckValidation service LogonDetail ID is not in valid format!");
        }
    }

    /// <summary>
    /// This method is here in case we want to see the whole data and know the validation errors
    /// </summary>
    [WebMethod(EnableSession = true)]
    [ScriptMethod(ResponseFormat = ResponseFormat.Json, UseHttpGet = false)]
    public ValidationResult CheckValidationEx(string codeID, string value, string ldid)
    {
        int logonDetailId;
        if (int.TryParse(ldid, out logonDetailId))
        {
            var valid = ChannelFactoryCache.WebFormWCFManager.Channel.CheckCodeIdValue(SLP.GetLogonDetailById(logonDetailId),
                                                                                       codeID, value);
            // ErrorMessage stays empty even when valid is false; only a malformed ldid produces a
            // message.
            return new ValidationResult
                       {
                           Success = valid,
                           ErrorMessage = "",
                       };
        }
        else
        {
            return new ValidationResult
                       {
                           Success = false,
                           ErrorMessage =
                               "Error occured in CheckValidation service. CheckValidation service LogonDetail ID is not in valid format!",
                       };
        }
    }
}
