/*
 * Holds the interface type, service name, server name and port of a WCF service and turns them
 * into an endpoint address for a named-pipe or TCP binding; other bindings raise an error.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.WCF
{
  [RCDesc(0, "Dorlevel Endpoint subsystem for WCF")]
  public sealed class RCWCFEndPoint
  {
    private const string LOCAL_HOST = "localhost";
    private const string DEF_SERVICE_EXT = "Service";

    private String FServiceName;
    private String FServerName;
    private int FPort;
    private Type FInterfaceType;

    public Type InterfaceType
    {
      get { return FInterfaceType; }
    }

    public String ServiceName 
    { 
      get { return FServiceName; }
    }

    public String ServerName 
    { 
      get { return FServerName; }
    }

    public int Port 
    { 
      get { return FPort; }
    }

    public RCWCFEndPoint(String aServiceName, String aServerName, int aPort)
      :this(null, aServiceName, aServerName, aPort)
    {
    }

    public RCWCFEndPoint(Type aIntType, String aServiceName, String aServerName, int aPort)
    {
      FInterfaceType = aIntType;
      // Without a service name, the first character of the interface name is dropped and Service
      // appended, so IOrders gives OrdersService; this path reads InterfaceType, so it needs the
      // constructor that takes a type.
      FServiceName = RCCoreLib.NotAssigned(aServiceName) ? InterfaceType.Name.Substring(1) + DEF_SERVICE_EXT : aServiceName.Trim();
      FServerName = RCCoreLib.NotAssigned(aServerName) ? LOCAL_HOST : aServerName.Trim();
      FPort = aPort;
    }

    public String GetEndPointAddress(Binding binding)
    {
      if (binding is NetNamedPipeBinding)
      {
        return String.Format("net.pipe://{0}/{1}", ServerName, ServiceName);
      }

      if (binding is NetTcpBinding)
      {
        return String.Format("net.tcp://{0}:{1}/{2}", ServerName, Port, ServiceName);
      }

      RCCoreLib.RaiseErr(typeof(RCException<RCWCFEndPoint>), "Cannot build WCF address for given binding parameter");
      return null;
    }

    public bool IsOnMachine 
    {
      // The localhost check is case-sensitive, while the machine name is compared ignoring case.
      get { return String.Compare(ServerName, LOCAL_HOST) == 0 || String.Compare(ServerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase) == 0; }      
    }
  }   
}
