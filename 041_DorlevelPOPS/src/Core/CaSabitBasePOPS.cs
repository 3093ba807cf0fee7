/*
 * Registers the shared set of customer field entries: DoInit adds one NECOPOPForDAL per field name
 * to the collection inherited from NECOPOPS. Each entry gets a language resource and, for some
 * fields, an OrderIndex, a MaxLength, a CodeID from the customer code catalog, an NDSType, or a
 * list of package render data. Subclasses pass their own DAL type through the constructor. They
 * call base.DoInit before they look up or change these entries by their string keys. Entries that
 * leave OrderIndex or MaxLength unset keep whatever default NECOPOPForDAL gives them.
 */
using System;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Interface;
using Dorlevel.DAL.Core;

namespace Dorlevel.POPS.Core
{
    namespace Customer
    {
        /// <summary>
        /// Abstract, so it is only used through a subclass that supplies the type; it keeps no
        /// state of its own beyond the entries DoInit registers.
        /// </summary>
        public abstract class CaSabitBasePOPS : NECOPOPS
        {
            /// <summary>
            /// Hands the given type to NECOPOPS unchanged; UICariCRMDurumPOPS, for example, passes
            /// typeof(UICariCRMDurumDAL).
            /// </summary>
            public CaSabitBasePOPS(Type CustomerType)
                : base(CustomerType)
            { }

            /// <summary>
            /// Each this.Add call stores one entry under a string key, and subclasses reach entries
            /// only through that exact key, so renaming a key here breaks every this["..."] lookup
            /// of it. An override must call base.DoInit before such lookups, or they run against
            /// entries that do not exist yet.
            /// </summary>
            protected override void DoInit()
            {
                // Object initializers set the named properties after the parameterless constructor
                // has run, so any property not listed keeps the NECOPOPForDAL default.
                this.Add("CustomerCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2339),
                    OrderIndex = 5
                });
                this.Add("CustomerName", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2340),
                    OrderIndex = 7
                });
                this.Add("CustomerProvince", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1748),
                    OrderIndex = 29
                });
                this.Add("CurrentDistrict", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1373),
                    OrderIndex = 27
                });
                // 100 is the largest MaxLength set in this method; phone and fax get 20, the code
                // fields 8, the descriptions 50.
                this.Add("CurrentAddress", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 308),
                    MaxLength = 100,
                    OrderIndex = 25
                });
                this.Add("CustomerPhone", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1023),
                    MaxLength = 20,
                    OrderIndex = 7
                });
                this.Add("CountryCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1734),
                    OrderIndex = 31
                });
                // The constructor parameter CustomerType is not read anywhere in DoInit; this key
                // is a separate string that only shares its name.
                this.Add("CustomerType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2374)
                });
                // GroupCode and ReportCode1 to ReportCode5 form one block: each has MaxLength 8
                // and a CodeID from Catalogs.Code.Core.Customer. OrderIndex rises by 2 from 39, so
                // GroupCode is 39, ReportCode1 is 41, and ReportCode5 is 39 + 2 × 5 = 49.
                this.Add("GroupCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 317),
                    MaxLength = 8,
                    OrderIndex = 39,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_GROUP
                });
                // The key suffix, the OrderIndex step and the CodeID suffix move together, with
                // ReportCode1 paired with CODE_1; keep all three in step when adding or moving a
                // report code.
                this.Add("ReportCode1", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2190),
                    MaxLength = 8,
                    OrderIndex = 41,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_1
                });
                this.Add("ReportCode2", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2191),
                    MaxLength = 8,
                    OrderIndex = 43,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_2
                });
                this.Add("ReportCode3", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2275),
                    MaxLength = 8,
                    OrderIndex = 45,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_3
                });
                this.Add("ReportCode4", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2276),
                    MaxLength = 8,
                    OrderIndex = 47,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_4
                });
                // Last of the report code block; its OrderIndex of 49 is the highest value set in
                // this method.
                this.Add("ReportCode5", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2277),
                    MaxLength = 8,
                    OrderIndex = 49,
                    CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE_5
                });
                // TaxDept at 35 and TaxNumber at 37 fill the OrderIndex gap between ZipCode at 33
                // and GroupCode at 39.
                this.Add("TaxDept", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1747),
                    OrderIndex = 35
                });
                this.Add("TaxNumber", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 315),
                    OrderIndex = 37
                });
                // Shares the 20-character limit of CustomerPhone; its OrderIndex of 13 lies
                // between the phone's 7 and Email's 21.
                this.Add("Fax", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2092),
                    MaxLength = 20,
                    OrderIndex = 13
                });
                // Unlike the address, ZipCode sets no MaxLength.
                this.Add("ZipCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 312),
                    OrderIndex = 33
                });
                // Uses the one-argument LanguageResource form; the only other entry in this method
                // that does so is UpdateCode.
                this.Add("DetailCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(1995)
                });
                // First entry marked IsDynamicComponent; every such entry in this method also
                // fills RenderList, here with one POPRenderData built for
                // PackageMajorVersionType.pmvtLowest. RenderList = { ... } is a nested collection
                // initializer, so it calls Add on the list the new NECOPOPForDAL already holds
                // instead of assigning a new one. That list must therefore be non-null after
                // construction, or this line throws NullReferenceException.
                this.Add("TransferCoefficient", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 334),
                    NDSType = NDSType.Amount,
                    IsDynamicComponent = true,
                    RenderList = 
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }

                });
                // RiskLimit through ReportBaseDate set only a language resource, with no order,
                // length, type or render data.
                this.Add("RiskLimit", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1762)
                });
                this.Add("Guarantee", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 338)
                });
                this.Add("ActualCheckRisk", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 344)
                });
                this.Add("CheckEndorsRisk", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 345)
                });
                this.Add("PNoteActualRisk", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1767)
                });
                this.Add("PNoteEndorsRisk", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1768)
                });
                this.Add("CustomerDebitTotal", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 347)
                });
                this.Add("CustomerCreditTotal", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 348)
                });
                this.Add("ReportBaseDate", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1025)
                });
                // Combines a MaxLength of 8 with the same single pmvtLowest render entry that the
                // other dynamic fields use.
                this.Add("ConditionCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1374),
                    MaxLength = 8,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // DiscountRate, DueDay and ListPrice set NDSType.Amount without being dynamic.
                // TransferCoefficient, CompanyCalender and WeightedDiscount set both.
                this.Add("DiscountRate", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 340),
                    NDSType = NDSType.Amount
                });
                this.Add("DueDay", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 558),
                    NDSType = NDSType.Amount
                });
                this.Add("ListPrice", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 341),
                    NDSType = NDSType.Amount
                });
                // Description1 to Description3 each allow 50 characters and set no OrderIndex.
                this.Add("Description1", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 321),
                    MaxLength = 50
                });
                this.Add("Description2", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 322),
                    MaxLength = 50
                });
                this.Add("Description3", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 323),
                    MaxLength = 50
                });
                // The only entry with two render entries: one built for pmvtLowest alone, and one
                // built for pmvtLowest together with an array of four minor versions,
                // MinorProfessional, MinorBasic, MinorGroup and MinorLite. Its 35-character limit
                // matches FXDifferenceDebit and FXDifferenceCredit.
                this.Add("AccountingCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 331),
                    MaxLength = 35,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest)),
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest, new PackageMinorVersionType[] {
                                                                PackageMinorVersionType.MinorProfessional,
                                                                PackageMinorVersionType.MinorBasic,
                                                                PackageMinorVersionType.MinorGroup,
                                                                PackageMinorVersionType.MinorLite }))
                    }
                });
                // Dynamic with one pmvtLowest render entry but no MaxLength.
                this.Add("FXType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 320),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // Uses the same LanguageResource arguments as NationalFX further down. Unlike
                // NationalFX, it is not marked dynamic and adds nothing to RenderList.
                this.Add("NationalFXType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1483)
                });
                this.Add("InternalAccountingType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 328),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                this.Add("InternalFX", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2448),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // Second entry with the one-argument LanguageResource form, after DetailCode.
                this.Add("UpdateCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(346)
                });
                this.Add("SalesmanCode", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 316),
                    MaxLength = 8,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // The only entry whose two-argument LanguageResource starts with 4 rather than 5.
                this.Add("LocalWarehouse", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(4, 755)
                });
                // Email at 21 and Web at 23 come after Fax at 13 and before CurrentAddress at 25
                // in OrderIndex terms.
                this.Add("Email", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1296),
                    OrderIndex = 21
                });
                this.Add("Web", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1745),
                    OrderIndex = 23
                });
                // FXDifferenceDebit and FXDifferenceCredit mirror each other: both allow 35
                // characters and carry one pmvtLowest render entry.
                this.Add("FXDifferenceDebit", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1743),
                    MaxLength = 35,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                this.Add("FXDifferenceCredit", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1744),
                    MaxLength = 35,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // The four Reserved entries set only language resources. Nothing here gives them a
                // type, length or order beyond what their names suggest.
                this.Add("ReservedString1", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1869)
                });
                this.Add("ReservedString2", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1870)
                });
                this.Add("ReservedDouble1", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1871)
                });
                this.Add("ReservedDouble2", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1872)
                });
                // LockType, InternalFromInvoiceNotProjectDetailed and PaymentDays follow the
                // common dynamic pattern with no other settings.
                this.Add("LockType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 779),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest))
                    }
                });
                this.Add("InternalFromInvoiceNotProjectDetailed", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1425),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                this.Add("PaymentDays", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 397),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest))
                    }
                });
                // Dynamic counterpart of NationalFXType, built with the same language resource
                // arguments.
                this.Add("NationalFX", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1483),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // Sets NDSType.Amount together with a dynamic render entry, like
                // TransferCoefficient and WeightedDiscount.
                this.Add("CompanyCalender", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1486),
                    NDSType = NDSType.Amount,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest))
                    }
                });
                // 15 is the only MaxLength of that size in this method.
                this.Add("PriceGroup", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1094),
                    MaxLength = 15,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                this.Add("PaymentType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 1780),
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // WorkPlaceApprovalType and WorkPlaceApprovalID are plain entries with only a
                // language resource.
                this.Add("WorkPlaceApprovalType", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 669)
                });
                this.Add("WorkPlaceApprovalID", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 38)
                });
                this.Add("InternalCustomerBasedVAT", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 933),
                    IsDynamicComponent = true,
                    RenderList =
                    { 
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
                // Last entry added by the base; a subclass's own Add calls after base.DoInit come
                // after it.
                this.Add("WeightedDiscount", new NECOPOPForDAL()
                {
                    LanguageResource = new Dorlevel.Core.LanguageResource(5, 2331),
                    NDSType = NDSType.Amount,
                    IsDynamicComponent = true,
                    RenderList =
                    {
                        new POPRenderData(new POPPackageRender( PackageMajorVersionType.pmvtLowest ))
                    }
                });
            }
        }
    }
}
