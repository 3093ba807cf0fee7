/*
 * Holds process-wide settings in static fields. The first is the service name this process runs
 * as, set through SetProcessServiceName and read through ServiceName. The second is the app
 * configuration file path, which falls back to a fixed default until CheckAppConfigFile accepts an
 * existing file.
 */
using System;
using System.IO;

using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.Data
{
    public static class RedCodeProcessInformation
    {
        #region Const
        private const String DEFAULT_APP_CONFIG_FILE_NAME = "C:\\rc20\\Release\\app.config";
        #endregion

        #region Method
        static string fAppConfigFileName;

        public static void SetProcessServiceName(ServiceName serviceName)
        {
            fProcessServiceName = serviceName;
        }

        public static bool CheckServiceName()
        {
            return fProcessServiceName != null;
        }

        public static ServiceName ServiceName
        {
            get
            {
                // Reading before any SetProcessServiceName call goes to RaiseErrByCondition with
                // "RedCodeProcessInformation.ServiceName can not be null."
                RCCoreLib.RaiseErrByCondition(!CheckServiceName(), TextResource.CantBeNull("RedCodeProcessInformation.ServiceName"));
                return fProcessServiceName.GetValueOrDefault();
            }
        }

        /// <summary>
        /// A path that does not exist is ignored, and the previously accepted path or the default
        /// stays in effect.
        /// </summary>
        public static void CheckAppConfigFile(string appConfigFileName)
        {
            if (File.Exists(appConfigFileName))
                fAppConfigFileName = appConfigFileName;
        }

        public static String AppConfigFileName
        {
            get
            {
                if (RCCoreLib.Assigned(fAppConfigFileName))
                    return fAppConfigFileName;
                return DEFAULT_APP_CONFIG_FILE_NAME;
            }
        }
        #endregion

        #region Field
        static ServiceName? fProcessServiceName;
        #endregion
    }
}
