/*
 * Declares a three-level view-rights enum and delegate types through which a control asks its host
 * for messages, data sources, defaults, captions and rights, or tells it of code, filter, data and
 * status changes.
 */
#region

using System.Data.SqlClient;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

#endregion

public enum CRMUserViewRights
{
    /// <summary>
    /// Values run from most to least access: Write is 0, Read is 1, None is 2.
    /// </summary>
    Write = 0,
    Read = 1,
    None = 2
}

public delegate string GetAssertionMessage();

public delegate RCDataSource GetDataSource();

public delegate void CodeChange(string code, string custCode);

public delegate void CodeLookUpFilter(LookUpFilterEventArgs args);

public delegate CRMUserViewRights DataChanged(RCDataSource ds);

public delegate string GetDefaultCode(string CustomerCode);

public delegate DefaultRecordCorrectionType GetDefaultType(CRMParamDal Param);

public delegate DefaultSecrecy GetDefaultPrivate(CRMParamDal Param);

public delegate bool PrivatePanelVisible(CRMParamDal Param);

public delegate Dorlevel.Core.LanguageResource GetGroupCaption();

public delegate string GetGroupImage();

public delegate CRMRightControlType GetGroupInfoShare();

public delegate Dorlevel.Core.LanguageResource GetGroupDescription();

public delegate void GetRecordStatus(CRMAdayFirsatStatus status);
