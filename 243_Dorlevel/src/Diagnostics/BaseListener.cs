/*
 * Base trace listener that turns a serialized trace message string back into TraceData. It returns
 * null when the result is not TraceData.
 */
using System.Diagnostics;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;


namespace Dorlevel.Diagnostics
{
    public abstract class BaseListener : TraceListener
    {
        protected TraceData DoDeserializeMessage(string message)
        {
            return RCSerialization.DeSerializeObject(null, message) as TraceData;
        }   
    }
}
