/*
 * Creates data manager instances for the RCP tables. Three methods look the type up by name
 * through TypeCaching and cast it to the expected base type; the log method builds one fixed
 * generic type directly.
 */
namespace Dorlevel.Core.RCP
{
    using Dorlevel.DAL.Common.RCP;
    using Dorlevel.DM.Common.RCP;
    using Dorlevel.DM.Core.RCP;
    using System;

    public static class RCPDMFactory
    {
        /// <summary>
        /// Static, so every caller shares it; each by-name create overwrites it with the latest
        /// type name, and createInstanceOfLogTraDM leaves it unchanged.
        /// </summary>
        private static string fBusinessObjectTypeName;

        public static UIRCPMasWithUserDM createInstanceOfRCPMasDM(string businessObjectTypeName)
        {
            fBusinessObjectTypeName = businessObjectTypeName;
            // If the named type does not derive from UIRCPMasWithUserDM, this cast throws
            // InvalidCastException.
            return (UIRCPMasWithUserDM)TypeCaching.CreateInstance(businessObjectTypeName);
        }

        public static RCPConsTraDM createInstanceOfConsTraDM(string businessObjectTypeName)
        {
            fBusinessObjectTypeName = businessObjectTypeName;
            return (RCPConsTraDM)TypeCaching.CreateInstance(businessObjectTypeName);
        }

        public static RCPConsUserTraWithUserDM createInstanceOfConsUserTraDM(string businessObjectTypeName)
        {
            fBusinessObjectTypeName = businessObjectTypeName;
            return (RCPConsUserTraWithUserDM)TypeCaching.CreateInstance(businessObjectTypeName);
        }

        public static RCPLogTraDM<TblRCPLogTraDAL> createInstanceOfLogTraDM()
        {
            // No name lookup here: the closed generic type is built through its parameterless
            // constructor.
            return (RCPLogTraDM<TblRCPLogTraDAL>)Activator.CreateInstance(typeof(RCPLogTraDM<TblRCPLogTraDAL>));
        }
    }
}
