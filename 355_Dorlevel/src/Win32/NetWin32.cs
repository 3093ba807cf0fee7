/*
 * Hosts the language contract with WCF on local TCP port 4545 and answers each operation with a
 * string built from the requested id.
 */
using System;



using System.Net.Sockets;



using Dorlevel.Interface.Language;

using System.ServiceModel;



namespace Dorlevel.Win32

{
  public class NetWin32 : IDisposable, ILanguageEngine

  {

    static void Main(string[] args)

    {

      ServiceHost servicehost = new ServiceHost(typeof(NetWin32));

      servicehost.AddServiceEndpoint(typeof(ILanguageEngine), new NetTcpBinding(), "net.tcp://localhost:4545/LanguageService");

      servicehost.Open();

      // Keeps the process, and so the open host, alive until a line of console input arrives.
      Console.ReadLine();

    }



    public string GetCommonResById(int id)

    {

      return "GetCommonResById_" + id.ToString();

    }



    public string GetResById(int ModuleId, int id)

    {

      // For id 7 this returns "GetResById_7".
      return "GetResById_" + id.ToString();

    }



    #region IDisposable Members



        public void Dispose()

        {

            GC.SuppressFinalize(this);

        }



        #endregion

    }

}
