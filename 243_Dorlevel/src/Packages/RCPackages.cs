/*
 * Describes package types through attributes placed on the PackageType enum and answers
 * package-tier questions for the current session. GetPackageTypeAttribute finds the attribute
 * whose Index equals the enum's numeric value. The Is* properties read the major and minor version
 * of the current thread's package through RCGlobals.Current, which raises an error when the thread
 * has no global.
 */
using System;
using System.Reflection;
using Dorlevel.Core;

namespace Dorlevel.Packages
{
    /// <summary>
    /// Multiple instances are allowed so that one enum can carry one attribute for each package
    /// type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple=true)]
    public class PackageTypeAttribute: Attribute
    {
        int FIndex;
        int FId;
        string FFolderName;
        bool FIsCustom;
        bool FIsOwnerDorlevel;

        public PackageTypeAttribute(int AIndex, int AId, string AFolderName, bool AIsCustom, bool AIsOwnerDorlevel)
            : base()
        {
            FIndex = AIndex;
            FId = AId;
            FFolderName = AFolderName;
            FIsCustom = AIsCustom;
            FIsOwnerDorlevel = AIsOwnerDorlevel;
        }

        public int Index
        {
            get { return FIndex; }
        }

        public int Id
        {
            get { return FId; }
        }

        public string FolderName
        {
            get { return FFolderName; }
        }

        public bool IsCustom
        {
            get { return FIsCustom; }
        }

        public bool IsOwnerDorlevel
        {
            get { return FIsOwnerDorlevel; }
        }
    }
    [RCDesc(0,"Common package utilies")]
    public static class PackageLib
    {
        /// <summary>
        /// Returns the PackageTypeAttribute by given PackageType
        /// </summary>
        public static PackageTypeAttribute GetPackageTypeAttribute(PackageType pt)
        {
            // Reads all attributes on the enum on every call and returns the first one whose Index
            // equals the numeric package value, or null if none matches.
            object[] mAttr = typeof(PackageType).GetCustomAttributes(typeof(PackageTypeAttribute), true);
            PackageTypeAttribute mRet = null;
            if (RCCoreLib.ValidArray(mAttr))
            {
                foreach (object mAttrVal in mAttr)
                {
                    if (((PackageTypeAttribute)mAttrVal).Index == (int)pt)
                    {
                        mRet = (PackageTypeAttribute)mAttrVal;
                        break;
                    }
                }
            }
            return mRet;
        }

        /// <summary>
        /// Checks whether the package is low version
        /// </summary>
        public static bool IsPrgEntegre
        {
            get
            {
                // Each Is*Prg property compares PMajorType of the thread's current pack with one
                // version tier.
                return Globals.RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtLow;
            }
        }

        /// <summary>
        /// Checks whether the package is high version
        /// </summary>
        public static bool IsPrgMillenium
        {
            get
            {
                return Globals.RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtHigh;
            }
        }

        /// <summary>
        /// Checks whether the package is medium version
        /// </summary>
        public static bool IsPrgProf2000
        {
            get
            {
                return Globals.RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtMedium;
            }
        }

        /// <summary>
        /// Checks whether the package is lowest version
        /// </summary>
        public static bool IsPrgNetLite
        {
            get
            {
                return Globals.RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtLowest;
            }
        }

        public static bool IsPrgMuhPak
        {
            get
            {
                // True only for the low tier combined with the accounting minor type.
                return PackageLib.IsPrgEntegre && (Globals.RCGlobals.Current.CurrentPack.PMinorType == PackageMinorVersionType.plvtDorlevelAccPackage);
            }
        }

        [ForerunnerName("KucukPaket")]
        public static bool IsSmallPackage
        {
            get
            {
                // Treats both the low and the lowest tiers as small.
                return PackageLib.IsPrgEntegre || PackageLib.IsPrgNetLite;
            }
        }

        public static bool IsNotSmallPackage
        {
            get
            {
                return !PackageLib.IsSmallPackage;
            }
        }
    }
}
