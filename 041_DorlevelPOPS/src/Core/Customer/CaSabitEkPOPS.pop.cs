/*
 * Declares per-field settings for CASABITEKDAL. Each named field is added as a NECOPOPForDAL
 * holding a LanguageResource and, where set, a maximum length, an amount type, a code validation,
 * a lookup and a package render rule. The constructors only choose the DAL type handed to
 * NECOPOPS, and DoInit adds every entry. Most entries are flagged dynamic and rendered for
 * PackageMajorVersionType.pmvtLowest; the exceptions are CARI_KOD, RelatedCustomerCode,
 * IndentityNo and AddressType.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// Field set bound to one DAL type, which is fixed at construction and passed straight to the
    /// NECOPOPS base.
    /// </summary>
    public class CaSabitEkPOPS : NECOPOPS
    {
        /// <summary>
        /// Default binding to CASABITEKDAL; the second constructor attaches the same entries to a
        /// different DAL type.
        /// </summary>
        public CaSabitEkPOPS() : base(typeof(CASABITEKDAL)) { }
        public CaSabitEkPOPS(Type dalType) : base(dalType) { }
        /// <summary>
        /// Each entry is keyed by a plain string, so a misspelt key compiles without error; keys
        /// are kept exactly as written, including IndentityNo.
        /// </summary>
        protected override void DoInit()
        {
            // CARI_KOD gets only a resource; no length limit, lookup, validation or render rule is
            // set on it.
            this.Add("CARI_KOD", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 2339) });
            // UserDefinedNumber1 to 8 are configured identically: all share LanguageResource(5,
            // 1), are typed NDSType.Amount, and are dynamic with a pmvtLowest render rule. Each
            // line builds its own objects, so editing one entry leaves the others unchanged.
            this.Add("UserDefinedNumber1", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber2", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber3", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber4", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber5", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber6", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber7", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedNumber8", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), NDSType = NDSType.Amount, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // UserDefinedString1 to 8 share the resource, dynamic flag and render rule of the
            // number fields, but take MaxLength 35 instead of an NDSType.
            this.Add("UserDefinedString1", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString2", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString3", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString4", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString5", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString6", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString7", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            this.Add("UserDefinedString8", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1), MaxLength = 35, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // DistMainCustomerCode is tied to Code.Core.Customer.CODE both as its CodeID and
            // through a POPCodeIDValidation labelled AccountRegistration. It offers a
            // CUSTOMER_MASTER_INFO lookup over the columns CARI_KOD and CARI_ISIM and limits input
            // to 15 characters.
            this.Add("DistMainCustomerCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(5, 1652),
                CodeID = Code.Core.Customer.CODE,
                ValidationList = 
                    {
                        new POPValidationData(
                            new POPCodeIDValidation(Code.Core.Customer.CODE), "AccountRegistration"
                            )
                    },
                LookUps = 
                    {
                        new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO,"CARI_KOD","CARI_ISIM")
                   },
                MaxLength = 15,
                IsDynamicComponent = true,
                RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) }
            }
            );
            // RelatedCustomerCode repeats the code, validation, lookup and 15-character limit of
            // DistMainCustomerCode, but sets neither IsDynamicComponent nor a RenderList, so this
            // entry supplies no package render rule.
            this.Add("RelatedCustomerCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(5, 2051),
                CodeID = Code.Core.Customer.CODE,
                ValidationList = 
                    {
                        new POPValidationData(
                            new POPCodeIDValidation(Code.Core.Customer.CODE), "AccountRegistration"
                            )
                    },
                LookUps = 
                    {
                        new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO,"CARI_KOD","CARI_ISIM")
                    },
                MaxLength = 15
            });
            // RelatedBranchCode has the dynamic flag and the pmvtLowest render rule, but no
            // length, lookup or validation.
            this.Add("RelatedBranchCode", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1544), IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });
            // PaymentCode looks up CUSTOMER_PAYMENT_CODE over the columns ODEKOD and ACIKLAMA and
            // allows at most 8 characters.
            this.Add("PaymentCode", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 1799), LookUps={
            new POPForLookUp(LookUp.Core.Customer.CUSTOMER_PAYMENT_CODE,"ODEKOD","ACIKLAMA")},
             MaxLength = 8, IsDynamicComponent = true, RenderList = { new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)) } });  
            // IndentityNo is the only entry here built with the one-argument LanguageResource
            // constructor; it caps length at 11 and is not dynamic.
            this.Add("IndentityNo", new NECOPOPForDAL() { LanguageResource = new LanguageResource(2579), MaxLength = 11 });
            // AddressType, like CARI_KOD, carries only its resource.
            this.Add("AddressType", new NECOPOPForDAL() { LanguageResource = new LanguageResource(5, 2052) });
        }
    }
}
