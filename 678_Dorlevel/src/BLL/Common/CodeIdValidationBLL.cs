using System;
using RCDMCommon = Dorlevel.DM.Common;
using RCDMCommonUtil = Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database;


namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// CodeId tumleri icin DAL'lerde Code_alanýna her hangi bir deger yazilip yazilmadigini denetler.
    /// UIParaSetting programinda Gonder saniyesini hesaplatirken gerekli.
    /// </summary>
    public static class CodeIdValidationBLL
    {
        /// <summary>
        /// CodeId tumleri icin DAL'lerde Code_alanýna her hangi bir deger yazilip yazilmadigini denetler.
        /// </summary>
        /// <param name="codeId">ilgili modulun codeId degeri</param>
        /// <param name="codeValue">ilgili modul icin denetlenecek Code_ Code_2 Code_3 degeri</param>
        /// <returns>codeValue'nin Database'de varligi kontrol edilir.</returns>
        public static Boolean CheckCodeIdValue(Database.LogonDetail logonDetail,String codeId, String codeValue)
        {
            // The client database session for this logon is held until the check finishes.
            using (Database.ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                // An unmapped code id has no module type and raises an error before anything is
                // created.
                String codeIdDMType = CodeDMFactory.GetDMTypeName(codeId);

                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(codeIdDMType), TextResource.CantBeNull(@"CodeIdValidationBLL.codeDMTypeName"));


                // Modules that implement ICodeIdOperation apply their own code check. All others
                // fall back to a primary-key lookup of the value.
                using (IPrimaryKeyOperation codeIdDM = TypeCaching.CreateDisposable(codeIdDMType) as IPrimaryKeyOperation)
                {
                    if (codeIdDM is ICodeIdOperation)                 
                        return (codeIdDM as ICodeIdOperation).CheckCodeIdValue(codeValue);
                    
                    return codeIdDM.CheckPrimaryKeyRecord(codeValue);
                }
            }           
        }
    }
}
