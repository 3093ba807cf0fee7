using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.PageDesigner
{
    /// <summary>
    /// Class managed as singleton
    /// </summary>
    public static class PDFactory
    {
        #region fields & helpers

        /// <summary>
        /// Holds DM class names, not types; instances are created by name on every request.
        /// </summary>
        private class Data
        {
            public string PersonalizedPageDMClassName;
            public string PagePermissionDMClassName;
        }

        /// <summary>
        /// Only PackageType.TEMELSET is registered.
        /// </summary>
        private static Dictionary<PackageType, Data> packageBasedDataList;

        /// <summary>
        /// Runs once before first use, so the map is complete before any lookup.
        /// </summary>
        static PDFactory()
        {
            packageBasedDataList = new Dictionary<PackageType, Data>();
            packageBasedDataList[PackageType.TEMELSET] = new Data
            {
                PersonalizedPageDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.PageDesigner.PERSONALIZEDPAGE_DM,
                PagePermissionDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.PageDesigner.PAGEPERMISSION_DM
            };
        }

        private static Data CurrentPackageData
        {
            get
            {
                // Read on every call, so the package current at that moment decides which classes
                // are created.
                Data packageData = packageBasedDataList[RCGlobals.Current.CurrentPack.PType];
               
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(packageData), typeof(RCException<object>),
                    "Invalid PDFactory id to create new instance");
                
                return packageData;
            }
        }

        #endregion

        #region GetInstances

        /// <summary>
        /// Creates a new personalized page DM instance for the current package
        /// </summary>
        /// <returns>New personalized page DM instance</returns>
        public static IPDPersonalizedPageDM NewPersonalizedPageDM
        {
            // Each call creates a new instance; the "as" cast gives null if the created type does
            // not implement IPDPersonalizedPageDM.
            get { return TypeCaching.CreateInstance(CurrentPackageData.PersonalizedPageDMClassName) as IPDPersonalizedPageDM; }
        }

        /// <summary>
        /// Creates a new page permission DM instance for the current package
        /// </summary>
        /// <returns>New page permission DM instance</returns>
        public static IPDPagePermissionDM NewPagePermissionDM
        {
            get { return TypeCaching.CreateInstance(CurrentPackageData.PagePermissionDMClassName) as IPDPagePermissionDM; }
        }

        #endregion
    }
}
