#region Using directives

using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

#endregion

namespace Dorlevel.Proxy.Common
{
    /// <summary>
    /// Module parameters served by the BLL service, cached there per catalog data manager type.
    /// </summary>
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    public interface ICommonBLL
    {
        #region ServiceContracts 

        [OperationContract]
        [ServiceKnownType(typeof(NECODALRoot))]
        NECODALRoot GetModuleParameter(LogonDetail logonDetail, string catalogDMTypeName);

        [OperationContract]
        void RefreshModuleParameter(LogonDetail logonDetail, string catalogDMTypeName);

        #endregion
    }
}
