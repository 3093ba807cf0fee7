using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Localization;
using Dorlevel.Core.Serialization;

namespace Dorlevel.Packages.Globals
{
    #region Internals
    /// <summary>
    /// Each member is its own bit, so values combine: dvTP | dvDB2 is 0x0101. Test with a mask or
    /// HasFlag, not with equality.
    /// </summary>
    [Flags]
    public enum DBVersion { dvTP = 0x0001, dvPOCKET = 0x0010, dvDB2 = 0x0100, dvCal = 0x1000 }

#if false // repeat of InternalPackType and InternalDBType in RCGlobals.cs, the copies the callers use
    [Serializable]
    public struct InternalPackType
    {
        public int PackId;
        public PackageType PackageType;
        public string PackTypeExc;
    }

    [Serializable]
    public struct InternalDBType
    {
        public bool IsCES;
        public int DBServerType;
        public string DBDriverId;        
        public bool DBSecurity;
        public DBVersion DBVersion;
        public bool DBUnicode;
    }

#endif
    [Serializable]
    public struct InternalUserType
    {
        public int UId;
        public string UName;
        public int UGroupId;
        public bool Admin;
    }

#if false // repeat of InternalSessionType in RCGlobals.cs, the copy the callers use
    [Serializable]
    public struct InternalSessionType
    {
        public DorlevelLanguageType Language;
        public DorlevelCultureType Culture;
        /// <summary>
        /// Left out of serialization, so it is null after a round trip and has to be set again.
        /// </summary>
        [NonSerialized]
        public String DBDecimalSeperator;
        public bool RightToLeft;
    }
#endif

    [Serializable]
    public struct InternalCustomizationType
    {
        public bool RSLSupported;
        public string LScriptTitle;
    }
    #endregion

    public interface IRCPackGlobal
    { // Ortak kisimlarin alindigi interface
    }
    /// <summary>
    /// Paketlerin ortak bir şekilde bir arada kullanabilecegi interface.
    /// </summary>
    public interface IRCPackGlobal10: IRCPackGlobal
    {
        DbType SegmentValueType { get; }
        String SegmentFieldName { get; }
    }

    #region RCPackGlobal
    /// <summary>
    /// Base session globals for a package. Subclasses override GetSegmentValueType and
    /// SegmentFieldName to describe their segment column.
    /// </summary>
    [RCDesc(0, "RedCode session global variables")]
    public class RCPackGlobal : IRCPackGlobal, IRCPackGlobal10
    {
        public DataSet CurrentFSDP;
        public InternalPackType CurrentPack;
        public InternalDBType CurrentDB;
        public InternalUserType CurrentUser;
        public InternalSessionType CurrentSession;
        public InternalCustomizationType CurrentCustomization;
        public String ApplicationId;

        internal void SetDefaultValues()
        {
            // Session Global
            CurrentSession.Language = DorlevelLanguageType.nltTR;
            CurrentSession.Culture = DorlevelCultureType.nctTurkey;
            CurrentSession.RightToLeft = false;
            // Customizasyon Global
            CurrentCustomization.RSLSupported = false;
        }

        public RCPackGlobal()
        {
            // Defaults are set here, so every instance the factory builds starts with Turkish
            // language, Turkey culture, left-to-right layout and RSL off.
            SetDefaultValues();
        }
        
        protected virtual DbType GetSegmentValueType()
        {
            return DbType.AnsiString;
        }

        public DbType SegmentValueType { get { return GetSegmentValueType(); } }

        public virtual String SegmentFieldName
        {
            get { throw new NotImplementedException(); }
        }        
    }

    [Serializable]
    public class TSRCPackGlobal : RCPackGlobal
    {
        /// <summary>
        /// TS segment values are Int16 and live in the SUBE_KODU column.
        /// </summary>
        protected override DbType GetSegmentValueType()
        {
            return DbType.Int16;
        }

        public override String SegmentFieldName
        {
            get { return "SUBE_KODU"; }
        }

        /// <summary>
        /// TS deki Isletme Kodu
        /// </summary>
        public Int32 EntityCode
        {
            get
            {
                // Returns 0 while no FSDP data set is assigned.
                if (!RCCoreLib.Assigned(CurrentFSDP))
                    return 0;
                else
                    return new FRDataRow(CurrentFSDP.Tables["ENTITY"]).FieldByName("ISLETME_KODU").AsInt32;
            }
        }
    }
    #endregion

    #region RCPackGlobalFactory
    public static class RCPackGlobalFactory
    {
        #region static constructor
        /// <summary>
        /// The table is filled only here and only read afterwards. Map a new package type here to a
        /// class with a public parameterless constructor, because the factory builds it with
        /// Activator.CreateInstance.
        /// </summary>
        static RCPackGlobalFactory()
        {
            fList = new System.Collections.Hashtable();
            fList[PackageType.TEMELSET] = typeof(TSRCPackGlobal);
            fList[PackageType.ptDorlevelCustom] = typeof(RCPackGlobal);
        }
        #endregion

        private static System.Collections.Hashtable fList;

        /// <summary>
        /// Verilen paket tipine karsilik gelen global sinifin bir ornegini doner;
        /// paket tipi icin kayitli bir sinif yoksa hata verir.
        /// </summary>
        public static RCPackGlobal NewGlobalFactory(PackageType packageType)
        {
            // Hashtable returns null for an unregistered key, and the next line turns that into an
            // error.
            Type globalType = (Type)fList[packageType];
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(globalType), "This package type does not have rcglobal class");
            return Activator.CreateInstance(globalType) as RCPackGlobal;
        }
    }
    #endregion
}
