/*
 * Creates a WCF client channel for a service contract T. The root constructor picks a named-pipe
 * binding for a same-machine endpoint and a TCP binding otherwise, then applies message size
 * limits and timeouts. It asks the subclass for a ChannelFactory through CreateChannelFactory,
 * opens it, and creates one channel exposed by Channel. RCServiceFactory returns a plain factory,
 * and RCDuplexServiceFactory returns a duplex factory bound to the callback instance. Close and
 * Dispose shut down the channel and the factory.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Dorlevel.Core;
using Dorlevel.Diagnostics;
using System;
using System.ServiceModel.Description;

namespace Dorlevel.WCF
{
  /// <summary>
  /// Client class for WCF service factory
  /// </summary>
  [RCDesc(0, "Client class for WCF service factory")]
  public class RCRootServiceFactory<T> : IDisposable
  {
    private ChannelFactory<T> fFactory;

    private EndpointAddress fEPA;
    
    private Binding fBinding;

    private T fChannel;

    protected InstanceContext fCallBackInstance;
    
    protected virtual string TraceDescription
    {
      get { return "ChannelFactory"; }
    }

    /// <summary>
    /// gerccek channelfactory instance yaratir
    /// </summary>
    protected virtual ChannelFactory<T> CreateChannelFactory(Binding binding, EndpointAddress epa)
    {
      // Subclasses must override this, because the constructor opens the returned factory right
      // away.
      return null;
    }

    /// <summary>
    /// farklı bağlantılara göre özel olarak timeout belirlenmesi gerektiğinden
    /// protected olarak tutularak, özel bağlantılar için override edilebilmesi olanağı yaratıldı
    /// </summary>
    protected virtual TimeSpan DoGetIOTimeOut()
    {
        // Called from the base constructor, so an override runs before the derived constructor
        // body.
        return TimeSpan.FromMinutes(10);
    }

    /// <summary>
    /// constructor aslinda default z sorumlulugunda olduğu için DoCreate tarzı bir virtual-abstract method eklemeli fakat
    /// protected constructor'ın ekstra olarak gerektirmesi ile bunu es geçtik.
    /// </summary>
    public RCRootServiceFactory(RCWCFEndPoint wep, InstanceContext callBackInstance)
    {
      // 1024 * 1024 * 150 = 157,286,400 bytes, used for the message size, string content length
      // and array length quotas.
      int maximumMessageSize = (1024 * 1024) * 150;

      int maxStringContentLength = maximumMessageSize;

      // Same-machine endpoints use NetNamedPipeBinding; all others use NetTcpBinding with the same
      // quotas.
      if (wep.IsOnMachine)
      {
          NetNamedPipeBinding np = new NetNamedPipeBinding();
          np.MaxReceivedMessageSize = maximumMessageSize;
          np.ReaderQuotas.MaxStringContentLength = maxStringContentLength;
          np.ReaderQuotas.MaxArrayLength = maximumMessageSize;
          fBinding = np;
      }
      else
      {
          NetTcpBinding tcp = new NetTcpBinding();
          tcp.MaxReceivedMessageSize = maximumMessageSize;
          tcp.ReaderQuotas.MaxStringContentLength = maxStringContentLength;
          tcp.ReaderQuotas.MaxArrayLength = maximumMessageSize;
          tcp.Security.Mode = SecurityMode.None;
          fBinding = tcp;
      }

      // Send and receive use the overridable I/O timeout, while open uses a fixed four minutes.
      fBinding.SendTimeout = DoGetIOTimeOut();
      fBinding.ReceiveTimeout = DoGetIOTimeOut();

      //channele inen method'ların timeoutu belirlendi.
      fBinding.OpenTimeout = TimeSpan.FromMinutes(4);

      // Must be set before CreateChannelFactory is called, because the duplex override reads
      // fCallBackInstance.
      fCallBackInstance = callBackInstance;
     
      // The endpoint builds its address from the binding chosen above.
      fEPA = new EndpointAddress(wep.GetEndPointAddress(fBinding));
      fFactory = CreateChannelFactory(fBinding, fEPA);
      // TimeSpan.MaxValue puts no time limit on opening the factory.
      fFactory.Open(TimeSpan.MaxValue);

      // A single channel is created per factory and reused through Channel.
      fChannel = fFactory.CreateChannel();
      RCTrace.TraceWCF(TraceDescription + "-open", ServiceURI);
    }

    public string ServiceURI
    {
      get { return fEPA.Uri.ToString(); }
    }

    public void Close()
    {
        try
        {
            if (RCCoreLib.Assigned(fChannel))
                RCCoreLib.DisposeObject(fChannel);
            // The factory is closed only when it is not already Closed or Closing. A
            // CommunicationObjectFaultedException from disposing or closing is ignored.
            if (RCCoreLib.isInList(fFactory.State, new object[] { CommunicationState.Closed, CommunicationState.Closing }) == false)
            { fFactory.Close(); }
        }
        catch (CommunicationObjectFaultedException)
        {
        }
        
        // Traced after the try, so it runs even when a fault was swallowed.
        RCTrace.TraceWCF(TraceDescription + "-close", fFactory.Endpoint.ListenUri.ToString());
    }

    /// <summary>
    /// Closes first, then drops the factory reference.
    /// </summary>
    public void Dispose()
    {
      Close();
      fFactory = null;
      GC.SuppressFinalize(this);
    }

    public T Channel
    {
      get { return fChannel; }
    }
  }

  /// <summary>
  /// Client class for WCF service factory
  /// </summary>
  public class RCServiceFactory<T> : RCRootServiceFactory<T>
  {
    protected override string TraceDescription
    {
      get
      {
        return "NoCallBackFactory";
      }
    }

    protected override ChannelFactory<T> CreateChannelFactory(Binding binding, EndpointAddress epa)
    {
      return new ChannelFactory<T>(binding, epa);
    }

    public RCServiceFactory(RCWCFEndPoint wep)
      : base(wep, null)
    { 
    }
  }

  public class RCDuplexServiceFactory<T> : RCRootServiceFactory<T>
  {
    protected override string TraceDescription
    {
      get
      {
        return "CallBackFactory";
      }
    }

    protected override ChannelFactory<T> CreateChannelFactory(Binding binding, EndpointAddress epa)
    {
      // Fails when no callback instance was passed. This runs inside the base constructor, after
      // fCallBackInstance has been set.
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fCallBackInstance), this, typeof(RCException<RCDuplexServiceFactory<T>>), Resource.Common.TextResource.CantBeNull("callBackInstance"));
      return new DuplexChannelFactory<T>(fCallBackInstance, binding, epa);
    }


    public RCDuplexServiceFactory(RCWCFEndPoint wep, InstanceContext callBackInstance)
      : base(wep, callBackInstance)
    {
    }
  }
}
