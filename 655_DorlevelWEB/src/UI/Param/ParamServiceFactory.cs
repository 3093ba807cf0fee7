/*
 * Builds two WCF channels through RCServiceFactory and exposes both factories and channels as
 * settable properties. One channel is for IRCParamService on port 9003, the other for
 * IDataCenterChannel at the machine and port from RCWCFConfig.DataService. PrepareFactory creates
 * them, either from the constructor or by an explicit call. Dispose drops both channel references,
 * then closes and disposes each factory.
 */
using System;
using Dorlevel.Configuration;
using Dorlevel.Proxy.Params;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.WEB.UI.Param
{
  public class ParamServiceFactory : IDisposable
  {
    private IRCParamService fRCPS;
    private RCServiceFactory<IRCParamService> fParamServiceFactory;

    private IDataCenterChannel fDCC;
    private RCServiceFactory<IDataCenterChannel> fDCCFactory;

    public ParamServiceFactory(bool autoPrepare)
    {
      if (autoPrepare)
        PrepareFactory();
    }
    public void PrepareFactory()
    {
      if (fParamServiceFactory != null)
        return;
      fParamServiceFactory = new RCServiceFactory<IRCParamService>(
       new RCWCFEndPoint(typeof(IRCParamService), "", "", 9003));      
      fRCPS = fParamServiceFactory.Channel;
      // This line is reached only when the param factory was created in this same call; if it
      // already existed, the method returned above and the data-center factory is not built.
      if (fDCCFactory != null)
        return;
      fDCCFactory = new RCServiceFactory<IDataCenterChannel>(
       new RCWCFEndPoint(typeof(IDataCenterChannel), "", RCWCFConfig.DataService.Machine, RCWCFConfig.DataService.Port));
      fDCC = fDCCFactory.Channel;
    }
    public RCServiceFactory<IRCParamService> Factory
    {
      get { return fParamServiceFactory; }
      set { fParamServiceFactory = value; }
    }
    public IRCParamService RCParamService
    {
      get { return fRCPS; }
      set { fRCPS = value; }
    }
    public RCServiceFactory<IDataCenterChannel> DCCFactory
    {
      get { return fDCCFactory; }
      set { fDCCFactory = value; }
    }
    public IDataCenterChannel DCChannel
    {
      get { return fDCC; }
      set { fDCC = value; }
    }
    #region IDisposable Members

    public void Dispose()
    {
      try
      {        
        this.fRCPS = null;
        this.fDCC = null;   
      }
      finally
      {
        // The factories are released in the finally block, so they are closed and disposed even if
        // clearing the channel fields fails; each is nulled so a second Dispose does nothing.
        if (fParamServiceFactory != null)
        {
          fParamServiceFactory.Close();
          fParamServiceFactory.Dispose();
          fParamServiceFactory = null;
        }
        if (fDCCFactory != null)
        {
          fDCCFactory.Close();
          fDCCFactory.Dispose();
          fDCCFactory = null;
        }
      }
    }
    #endregion
  }
}
