using System;
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

using Dorlevel.Core;

using Dorlevel.DAL.Core.CRM;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;

using DMCRM = Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using BLLCRM = Dorlevel.Catalog.Catalogs.BLL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Shared base for lead screens. It returns an empty type name and a null caption, so concrete
    /// subclasses must override both.
    /// </summary>
    public class CRMAdayBaseUI<gtPOPS> : NECOUI<gtPOPS>
        where gtPOPS : CRMAdayFirsatBasePOPS
    {
        #region consts
        /// <summary>
        /// These strings serve both as dictionary keys and as UIActionData ids. Any code that
        /// dispatches on an action name must use the same values.
        /// </summary>
        public const string ORIANTATE_CAND = "OriantateCandidate"; // Aday Aciliyet Skalasi
        public const string CAND_TO_OPP = "CandidatetoOpportunity"; // Firsata Donusum
        public const string SALE_ACTIVITY_OPERATION = "DoSaleActivityOfCandidate"; // Aday Satis Islemi
        public const string CAND_QUOTATION = "DoCandidateQuotation"; // Aday Teklif Islemi
        #endregion consts

        public override string BusinessObjectTypeName
        {
            get { return string.Empty; }
        }

        public override LanguageResource Caption
        {
            get { return null; }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="cc"></param>
        /// <param name="list"></param>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            // The base entries are added first, so an assignment below with the same key replaces
            // the base entry instead of throwing.
            base.DoPrepareActionsData(cc, list);
            //Aday Temel Gruop Name 
            //id:413 Aday Temek            

            //Aciliyet Derecesi
            //id: 1607 Aciliyet Derece Yönlendirme
            list[ORIANTATE_CAND] = new UIActionData(ORIANTATE_CAND)
            {
                Group = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 413),
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1607)
            };

            //Fursata Donustur
            //id: 1247 Firsata Donusum
            list[CAND_TO_OPP] = new UIActionData(CAND_TO_OPP)
            {
                Group = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 413),
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1247)
            };

            //Satis Aktivite işlemi
            //id : 1937 Satis Islemleri
            list[SALE_ACTIVITY_OPERATION] = new UIActionData(SALE_ACTIVITY_OPERATION)
            {
                Group = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 413),
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1937),
                CausesValidation = false
            };


            //Teklif disi islem olarak OPP_UQ array kaydi eksilmeden teklif olustura ÖNEMLİ!!!
            list[CAND_QUOTATION] = new UIActionData(CAND_QUOTATION)
            {
                Group = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 413),
                Description = new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1239),
                CausesValidation = false
            };
        }

        /// <summary>
        /// firsata donusturme kuralini denetler
        /// </summary>
        public bool ControlQualificationForOpportunity(string LeadCode, bool ControlOpportunityFilter)
        {
            // Convert.ToBoolean turns a null result into false, so a missing answer reads as "not
            // qualified".
            return Convert.ToBoolean(InvokeBll(DMCRM.CRM_CRMCANDIDATETABLE, "ControlQualificationForOpportunity", LeadCode, ControlOpportunityFilter));
        }

        /// <summary>
        /// aday var mi diye kontrol ediliyor.
        /// </summary>
        /// <returns></returns>
        public bool IsLeadExists(string LeadCode)
        {
            // A null result converts to false, so it reads as "lead does not exist".
            return Convert.ToBoolean(InvokeBll(DMCRM.CRM_CRMCANDIDATE, "IsLeadExists", LeadCode));
        }

        /// <summary>
        /// Cari hesap icin toplam guvenlik filtresi burada olusturuluyor.
        /// </summary>
        /// <returns></returns>
        public SQLFilter GetTotalSecurityFilter(string CustomerCode)
        {
            // The right type is fixed to LeadRight. A result that is not an SQLAndGroup comes back as
            // null.
            return InvokeBll(BLLCRM.CRM_USERS, "GetTotalSecurityFilter", CRMRightControlType.LeadRight, CustomerCode) as SQLAndGroup;
        }

        /// <summary>
        /// ilgili kullanici bir grupmu diye kontrol ediliyor.
        /// </summary>
        /// <param name="CRMUserCode"></param>
        /// <returns></returns>
        public bool IsGroup(string CRMUserCode)
        {
            // A null result converts to false, so the user is then treated as not a group.
            return Convert.ToBoolean(InvokeBll(BLLCRM.CRM_USERS, "IsGroup", CRMUserCode));
        }
    }

    /// <summary>
    /// Concrete lead screen built on CRMAdayUIPOPS.
    /// </summary>
    public class CRMAdayUI : CRMAdayBaseUI<CRMAdayUIPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return DMCRM.CRM_CRMCANDIDATEUI; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1860); }//id: 1860 aday
        }

        /// <summary>
        /// aday satiri silinmek istendiginde kontrol ediliyor ki, aday envanterinde herhangi bir satirda o isimden bir aday var mi,
        /// Eger aday envanterinde aday varsa adayi silmeye musade edilmez.
        /// </summary>
        public bool CheckExistenceOfCandidateInventory(string candCode)
        {
            // Only Found is read from the result. The inventory rows themselves are not used.
            UICRMAdayUrunDAL dal = InvokeBll(DMCRM.CRM_UICANDIDATEINVENTORYDM, "GetCandidateInventoryByCode", candCode) as UICRMAdayUrunDAL;
            return dal.Found;
        }

    }
}
