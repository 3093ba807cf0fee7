/*
 * Maps each package type to six class names, three for reporting data managers and three for
 * reporting data-access classes, and builds the right object for the running package on request.
 * The static constructor fills a private dictionary once. Each property reads the current package
 * type from RCGlobals.Current.CurrentPack.PType, looks up that type's entry, and passes the stored
 * class name to TypeCaching.CreateInstance. The result is cast with "as" to the interface or base
 * class the property exposes.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Catalog;

namespace Dorlevel.DM.Common
{
    public static class ReportingFactory
    {
        /// <summary>
        /// Only TEMELSET is registered. For any other package type, the dictionary indexer in the
        /// properties throws KeyNotFoundException.
        /// </summary>
        static ReportingFactory()
        {
            addDictionary(PackageType.TEMELSET, new PackageData
                              {
                                  ReportingContentDMClassName = Catalogs.DM.Core.Common.REPORTINGCONTENTTS_DM,
                                  ReportingOperationDMClassName = Catalogs.DM.Core.Common.REPORTINGTS_DM,
                                  ReportingRightDMClassName = Catalogs.DM.Core.Common.REPORTINGRIGHTSTS_DM,
                                  ReportingContentDALClassName = Catalogs.DAL.Core.Reporting.ReportingContentTSDAL,
                                  ReportingOperationDALClassName = Catalogs.DAL.Core.Reporting.ReportingTSDAL,
                                  ReportingRightDALClassName = Catalogs.DAL.Core.Reporting.ReportRightsTSDAL
                              });
        }

        /// <summary>
        /// C# runs static field initializers before the static constructor body, so this dictionary
        /// already exists when the constructor calls addDictionary, even though it is declared
        /// below it.
        /// </summary>
        private static Dictionary<PackageType, PackageData> dcReporting = new Dictionary<PackageType, PackageData>();

        /// <summary>
        /// Holds one class name per reporting role. The six fields are the only state kept per
        /// package type.
        /// </summary>
        private class PackageData
        {
            public string ReportingContentDMClassName;
            public string ReportingOperationDMClassName;
            public string ReportingRightDMClassName;
            public string ReportingContentDALClassName;
            public string ReportingOperationDALClassName;
            public string ReportingRightDALClassName;
        }

        private static void addDictionary(PackageType packageType, PackageData data)
        {
            // Uses the indexer rather than Add, so registering the same package type twice
            // replaces the earlier entry instead of throwing.
            dcReporting[packageType] = data;
        }

        public static IReportingContentDM NewReportingContentDM
        {
            get
            {
                // CreateInstance is called on every read, so callers should keep the returned
                // object rather than reading the property again. If the created object is not an
                // IReportingContentDM, the "as" cast returns null.
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingContentDMClassName)
                    as IReportingContentDM;
            }
        }

        public static IReportingDM NewReportingOperationDM
        {
            get
            {
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingOperationDMClassName)
                    as IReportingDM;
            }
        }

        public static INECOPersistDML NewReportingRightDM
        {
            get
            {
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingRightDMClassName)
                    as INECOPersistDML;
            }
        }

        public static TBLReportingContentCommonDAL NewReportingContentDAL
        {
            get
            {
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingContentDALClassName)
                    as TBLReportingContentCommonDAL;
            }
        }

        public static TBLReportingCommonDAL NewReportingOperationDAL
        {
            get
            {
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingOperationDALClassName)
                    as TBLReportingCommonDAL;
            }
        }

        public static ReportRightsCommonDAL NewReportingRightDAL
        {
            get
            {
                return TypeCaching.CreateInstance(
                    dcReporting[RCGlobals.Current.CurrentPack.PType].ReportingRightDALClassName)
                    as ReportRightsCommonDAL;
            }
        }

    }
}
