using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;


namespace Dorlevel.Customization
{
    /// <summary>
    /// This class defines customization operations
    /// </summary>
    [RCDesc(0, "Customization core library")]
    public static class CustomizationCoreLib
    {
        public const CustomizationLevel ALL_RSL_DIVISIONS = CustomizationLevel.Region | CustomizationLevel.Country |
                                                            CustomizationLevel.Vendor | CustomizationLevel.Company |
                                                            CustomizationLevel.EntityBranch |
                                                            CustomizationLevel.UserGroup |
                                                            CustomizationLevel.User;

        public static System.Type ExceptionType
        {
            get { return typeof (RCException<CustomizationLevel>); }
        }

        public static bool CustomizationSupported
        {
            get { return RCGlobals.Current.CurrentCustomization.RSLSupported; }
        }

        public static bool CustomizationPermission(object controlObject, System.Type type)
        {
            return
                !RCCoreLib.ValidArray(RCCoreLib.GetAttributes(type, typeof (DenyCustomizationAttribute), true));
        }

        public static bool CustomizationDivision(object controlObject, System.Type type, CustomizationLevel division)
        {
            var customizationDescriptors =
                RCCoreLib.GetAttributes(type, typeof (CustomizationDivisionAttribute), true);
            if (!RCCoreLib.ValidArray(customizationDescriptors))
                return false;
            var customizationDescriptor = customizationDescriptors[0] as CustomizationDivisionAttribute;
            return customizationDescriptor.IsDivisionSupported(division);
        }

        public static void CheckCustomizationSystem(object o)
        {
            if (!CustomizationSupported)
            {
                RCCoreLib.RaiseErr(o, ExceptionType,
                                   "Check customization parameter for registration");
            }
        }

        public static void CheckCustomizationPermission(object controlObject, System.Type type)
        {
            CheckCustomizationSystem(controlObject);
            if (!CustomizationPermission(controlObject, type))
            {
                RCCoreLib.RaiseErr(controlObject, DenyCustomizationAttribute.ExceptionType,
                                   "Invalid customization function for this type : " + type.Name);
            }
        }


        public static void CheckCustomizationDivision(object controlObject, System.Type type,
                                                      CustomizationLevel division)
        {
            CheckCustomizationPermission(controlObject, type);
            if (!CustomizationDivision(controlObject, type, division))
                RCCoreLib.RaiseErr(controlObject, ExceptionType,
                                   string.Format("{0} customization division is not supported on {1} type ",
                                                 division.ToString(), type.Name));
        }


        public static string GetKey(this CustomizationLevel level)
        {
            var keys = new System.Collections.Generic.List<string>();
            if ((level & CustomizationLevel.Region) == CustomizationLevel.Region || CustomizationLevel.Region <= level)
            {
                keys.Add(RCRegion.Default.ToString());
            }
            if ((level & CustomizationLevel.Country) == CustomizationLevel.Country ||
                CustomizationLevel.Country <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.Session.Culture.ToString());
            }
            if ((level & CustomizationLevel.Vendor) == CustomizationLevel.Vendor ||
                CustomizationLevel.Vendor <= level)
            {
                keys.Add(RCVendor.Dorlevel.ToString());
            }
            if ((level & CustomizationLevel.Package) == CustomizationLevel.Package ||
                CustomizationLevel.Package <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.Package.ToString());
            }
            if ((level & CustomizationLevel.Company) == CustomizationLevel.Company ||
                CustomizationLevel.Company <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.DatabaseName);
            }
            if ((level & CustomizationLevel.EntityBranch) == CustomizationLevel.EntityBranch ||
                CustomizationLevel.EntityBranch <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.PackageSegmentValue)); //BranchCode
            }
            if ((level & CustomizationLevel.UserGroup) == CustomizationLevel.UserGroup ||
                CustomizationLevel.UserGroup <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.UserGrpId));
            }
            if ((level & CustomizationLevel.User) == CustomizationLevel.User ||
                CustomizationLevel.User <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.UserId));
            }
            return string.Join("_", keys.ToArray());
        }

    }
}
