// Stand-in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data; not
// served by any registry here): only what this project's code uses, written from its caller
// (914_UI SynchronizationSettings), which catches this exception and reads its message.
using System;

namespace Microsoft.Exchange.WebServices.Data
{
    /// <summary>A request to the Exchange server failed (for example with 401 Unauthorized).</summary>
    public class ServiceRequestException : Exception
    {
    }
}
