/*
 * Creates an RCServiceFactory for any contract type T, always addressed at the BLL service machine
 * and port from RCWCFConfig with an empty second endpoint argument.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using Dorlevel.WCF;
using Dorlevel.Configuration;

namespace Dorlevel.WCF.WFDMService
{
    public static class BllServiceFactory
    {
        #region WCF Service Creation 

        public static RCServiceFactory<T> CreateInstance<T>()
        {
            Type serviceContract = typeof(T);
            RCWCFEndPoint wep = new RCWCFEndPoint(serviceContract,"", RCWCFConfig.BLLService.Machine, RCWCFConfig.BLLService.Port);
            return new RCServiceFactory<T>(wep);
        }
        #endregion
    }
}
