/*
 * Registers the field definitions for one parameter record, whose data type is MUHAPRMDAL, by
 * overriding the DoInit hook of ParamPOPS and calling Add once per field name. Each definition is
 * a NECOPOPForDAL that pairs a field key with a LanguageResource in group 12, plus, where needed,
 * lookups, a code ID with a matching code validation, range or required checks, and a package
 * render entry. Validation entries are all tied to PageNames.AccountingParameters. The method only
 * builds and registers these objects. It reads no data and returns nothing, so everything
 * downstream works from what has been added here.
 */
using System;
using System.Web.UI.WebControls;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Packages;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.POPS.Common;

namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// The generic argument binds these definitions to MUHAPRMDAL. The string keys passed to Add
    /// are the only link from each definition to its field, so renaming a key changes which field
    /// the definition applies to.
    /// </summary>
    public class MuhaPrmPOPS : ParamPOPS<MUHAPRMDAL>
    {
        /// <summary>
        /// Every definition below uses collection-initializer syntax (ValidationList = { ... } with
        /// no new), which calls Add on the list the NECOPOPForDAL instance already holds. Those
        /// lists must therefore exist when the object is constructed, or the initializer throws a
        /// NullReferenceException.
        /// </summary>
        protected override void DoInit()
        {
            #region Otherb;
            // Accepts only integers 1 to 12 inclusive. For example, 0 or 13 fail, and so does a
            // non-integer value. This entry has no IsDynamicComponent flag or render entry, unlike
            // most fields that follow.
            this.Add("StartMonth", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 546),
                ValidationList =
                {
                    new POPValidationData(new POPRangeValidation("1","12",ValidationDataType.Integer),PageNames.AccountingParameters)
                },
            });
            // This is the first of many flag-style entries sharing one shape: a language resource,
            // IsDynamicComponent set to true, and a single POPPackageRender with pmvtLowest. To
            // add another field of this kind, copy the full block so the render entry is not lost.
            this.Add("Otherb", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 505),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Same dynamic shape as Otherb, with its own caption resource 550. It has no
            // validation, so any value the control produces is passed through.
            this.Add("DiffVouch", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 550),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Dynamic entry with resource 549. Note that its resource number is lower than
            // DiffVouch's 550, so captions are not numbered in registration order.
            this.Add("QuantitySkip", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 549),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Dynamic entry using resource 1243. It has no lookup or validation, only the shared
            // pmvtLowest render rule.
            this.Add("AskDocumentDateInVoucher", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1243),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Dynamic entry with resource 1365. The comma-free brace spacing has no effect, and
            // the initializer sets the same three members as its neighbours.
            this.Add("MultiBranchedAccounting", new NECOPOPForDAL()
            {  
                LanguageResource = new LanguageResource(12, 1365),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Dynamic entry with resource 1328. It sits next to MultiBranchedAccounting in
            // registration, but nothing in this method links the two values or checks one against
            // the other.
            this.Add("BranchBasedVchrNumbering", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1328),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Dynamic entry with resource 1431, with the same render rule and no validation.
            this.Add("PrintNumericFieldsAlphanumeric", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1431),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Dynamic entry with resource 2207. Its number falls just before those of
            // InfProfitOrLoss (2208) and MonthlyYearly (2209), which are registered further down.
            this.Add("DayBVouchNum", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2207),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Uses caption resource 554, which InternalRef also uses. Only this one is dynamic and
            // has the pmvtLowest render entry.
            this.Add("RefType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 554),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Shares resource 554 with RefType, so both fields show the same caption text. It sets
            // nothing else: no dynamic flag, no render entry and no validation.
            this.Add("InternalRef", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 554)               
            });
            
            // Cref1 to Cref5 use consecutive resources 2210 to 2214. For example, Cref3 maps to
            // 2210 + 2 = 2212. A sixth entry following the pattern would take 2215, but that
            // number is not reserved by anything shown here.
            this.Add("Cref1", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2210),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Cref2 takes resource 2211, continuing the run that began at 2210 for Cref1.
            this.Add("Cref2", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2211),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Cref3", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2212),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Cref4", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2213),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Cref5", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 2214),
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Account field. The lookup reads columns "HESAP_KODU" and "HS_ADI" from the
            // unqualified ACCOUNT_CODE brought in by a static using, while CodeID and
            // POPCodeIDValidation both name Account.ACCOUNT_CODE. Keep CodeID and the validator on
            // the same code so that a value picked in the lookup also passes the check.
            this.Add("CashCollection", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 561),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                CodeID = Account.ACCOUNT_CODE,
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Same account-field shape as CashCollection, with resource 562, one above
            // CashCollection's 561.
            this.Add("CashPayment", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 562),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                CodeID = Account.ACCOUNT_CODE,
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Caption entries are not numbered in the same order as their resources. Caption1 to
            // Caption4 take 1896 to 1899, Caption9 to Caption12 take 1900 to 1903, Caption5 to
            // Caption8 take 1904 to 1907, and Caption13 to Caption16 take 1908 to 1911. For
            // example, Caption6 is 1905, not 1901.
            this.Add("Caption1", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1896),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Caption2 uses 1897. Unlike the Cref fields, the caption entries list
            // IsDynamicComponent before LanguageResource, but the order inside an object
            // initializer does not change the result here.
            this.Add("Caption2", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1897),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption3", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1898),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption4", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1899),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Caption9 follows Caption4 directly in resource numbering (1899, then 1900). This
            // block of four ends at Caption12 with 1903.
            this.Add("Caption9", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1900),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption10", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1901),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption11", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1902),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption12", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1903),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Caption5 picks up at 1904, right after Caption12's 1903, so inserting a new caption
            // number would need a resource outside 1896 to 1911.
            this.Add("Caption5", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1904),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption6", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1905),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption7", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1906),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption8", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1907),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // The last caption block runs from Caption13 at 1908 to Caption16 at 1911, which
            // closes the 16-entry span 1896 to 1911.
            this.Add("Caption13", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1908),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption14", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1909),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption15", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1910),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            this.Add("Caption16", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1911),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // From here on the remaining dynamic flag and setting fields follow the same render
            // pattern. FXACC uses resource 548.
            this.Add("FXACC", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 548),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Dynamic entry with resource 1523 and no validation.
            this.Add("BatchMethodApplication", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1523),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Dynamic entry with resource 2208, one above DayBVouchNum's 2207.
            this.Add("InfProfitOrLoss", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 2208),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Dynamic entry with resource 2209. The next number, 2210, belongs to Cref1.
            this.Add("MonthlyYearly", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 2209),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Integer range 0 to 365 inclusive, so 0 is accepted and 366 fails. MaxLength 3 is
            // enough for the largest allowed value, 365, and also keeps out four-digit input
            // before the range check runs.
            this.Add("CountYearDay", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1501),
                MaxLength = 3,
                ValidationList =
                {
                    new POPValidationData(new POPRangeValidation("0","365",ValidationDataType.Integer),PageNames.AccountingParameters)
                },
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Currency-type field. The lookup reads columns "SIRA" and "ISIM" from KUR_LU.
            // FXTYPE_VALIDATION is written with its full namespace in both CodeID and the
            // validator, so it cannot be confused with a same-named member from another static
            // using.
            this.Add("InfFXType", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                CodeID = Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION,
                LanguageResource = new LanguageResource(12, 1548),
                LookUps = 
                {
                    new POPForLookUp(KUR_LU,"SIRA","ISIM")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION),PageNames.AccountingParameters)
                },
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Same lookup, code ID and validation as InfFXType, with resource 1530. A change to
            // the FX type code must be made in both entries.
            this.Add("RateFXType", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                CodeID = Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION,
                LanguageResource = new LanguageResource(12, 1530),
                LookUps = 
                {
                    new POPForLookUp(KUR_LU,"SIRA","ISIM")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Dorlevel.Catalog.Catalogs.Code.Common.FXTYPE_VALIDATION),PageNames.AccountingParameters)
                },
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Dynamic entry with resource 1478. Unlike CountYearDay, it has no range validation or
            // MaxLength, so any value it receives is not limited here.
            this.Add("MinDay", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                LanguageResource = new LanguageResource(12, 1478),
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Account field with resource 1500. Its members are ordered differently from
            // InfAccDebit's, but it builds the same lookup, code ID and validation.
            this.Add("InfAccCredit", new NECOPOPForDAL()
            {
                IsDynamicComponent = true,
                CodeID = Account.ACCOUNT_CODE,
                LanguageResource = new LanguageResource(12, 1500),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Account field with resource 1499, one below InfAccCredit. IsDynamicComponent is set
            // after the lists, which has no effect on the outcome because each member is assigned
            // independently.
            this.Add("InfAccDebit", new NECOPOPForDAL()
            {
                CodeID = Account.ACCOUNT_CODE,
                LanguageResource = new LanguageResource(12, 1499),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // Account field with resource 1285, built the same way as the other account entries,
            // including the dynamic render rule.
            this.Add("ConvIncome", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1285),
                CodeID = Account.ACCOUNT_CODE,
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });
            // Account field with resource 1286, paired by number with ConvIncome's 1285.
            this.Add("ConvExpense", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1286),
                CodeID = Account.ACCOUNT_CODE,
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                },
                IsDynamicComponent = true,
                RenderList =
                {
                    new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest))
                }
            });

            // The only check is the required rule, so an empty value fails and zero or negative
            // amounts are not stopped here. NDSType.Amount gives the field money formatting.
            this.Add("MaxRoundTotal", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1864),
                ValidationList =
                {
                    new POPValidationData(new POPRequiredValidation(),PageNames.AccountingParameters)
                },
                NDSType = NDSType.Amount
            });
            // Only a caption is set here, so any value passes through with no lookup, validation
            // or render entry.
            this.Add("RoundMethod", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 1861)
            });
            // Rounding account field. It has the account lookup and code validation but no
            // IsDynamicComponent or render entry, unlike the similar account fields above.
            this.Add("RoundAccCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 514),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                CodeID = Account.ACCOUNT_CODE,
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                }
            });
            // Same shape as RoundAccCode with resource 515. It is also registered without a
            // dynamic flag or render entry.
            this.Add("ARoundAccCode", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 515),
                LookUps =
                {
                    new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                },
                CodeID = Account.ACCOUNT_CODE,
                ValidationList =
                {
                    new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                }
                
            });

            // Registers ten mask fields, RoundAccMask1 to RoundAccMask10, with the loop bounds
            // included on both ends. Changing the upper bound changes both how many keys are
            // registered and how far the resource numbers extend.
            for (int i = 1; i <= 10; i++)
            {
                // The key is built by appending the number to the base name, and the resource is
                // 2227 + (i - 1). So i = 1 gives RoundAccMask1 with 2227, and i = 10 gives
                // RoundAccMask10 with 2236. Each mask uses the same account lookup and code
                // validation as RoundAccCode.
                this.Add("RoundAccMask" + i.ToString(), new NECOPOPForDAL()
                {
                    LanguageResource = new LanguageResource(12, 2227 + (i-1)),
                    LookUps =
                    {
                        new POPForLookUp(ACCOUNT_CODE,"HESAP_KODU","HS_ADI")
                    },
                    CodeID = Account.ACCOUNT_CODE,
                    ValidationList =
                    {
                        new POPValidationData(new POPCodeIDValidation(Account.ACCOUNT_CODE),PageNames.AccountingParameters)
                    }

                });
            }
            #endregion
        }
    }
}
