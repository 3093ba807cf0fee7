using System.Data.Common;
using System.ServiceModel;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.RCP;


namespace Dorlevel.DM.Common.RCP
{
    /// <summary>
    /// Transaction activity log tra işlemi sırasında DALBaseValidation sınıfına verilebilecek tipik/jenerik validasyon sınıfıdır.
    /// </summary>
    public class RCPLogTraValidation<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : TblRCPLogTraDAL
    {
        /// <summary>
        /// Called only from DoBeforeInsert in this class. MASID is checked before TRACEID, and each
        /// message names its own column.
        /// </summary>
        protected void CheckBeforeUpdateOrInsert(gtDAL dalObject)
        {
            Assert(RCCoreLib.NotAssigned(dalObject.MASID), Dorlevel.Resource.Common.TextResource.CantBeEmpty("MASID"));
            Assert(RCCoreLib.NotAssigned(dalObject.TRACEID), Dorlevel.Resource.Common.TextResource.CantBeEmpty("TRACEID"));
        }

        /// <summary>
        /// Base checks run before the MASID and TRACEID checks.
        /// </summary>
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            CheckBeforeUpdateOrInsert(dalObject);
        }

    }

    /// <summary>
    /// Transaction activity log tra işlemi sırasında dm sınıfından türeyen sınıftır.
    /// WFDM destekli olarak türetilmiştir.
    /// </summary>
    public class RCPLogTraDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL>
        where gtDAL : TblRCPLogTraDAL
    {

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return base.GetDALValidationInstance();
        }

        /// <summary>
        /// Inserts through this DM, so the validation instance returned above applies.
        /// </summary>
        public void InsertRecord(gtDAL dalObject)
        {
            Insert(dalObject);
        }

    }
}
