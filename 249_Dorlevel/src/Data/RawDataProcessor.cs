/*
 * Builds the program menu tree from an embedded XML resource and filters it per user by license
 * and security. The static constructor loads the Program table, and analyzeRawData flattens it
 * into RawDataItems, one node for each change in each ordering attribute that RenderOrder reads
 * from a second resource. getSiteMapData walks those nodes and keeps each one whose module
 * license, program license and package security pass for at least one logon. It then replaces each
 * kept node's title with localized text fetched in one batch by getLangValues. getParamsData keeps
 * the nodes that name a parameter data module and pass package security for a single logon.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Xml;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using System.Data;
using Dorlevel.License;
using Dorlevel.Caching;
using Dorlevel.Core;
using Dorlevel.Resource;
using Dorlevel.Implementations.WEB;

namespace Dorlevel.Data
{
    public static class RawDataProcessor
    {
        private static class RawDataUtil
        {
            /// <summary>
            /// Parses the resource text as an XmlDocument, saves it to a memory stream and rewinds
            /// the stream to position 0, so that DataSet.ReadXml reads from the start.
            /// </summary>
            public static void fillDSFromResourceXML(DataSet ds, string resourceName)
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                    xmldoc.LoadXml(CommonResources.GetResAsText(resourceName));
                    xmldoc.Save(ms);
                    ms.Position = 0;
                    ds.ReadXml(ms);
                }
            }

            /// <summary>
            /// Maps every item to a LanguageResource according to its TypeName, keeps one resource
            /// for each hash code, and fetches all their texts in a single LanguageCaching call.
            /// The result is keyed by LanguageResource hash code, which is how getSecureSiteMapData
            /// looks titles up; each entry holds an empty string until its text is filled in.
            /// </summary>
            public static Hashtable getLangValues(LogonDetail logonDetail, List<RCRawDataItem> RawDataItems)
            {
                Hashtable values = new Hashtable();
                List<LanguageResource> list = new List<LanguageResource>();

                LanguageResource modLang = null;

                foreach (RCRawDataItem item in RawDataItems)
                {
                    switch (item.SiteMapData.TypeName)
                    {
                        case "groupType":
                            switch (item.SiteMapData.MenuGroup)
                            {
                                case 1:
                                    modLang = new LanguageResource(279);
                                    break;
                                case 2:
                                    modLang = new LanguageResource(367);
                                    break;
                                default:
                                    modLang = new LanguageResource(225);
                                    break;
                            }
                            break;
                        case "ProcessId":
                            modLang = new LanguageResource(getProcessResById(item.GlobalData.ProcessId));
                            break;
                        case "PackageId":
                            modLang = new LanguageResource(getPackageResById(item.GlobalData.PackageId));
                            break;
                        case "ModuleId":
                            // A module language module id of 0 selects the resource constructor
                            // that takes only the resource id.
                            if (item.GlobalData.ModLangModuleId.Equals(0))
                                modLang = new LanguageResource(item.GlobalData.ModLangResourceId);
                            else
                                modLang = new LanguageResource(item.GlobalData.ModLangModuleId, item.GlobalData.ModLangResourceId);
                            break;
                        case "ProgramId":

                            modLang = new LanguageResource(item.GlobalData.ProgLangModuleId, item.GlobalData.ProgLangResourceId);
                            break;
                    }

                    // Items that share a resource are requested only once; list keeps the order in
                    // which distinct resources were first met.
                    if (!values.ContainsKey(modLang.GetHashCode()))
                    {
                        list.Add(modLang);
                        values.Add(modLang.GetHashCode(), "");
                    }

                }

                // Session globals are set from this logon's raw data before the resource lookup.
                RCGlobals.MakeSessionGlobalByRawData(logonDetail, DataCenter.GetGlobalRawDataByStaticMethod(logonDetail));
                string[] retList = LanguageCaching.GetResources(logonDetail, list);

                // Assumes retList[i] is the text for list[i]; the two are paired by position.
                for (int i = 0; i <= retList.Length - 1; i++)
                {
                    values[list[i].GetHashCode()] = retList[i];
                }

                return values;
            }

            public static int getPackageResById(int packageId)
            {
                switch (packageId)
                {
                    case 1:
                        return 3898;
                    case 2:
                        return 600;
                    default:
                        return 700;
                }
            }

            public static int getProcessResById(int processId)
            {
                switch (processId)
                {
                    case 1:
                        return 500;
                    case 2:
                        return 600;
                    default:
                        return 700;
                }
            }

        }

        /// <summary>
        /// Ordering attributes, read once from the Render table of the RCProgramRender resource and
        /// sorted by OrderNo. Each attribute is one level of the menu tree, with the first entry
        /// outermost.
        /// </summary>
        private static class RenderOrder
        {
            private static List<string> orderAttributes;

            // static initializer
            static RenderOrder()
            {
                orderAttributes = new List<string>();
                using (DataSet ds = new DataSet())
                {
                    RawDataUtil.fillDSFromResourceXML(ds, "RCProgramRender");
                    DataTable dt = ds.Tables["Render"];
                    DataRow[] rows = dt.Select("", "OrderNo");
                    foreach (DataRow row in rows)
                        orderAttributes.Add(row["AttributeName"].ToString());
                }
            }

            // properties
            public static int OrderAttributeCount
            {
                get
                {
                    return orderAttributes.Count;
                }
            }

            // methods
            public static string getOrderAttribue(int index)
            {
                return orderAttributes[index];
            }

            /// <summary>
            /// Joins the attribute names with commas for DataTable.Select; for example, attributes
            /// A, B, C give A,B,C, and no attributes give an empty string.
            /// </summary>
            public static string getOrderCriteria()
            {
                string result = "";
                foreach (string crtrtr in orderAttributes)
                    result += crtrtr + ",";

                // Drops the trailing comma; this is skipped when the string is empty, so Substring
                // never gets a length of -1.
                if (result != "")
                    return result.Substring(0, result.Length - 1);

                return result;
            }
        }

        /// <summary>
        /// Static field initializers run before the static constructor body, so this list exists
        /// when analyzeRawData fills it.
        /// </summary>
        private static List<RCRawDataItem> RawDataItems = new List<RCRawDataItem>();
        private static DataTable rawDataTable;

        // static initializer
        static RawDataProcessor()
        {
            rawDataTable = null;
            using (DataSet ds = new DataSet())
            {
                RawDataUtil.fillDSFromResourceXML(ds, "RCProgramList");
                RawDataProcessor.rawDataTable = ds.Tables["Program"];
            }
            // The first use of RenderOrder inside analyzeRawData runs its static constructor, so
            // both resources are loaded when RawDataProcessor is first touched.
            analyzeRawData(RawDataProcessor.rawDataTable);
        }

        /// <summary>
        /// Emits an item for each level where a row's value differs from the previous one. order[i]
        /// holds the last value seen at level i, and lastIndices[i] holds the index of the item
        /// last emitted there. For levels A, B, C and rows (1,5,10), (1,5,11), (1,6,12): the first
        /// row emits ids 0, 1, 2 with parents -1, 0, 1, the second emits only id 3 under 1, and the
        /// third emits id 4 under 0 and then id 5 under 4.
        /// </summary>
        private static void analyzeRawData(DataTable rawDataTable)
        {
            RCRawDataItem item = new RCRawDataItem();

            List<string> order = new List<string>();
            List<int> lastIndices = new List<int>();
            int i;

            for (i = 0; i <= RenderOrder.OrderAttributeCount - 1; i++)
            {
                // ~*~ marks a level with no value yet, so the first row emits at every level.
                order.Add("~*~");
                lastIndices.Add(-1);
            }

            // Rows are sorted by moduleOrder first and then by the levels, so rows with equal
            // values at a level arrive together.
            DataRow[] rws = rawDataTable.Select("", "moduleOrder," + RenderOrder.getOrderCriteria());

            foreach (DataRow rw in rws)
            {
                for (i = 0; i <= order.Count - 1; i++)
                {
                    // At the ProgramId level, a row whose programId is -1 always emits, even when
                    // the previous row had the same value.
                    if (rw[RenderOrder.getOrderAttribue(i)].ToString() != order[i] || ((rw["programId"].ToString() == "-1") && RenderOrder.getOrderAttribue(i).ToString() == "ProgramId"))
                    {
                        item.SiteMapData.TypeName = RenderOrder.getOrderAttribue(i);
                        item.GlobalData.PackageId = Convert.ToInt32(rw["packageId"]);
                        item.GlobalData.ProcessId = Convert.ToInt32(rw["processId"]);
                        item.GlobalData.ModuleId = Convert.ToInt32(rw["moduleId"]);
                        item.GlobalData.ModuleOrder = Convert.ToInt32(rw["moduleOrder"]);
                        item.GlobalData.ProgramOrder = Convert.ToInt32(rw["programOrder"]);
                        // Only the ProgramId level carries the row's program id. Items at other
                        // levels get -1, which the license and security checks treat as a
                        // module-only check.
                        if (RenderOrder.getOrderAttribue(i).ToString() == "ProgramId")
                            item.GlobalData.ProgramId = Convert.ToInt32(rw["programId"]);
                        else
                            item.GlobalData.ProgramId = -1;
                        if (RCCoreLib.Assigned(rw["moduleLangModId"]))
                            item.GlobalData.ModLangModuleId = Convert.ToInt32(rw["moduleLangModId"]);
                        item.GlobalData.ModLangResourceId = Convert.ToInt32(rw["moduleLangResId"]);
                        item.GlobalData.ProgLangModuleId = Convert.ToInt32(rw["programLangModId"]);
                        item.GlobalData.ProgLangResourceId = Convert.ToInt32(rw["programLangResId"]);
                        item.GlobalData.ProgVisibleForNetlite = Convert.ToBoolean(rw["programVisibleForNetlite"]);
                        order[i] = rw[RenderOrder.getOrderAttribue(i)].ToString();
                        lastIndices[i] = RawDataItems.Count;
                        item.SiteMapData.Id = RawDataItems.Count;
                        // Top-level items have parent -1; every other item points at the item last
                        // emitted one level up.
                        item.SiteMapData.ParentId = (i == 0) ? -1 : lastIndices[i - 1];
                        item.SiteMapData.MenuGroup = Convert.ToInt32(rw["groupType"]);
                        item.SiteMapData.Title = RenderOrder.getOrderAttribue(i) + " : " + order[i];
                        // Only the deepest level gets a URL, prefixed with ~/.
                        item.SiteMapData.Url = (i == order.Count - 1) ? "~/" + rw["url"].ToString() : "";
                        item.SiteMapData.Description = "";
                        item.ParamData.DMName = rw["paramDM"].ToString();
                        RawDataItems.Add(item);

                        int fii;
                        // Resetting the deeper levels makes them emit again under the new parent,
                        // even when their values repeat.
                        for (fii = i + 1; fii <= RenderOrder.OrderAttributeCount - 1; fii++)
                            order[fii] = "~*~";
                    }
                }
            }
        }

        /// <summary>
        /// Module-level AllowQuery must hold first, and when a program id is given, program-level
        /// AllowQuery must also hold. Everything passes when PackageLib.IsPrgNetLite is set.
        /// </summary>
        private static bool CheckPackageSecurity(LogonDetail logonDetail,int ModuleId,int ProgramId)
        {
            if(PackageLib.IsPrgNetLite) return true;

            bool result = false;

            result = SecurityCaching.GetPackSecurity(logonDetail.UserId, ModuleId).AllowQuery;

            if (ProgramId!=-1)
                if (result)
                    result = SecurityCaching.GetPackSecurity(logonDetail.UserId, ModuleId, ProgramId).AllowQuery;

            return result;
        }

        /// <summary>
        /// Passes when any logon passes, stopping at the first one that does. Each logon's session
        /// globals are set from its raw data before it is checked. An empty array gives false
        /// unless IsPrgNetLite is set.
        /// </summary>
        private static bool CheckPackageSecurity(LogonDetail[] logonDetails, int ModuleId, int ProgramId)
        {
            if (PackageLib.IsPrgNetLite) return true;

            bool result = false;
            foreach (LogonDetail item in logonDetails)
            {
                RCGlobals.MakeSessionGlobalByRawData(item, DataCenter.GetGlobalRawDataByStaticMethod(item));

                result = CheckPackageSecurity(item, ModuleId, ProgramId);

                if (result)
                    break;
            }

            return result;
        }

        /// <summary>
        /// Module id -1 passes without a license check. Otherwise any logon that holds the module
        /// license is enough, and the license text returned in licstr is ignored.
        /// </summary>
        private static bool CheckModuleConditions(LogonDetail[] logonDetails, int ModuleId)
        {
            if (ModuleId == -1) return true;

            bool result = false;
            string licstr;

            foreach (LogonDetail item in logonDetails)
            {
                result = Manager.CheckModuleLicense(item, ModuleId, out licstr);
                if (result)
                    break;
            }

            return result;
        }

        /// <summary>
        /// Follows the same rule for programs: -1 passes, and otherwise the first logon that holds
        /// the program license decides.
        /// </summary>
        private static bool CheckProgramConditions(LogonDetail[] logonDetails,int ModuleId, int ProgramId)
        {
            if (ProgramId == -1) return true;

            bool result = false;
            string licstr;

            foreach (LogonDetail item in logonDetails)
            {
                result = Manager.CheckModuleProgramLicense(item, ModuleId, ProgramId, out licstr);
                if (result)
                    break;
            }

            return result;
        }

        private static List<RCRawDataItem> getSecureSiteMapData(LogonDetail[] logonDetails)
        {
            RCRawDataItem item;
            List<RCRawDataItem> secureList = new List<RCRawDataItem>();
            LanguageResource modLang = null;

            // logonDetails[0] drives the language lookup, so the array must not be empty. Titles
            // for all items, not only those that pass the checks, are fetched in this one batch.
            Hashtable values = RawDataUtil.getLangValues(logonDetails[0], RawDataItems);

            // Per-call memo of the module license result by module id, so each module's license is
            // checked once, however many items share it.
            Hashtable moduleLicenseCache = new Hashtable();

            for (int i = 0; i <= RawDataItems.Count - 1; i++)
            {
                item = RawDataItems[i];

                object valueHolder = moduleLicenseCache[item.GlobalData.ModuleId];

                // A missing key reads as null, which marks a module not yet checked; the stored
                // boxed bool is read back through Convert.ToBoolean.
                if (RCCoreLib.NotAssigned(valueHolder))
                {
                    valueHolder = CheckModuleConditions(logonDetails, item.GlobalData.ModuleId);
                    moduleLicenseCache.Add(item.GlobalData.ModuleId, valueHolder);
                }


                // The checks run in order and stop at the first failure: module license, then
                // program license, then package security.
                if (Convert.ToBoolean(valueHolder) &&
                    CheckProgramConditions(logonDetails, item.GlobalData.ModuleId, item.GlobalData.ProgramId) &&
                    CheckPackageSecurity(logonDetails,item.GlobalData.ModuleId,item.GlobalData.ProgramId))
                {

                    switch (item.SiteMapData.TypeName)
                    {
                        case "groupType":
                            switch (item.SiteMapData.MenuGroup)
                            {
                                case 1:
                                    modLang = new LanguageResource(279);
                                    break;
                                case 2:
                                    modLang = new LanguageResource(367);
                                    break;
                                default:
                                    modLang = new LanguageResource(225);
                                    break;
                            }
                            break;
                        case "ProcessId":
                            modLang = new LanguageResource(RawDataUtil.getProcessResById(item.GlobalData.ProcessId));
                            break;
                        case "PackageId":
                            modLang = new LanguageResource(RawDataUtil.getPackageResById(item.GlobalData.PackageId));
                            break;
                        case "ModuleId":
                            if (item.GlobalData.ModLangModuleId.Equals(0))
                                modLang = new LanguageResource(item.GlobalData.ModLangResourceId);
                            else
                                modLang = new LanguageResource(item.GlobalData.ModLangModuleId, item.GlobalData.ModLangResourceId);
                            break;
                        case "ProgramId":
                            // continue moves on to the next item, so program nodes not marked
                            // visible for NetLite are left out of the result.
                            if (PackageLib.IsPrgNetLite && !item.GlobalData.ProgVisibleForNetlite)
                                continue;
                            modLang = new LanguageResource(item.GlobalData.ProgLangModuleId, item.GlobalData.ProgLangResourceId);
                            break;

                    }

                    // Uses the same hash-code key as getLangValues. When there is no text, the
                    // title shows ?module.resource, for example ?12.345.
                    object value = values[modLang.GetHashCode()];
                    if (RCCoreLib.Assigned(value))
                        item.SiteMapData.Title = value.ToString();
                    else
                        item.SiteMapData.Title = "?" + modLang.ModulId.ToString() + "." + modLang.ResourceId.ToString();

                    secureList.Add(item);

                }

            }
            return secureList;

        }

        /// <summary>
        /// Keeps items whose DMName is not blank after trimming and that pass package security for
        /// the one logon; no license checks are applied here.
        /// </summary>
        private static List<RCRawDataItem> getSecureParamsData(LogonDetail logonDetail)
        {
            List<RCRawDataItem> secureList = new List<RCRawDataItem>();
            RCRawDataItem item;

            foreach (RCRawDataItem item_loopVariable in RawDataItems)
            {
                item = item_loopVariable;
                if (item.ParamData.DMName.Trim() != "" && CheckPackageSecurity(logonDetail , item.GlobalData.ModuleId,item.GlobalData.ProgramId))
                    secureList.Add(item);
            }
            return secureList;
        }

        public static List<RCRawDataItem> getSiteMapData(LogonDetail[] logonDetails)
        {
            return getSecureSiteMapData(logonDetails);
        }

        public static List<RCRawDataItem> getParamsData(LogonDetail logonDetail)
        {
            return getSecureParamsData(logonDetail);
        }
    }
}
