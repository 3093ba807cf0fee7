/*
 * Maps the current package type to its bridge program. Also supplies the not-implemented exception
 * that bridge code throws for unsupported paths.
 */
using System;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;

namespace Dorlevel.Forerunner
{
    public static class RCLegacyLib
    {
        public static RCFRBridge.TFRDorlevelProgram GetDefaultFRDorlevelProgram()
        {
            // Covers five package types. Any other value throws instead of falling back to a
            // default program.
            switch (RCGlobals.Current.CurrentPack.PType)
            {
                case Packages.PackageType.TEMELSET:
                    return RCFRBridge.TFRDorlevelProgram.pgProfdec;
                case Packages.PackageType.Efes:
                    return RCFRBridge.TFRDorlevelProgram.pgEfes;
                case Packages.PackageType.Demirbas:
                    return RCFRBridge.TFRDorlevelProgram.pgDemirbas;
                case Packages.PackageType.Personel:
                    return RCFRBridge.TFRDorlevelProgram.pgPersonel;
                case Packages.PackageType.Isletme:
                    return RCFRBridge.TFRDorlevelProgram.pgIsletme;
                default:
                    throw NotImplemented();
            }
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so callers write throw NotImplemented().
        /// That also lets a switch's default branch end without a return value.
        /// </summary>
        public static System.Exception NotImplemented()
        {
            return new RCExceptionNoType("The method or operation is not implemented.");
        }
    }
}
