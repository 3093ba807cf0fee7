/*
 * Enforces per-module, per-program operation rights for the current logon. A check method compares
 * the requested rights against the rights the data center returns for the user, optionally
 * confirms an operation date lies in the user's allowed interval, and throws PackSecurityException
 * on any shortfall. Boolean variants turn that exception into false, and a security attribute lets
 * a declarative demand trigger the same check. Shorter overloads fill package, module and program
 * from the current package context and NPSGlobal. A missing date means DateTime.MinValue, which
 * skips the date test.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Packages.Globals;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Resource.Common;
using Dorlevel.Database;

namespace Dorlevel.Packages
{
    public static class DorlevelPackageSecurity
    {
        static void RaiseError(bool condition, DorlevelPackSecurityItem securityItem, int moduleId, int programId, string message)
        {
            if (condition) throw new PackSecurityException(securityItem, moduleId, programId, message);
        }

        static void RaiseError(bool condition, PackageType packType, DorlevelPackSecurityItem securityItem, int moduleId, int programId, string message)
        {
            if (condition) throw new PackSecurityException(packType, securityItem, moduleId, programId, message);   
        }

        /// <summary>
        /// Runs the action and maps only PackSecurityException to false. Any other exception is
        /// rethrown with its stack intact, so a service or session failure is not mistaken for
        /// denied rights.
        /// </summary>
        static bool IsOK(Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception e)
            {
                if (e is PackSecurityException)
                {
                    return false;
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same checks as CheckPackageSecurity, but a rights or lock failure comes back as false
        /// instead of being thrown.
        /// </summary>
        public static bool IsPackageSecurityOK(DorlevelPackSecurityItem securityItems)
        {
            return IsOK(() => CheckPackageSecurity(securityItems));
        }

        public static bool IsPackageSecurityOK(DorlevelPackSecurityItem securityItems, DateTime operationDate)
        {
            return IsOK(() => CheckPackageSecurity(securityItems, operationDate));
        }

        public static bool IsPackageSecurityOK(PackageType package, int moduleId, int programId, DorlevelPackSecurityItem securityItems)
        {
            return IsOK(() => CheckPackageSecurity(package, moduleId, programId, securityItems));
        }

        public static bool IsPackageSecurityOK(PackageType package, int moduleId, int programId, DorlevelPackSecurityItem securityItems, DateTime operationDate)
        {
            return IsOK(() => CheckPackageSecurity(package, moduleId, programId, securityItems, operationDate));
        }

        /// <summary>
        /// Resolves package, module and program from the current context at call time.
        /// </summary>
        public static void CheckPackageSecurity(DorlevelPackSecurityItem securityItems)
        {
            CheckPackageSecurity(RCGlobals.Current.CurrentPack.PType, NPSGlobal.CurrentModuleId, NPSGlobal.CurrentProgramId, securityItems);
        }

        public static void CheckPackageSecurity(PackageType package, int moduleId, int programId, DorlevelPackSecurityItem securityItems)
        {
           // MinValue signals that there is no operation date, so the user lock check is not
           // performed.
           CheckPackageSecurity(package, moduleId, programId, securityItems, DateTime.MinValue);   

        }

        public static void CheckPackageSecurity(DorlevelPackSecurityItem securityItems, DateTime operationDate)
        {
            CheckPackageSecurity(RCGlobals.Current.CurrentPack.PType, NPSGlobal.CurrentModuleId, NPSGlobal.CurrentProgramId, securityItems, operationDate);

        }

        public static void CheckPackageSecurity(PackageType package, int moduleId, int programId, DorlevelPackSecurityItem securityItems, DateTime operationDate)
        {
            // Suppression short-circuits every check, including the context checks below.
            if (NPSGlobal.IsSuppress) return;
            // Suffix for the right-denied messages; package X, module 12 and program 34 give
            // (X-12-34).
            string lastEvaluateErrorMessage = "(" + package.ToString() + "-" + moduleId.ToString() + "-" + programId.ToString() + ")";

            RaiseError(!RCGlobals.CheckGlobals, package, securityItems, moduleId, programId, TextResource.CantBeNull("CheckPackageSecurity.RCGlobals"));

            // A request for a package other than the one in the running context is rejected before
            // the admin shortcut, so even admins cannot demand another package.
            RaiseError(!(RCGlobals.Current.CurrentPack.PType==package), package, securityItems, moduleId, programId, "Demanding package type and context package type are different");
            //Admin is always allowed
            if (LogonDetail.currentLogonDetail.IsAdmin) return;
            using (var sectryCtx = Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance())
            {
                // The data center returns the rights for the logged-on user at this module and
                // program. The using block keeps the client open through the date check as well.
                Packages.PackSecurity packSecurity = sectryCtx.Channel.GetPackSecurity(LogonDetail.currentLogonDetail, moduleId, programId);

                // Each requested flag is tested in turn, query, delete, insert, update, and the
                // first one not granted throws. With Query|Update requested and only query
                // granted, the update message is raised. These calls use the overload without a
                // package, so the exception takes its package from the logon detail.
                if ((((byte)securityItems) & (byte)DorlevelPackSecurityItem.Query) == (byte)DorlevelPackSecurityItem.Query)
                    RaiseError(!packSecurity.AllowQuery,DorlevelPackSecurityItem.Query, moduleId, programId, "Insufficient right to query." + lastEvaluateErrorMessage);
                if ((((byte)securityItems) & (byte)DorlevelPackSecurityItem.Delete) == (byte)DorlevelPackSecurityItem.Delete)
                    RaiseError(!packSecurity.AllowDelete, DorlevelPackSecurityItem.Delete, moduleId, programId, "Insufficient right to delete." + lastEvaluateErrorMessage);
                if ((((byte)securityItems) & (byte)DorlevelPackSecurityItem.Insert) == (byte)DorlevelPackSecurityItem.Insert)
                    RaiseError(!packSecurity.AllowInsert, DorlevelPackSecurityItem.Insert, moduleId, programId, "Insufficient right to insert." + lastEvaluateErrorMessage);
                if ((((byte)securityItems) & (byte)DorlevelPackSecurityItem.Update) == (byte)DorlevelPackSecurityItem.Update)
                    RaiseError(!packSecurity.AllowUpdate, DorlevelPackSecurityItem.Update, moduleId, programId, "Insufficient right to update." + lastEvaluateErrorMessage);

                
                if ((operationDate > DateTime.MinValue))//User locking mechanism
                {
                    // The user's parameters give the allowed interval LockStart to LockEnd, with
                    // both bounds inclusive; a date outside it is refused.
                    LogonDetail logonDetail = LogonDetail.currentLogonDetail;
                    UserParam userParam = sectryCtx.Channel.GetUserParam(logonDetail, logonDetail.UserId);
                    // The null check must come first, because the next call formats
                    // userParam.LockStart and LockEnd into its message argument. That argument is
                    // evaluated before the condition is tested.
                    RaiseError(RCCoreLib.NotAssigned(userParam), package, securityItems, moduleId, programId, TextResource.CantBeNull("CheckPackageSecurity.UserParam"));
                    RaiseError((operationDate < userParam.LockStart) || (operationDate > userParam.LockEnd),package, securityItems, moduleId, programId, string.Format("User operation date {2} is locked. (Operation date interval is between {0} and {1})", userParam.LockStart, userParam.LockEnd, operationDate));
                }
            }
        }
    }

    /// <summary>
    /// Used by package security system. Must be defined as last attribute on the class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class DorlevelPackSecurityAttribute : CodeAccessSecurityAttribute
    {
        /// <summary>
        /// Public fields are set as named arguments in the attribute usage. ModuleId and ProgramId
        /// default to -1 and SecurityItems to Query.
        /// </summary>
        public PackageType Package;
        public bool UseCurrentNPSScope = false;
        public int ModuleId = -1;
        public int ProgramId = -1;
        public DorlevelPackSecurityItem SecurityItems = DorlevelPackSecurityItem.Query;

        public DorlevelPackSecurityAttribute(SecurityAction action)
            : base(action)
        {
        }

        /// <summary>
        /// With UseCurrentNPSScope, Package, ModuleId and ProgramId are ignored, and the permission
        /// reads the current module, program and package when it is created.
        /// </summary>
        public override IPermission CreatePermission()
        {
            if (UseCurrentNPSScope) return new DorlevelPackSecurityPermission(SecurityItems);
            return new DorlevelPackSecurityPermission(Package, ModuleId, ProgramId, SecurityItems);
        }

        [Serializable]
        private class DorlevelPackSecurityPermission : System.Security.IPermission, System.Security.ISecurityEncodable
        {
            PermissionState fState;
            private int fModuleId;
            private int fProgramId;
            private DorlevelPackSecurityItem fPackSecItems;
            private PackageType fPackage;

            /// <summary>
            /// Sets only the state; module, program, items and package keep their defaults.
            /// </summary>
            public DorlevelPackSecurityPermission(PermissionState state)
            {
                fState = state;
            }

            public DorlevelPackSecurityPermission(PackageType package, int moduleId, int programId, DorlevelPackSecurityItem securityItems)
            {
                this.fModuleId = moduleId;
                this.fProgramId = programId;
                this.fPackSecItems = securityItems;
                this.fPackage = package;
            }

            public DorlevelPackSecurityPermission(DorlevelPackSecurityItem securityItems)
            {
                fModuleId = NPSGlobal.CurrentModuleId;
                fProgramId = NPSGlobal.CurrentProgramId;
                fPackage = RCGlobals.Current.CurrentPack.PType;
                this.fPackSecItems = securityItems;
            }

            public DorlevelPackSecurityItem SecurityItems
            {
                get { return fPackSecItems; }
            }

            public int ModuleId
            {
                get { return fModuleId; }
            }

            public int ProgramId
            {
                get { return fProgramId; }
            }

            public PackageType Package
            {
                get { return fPackage; }
            }

            #region IPermission Members

            System.Security.IPermission System.Security.IPermission.Copy()
            {

                return new DorlevelPackSecurityPermission(Package, ModuleId, ProgramId, SecurityItems);
            }

            void System.Security.IPermission.Demand()
            {
                DorlevelPackageSecurity.CheckPackageSecurity(Package, ModuleId, ProgramId, SecurityItems);
            }

            /// <summary>
            /// Returns target itself. Union does the same, and IsSubsetOf answers true for any
            /// target.
            /// </summary>
            System.Security.IPermission System.Security.IPermission.Intersect(System.Security.IPermission target)
            {
                return target;
            }

            bool System.Security.IPermission.IsSubsetOf(System.Security.IPermission target)
            {
                return true;
            }

            System.Security.IPermission System.Security.IPermission.Union(System.Security.IPermission target)
            {
                return target;
            }

            #endregion

            /// <summary>
            /// Reads back the attributes written by ToXml, parsing each with Convert.ToInt32 and
            /// casting to its enum where needed. The class and version attributes are not read.
            /// </summary>
            void System.Security.ISecurityEncodable.FromXml(System.Security.SecurityElement se)
            {

                this.fModuleId = Convert.ToInt32(se.Attributes["ModuleId"]);
                this.fProgramId = Convert.ToInt32(se.Attributes["ProgramId"]);
                this.fPackage = (PackageType)Convert.ToInt32(se.Attributes["Package"]);
                this.fPackSecItems = (DorlevelPackSecurityItem)Convert.ToInt32(se.Attributes["SecurityItems"]);

            }

            /// <summary>
            /// Package and SecurityItems are written as their byte values, and module and program
            /// as decimal text, so module 12 round-trips through "12" back to 12. Double quotes in
            /// the type name become single quotes.
            /// </summary>
            System.Security.SecurityElement System.Security.ISecurityEncodable.ToXml()
            {
                System.Security.SecurityElement elm = new System.Security.SecurityElement("IPermission");
                elm.AddAttribute("class", this.GetType().AssemblyQualifiedName.Replace('"', '\''));
                elm.AddAttribute("version", "1");
                elm.AddAttribute("Package", ((byte)Package).ToString());
                elm.AddAttribute("ModuleId", ModuleId.ToString());
                elm.AddAttribute("ProgramId", ProgramId.ToString());
                elm.AddAttribute("SecurityItems", ((byte)SecurityItems).ToString());

                return elm;
            }
        }
    }

    /// <summary>
    /// Stores package, security item, module and program with AddData under private keys and reads
    /// them back with GetData. Absent entries fall back to NONE, Query, 0 and 0.
    /// </summary>
    public sealed class PackSecurityException : RCWCFException
    {
        public PackSecurityException(PackageType packType, DorlevelPackSecurityItem securityItem, int moduleId, int programId, string error, Exception innerException)
            : base(error, innerException)
        {
            AddData(PACK_TYPE, packType);
            AddData(SECURITY_ITEM, securityItem);
            AddData(MODULE_ID, moduleId);
            AddData(PROGRAM_ID, programId);
        }

        public PackSecurityException(PackageType packType, DorlevelPackSecurityItem securityItem, int moduleId, int programId, string error)
            : this(packType, securityItem, moduleId, programId, error, null)
        {
        }

        /// <summary>
        /// Constructors without a package take it from the current logon detail, so a logon must
        /// exist when they run.
        /// </summary>
        public PackSecurityException(DorlevelPackSecurityItem securityItem, int moduleId, int programId, string error)
            : this(LogonDetail.currentLogonDetail.Package, securityItem, moduleId, programId, error, null)
        {
        }

        public PackSecurityException(DorlevelPackSecurityItem securityItem, int moduleId, int programId, string error, Exception innerException)
            : this(LogonDetail.currentLogonDetail.Package, securityItem, moduleId, programId, error, innerException)
        {
        }
        
        public PackSecurityException(System.Collections.Hashtable data)
            : base(data)
        {
        }

        private const string PACK_TYPE = "PackSecurityException_packtype";
        private const string SECURITY_ITEM = "PackSecurityException_secitem";
        private const string MODULE_ID = "PackSecurityException_mid";
        private const string PROGRAM_ID = "PackSecurityException_pid";

        public PackageType PackType
        {
            get { return GetData(PACK_TYPE, PackageType.NONE); }
        }

        public DorlevelPackSecurityItem SecurityItem
        {
            get { return GetData(SECURITY_ITEM, DorlevelPackSecurityItem.Query); }
        }

        public int ModuleId
        {
            get { return GetData(MODULE_ID,0); }
        }

        public int ProgramId
        {
            get { return GetData(PROGRAM_ID, 0); }
        }
    }
}
