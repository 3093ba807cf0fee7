using System;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Core.Enums;
using Dorlevel.Core;
using System.Linq.Expressions;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Budget;

/// <summary>
/// TBLButceOdePlanMas POPS
/// Tüm Tanımlar burda yapılacak,
/// IFD, UIDS ve RPTD gibi POPS yapılar kullanılıyor.
/// POP sınıfı katmanlarda kullanılan bütün alanların POPS uygulamasıdır.
/// POP sınıfı;
/// Katmanlar arasındaki alan transferinden,
/// Layer bazlı mesajlaşmaya kadar(mesaj,alan uzunlukları, form bildirim şeması),
/// Sayfalardaki alan ile ilgili javascript ve engellemelerden,
/// Alan bazlı Lookup tanımlarına kadar(Listelerdeki kodlama ve lookup giriş ekranı)
/// Arama ekranı ve bu ekrandaki alanların toptan yapımasını kolaylaştırır.
/// Formlar üzerindeki alanlar istemci tarafından veri tabanına gitmeden önce sınıfdaki validation metodlarından istemci tarafı bilgilendirilir.
/// Bu metod yapılarıda burdan tanımlanır.
/// </summary>
namespace Dorlevel.POPS.Core.Budget
{
    #region ButceOdePlanMasBasePOPS
    /// <summary>
    /// ButceOdePlanMasPOPS
    /// Bu sınıf Sayfalarda kullanılacak olan entity bazlı tanımları oluşturması için kullanılır.
    /// POPS sınıfından türer.
    /// Parametre olarak DAL Tipi ister..
    /// </summary>
    public abstract class ButceOdePlanMasBasePOPS : NECOPOPS
    {
        #region Constructors
        /// <summary>
        /// ButceOdePlanMasPOPS Constructor
        /// </summary>
        public ButceOdePlanMasBasePOPS(Type BudgetPaymentPlanDALType)
            : base(BudgetPaymentPlanDALType)
        {
            
        }

        #endregion

        #region Method
        /// <summary>
        /// Shared fields for the payment plan screens. This override does not call base.DoInit.
        /// </summary>
        protected override void DoInit()
        {
            // A new instance is created for each field, so validations and lookups never carry
            // over between fields.
            NECOPOPForDAL lclPOPS;

            //Code
            lclPOPS = new NECOPOPForDAL();
            lclPOPS.LanguageResource = new LanguageResource((int)Dorlevel.Core.Enums.Modules.Budget, BudgetLanguages.lsPlanCode);
            // Plan code and plan name are the only required fields.
            lclPOPS.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            // The lookup is keyed on PLAN_KOD, while the field is registered under PlanCode.
            lclPOPS.LookUps.Add(new POPForLookUp(BUDGET_PAYMENTPLAN_CODE, TBLButceOdePlanMas.PLAN_KOD));

            base.Add(TBLButceOdePlanMas.PlanCode, lclPOPS);

            //ButceOdePlanMas_Name
            lclPOPS = new NECOPOPForDAL();
            lclPOPS.LanguageResource = new LanguageResource((int)Dorlevel.Core.Enums.Modules.Budget, BudgetLanguages.lsPlanName);
            lclPOPS.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add(TBLButceOdePlanMas.PlanName, lclPOPS);

            //ButceOdePlanMas_Description
            lclPOPS = new NECOPOPForDAL();
            // The description label comes from CoreLanguages rather than the Budget module, and
            // the field is optional.
            lclPOPS.LanguageResource = new LanguageResource(CoreLanguages.lsDescription);
            base.Add(TBLButceOdePlanMas.Description, lclPOPS);

            //ButceOdePlanMas_LOCKEDASSTRING
            lclPOPS = new NECOPOPForDAL();
            lclPOPS.LanguageResource = new LanguageResource((int)Dorlevel.Core.Enums.Modules.Budget, BudgetLanguages.lsStatus);
            // Locked is labelled lsStatus. UIButceOdePlanMasPOPS adds a LOCKEDASSTRING field with
            // the same label.
            base.Add(TBLButceOdePlanMas.Locked, lclPOPS);
        }
        #endregion

    }
    #endregion

    #region ButceOdePlanMasPOPS
    /// <summary>
    /// ButceOdePlanMasPOPS
    /// Parametre ile clase TBLButceOdePlanMasDAL aktarılıyor.
    /// </summary>
    public class ButceOdePlanMasPOPS : ButceOdePlanMasBasePOPS
    {
        #region Constructors
        /// <summary>
        /// ButceOdePlanMasPOPS
        /// </summary>
        public ButceOdePlanMasPOPS()
            : base(typeof(TBLButceOdePlanMasDAL))
        {
            
        }

        #endregion

        #region Method

        /// <summary>
        /// Calling base.DoInit is the only source of this screen's fields. Without it the
        /// collection would stay empty.
        /// </summary>
        protected override void DoInit()
        {
            //Kalıtım olduğundan
            base.DoInit();

        }

        #endregion
    }
    #endregion
}
