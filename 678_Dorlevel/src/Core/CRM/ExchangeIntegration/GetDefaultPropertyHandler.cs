using System.Collections;


namespace Dorlevel.Core.CRM.ExchangeIntegration
{
    /// <param name="props">Undefined properties are passed into this property</param>
    public delegate void GetDefaultPropertyHandler(Hashtable props);
}
