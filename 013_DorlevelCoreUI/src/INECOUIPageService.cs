/*
 * Page-side service contract: logon detail, page parameters and a data-center channel factory.
 * Invocation goes through Hashtables, which CreateInvokingHashTable builds and InvokeBLL and
 * InvokeService accept.
 */
using System;
using Dorlevel.WCF;
using System.Collections;
using Dorlevel.Database;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.Core.UI
{
    public interface INECOUIPageService
    {
        LogonDetail LogonDetail { get; }
        Hashtable CreateInvokingHashTable(bool dontUseClientDBSession, Type interfaceType, string methodName, Object[] methodParam);
        object InvokeBLL(Hashtable hashTable);
        object InvokeService(Hashtable hashTable);
        RCServiceFactory<IDataCenterChannel> DataCenterChannel
        {
            get;
        }
        Hashtable Parameters { get; }
    }

    

   
}
