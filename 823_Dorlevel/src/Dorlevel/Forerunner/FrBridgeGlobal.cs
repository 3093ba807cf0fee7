/*
 * Builds the bridge's global services for one logon: an NDS reader, user rights and a
 * package-specific basis class, all sharing one data-center factory. Every constructor funnels
 * into the three-argument one. That constructor creates and owns a factory only when none is
 * passed and creation is requested. Dispose closes the factory only if it was created here, then
 * drops the reference.
 */
using System;

using Dorlevel.WCF.DataCenter;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;

using RCFRBridge;

namespace Dorlevel.Forerunner
{
    public sealed class FrBridgeGlobal : IRCGlobal, IDisposable
    {
        /// <summary>
        /// A null literal resolves to the DataCenterFactory overload, so no factory is supplied and
        /// none is created. The LogonDetail-only overload behaves the same way.
        /// </summary>
        public FrBridgeGlobal() : this(null, LogonDetail.currentLogonDetail) { }

        public FrBridgeGlobal(bool createDataCenterFactory) : this(createDataCenterFactory, LogonDetail.currentLogonDetail) {}

        public FrBridgeGlobal(LogonDetail LD): this(null, LD) { }

        public FrBridgeGlobal(bool createDataCenterFactory, LogonDetail LD) : this(createDataCenterFactory, null, LD) { }

        public FrBridgeGlobal(DataCenterFactory DF, LogonDetail LD) : this(false, DF, LD) { }

        public FrBridgeGlobal(bool createDataCenterFactory, DataCenterFactory DF, LogonDetail LD)
        {
            fLogonDetail = LD;
            fDCFactory = DF;
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fDCFactory))
            {
                if (createDataCenterFactory)
                {
                    fSelfFactory = true;
                    fDCFactory = DataCenterFactory.CreateInstance();
                }
            }
            fNDS = new FRNDS(fDCFactory, fLogonDetail);
            fUserRights = new UserRights(fDCFactory, fLogonDetail);
            // Only TEMELSET gets a basis class. Every other package type, including the default
            // branch, makes construction throw.
            switch (RCGlobals.Current.CurrentPack.PType)
            {
                case Packages.PackageType.TEMELSET:
                    fRCBasisClass = new FRProfdec(fLogonDetail, fDCFactory);
                    break;
                case Packages.PackageType.Efes:
                case Packages.PackageType.Demirbas:
                case Packages.PackageType.Personel:
                case Packages.PackageType.Isletme:
                default:
                    throw RCLegacyLib.NotImplemented();
            }
        }
        
        /// <summary>
        /// True only when this instance created the factory, which marks it as the owner
        /// responsible for closing it.
        /// </summary>
        private bool fSelfFactory;
        private DataCenterFactory fDCFactory;
        private LogonDetail fLogonDetail;
        private FRNDS fNDS;
        private UserRights fUserRights;
        private IRCBasisClass fRCBasisClass;

        #region IRCGlobal Members
        public IUserRights UserRights
        {
            get { return fUserRights; }
        }

        public INFD NFD
        {
            get { throw RCLegacyLib.NotImplemented(); }
        }

        public INDS NDS
        {
            get { return fNDS; }
        }

        #endregion // IRCGlobal members

        #region IDisposable Members

        public void Dispose()
        {
            if (fSelfFactory)
            {
                fDCFactory.Close();
            }
            // After this, GetRes dereferences a null factory, so it must not be called once the
            // object is disposed.
            fDCFactory = null;
            System.GC.SuppressFinalize(this);
        }

        #endregion // IDisposable members

        #region IRCGlobalLocalMembers

        public string GetRes(int ResId, int ModulId)
        {
            return fDCFactory.Channel.GetResource( fLogonDetail, ResId, ModulId);
        }

        public IBridgeCommand GetNewDBCommand()
        {
            // Returns a fresh command on every call; nothing is cached or shared.
            return new BridgeCommand();
        }

        #endregion // IRCGlobalLocalMembers

        #region IRCGlobal Members

        public IRCBasisClass RCBasisClass
        {
            get { return fRCBasisClass; }
        }

        #endregion
    }
}
