namespace Dorlevel.DAL.Core.CRM
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Common;

    #region TBLCRMSkyGrupDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to TBLCRMSKYGRUP.
    /// TBLCRMSKYGRUP is used to hold CRMSKY group options.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSKYGRUP", "TBLCRMSKYGRUP", 0), NECODALAlterFieldNameClass("GRUP_ISIM", "ACIKLAMA")]
    public class TBLCRMSkyGrupDAL : TSReportingGroupDAL
    {
    }
    #endregion

    #region CRMSkyGrupDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to CRMSKYGRUP.
    /// CRMSKYGRUP is used to hold CRMSKY group options.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMSKYGRUP", "CRMSKYGRUP", new int[] { 0 })]
    public class CRMSkyGrupDAL : TBLCRMSkyGrupDAL
    {
    }
    #endregion

    #region TBLCRMSkyAktTipDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to TBLCRMSKYAKTTIP.
    /// TBLCRMSKYAKTTIP is used to hold CRMSKY activity type options.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSKYAKTTIP", "TBLCRMSKYAKTTIP", 0), NECODALAlterFieldNameClass("GRUP_ISIM", "ACIKLAMA")]
    [NECODALAlterFieldNameClass("GRUP_KOD", "AKTIVITETIPI")]
    public class TBLCRMSkyAktTipDAL : TSReportingGroupDAL
    {
    }
    #endregion

    #region CRMSkyAktTipDAL

    /// <summary>
    /// This class provides a Data Access Layer specific to CRMSKYAKTTIP.
    /// CRMSKYAKTTIP is used to hold CRMSKY activity type options.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMSKYAKTTIP", "CRMSKYAKTTIP", new int[] { 0 })]
    public class CRMSkyAktTipDAL : TBLCRMSkyAktTipDAL
    {
    }

    #endregion

    #region IDOfActivityInfo
    /// <summary>
    /// Adds only the OpenActivity value to the base activity info, stored under the key
    /// "OpenActivity".
    /// </summary>
    public class IDOfActivityInfo : IDOfLeadOppActBaseInfo
    {

        public Int32 OpenActivity
        {
            get { return GetValue<Int32>("OpenActivity"); }
            set { SetValue<Int32>("OpenActivity", value); }
        }

    }
    #endregion

    #region IDOfCRMMonitoringActivity

    /// <summary>
    /// Input data that pairs an activity DAL with activity info.
    /// </summary>
    public class IDOfCRMMonitoringActivity : NECOInputData
    {
        private UICRMSatAktDAL fCRMActDAL;
        private IDOfActivityInfo fActivityInfo;

        /// <summary>
        /// Both members are created here and neither property has a setter. After construction they
        /// are never null and cannot be replaced, only filled in.
        /// </summary>
        public IDOfCRMMonitoringActivity()
            : base()
        {
            this.fActivityInfo = new IDOfActivityInfo();
            this.fCRMActDAL = new UICRMSatAktDAL();            
        }

        public UICRMSatAktDAL CRMActDAL
        {
            get
            {
                return this.fCRMActDAL;
            }
        }

        public IDOfActivityInfo ActivityInfo
        {
            get
            {
                return this.fActivityInfo;
            }
        }
    }
    #endregion


}
