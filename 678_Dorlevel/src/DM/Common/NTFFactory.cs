using System.Collections;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Bankalararası para transferlerini mesaj şablonu oluşturup kaydetmek için factory nesnesidir
    /// </summary>
    public static class NTFFactory
    {
        /// <summary>
        /// Maps a package type to the DM class name to create for it.
        /// </summary>
        private static Hashtable fDataList = new Hashtable();

        private class Data
        {
            public string NTFDMClassName;
        }

        private static void Register(PackageType package, Data data)
        {
            fDataList[package] = data;
        }

        private static Data GetData()
        {
            // A missing key gives null from the Hashtable, and the next line turns that null into
            // an RCException.
            Data data = fDataList[RCGlobals.Current.CurrentPack.PType] as Data;

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(data), typeof(RCException<INTFCommands>), "Invalid NTFfactory id to create new instance");

            return data;
        }

        /// <summary>
        /// Only TEMELSET is registered here, so any other current package raises the error in
        /// GetData.
        /// </summary>
        static NTFFactory()
        {
            Data data = new Data();
            data.NTFDMClassName = Dorlevel.Catalog.Catalogs.DM.Core.NTF.NTFDM;
            Register(PackageType.TEMELSET, data);
        }

        public static INTFCommands NewNTFDM
        {
            get
            {
                // Each read creates a new instance. The as cast gives null if the type does not
                // implement INTFCommands.
                return TypeCaching.CreateInstance(GetData().NTFDMClassName) as INTFCommands;
            }
        }
    }
}
