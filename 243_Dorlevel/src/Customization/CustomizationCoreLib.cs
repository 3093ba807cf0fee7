/*
 * Answers and enforces whether a type may be customized and at which division, reading
 * DenyCustomizationAttribute and CustomizationDivisionAttribute from the type. It also builds the
 * key string that identifies the current session at a division. The Check methods nest: a division
 * check first runs the permission check, and that check first runs the system check, so an error
 * reports the earliest unmet condition. Errors go through RCCoreLib.RaiseErr with this class's
 * ExceptionType, except the deny case, which uses DenyCustomizationAttribute.ExceptionType.
 */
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
        /// <summary>
        /// Flag union of the named divisions, usable as one value wherever all of them are meant.
        /// </summary>
        public const CustomizationDivisionType ALL_RSL_DIVISIONS = CustomizationDivisionType.Region | CustomizationDivisionType.Country |
                                                            CustomizationDivisionType.LSISDTPartner | CustomizationDivisionType.Company |
                                                            CustomizationDivisionType.Business |
                                                            CustomizationDivisionType.clsStdEvrakSekli |
                                                            CustomizationDivisionType.LSISDTUser;

        public static System.Type ExceptionType
        {
            get { return typeof (RCException<CustomizationDivisionType>); }
        }

        public static bool CustomizationSupported
        {
            get { return RCGlobals.Current.CurrentCustomization.RSLSupported; }
        }

        /// <summary>
        /// Allowed when RCCoreLib finds no DenyCustomizationAttribute on the type; any such
        /// attribute denies.
        /// </summary>
        public static bool CustomizationPermission(object controlObject, System.Type type)
        {
            return
                !RCCoreLib.ValidArray(RCCoreLib.GetAttributes(type, typeof (DenyCustomizationAttribute), true));
        }

        /// <summary>
        /// Only the first CustomizationDivisionAttribute found is consulted, and a type without one
        /// supports no division at all.
        /// </summary>
        public static bool CustomizationDivision(object controlObject, System.Type type, CustomizationDivisionType division)
        {
            var customizationDescriptors =
                RCCoreLib.GetAttributes(type, typeof (CustomizationDivisionAttribute), true);
            if (!RCCoreLib.ValidArray(customizationDescriptors))
                return false;
            var customizationDescriptor = customizationDescriptors[0] as CustomizationDivisionAttribute;
            return customizationDescriptor.IsDivisionSupported(division);
        }

        /// <summary>
        /// Fails when the current customization settings report RSL support off, before any
        /// per-type rule is examined.
        /// </summary>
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
                                                      CustomizationDivisionType division)
        {
            CheckCustomizationPermission(controlObject, type);
            if (!CustomizationDivision(controlObject, type, division))
                RCCoreLib.RaiseErr(controlObject, ExceptionType,
                                   string.Format("{0} customization division is not supported on {1} type ",
                                                 division.ToString(), type.Name));
        }


        /// <summary>
        /// Builds an underscore-joined key from session values in a fixed order: region, culture,
        /// vendor, package, database name, segment value, user group and user id. A part is taken
        /// when its flag is set in level or when its numeric value does not exceed level's, so a
        /// single higher division also pulls in every division numbered below it. With only region
        /// R and culture C taken, the key is R_C.
        /// </summary>
        public static string GetKey(this CustomizationDivisionType level)
        {
            var keys = new System.Collections.Generic.List<string>();
            if ((level & CustomizationDivisionType.Region) == CustomizationDivisionType.Region || CustomizationDivisionType.Region <= level)
            {
                keys.Add(RCRegion.Default.ToString());
            }
            if ((level & CustomizationDivisionType.Country) == CustomizationDivisionType.Country ||
                CustomizationDivisionType.Country <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.Session.Culture.ToString());
            }
            if ((level & CustomizationDivisionType.LSISDTPartner) == CustomizationDivisionType.LSISDTPartner ||
                CustomizationDivisionType.LSISDTPartner <= level)
            {
                keys.Add(RCVendor.Dorlevel.ToString());
            }
            if ((level & CustomizationDivisionType.P_3) == CustomizationDivisionType.P_3 ||
                CustomizationDivisionType.P_3 <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.Package.ToString());
            }
            if ((level & CustomizationDivisionType.Company) == CustomizationDivisionType.Company ||
                CustomizationDivisionType.Company <= level)
            {
                keys.Add(LogonDetail.currentLogonDetail.DatabaseName);
            }
            if ((level & CustomizationDivisionType.Business) == CustomizationDivisionType.Business ||
                CustomizationDivisionType.Business <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.PackageSegmentValue)); //BranchCode
            }
            if ((level & CustomizationDivisionType.clsStdEvrakSekli) == CustomizationDivisionType.clsStdEvrakSekli ||
                CustomizationDivisionType.clsStdEvrakSekli <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.UserGrpId));
            }
            if ((level & CustomizationDivisionType.LSISDTUser) == CustomizationDivisionType.LSISDTUser ||
                CustomizationDivisionType.LSISDTUser <= level)
            {
                keys.Add(System.Convert.ToString(LogonDetail.currentLogonDetail.UserId));
            }
            // With no parts selected, the result is an empty string.
            return string.Join("_", keys.ToArray());
        }

    }
}
