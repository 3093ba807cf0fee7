/*
 * Decides whether a logon may use a module or program by looking up license items indexed by
 * package, module and program. The static constructor fills a Hashtable once. Its entries come
 * from rows of the embedded RCProgramList XML whose programs are hidden for Netlite, plus six
 * fixed license classes. CheckModuleProgramLicense tries the exact program key first and falls
 * back to the module key with program -1. If neither key exists, access is allowed. Otherwise
 * every item on the found list must report OK, and the first item that does not supplies the
 * failure reason.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Implementations.WEB;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource;

namespace Dorlevel.License
{
    public static class Manager
    {
        private static Hashtable fLicenseCache;
        
        /// <summary>
        /// Example: package Personel, module 3 and program 7 give "Personel:3:7". A program id of
        /// -1 stands for the module as a whole.
        /// </summary>
        private static string GetKey(
            PackageType pType,
            int moduleId,
            int programId)
        {
            return
              string.Join(":", new string[] 
            { 
                pType.ToString(), 
                moduleId.ToString(), 
                programId.ToString()});
        }

        private static void AddLicenseItem(LicenseItem licenseItem)
        {
            // One item may register under several keys, and one key may collect several items.
            foreach (ModuleAndProgram item in licenseItem.ModuleProgram)
            {
                string key = GetKey(
                    licenseItem.Package,
                    item.ModuleId,
                    item.ProgramId);

                List<LicenseItem> zt = 
                    fLicenseCache[key] as List<LicenseItem>;

                if (RCCoreLib.NotAssigned(zt))
                {
                    zt = new List<LicenseItem>();
                    fLicenseCache[key] = zt;
                }

                zt.Add(licenseItem);
            }
        }

        private static void AddNetliteConstraints()
        {
            using (DataSet ds = new DataSet())
            {
                using (StringReader reader = 
                    new StringReader(CommonResources.GetResAsText("RCProgramList")))
                {
                    ds.ReadXml(reader, XmlReadMode.Auto);
                }
                // The second table of the parsed XML supplies the packageId, moduleId, programId
                // and programVisibleForNetlite columns.
                DataTable dt = ds.Tables[1];
                foreach (DataRow dr in dt.Rows)
                {
                    // Only programs that are hidden for Netlite get a constraint.
                    if (!Convert.ToBoolean(
                        dr["programVisibleForNetlite"]))
                    {
                        PackageType pType = 
                            (PackageType)
                                Convert.ToByte(dr["packageId"]);
                        int moduleId = Convert.ToInt32(dr["moduleId"]);
                        int programId = Convert.ToInt32(dr["programId"]);

                        AddLicenseItem(
                            new Common.NetliteConstraint(
                                pType, moduleId, programId));
                    }
                }
            }
        }

        private static void AddLicenseItems()
        {
            AddLicenseItem(new Core.CRMCustomerExtension());
            AddLicenseItem(new Core.CRMSalesAutomation());
            AddLicenseItem(new Core.B2B());
            AddLicenseItem(new Core.EMail());
            AddLicenseItem(new Core.SMS());
            AddLicenseItem(new Core.RCBudget());
        }

        /// <summary>
        /// Netlite constraints are added before the fixed items, so on a shared key they are
        /// checked first.
        /// </summary>
        static Manager()
        {
            fLicenseCache = new Hashtable();

            AddNetliteConstraints();
            AddLicenseItems();
        }

        public static bool CheckModuleLicense(
            LogonDetail ld,
            int moduleId,
            out string licenseErrorReason)
        {
            // With program -1, the exact lookup and the fallback lookup use the same module key.
            return
                CheckModuleProgramLicense(
                    ld,
                    moduleId,
                    -1,
                    out licenseErrorReason);
        }

        public static bool CheckModuleProgramLicense(
            LogonDetail ld,
            int moduleId,
            int programId,
            out string licenseErrorReason)
        {
            licenseErrorReason = string.Empty;
            // Session globals are set for this logon before any item's OK is read.
            RCGlobals.MakeSessionGlobalByRawData(ld, DataCenter.GetGlobalRawDataByStaticMethod(ld));
            
            List<LicenseItem> licenseZincir =
                fLicenseCache[
                GetKey(ld.Package, moduleId, programId)] as List<LicenseItem>;

            // The module-level list is consulted only when no program-level list exists, so a
            // program list replaces the module list rather than adding to it.
            if (RCCoreLib.NotAssigned(licenseZincir))
            {
                licenseZincir =
                    fLicenseCache[
                    GetKey(ld.Package, moduleId, -1)] as List<LicenseItem>;

                if (RCCoreLib.NotAssigned(licenseZincir))
                {
                    // With no license items registered for the key, the module or program is
                    // allowed.
                    return true;
                }
            }

            foreach (LicenseItem liItem in licenseZincir)
            {
                if (!liItem.OK)
                {
                    // Example: "Package : Personel; Module Id : 3; Program Id : 7; License Manager
                    // Class : " followed by the item's full type name.
                    licenseErrorReason =
                        "Package : " + ld.Package.ToString() +
                        "; Module Id : " + moduleId.ToString() +
                        "; Program Id : " + programId.ToString() +
                        "; License Manager Class : " + liItem.GetType().FullName;
                    return false;
                }
            }
            return true;
        }
    }
}
