using System;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    using BLL = Dorlevel.Catalog.Catalogs.BLL;
    using DM = Dorlevel.Catalog.Catalogs.DM;

    /// <summary>
    /// Base for complaint screens. It returns an empty type name and a null caption, so each call
    /// below names its business object explicitly.
    /// </summary>
    public abstract class CRMSkyBaseUI<gtPOPS> : TSNECOUI<gtPOPS>
        where gtPOPS : CRMSkySabitBasePOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return null; }
        }

        /// <summary>
        /// CRM Paramlar ekranı ayarlarına göre verilen şikayet kodu seri ile uygunluğu(kod yapısından kaynaklı) kontrol edilip, 
        /// uygun değilse ekranda kullanıcının görebileceği uygun kod verilir.
        /// </summary>
        public string GetFeasibleComplaintCode(string CustomerCode, string ComplaintCode)
        {
            // Checks the code against the series set in the CRM parameters. If it does not fit, a
            // suitable code is returned for display.
            return InvokeBll(DM.Core.CRM.CRM_COMPLAINTSCRDM, "GetFeasibleComplaintCode", CustomerCode, ComplaintCode).ToString();
        }

        /// <summary>
        /// Şikayet numarası ile gelen şikayetin sadece
        /// Müşteri kodunu değiştirir.
        /// </summary>
        public void ChangeCustomerCode(string ComplaintCode, string CustomerCode)
        {
            InvokeBll(DM.Core.CRM.CRM_COMPLAINTDM, "ChangeCustomerCode", ComplaintCode, CustomerCode);
        }

        /// <summary>
        /// Şikayet numarası ile şikayeti getirir
        /// </summary>
        public CRMSkySabitDAL GetComplaintByCode(string ComplaintCode)
        {
            return InvokeBll(DM.Core.CRM.CRM_COMPLAINTDM, "GetComplaint", ComplaintCode) as CRMSkySabitDAL;
        }

        /// <summary>
        /// Şikayeti kapatır
        /// </summary>
        /// <param name="ComplaintCode">Şikayet Kodu</param>
        /// <param name="CloseDate">Kapatılma Tarihi</param>
        /// <param name="ClosingDescription">Çözüm Açıklaması</param>
        public void CloseComplaint(string ComplaintCode, DateTime CloseDate, string ClosingDescription)
        {
            InvokeBll(DM.Core.CRM.CRM_COMPLAINTDM, "CloseComplaint", ComplaintCode, CloseDate, ClosingDescription);
        }

        public string GetNextComplaintCode(string CustomerCode)
        {
            // The customer code is passed along with the Complaint counter, so the issued
            // code can depend on the customer.
            return InvokeBll(BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", CRMIncrementalField.Complaint, CustomerCode).ToString();
        }

        /// <summary>
        /// Crm Paramlarda bulunan varsayılan şikayet durum kodunu geri döner.
        /// </summary>
        public CRMSkyDurumDAL GetDefaultComplaintStatus(Database.LogonDetail logonDetail)
        {
            // Stays null when the module parameters are missing or when any step throws, so
            // callers must handle null.
            CRMSkyDurumDAL Result = null;
            
            try
            {
                // The factory is disposed when the using block ends, including when an exception
                // is thrown.
                using (RCServiceFactory<IPageBLLManager> pageBLL = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    CRMParamDal ParamDal = pageBLL.Channel.GetModuleParameter(logonDetail, DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                    // The lookup runs only when the parameter record exists. The outer array is
                    // the argument list, and the inner one holds the primary key values.
                    if (Dorlevel.Core.RCCoreLib.Assigned(ParamDal))
                        Result = InvokeBll(DM.Core.CRM.CRM_COMPLAINTSTATUSDM, "fillByPKValues", new object[] 
                                                          { new object[] {ParamDal.StatusDefaultValueForComplaint} }) as CRMSkyDurumDAL;
                }
            }
            catch (Exception)
            {
                
            }
            
            return Result;
        }

        /// <summary>
        /// Modül parametrelerinden stok bazlı şikayet işlemi olup olmadığı sorgulanır.
        /// </summary>
        /// <param name="logonDetail"></param>
        public bool IsInventoryBaseComplaint(Database.LogonDetail logonDetail)
        {
            // Unlike GetDefaultComplaintStatus, exceptions here reach the caller.
            using (RCServiceFactory<IPageBLLManager> pageBLL = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                CRMParamDal ParamDal = pageBLL.Channel.GetModuleParameter(logonDetail, DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                // True only for Yes; any other value gives false.
                return ParamDal.InventoryBaseComplaint == Dorlevel.DAL.Common.YesNo.Yes;
            }
        }
    }
}
