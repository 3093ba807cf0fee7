/*
 * Extends the inventory transaction field set from Invoice.StHarBasePOPS. DoInit runs the base
 * first. It then edits fields the base registered (Quantity, DocumentNo, ProjectCode and WHCode),
 * fetching each by key. After that it adds amount, description and configuration fields. Every
 * validation added here is tagged with the "InvTraRegistration" string. The custom validations
 * name a check method, DoValidateQuantity or DoValidateDepotCode, instead of holding that logic in
 * this class.
 */
#region Using Directives

using System;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Core;

#endregion

namespace Dorlevel.POPS.Core.Inventory
{
    public class StHarEkrPOPS : Invoice.StHarBasePOPS
    {
        #region Constructors

        public StHarEkrPOPS()
            : base(typeof(StHarEkrDAL))
        {
        }

        /// <summary>
        /// Lets subclasses such as UIStHarEkrPOPS bind the same setup to a different DAL type.
        /// </summary>
        public StHarEkrPOPS(Type dalType)
            : base(dalType)
        {
        }

        #endregion Constructors

        #region Overrides of NECOPOPS

        protected override void DoInit()
        {
            // This must run first, because the indexer reads below only find fields the base has
            // already added.
            base.DoInit();

            // If the base has no NECOPOPForDAL under "Quantity", the as-cast yields null and the
            // next line throws a NullReferenceException.
            NECOPOPForDAL quantity = this["Quantity"] as NECOPOPForDAL;
            quantity.ValidationList.Add(new POPValidationData(new POPCustomValidation("Giriş/Çıkış için miktar alanı 0 girilemez!", "DoValidateQuantity"), "InvTraRegistration"));

            // The inherited DocumentNo field keeps its other settings; only its label resource is
            // replaced.
            this["DocumentNo"].LanguageResource = new LanguageResource(4, 589);

            NECOPOPForDAL inAmount = new NECOPOPForDAL();
            {
                inAmount.LanguageResource = new LanguageResource(4, 557);
                inAmount.NDSType = NDSType.None;
                inAmount.OrderIndex = 15;
                inAmount.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
            }

            Add("InAmount", inAmount);

            NECOPOPForDAL outAmount = new NECOPOPForDAL();
            {
                outAmount.LanguageResource = new LanguageResource(4, 558);
                outAmount.NDSType = NDSType.None;
                outAmount.OrderIndex = 17;
                // InAmount only needs a value. OutAmount must also pass DoValidateQuantity, the
                // same custom check that is attached to Quantity.
                outAmount.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "InvTraRegistration"));
                outAmount.ValidationList.Add(new POPValidationData(new POPCustomValidation("Giriş/Çıkış için miktar alanı 0 girilemez!", "DoValidateQuantity"), "InvTraRegistration"));
            }

            Add("OutAmount", outAmount);

            NECOPOPForDAL description = new NECOPOPForDAL();
            {
                description.LanguageResource = new LanguageResource(4, 592);
                description.OrderIndex = 21;
            }

            Add("Description", description);

            NECOPOPForDAL configurationDescription = new NECOPOPForDAL();
            {
                // This field uses the same label resource as Description above, and it sits far
                // later in the order, at 48.
                configurationDescription.LanguageResource = new LanguageResource(4, 592);
                configurationDescription.IsDynamicComponent = true;
                configurationDescription.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
                configurationDescription.OrderIndex = 48;
            }

            Add("ConfigurationDescription", configurationDescription);

            NECOPOPForDAL projectCode = this["ProjectCode"] as NECOPOPForDAL;
            // The list is cleared first, so the project lookup returning PROJE_KODU and
            // PROJE_ACIKLAMA replaces the inherited lookups instead of being added alongside them.
            projectCode.LookUps.Clear();
            projectCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_MUAVIN_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));

            NECOPOPForDAL whCode = this["WHCode"] as NECOPOPForDAL;
            // The depot-code check is appended to WHCode's existing validations; none of those
            // validations are removed.
            whCode.ValidationList.Add(new POPValidationData(new POPCustomValidation("Depo kodu 0 girilemez!", "DoValidateDepotCode"), "InvTraRegistration"));
        }
        #endregion
    }
}
