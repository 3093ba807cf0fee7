using System.IO;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.Resource
{
    /// <summary>
    /// Text resources embedded in the library under their own name (e.g. "RCProgramList").
    /// </summary>
    public static class CommonResources
    {
        public static string GetResAsText(string resourceName)
        {
            using (Stream stream = typeof(CommonResources).Assembly.GetManifestResourceStream(resourceName))
            {
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(stream), TextResource.CouldNotFound("Resource " + resourceName));
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
